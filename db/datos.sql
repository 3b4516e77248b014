-- Datos de ejemplo para las pruebas y el comando de inicio del README. Los semestres y los cargos
-- se fijan respecto a la fecha actual, para que los datos no envejezcan.
INSERT INTO carrera VALUES ('ICO', 'Ingeniería en Computación');

INSERT INTO alumno VALUES
    (20220001, 'Juan Pérez López', 'M', 2022, 'ICO', 2018, 5),
    (20220002, 'María García Hernández', 'F', 2022, 'ICO', 2018, 5);

INSERT INTO ciclo_escolar
SELECT anio || '-' || (anio + 1), s.periodo, s.inicio_semestre
FROM generate_series(2020, CAST(extract(year FROM current_date) AS integer)) AS anio,
    LATERAL (VALUES ('S1', make_date(anio, 8, 1)), ('S2', make_date(anio + 1, 1, 15))) AS s(periodo, inicio_semestre);

INSERT INTO materia VALUES
    ('ICO201', 'Programación', 'ICO', 2018),
    ('ICO301', 'Estructuras de Datos', 'ICO', 2018),
    ('ICO302', 'Bases de Datos', 'ICO', 2018),
    ('ICO303', 'Sistemas Operativos', 'ICO', 2018),
    ('ICO401', 'Redes de Computadoras', 'ICO', 2018),
    ('ICO402', 'Ingeniería de Software', 'ICO', 2018);

-- semestre: 1 el actual, 2 el anterior y así hacia atrás
INSERT INTO calificacion
SELECT c.clave_unica, s.clave_ciclo_escolar, s.periodo, c.clave_materia, c.calificacion
FROM (SELECT clave_ciclo_escolar, periodo, row_number() OVER (ORDER BY inicio_semestre DESC) AS semestre
      FROM ciclo_escolar WHERE inicio_semestre <= current_date) AS s
    JOIN (VALUES
        (20220001, 4, 'ICO201', 6.0),
        (20220001, 3, 'ICO301', 8.0),
        (20220001, 3, 'ICO302', 9.0),
        (20220001, 3, 'ICO303', 9.5),
        (20220001, 2, 'ICO401', 9.0),
        (20220001, 2, 'ICO402', 9.5),
        (20220002, 2, 'ICO401', 10.0)) AS c(clave_unica, semestre, clave_materia, calificacion)
    ON c.semestre = s.semestre;

INSERT INTO autoridad_cargo VALUES (7, 'Director de la Facultad'), (9, 'Secretario Escolar');

INSERT INTO autoridad VALUES
    (7, 'Dr. Roberto Sánchez Ruiz', current_date - 365, NULL),
    (9, 'Mtra. Laura Torres Medina', current_date - 365, NULL),
    (9, 'Lic. Jorge Ramírez Soto', current_date - 1095, current_date - 366);
