// Placeholder so that the program compiles; the job's issue writes it.
namespace RALLAVIO { public class frmAcercade : System.Windows.Forms.Form { public string Texto_Salir; } }
