-- RutaDatos\config.db: configuración general de la instalación y lista de catálogos
CREATE TABLE Config (
    ProductKey TEXT DEFAULT '',
    Email TEXT DEFAULT '',
    Info TEXT DEFAULT '',
    Lenguaje INTEGER DEFAULT 500,
    Nombre_Agente TEXT DEFAULT '',
    LimpiarFichaAceptar BOOLEAN DEFAULT 0
);
INSERT INTO Config (Lenguaje) VALUES (500);

CREATE TABLE Catalogos (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Nombre TEXT,
    Orden INTEGER DEFAULT 0
);
INSERT INTO Catalogos (Nombre, Orden) VALUES ('CATALOGO', 0);
