-- RutaDatos\data\<Id>\products.db: artículos, categorías y páginas del catálogo
CREATE TABLE Articulos (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Referencia TEXT DEFAULT '',
    Nombre TEXT DEFAULT '',
    PVP1 REAL DEFAULT 0,
    CM1 INTEGER DEFAULT 0,
    Pvp2 REAL DEFAULT 0,
    CM2 INTEGER DEFAULT 0,
    Pvp3 REAL DEFAULT 0,
    CM3 INTEGER DEFAULT 0,
    Pvp4 REAL DEFAULT 0,
    CM4 INTEGER DEFAULT 0,
    Pvp5 REAL DEFAULT 0,
    CM5 INTEGER DEFAULT 0,
    Baja BOOLEAN DEFAULT 0,
    Observaciones TEXT DEFAULT '',
    Stock TEXT DEFAULT '',
    EntradaPrevista TEXT DEFAULT ''
);
CREATE TABLE Categorias (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Nombre TEXT,
    Orden INTEGER DEFAULT 0
);
CREATE TABLE Categorias_Paginas (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    IdCategoria INTEGER,
    IdPagina INTEGER,
    Orden INTEGER DEFAULT 0
);
CREATE TABLE Paginas (
    Id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Paginas_Articulos (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    IdPagina INTEGER,
    IdArticulo INTEGER
);
CREATE TABLE Paginas_Fotos (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    IdPagina INTEGER,
    Indice INTEGER,
    EsEliminada BOOLEAN DEFAULT 0,
    UltimaModificacion TEXT,
    Procesada BOOLEAN DEFAULT 0
);
CREATE TABLE Paginas_Fotos_Download (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    IdPagina INTEGER,
    Indice INTEGER,
    EsEliminada BOOLEAN DEFAULT 0,
    UltimaModificacion TEXT,
    Procesada BOOLEAN DEFAULT 0
);
