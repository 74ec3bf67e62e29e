-- RutaDatos\data\<Id>\customers.db: clientes del catálogo
CREATE TABLE Clientes (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Codigo TEXT DEFAULT '',
    Nombre TEXT DEFAULT ''
);
