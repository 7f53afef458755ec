-- Vademécum de la herramienta de configuración: nombre y descripción de cada medicamento.
CREATE TABLE vademecum (
    id SERIAL PRIMARY KEY,
    nombre VARCHAR(150) NOT NULL,
    descripcion TEXT
);
