CREATE TABLE Usuarios (usuario NVARCHAR(50), clave NVARCHAR(50), email NVARCHAR(100), telefono NVARCHAR(20));
