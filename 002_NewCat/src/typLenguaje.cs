/*
 * Pairs a language id with its name; ToString returns the name, so list controls display it.
 */
namespace NewCat {
	public struct typLenguaje {
		public int IdIdioma;
		public string Nombre;

		public typLenguaje(int _IdIdioma, string _Nombre) {
			this.IdIdioma = _IdIdioma;
			this.Nombre = _Nombre;
		}

		public override string ToString() {
			return this.Nombre;
		}
	}
}
