-- Esquema de Consultorio Virtual: usuarios, médicos, recepcionistas y expedientes.
CREATE TABLE usuario (
    id SERIAL PRIMARY KEY,
    nombredeusuario VARCHAR(50) NOT NULL UNIQUE,
    password VARCHAR(64) NOT NULL,
    usuariotipo INT NOT NULL,
    nombre VARCHAR(100),
    apellido VARCHAR(100),
    fechadecreacion TIMESTAMP NOT NULL DEFAULT now()
);

CREATE TABLE medico (
    id SERIAL PRIMARY KEY,
    usuarioid INT NOT NULL REFERENCES usuario (id) ON DELETE CASCADE,
    consultorioid INT NOT NULL DEFAULT 0
);

CREATE TABLE recepcionista (
    id SERIAL PRIMARY KEY,
    usuarioid INT NOT NULL REFERENCES usuario (id) ON DELETE CASCADE
);

-- Médicos para los que trabaja cada recepcionista.
CREATE TABLE medicorecepcionista (
    medicoid INT NOT NULL REFERENCES medico (id) ON DELETE CASCADE,
    recepcionistaid INT NOT NULL REFERENCES recepcionista (id) ON DELETE CASCADE,
    PRIMARY KEY (medicoid, recepcionistaid)
);

CREATE TABLE paciente (
    id SERIAL PRIMARY KEY,
    expedienteno VARCHAR(20) NOT NULL,
    nombre VARCHAR(100),
    segundonombre VARCHAR(100),
    apellido VARCHAR(100),
    segundoapellido VARCHAR(100),
    medicoid INT NOT NULL REFERENCES medico (id),
    direccion VARCHAR(200),
    colonia VARCHAR(100),
    ciudad VARCHAR(100),
    estado VARCHAR(100),
    codigopostal VARCHAR(10),
    telefono VARCHAR(30),
    fechadenacimiento DATE,
    estadocivil VARCHAR(75),
    tipodesangre VARCHAR(75),
    observaciones TEXT,
    alergias TEXT,
    antecedentes TEXT,
    foto BYTEA,
    fechadecreacion TIMESTAMP NOT NULL DEFAULT now()
);

-- Administrador inicial: usuario "admin", contraseña "admin" (guardada como hash SHA-256).
INSERT INTO usuario (nombredeusuario, password, usuariotipo, nombre, apellido)
VALUES ('admin', '8c6976e5b5410415bde908bd4dee15dfb167a9c873fc4bb8a81f6f2ab448a918', 0, 'Administrador', 'del Sistema');
