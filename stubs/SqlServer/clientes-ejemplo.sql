INSERT INTO clientes VALUES ('Ferreteria El Tornillo', '30-71234567-8', 'San Martin 450', 'Neuquen', 'S');
INSERT INTO clientes VALUES ('Juan Perez', '20-23456789-4', 'Belgrano 1220', 'Cipolletti', 'M');
INSERT INTO clientes VALUES ('Maria Gomez', '27-34567890-1', 'Roca 88', 'Plottier', 'F');
INSERT INTO clientes VALUES ('Cooperativa Rio Limay', '30-70987654-3', NULL, 'Centenario', 'E');
INSERT INTO clientes VALUES ('Distribuidora Sur', '30-71112223-5', 'Alem 301', 'Neuquen', 'Z');
