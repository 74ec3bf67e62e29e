/*
 * Plain mutable record holding a reference, its price display text and a boolean flag.
 */
namespace MeldeDex
{
    public class InfoPrecio
    {
        public string Referencia;
        public string Precios_Display;
        public bool Baja;
    }
}
