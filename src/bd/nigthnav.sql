-- Schema of NigthNav for MariaDB/MySQL: the database, its user and every table the DAOs use.
-- Running it again drops and recreates the database.
DROP DATABASE IF EXISTS DB_NAME;
CREATE DATABASE DB_NAME CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'DB_USER'@'localhost' IDENTIFIED BY 'DB_PASSWORD';
GRANT ALL PRIVILEGES ON DB_NAME.* TO 'DB_USER'@'localhost';
USE DB_NAME;

CREATE TABLE tipo_usuario (
    id INT PRIMARY KEY,
    nombre VARCHAR(50) NOT NULL
);
INSERT INTO tipo_usuario VALUES (2, 'Usuario'), (3, 'Administrador'), (4, 'Administrador del sitio');

-- RecuperarContra reads nombre, correo and contrasena as columns 1 to 3.
CREATE TABLE usuario (
    id INT AUTO_INCREMENT PRIMARY KEY,
    nombre VARCHAR(50) NOT NULL,
    correo VARCHAR(100) NOT NULL,
    contrasena CHAR(64) NOT NULL,
    tipo_usuario INT NOT NULL DEFAULT 2
);

CREATE TABLE tipo_local (
    id INT AUTO_INCREMENT PRIMARY KEY,
    tipo VARCHAR(50) NOT NULL
);
INSERT INTO tipo_local (tipo) VALUES ('Discoteca'), ('Pub'), ('Bar de copas');

CREATE TABLE estilo_musica (
    id INT AUTO_INCREMENT PRIMARY KEY,
    nombre VARCHAR(50) NOT NULL
);
INSERT INTO estilo_musica (nombre) VALUES ('Reggaeton'), ('Techno'), ('Rock'), ('Pop');

CREATE TABLE local (
    id INT AUTO_INCREMENT PRIMARY KEY,
    nombre VARCHAR(100) NOT NULL,
    ubi VARCHAR(200) NOT NULL,
    aforo INT NOT NULL,
    precio DOUBLE NOT NULL,
    reputacion INT NOT NULL DEFAULT 0,
    enlace VARCHAR(200),
    imagen LONGBLOB NULL,
    estilo_musica INT,
    tipo_local INT,
    administrador INT,
    aprobado TINYINT NOT NULL DEFAULT 0
);
-- The placeholder image that LocalDAO.SelectImagenVacia returns: a blank PNG.
INSERT INTO local (nombre, ubi, aforo, precio, imagen) VALUES ('por defecto', '', 0, 0,
    UNHEX('89504e470d0a1a0a0000000d4948445200000001000000010100000000376ef9240000000a4944415408d76368000000820081dd436af40000000049454e44ae426082'));

CREATE TABLE evento (
    id INT AUTO_INCREMENT PRIMARY KEY,
    nombre VARCHAR(100) NOT NULL,
    precio DOUBLE NOT NULL,
    fecha DATE NOT NULL,
    hora TIME NOT NULL,
    local INT NOT NULL
);

CREATE TABLE busqueda (
    usuario INT NOT NULL,
    local INT NOT NULL,
    fecha DATETIME NOT NULL,
    gusta CHAR(1) NOT NULL DEFAULT '0',
    reputacion INT NULL,
    PRIMARY KEY (usuario, local)
);
