// Placeholder so that the program compiles; the job's issue writes it.
namespace NewCat { public class frmOpciones : System.Windows.Forms.Form { } }
