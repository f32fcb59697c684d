CREATE TABLE clientes (
    nombre VARCHAR(100),
    cuit VARCHAR(13),
    domicilio VARCHAR(100),
    localidad VARCHAR(50),
    condiva CHAR(1)
);
