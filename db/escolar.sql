-- Esquema de la base escolar (PostgreSQL): solo las tablas y columnas que leen las consultas
-- de escolarDataSet y de CalcularAlumnosDatosFacultad.
CREATE TABLE carrera (
    clave_carrera varchar(10) PRIMARY KEY,
    carrera varchar(150) NOT NULL
);

CREATE TABLE alumno (
    clave_unica numeric(10,0) PRIMARY KEY,
    nombre_alumno varchar(150) NOT NULL,
    sexo char(1) NOT NULL,
    generacion numeric(4,0) NOT NULL,
    clave_carrera varchar(10) NOT NULL REFERENCES carrera,
    clave_plan_estudios numeric(4,0) NOT NULL,
    nivel smallint NOT NULL
);

-- periodo: S1 de agosto a diciembre, S2 de enero a junio; clave_ciclo_escolar como 2025-2026
CREATE TABLE ciclo_escolar (
    clave_ciclo_escolar varchar(9) NOT NULL,
    periodo varchar(2) NOT NULL,
    inicio_semestre date NOT NULL,
    PRIMARY KEY (clave_ciclo_escolar, periodo)
);

CREATE TABLE materia (
    clave_materia varchar(10) PRIMARY KEY,
    materia varchar(150) NOT NULL,
    clave_carrera varchar(10) NOT NULL REFERENCES carrera,
    clave_plan_estudios numeric(4,0) NOT NULL
);

CREATE TABLE calificacion (
    clave_unica numeric(10,0) NOT NULL REFERENCES alumno,
    clave_ciclo_escolar varchar(9) NOT NULL,
    periodo varchar(2) NOT NULL,
    clave_materia varchar(10) NOT NULL REFERENCES materia,
    calificacion numeric(4,1) NOT NULL,
    PRIMARY KEY (clave_unica, clave_ciclo_escolar, periodo, clave_materia),
    FOREIGN KEY (clave_ciclo_escolar, periodo) REFERENCES ciclo_escolar
);

CREATE TABLE autoridad_cargo (
    id_autoridad_cargo integer PRIMARY KEY,
    nombre_autoridad_cargo varchar(150) NOT NULL
);

CREATE TABLE autoridad (
    id_autoridad_cargo integer NOT NULL REFERENCES autoridad_cargo,
    nombre_autoridad varchar(150) NOT NULL,
    inicio_cargo date NOT NULL,
    fin_cargo date
);
