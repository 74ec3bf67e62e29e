// STAND-IN: the licence server that confirms and releases an installation's activation (ProductKey, Email,
// Info) can't be had here. This stand-in refuses every request, so no key exists and nothing passes the
// licence check.
namespace ServidorLicencias
{
    public class clsServidorLicencias
    {
        /// <summary>Confirms an activation. The stand-in always refuses.</summary>
        public bool Validar(string ProductKey, string Email, string Info)
        {
            return false;
        }

        /// <summary>Releases an activation so that the key can be used elsewhere. The stand-in always refuses.</summary>
        public bool Desactivar(string ProductKey, string Email)
        {
            return false;
        }
    }
}
