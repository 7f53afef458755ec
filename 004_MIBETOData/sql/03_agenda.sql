-- Citas de la agenda; usuarioid es el dueño de la agenda.
CREATE TABLE cita (
    id SERIAL PRIMARY KEY,
    usuarioid INT NOT NULL REFERENCES usuario (id) ON DELETE CASCADE,
    pacienteid INT REFERENCES paciente (id) ON DELETE SET NULL,
    subject VARCHAR(200),
    startdate TIMESTAMP NOT NULL,
    enddate TIMESTAMP NOT NULL,
    description TEXT
);
