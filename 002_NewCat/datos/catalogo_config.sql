-- RutaDatos\data\<Id>\config.db: configuración del catálogo (clsConfig.Cargar y Guardar)
CREATE TABLE Config (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Servidor_FTP TEXT DEFAULT '',
    Puerto_FTP INTEGER DEFAULT 21,
    Usuario_FTP TEXT DEFAULT '',
    Password_FTP TEXT DEFAULT '',
    Ruta_FTP TEXT DEFAULT '',
    Remitente_Mail TEXT DEFAULT '',
    Destinatario_Mail TEXT DEFAULT '',
    CC_Mail TEXT DEFAULT '',
    CCO_Mail TEXT DEFAULT '',
    Servidor_Mail TEXT DEFAULT '',
    Usar_SSL BOOLEAN DEFAULT 0,
    Usuario_Mail TEXT DEFAULT '',
    Password_Mail TEXT DEFAULT '',
    Mensaje_Mail TEXT DEFAULT '',
    Formato_Pedido TEXT DEFAULT 'HTML',
    Vista_Filas INTEGER DEFAULT 1,
    Vista_Columnas INTEGER DEFAULT 1,
    Intervalo_Mostrar INTEGER DEFAULT 2,
    EsCentral BOOLEAN DEFAULT 1,
    AjustarImagen BOOLEAN DEFAULT 0
);
INSERT INTO Config DEFAULT VALUES;
