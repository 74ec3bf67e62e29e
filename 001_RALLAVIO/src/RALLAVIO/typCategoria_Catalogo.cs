namespace RALLAVIO {
	public struct typCategoria_Catalogo {
		public int IdCategoria;
		public string Nombre;

		public typCategoria_Catalogo(int _IdCategoria, string _Nombre) {
			this.IdCategoria = _IdCategoria;
			this.Nombre = _Nombre;
		}

		/// <summary>
		/// List controls show Nombre instead of the type name.
		/// </summary>
		public override string ToString() {
			return this.Nombre;
		}
	}
}
