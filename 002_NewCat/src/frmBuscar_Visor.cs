// Placeholder so that the program compiles; the job's issue writes it.
namespace NewCat { public class frmBuscar_Visor : System.Windows.Forms.Form { public string Categorias; public int Id; } }
