-- Estilo de vida, drogas y consultas de los expedientes.
CREATE TABLE historiabasica (
    pacienteid INT PRIMARY KEY REFERENCES paciente (id) ON DELETE CASCADE,
    excercise BOOLEAN NOT NULL DEFAULT FALSE,
    excerciseminutesperday INT NOT NULL DEFAULT 0,
    sleepsatdaytime BOOLEAN NOT NULL DEFAULT FALSE,
    hoursofsleep INT NOT NULL DEFAULT 0,
    eatsbreakfast BOOLEAN NOT NULL DEFAULT FALSE,
    mealsperday INT NOT NULL DEFAULT 0,
    coffee BOOLEAN NOT NULL DEFAULT FALSE,
    coffeecupsperday INT NOT NULL DEFAULT 0,
    softdrinks BOOLEAN NOT NULL DEFAULT FALSE,
    diet BOOLEAN NOT NULL DEFAULT FALSE,
    dietinfo VARCHAR(250),
    smokes BOOLEAN NOT NULL DEFAULT FALSE,
    cigarretesaday INT NOT NULL DEFAULT 0,
    agestartedtosmoke INT NOT NULL DEFAULT 0,
    exsmoker BOOLEAN NOT NULL DEFAULT FALSE,
    agequittosmoke INT NOT NULL DEFAULT 0,
    passivesmoker BOOLEAN NOT NULL DEFAULT FALSE,
    drinksalcohol BOOLEAN NOT NULL DEFAULT FALSE,
    agestartedtodrink INT NOT NULL DEFAULT 0,
    beersperday INT NOT NULL DEFAULT 0,
    wineperday INT NOT NULL DEFAULT 0,
    liquorperday INT NOT NULL DEFAULT 0,
    exalcoholic BOOLEAN NOT NULL DEFAULT FALSE,
    agequittodrink INT NOT NULL DEFAULT 0,
    drughabits BOOLEAN NOT NULL DEFAULT FALSE,
    agestarteddrugs INT NOT NULL DEFAULT 0,
    exdrugaddict BOOLEAN NOT NULL DEFAULT FALSE,
    agequitdrugs INT NOT NULL DEFAULT 0,
    ivdruguser BOOLEAN NOT NULL DEFAULT FALSE
);

CREATE TABLE drug (
    id SERIAL PRIMARY KEY,
    pacienteid INT NOT NULL REFERENCES paciente (id) ON DELETE CASCADE,
    name VARCHAR(100) NOT NULL,
    category VARCHAR(100),
    toxiticy VARCHAR(100),
    dependence VARCHAR(100),
    othernames VARCHAR(200),
    startdate DATE,
    enddate DATE,
    fechadecreacion TIMESTAMP NOT NULL DEFAULT now(),
    isdeleted BOOLEAN NOT NULL DEFAULT FALSE
);

CREATE TABLE consulta (
    id SERIAL PRIMARY KEY,
    pacienteid INT NOT NULL REFERENCES paciente (id) ON DELETE CASCADE,
    fechadeconsulta TIMESTAMP NOT NULL,
    peso NUMERIC(6,2),
    sintomas TEXT,
    diagnostico TEXT,
    medicamentos TEXT,
    estudiosdelaboratorio TEXT
);
