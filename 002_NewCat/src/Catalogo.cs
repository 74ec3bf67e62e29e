// Placeholder so that the program compiles; the job's issue writes it.
namespace RALLAVIO { public class Catalogo { } }
