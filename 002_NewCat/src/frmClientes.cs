// Placeholder so that the program compiles; the job's issue writes it.
namespace NewCat { public class frmClientes : System.Windows.Forms.Form { } }
