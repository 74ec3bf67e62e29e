// Placeholder so that the program compiles; the job's issue writes it.
namespace NewCat { public class frmPedidoActual : System.Windows.Forms.Form { public frmVisor Visor_Principal; public int IntervaloMostrar; public string AmpliarPagina, Referencia; } }
