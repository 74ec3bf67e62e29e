// Placeholder so that the program compiles; the job's issue writes it.
namespace NewCat { public class frmCategorias : System.Windows.Forms.Form { public int Intervalo; public bool DesdeVisor; public string Categorias; } }
