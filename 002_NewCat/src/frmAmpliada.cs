/*
 * Hosts one zoom-image control that fills a borderless, maximized form, and passes settings and
 * key commands to it. On load, the public fields set by the caller are copied into the control
 * before Cargar and ComprobarUnaLinea run, so they must be assigned before the form is shown. On
 * closing, the control's order code is written back into Pedido for the caller to read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NewCat {
	public class frmAmpliada :Form {
		
		private System.ComponentModel.IContainer components;
		public RALLAVIO.RALLAVIOImagenZoom Ampliada;
		public int Pedido;
		public string Id;
		public bool IncluirAgotados;
		public bool Permitir_Pedidos;
		public string Referencia;
		public RALLAVIO.clsConfig Configuracion;
		public int IntervaloMostrar;
		
		#region " Código generado por el Diseńador de Windows Forms "
		
		//Descartar invalidaciones de clase base
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//NOTA: el Diseńador de Windows Forms necesita el siguiente procedimiento
		//Se puede modificar utilizando el Diseńador de Windows Forms. 
		//No lo modifique con el editor de código.
		private void InitializeComponent() {
			this.Ampliada = new RALLAVIO.RALLAVIOImagenZoom();
			this.SuspendLayout();
			this.Ampliada.BackColor = System.Drawing.Color.White;
			this.Ampliada.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Ampliada.Location = new System.Drawing.Point(0, 0);
			this.Ampliada.Name = "Ampliada";
			this.Ampliada.Size = new System.Drawing.Size(844, 574);
			this.Ampliada.TabIndex = 15;
			this.Ampliada.Visible = false;
			this.Ampliada.Load += new System.EventHandler(Ampliada_Load);
			this.Ampliada.KeyDown += new System.Windows.Forms.KeyEventHandler(Ampliada_KeyDown);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.CadetBlue;
			this.ClientSize = new System.Drawing.Size(844, 574);
			this.ControlBox = false;
			this.Controls.Add(this.Ampliada);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "frmAmpliada";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmAmpliada_FormClosing);
			this.Load += new System.EventHandler(frmAmpliada_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmAmpliada_KeyDown);
			this.Resize += new System.EventHandler(frmAmpliada_Resize);
			this.ResumeLayout(false);
		}
		
		#endregion
		public frmAmpliada() {
			//El Diseńador de Windows Forms requiere esta llamada.
			InitializeComponent();
		}
		
		/// <summary>
		/// KeyPreview lets the form see keys before the control does, and every key is ignored
		/// while the control reports Buscando.
		/// </summary>
		private void frmAmpliada_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			if (Ampliada.Buscando) {
				return;
			}
			
			switch (e.KeyCode) {
				case Keys.Escape:
					// Escape closes the form only when no comment is being shown.
					if (!Ampliada.MostrandoComentario) {
						this.Close();
					}
					
					break;
				case Keys.F9:
				case Keys.Return:
					// Ctrl+Return does nothing here; plain Return or F9 accepts a comment only
					// while one is shown, and marks the key handled.
					if ((e.Control && e.KeyCode == Keys.Return)) {
					} else if (Ampliada.MostrandoComentario) {
						e.Handled = true;
						Ampliada.Aceptar_Comentario();
					}
					
					break;
				case Keys.F10:
					if (Ampliada.MostrandoComentario) {
						e.Handled = true;
						Ampliada.Cancelar_Comentario();
					}
					
					break;
				// Page Up and Page Down move the control one step back or forward.
				case Keys.Prior:
					Ampliada.Mover(-1);
					break;
				case Keys.Next:
					Ampliada.Mover(1);
					break;
			}
		}
		
		/// <summary>
		/// The control starts hidden in the designer, so this is where it becomes visible after
		/// being sized to the whole form.
		/// </summary>
		private void frmAmpliada_Resize(System.Object sender, System.EventArgs e) {
			Ampliada.Visible = false;
			Ampliada.Top = 0;
			Ampliada.Left = 0;
			Ampliada.Height = this.Height;
			Ampliada.Width = this.Width;
			Ampliada.Visible = true;
		}
		
		private void frmAmpliada_Load(System.Object sender, System.EventArgs e) {
			Ampliada.Configuracion = Configuracion;
			Ampliada.Cod_Pedido = (int)Pedido;
			Ampliada.IntervaloMostrar = IntervaloMostrar;
			Ampliada.Cargar(Id, IncluirAgotados, Referencia);
			Ampliada.ComprobarUnaLinea();
		}
		
		private void frmAmpliada_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e) {
			Pedido = Ampliada.Cod_Pedido;
		}

		private void Ampliada_Load(object sender, EventArgs e) {
			
		}

		private void Ampliada_KeyDown(object sender, KeyEventArgs e) {
			
		}
	}
}
