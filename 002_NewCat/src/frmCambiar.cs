// Placeholder so that the program compiles; the job's issue writes it.
namespace NewCat { public class frmCambiar : System.Windows.Forms.Form { public string Titulo, Texto, Predeterminado, Valor; public int MaxLength; public bool PermitirMinusculas; } }
