-- Versión de la base de datos: la del último archivo de actualización (bin/Updates/<versión>.sql)
-- procesado. 500 es la versión 5.0.0.
CREATE TABLE version (numero INT NOT NULL);
INSERT INTO version (numero) VALUES (500);
