// Placeholder so that the program compiles; the job's issue writes it.
namespace NewCat { public class frmCatalogo : System.Windows.Forms.Form { } }
