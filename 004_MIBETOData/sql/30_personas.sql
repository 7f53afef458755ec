-- Consultorios, permisos de las recepcionistas y configuración personal de los usuarios.
CREATE TABLE consultorio (
    id SERIAL PRIMARY KEY,
    nombre VARCHAR(100),
    direccion VARCHAR(200),
    telefono VARCHAR(30)
);

-- Cada médico tiene su consultorio (medico.consultorioid): uno nuevo recibe el suyo, y guardar
-- un médico con consultorioid 0 conserva el que ya tiene.
CREATE FUNCTION medico_consultorio() RETURNS trigger AS $$
BEGIN
    IF NEW.consultorioid = 0 AND TG_OP = 'UPDATE' THEN
        NEW.consultorioid := OLD.consultorioid;
    END IF;
    IF NEW.consultorioid = 0 THEN
        INSERT INTO consultorio DEFAULT VALUES RETURNING id INTO NEW.consultorioid;
    END IF;
    RETURN NEW;
END $$ LANGUAGE plpgsql;

CREATE TRIGGER medico_consultorio BEFORE INSERT OR UPDATE ON medico
    FOR EACH ROW EXECUTE FUNCTION medico_consultorio();

-- Módulos de un médico (medicoid) que puede abrir una recepcionista (usuarioid).
CREATE TABLE accesscontrolmodule (
    usuarioid INT NOT NULL REFERENCES usuario (id) ON DELETE CASCADE,
    medicoid INT NOT NULL REFERENCES medico (id) ON DELETE CASCADE,
    modulo INT NOT NULL,
    PRIMARY KEY (usuarioid, medicoid, modulo)
);

CREATE TABLE configurationusuario (
    id SERIAL PRIMARY KEY,
    usuarioid INT NOT NULL REFERENCES usuario (id) ON DELETE CASCADE,
    categoria INT NOT NULL,
    valor VARCHAR(100),
    UNIQUE (usuarioid, categoria)
);
