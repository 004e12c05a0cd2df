CREATE TABLE IF NOT EXISTS tb_libros (id_libro serial PRIMARY KEY, nombre varchar(50), autor varchar(50));
