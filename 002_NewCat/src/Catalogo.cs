namespace RALLAVIO
{
    // Un catálogo de la tabla Catalogos de config.db; frmMenu declara una lista de ellos y no usa ningún miembro.
    public class Catalogo
    {
    }
}
