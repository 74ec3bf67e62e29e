// Placeholder so that the program compiles; the job's issue writes it.
namespace NewCat { public class chili : System.Windows.Forms.Form { public RALLAVIO.clsConfig Configuracion; public int kilo; } }
