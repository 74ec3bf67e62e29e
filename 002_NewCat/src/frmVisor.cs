/*
 * Catalogue viewer window that hosts a WPF grid (NuevaRejilla) under a bar of eight buttons and
 * keeps the current order id in Pedido, which child dialogs read and hand back. Orders live in
 * orders.db and page lookups use products.db, both under RutaDatos\data\IdCatalogo. The
 * include-out-of-stock flag is kept as the string "0" or "1" in cmdIncluirAgotados.Tag. Load sets
 * that flag, and every handler that reloads the grid or opens a page reads it. cmdVerPedido is
 * enabled only while Pedido is non-zero, and is re-checked after each dialog that may change the
 * order.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using RALLAVIO;
using MeldeDex;
using L = NewCat.GlobalClass;

namespace NewCat
{
	public partial class frmVisor : Form
	{
		/// <summary>
		/// 0 means there is no current order.
		/// </summary>
		int m_Pedido = 0;
		public int Pedido
		{
			get { return m_Pedido; }
			set { m_Pedido = value; }
		}
		
		public frmVisor()
		{
			InitializeComponent();
		}
		private void rallavioRejilla1_Load(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Creates an order dated today and makes it current; on any error the message is shown,
		/// while Pedido and the button keep their previous state.
		/// </summary>
		public void CrearNuevoPedido()
		{
			SQLiteConnection conn = new SQLiteConnection("Data Source=" + L.Config.RutaDatos + "\\data\\" + L.Config.IdCatalogo + "\\orders.db");
			SQLiteCommand cmd = new SQLiteCommand("", conn);
			try
			{
				conn.Open();

				// Orders without lines are purged first, so an earlier empty order, even the
				// current one, is removed here.
				string sSQL="DELETE FROM Pedidos WHERE Id NOT IN (SELECT IdPedido FROM Pedidos_Lineas)";
				cmd.CommandText=sSQL;
				cmd.ExecuteNonQuery();		

				sSQL = "INSERT INTO Pedidos (Fecha) VALUES ('" + DateTime.Today.ToString("yyyy-MM-dd") + "')";
				cmd.CommandText=sSQL;
				cmd.ExecuteNonQuery();		

				// The new row's id is taken as the highest Id in the table, not read back from the
				// insert itself.
				sSQL = "SELECT MAX(Id) AS Contador FROM Pedidos";
				cmd.CommandText=sSQL;
				SQLiteDataReader myReader = cmd.ExecuteReader();
				if(myReader.Read())
					Pedido = myReader.GetInt32(0);
				myReader.Close();

				cmdVerPedido.Enabled = true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(L.Config.TraduccionIdioma[0] + ":\n" + ex.Message,L.Config.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}

			finally// close the database connection
			{
				if( conn.State == System.Data.ConnectionState.Open ) conn.Close();
			}	
		}
		
		void frmVisor_Load(object sender, EventArgs e)
		{
			cmdVerPedido.Text=  L.Config.TraduccionIdioma[142];
			cmdPedidos.Text = L.Config.TraduccionIdioma[143];
			cmdBusqueda.Text = L.Config.TraduccionIdioma[144];
			cmdMarcados.Text = L.Config.TraduccionIdioma[145];
			cmdVista.Text = L.Config.TraduccionIdioma[146];
			cmdCategorias.Text = L.Config.TraduccionIdioma[147];
			cmdIncluirAgotados.Text = L.Config.TraduccionIdioma[148];
			cmdSalir.Text = L.Config.TraduccionIdioma[149];
				
			// Only direct children of the form are visited, and a match is made on the runtime
			// type name string.
			foreach(System.Windows.Forms.Control ctr in this.Controls)
			{
				if (ctr.GetType().Name == "RALLAVIOImagenZoom")
					((RALLAVIO.RALLAVIOImagenZoom)ctr).Configuracion = L.Config;
				else if (ctr.GetType().Name == "RALLAVIOText")
					((MeldeDex.RALLAVIOText)ctr).Configuracion = L.Config;
			}

			// Must be set before any click, since the handlers call Tag.ToString(); the viewer
			// starts with out-of-stock items excluded.
			cmdIncluirAgotados.Tag = "0";

			// Shows the first block of the grid.
			NuevaRejilla.Mover_Bloque(0);

			NuevaRejilla.OnButtonClick += NuevaRejilla_OnButtonClick;
			NuevaRejilla.Focus();
		}


		/// <summary>
		/// Splits the width into eight equal slots, one per button. With Width 1024, iWidth is 128,
		/// so the buttons start at 1, 129, ... 897 and are each 127 wide. The grid host then fills
		/// the area below the bar, stopping 5 pixels short of the bottom.
		/// </summary>
		void frmVisor_Resize(object sender, EventArgs e)
		{
			int iWidth = this.Width / 8;
			cmdVerPedido.Left = 1;
			cmdVerPedido.Width = iWidth - 1;
			cmdPedidos.Left = 1 + iWidth * 1;
			cmdPedidos.Width = cmdVerPedido.Width;
			cmdBusqueda.Left = 1 + iWidth * 2;
			cmdBusqueda.Width = cmdVerPedido.Width;
			cmdMarcados.Left = 1 + iWidth * 3;
			cmdMarcados.Width = cmdVerPedido.Width;
			cmdVista.Left = 1 + iWidth * 4;
			cmdVista.Width = cmdVerPedido.Width;
			cmdCategorias.Left = 1 + iWidth * 5;
			cmdCategorias.Width = cmdVerPedido.Width;
			cmdIncluirAgotados.Left = 1 + iWidth * 6;
			cmdIncluirAgotados.Width = cmdVerPedido.Width;
			cmdSalir.Left = 1 + iWidth * 7;
			cmdSalir.Width = cmdVerPedido.Width;

			ContenedorRejilla.Top = cmdPedidos.Height + cmdPedidos.Top;
			ContenedorRejilla.Left = 0;
			ContenedorRejilla.Height = this.Height - ContenedorRejilla.Top - 5;
			ContenedorRejilla.Width = this.Width;
			// Arranges the WPF child explicitly so its layout matches the new host size.
			NuevaRejilla.Arrange(new System.Windows.Rect(0, 0, ContenedorRejilla.Width, ContenedorRejilla.Height));
		}


		/// <summary>
		/// Shows a 4 by 7 picker of rows and columns beneath the Vista button. Cells are 30 wide
		/// and rows 31 high, giving 4*31+2 = 126 by 7*30+2 = 212. Setting the selection colour
		/// equal to the back colour hides the normal selection, so only the hover colouring shows.
		/// </summary>
		void cmdVista_Click(object sender, EventArgs e)
		{
			grdVista.Left = cmdVista.Left;
			grdVista.RowTemplate.Height = 31;
			grdVista.ColumnCount = 7;
			grdVista.RowCount = 4;
			grdVista.DefaultCellStyle.SelectionBackColor = grdVista.DefaultCellStyle.BackColor;

			for (int i = 0; i < 7; i++)
			{
				this.grdVista.Columns[i].Width = 30;
			}
			grdVista.Height =  grdVista.RowCount * grdVista.RowTemplate.Height + 2;
			grdVista.Width = grdVista.ColumnCount * grdVista.Columns[0].Width +2;

			grdVista.Visible = true;
		}

		/// <summary>
		/// Colours cyan every cell from the top-left corner to the hovered cell and all others
		/// white. Hovering row 1, column 2 lights a block of 2 rows by 3 columns.
		/// </summary>
		void grdVista_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
		{
			grdVista.CurrentCell.Selected = false;
			for (int iFila = 0; iFila < grdVista.RowCount; iFila++)
			{
				for (int iCol = 0; iCol < grdVista.ColumnCount; iCol++)
				{
					if (iFila <= e.RowIndex && iCol <= e.ColumnIndex) 
						grdVista.Rows[iFila].Cells[iCol].Style.BackColor = System.Drawing.Color.Cyan;
					else
						grdVista.Rows[iFila].Cells[iCol].Style.BackColor = System.Drawing.Color.White;
				}
			}
		}

		void grdVista_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			
		}

		/// <summary>
		/// Zero-based indices become counts: clicking cell (1,2) sets the grid to 2 rows by 3
		/// columns.
		/// </summary>
		void grdVista_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			NuevaRejilla.Establecer_Dimensiones(e.RowIndex+1, e.ColumnIndex+1);
			grdVista.Visible = false;
			NuevaRejilla.Focus();
		}

		void Rejilla_Load(object sender, EventArgs e)
		{
			
		}

		void Marcados_Click(object sender, EventArgs e)
		{
			// Cambiar_Marcadas returns the new marked-only state, which selects the icon.
			cmdMarcados.Image = NuevaRejilla.Cambiar_Marcadas() ? picMarcados_Checked.Image : picMarcados_Unchecked.Image;
			NuevaRejilla.Focus();
		}

		/// <summary>
		/// The dialog receives this form so it can change Pedido; the button state is recomputed
		/// once it closes.
		/// </summary>
		void cmdPedidos_Click(object sender, EventArgs e)
		{
			frmSelPedidos frm = new frmSelPedidos();
			frm.Visor_Principal = this;
			frm.Enabled = true;
			frm.ShowDialog();
			frm.Dispose();
			cmdVerPedido.Enabled = Pedido == 0 ? false : true;
			NuevaRejilla.Focus();
		}

		void chkOmitirAgotados_CheckedChanged(object sender, EventArgs e)
		{
			
		}

		void cmdSalir_Click(object sender, EventArgs e)
		{
			// Hides instead of closing, so FormClosing is not raised and the form, along with its
			// Pedido, stays alive.
			this.Hide();
		}

		/// <summary>
		/// Keeps reopening the search dialog until it returns something other than OK. Each
		/// accepted result opens the first page that holds the article, then copies back the order
		/// the page dialog may have changed. Message 189 is shown when no page holds the article.
		/// </summary>
		void cmdBusqueda_Click(object sender, EventArgs e)
		{
			bool fRepetir = true;
			while (fRepetir)
			{
				frmBuscar_Visor frm = new frmBuscar_Visor();
				frm.Enabled = true;
				frm.Categorias = NuevaRejilla.Categorias;
				frm.ShowDialog();
				if (frm.DialogResult == DialogResult.OK) 
				{
					// A fresh connection is made for every search and closed in finally, even if
					// the page dialog throws.
					SQLiteConnection c = new SQLiteConnection("Data Source=" + L.Config.RutaDatos + "\\data\\"+ L.Config.IdCatalogo + "\\products.db");
					SQLiteCommand cmdb = new SQLiteCommand("", c);
					SQLiteDataReader r = null;
					try
					{
						c.Open();

						cmdb.CommandText = "SELECT IdPagina FROM Paginas_Articulos WHERE IdArticulo=@IdArticulo";
						cmdb.Parameters.AddWithValue("@IdArticulo", frm.Id);
						r = cmdb.ExecuteReader();
						if (r.Read())
						{
							frmAmpliada frmDestino = new frmAmpliada();
							frmDestino.Pedido = Pedido;
							frmDestino.Id = r.GetInt32(0).ToString();
							frmDestino.IntervaloMostrar = NuevaRejilla.IntervaloMostrar;
							frmDestino.Referencia = "";
							frmDestino.IncluirAgotados = cmdIncluirAgotados.Tag.ToString().Equals("1");
							frmDestino.Configuracion = L.Config;
							frmDestino.ShowDialog();
							Pedido = frmDestino.Pedido;
							cmdVerPedido.Enabled = Pedido == 0 ? false : true;
							frmDestino.Dispose();
						}
						else
							MessageBox.Show(L.Config.TraduccionIdioma[189], L.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					finally
					{
						if (r != null) r.Close();
						c.Close();
					}
				}
				else
					fRepetir = false;
				frm.Dispose();
			}
			NuevaRejilla.Focus();
		}


		/// <summary>
		/// Shows the current order. If the dialog asks to enlarge a page, that page opens at the
		/// chosen reference, and then this method calls itself to show the order again. This
		/// repeats until the order dialog closes with an empty AmpliarPagina; each nested dialog is
		/// disposed as the calls unwind.
		/// </summary>
		void cmdVerPedido_Click(object sender, EventArgs e)
		{
			frmPedidoActual frm = new frmPedidoActual();
			frm.Visor_Principal = this;
			frm.IntervaloMostrar = NuevaRejilla.IntervaloMostrar;
			frm.Enabled = true;
			frm.ShowDialog();
			if (!frm.AmpliarPagina.Equals(""))
			{
				frmAmpliada fAmpliada = new frmAmpliada();
				fAmpliada.Pedido = Pedido;
				fAmpliada.Id = frm.AmpliarPagina;
				fAmpliada.Referencia = frm.Referencia;
				fAmpliada.IntervaloMostrar = NuevaRejilla.IntervaloMostrar;
				fAmpliada.IncluirAgotados = cmdIncluirAgotados.Tag.ToString().Equals("1");
				fAmpliada.Configuracion = L.Config;
				fAmpliada.ShowDialog();
				fAmpliada.Dispose();
				cmdVerPedido_Click(sender, e);
			}
			frm.Dispose();
			NuevaRejilla.Focus();
		}

		/// <summary>
		/// On OK, the chosen interval and categories are applied. The grid is then reloaded with
		/// the current out-of-stock flag and returned to its first block.
		/// </summary>
		void cmdCategorias_Click(object sender, EventArgs e)
		{
			frmCategorias frm = new frmCategorias();
			frm.Enabled = true;
			frm.Categorias = NuevaRejilla.Categorias;
			frm.Intervalo = NuevaRejilla.IntervaloMostrar;
			frm.Opacity = 0.9;
			frm.DesdeVisor = true;
			
			frm.ShowDialog();
			if (frm.DialogResult == DialogResult.OK)
			{
				NuevaRejilla.IntervaloMostrar = frm.Intervalo;
				// Re-applies the current row and column counts so the new interval takes effect.
				NuevaRejilla.Establecer_Dimensiones(NuevaRejilla.RowCount, NuevaRejilla.ColCount);
				NuevaRejilla.Cargar_Datos(cmdIncluirAgotados.Tag.ToString().Equals("1"), frm.Categorias);
				NuevaRejilla.Mover_Bloque(0);
			}
			frm.Dispose();
			NuevaRejilla.Focus();
		}

		/// <summary>
		/// All eight buttons share these hover handlers, which take their backgrounds from hidden
		/// picture boxes.
		/// </summary>
		void cmdVerPedido_MouseEnter(object sender, EventArgs e)
		{
			((Button)sender).BackgroundImage = picEnter.BackgroundImage;
		}

		void cmdVerPedido_MouseLeave(object sender, EventArgs e)
		{
			((Button)sender).BackgroundImage = picLeave.BackgroundImage;
		}

		void grdVista_MouseLeave(object sender, EventArgs e)
		{
			// Leaving the picker closes it without changing the grid.
			grdVista.Visible = false;
		}

		/// <summary>
		/// Toggles the flag between "0" and "1" and swaps the icon to match.
		/// </summary>
		void cmdIncluirAgotados_Click(object sender, EventArgs e)
		{
			if (cmdIncluirAgotados.Tag.ToString().Equals("1"))
			{
				cmdIncluirAgotados.Tag = "0";
				cmdIncluirAgotados.Image = picAgotados_Unchecked.Image;
			}
			else
			{
				cmdIncluirAgotados.Tag = "1";
				cmdIncluirAgotados.Image = picAgotados_Checked.Image;
			}
			// Reloads with the new flag and the chosen categories, then returns to the first
			// block.
			NuevaRejilla.Cargar_Datos(cmdIncluirAgotados.Tag.ToString().Equals("1"),NuevaRejilla.Categorias);
			NuevaRejilla.Mover_Bloque(0);
			NuevaRejilla.Focus();
		}

		/// <summary>
		/// When the window closes, deletes the current order if it has no lines, so empty orders
		/// are not left behind.
		/// </summary>
		void frmVisor_FormClosing(object sender, FormClosingEventArgs e)
		{
			SQLiteConnection conn1 = new SQLiteConnection("Data Source=" + L.Config.RutaDatos + "\\data\\" + L.Config.IdCatalogo + "\\orders.db");
			SQLiteCommand cmd = new SQLiteCommand("", conn1);
			try
			{
				conn1.Open();
				cmd.CommandText="SELECT * FROM Pedidos_Lineas WHERE IdPedido=" + Pedido.ToString();
				SQLiteDataReader myReader1 = cmd.ExecuteReader();
				bool fHayDatos = myReader1.Read();
				myReader1.Close();
				if (!fHayDatos)
				{
					cmd.CommandText = "DELETE FROM Pedidos WHERE Id=" + Pedido.ToString();
					cmd.ExecuteNonQuery();
				}
			}
			catch (Exception)
			{
				// The empty order is only tidied away: a missing or locked orders.db must not
				// stop the window closing.
			}
			finally
			{
				conn1.Close();
			}
		}

		/// <summary>
		/// Opens the enlarged page for the grid button that was clicked, then copies back the
		/// order, which the page dialog may have created or changed.
		/// </summary>
		void NuevaRejilla_OnButtonClick(object sender, MyControlEventArgs args)
		{
			frmAmpliada frmDestino = new frmAmpliada();
			frmDestino.Pedido = Pedido;
			frmDestino.Id = args.Id;
			frmDestino.Referencia = "";
			frmDestino.IncluirAgotados = cmdIncluirAgotados.Tag.ToString().Equals("1");
			frmDestino.IntervaloMostrar = NuevaRejilla.IntervaloMostrar;
			frmDestino.Configuracion = L.Config;
			frmDestino.ShowDialog();
			Pedido = frmDestino.Pedido;
			frmDestino.Dispose();
			cmdVerPedido.Enabled = Pedido == 0 ? false : true;
		}

		/// <summary>
		/// KeyPreview lets the form see these keys before the grid does: PageDown moves forward one
		/// block and PageUp moves back one.
		/// </summary>
		void frmVisor_KeyDown(object sender, KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case Keys.Next: NuevaRejilla.Mover_Bloque(1); break;
				case Keys.Prior: NuevaRejilla.Mover_Bloque(-1); break;
			}

		}
	}
}
