-- RutaDatos\data\<Id>\orders.db: pedidos y sus líneas
CREATE TABLE Pedidos (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Fecha TEXT,
    IdCliente INTEGER DEFAULT 0,
    Observaciones TEXT DEFAULT '',
    Codigo TEXT DEFAULT '',
    Fecha_Entrega TEXT DEFAULT '',
    Enviado BOOLEAN DEFAULT 0
);
CREATE TABLE Pedidos_Lineas (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    IdPedido INTEGER,
    IdArticulo INTEGER,
    Cantidad INTEGER DEFAULT 0,
    Observaciones TEXT DEFAULT ''
);
