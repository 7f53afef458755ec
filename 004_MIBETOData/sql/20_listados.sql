-- Entradas de los listados del expediente; listado es Core.Enums.Listado.
CREATE TABLE listadocontenido (
    id SERIAL PRIMARY KEY,
    listado INT NOT NULL,
    descripcion VARCHAR(75) NOT NULL
);

INSERT INTO listadocontenido (listado, descripcion) VALUES
    (1, 'Soltero(a)'), (1, 'Casado(a)'), (1, 'Divorciado(a)'), (1, 'Viudo(a)'), (1, 'Unión libre'),
    (2, 'O+'), (2, 'O-'), (2, 'A+'), (2, 'A-'), (2, 'B+'), (2, 'B-'), (2, 'AB+'), (2, 'AB-');
