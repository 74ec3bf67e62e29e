/*
 * Lets the user list, add, rename, delete and reorder the category rows of the current catalog's
 * SQLite database, keeping lstCategorias and the Categorias table in step. The Load handler reads
 * every row ordered by Orden into the list as typCategoria_Catalogo items, each holding an id and
 * a name. The Add and Modify buttons store a mode in intOperacion, disable the main panel and
 * enable the edit panel. cmdAceptarCat_Click then reads that mode to insert or update a row, and
 * both Aceptar and Cancelar restore the panels. Delete and the two arrow buttons act at once, and
 * each handler opens and closes its own connection to the same products.db path.
 */
using System;
using System.Drawing;
using RALLAVIO;
using System.Windows.Forms;
using System.Data.SQLite;

namespace NewCat
{	
	public class frmCategorias_Gestion : System.Windows.Forms.Form
	{
		/// <summary>
		/// Edit mode shared between the start buttons and cmdAceptarCat_Click. 0, set by
		/// cmdAddCat_Click, means insert a new row; 1, set by cmdModifyCat_Click, means rename the
		/// selected item. The switch has no other branch, so any other value only resets the
		/// panels.
		/// </summary>
		private int intOperacion;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// picEnter and picLeave are hidden picture boxes that only hold the hover and normal
		/// button images copied by the two mouse handlers.
		/// </summary>
		private System.Windows.Forms.PictureBox picEnter;
		private System.Windows.Forms.PictureBox picLeave;
		private System.Windows.Forms.PictureBox picVerde_Superior;
		private System.Windows.Forms.Label lblIdentificacion;
		private System.Windows.Forms.Panel pnlIdentificacion;
		private System.Windows.Forms.Button cmdCancelarCat;
		private System.Windows.Forms.Button cmdAceptarCat;
		private MeldeDex.RALLAVIOText txtCategoria;
		private System.Windows.Forms.Panel pnlPrincipal;
		private System.Windows.Forms.Button cmdSalir;
		private System.Windows.Forms.Button cmdAbajo;
		private System.Windows.Forms.Button cmdDelCat;
		private System.Windows.Forms.Button cmdArriba;
		private System.Windows.Forms.Button cmdModifyCat;
		private System.Windows.Forms.ListBox lstCategorias;
		private System.Windows.Forms.Button cmdAddCat;
		
		/// <summary>
		/// Only builds the controls. The rows are read later by the Load handler wired at the end
		/// of InitializeComponent, so the list is empty until the form is shown.
		/// </summary>
		public frmCategorias_Gestion ()
		{
			InitializeComponent();
		}


		private void frmCategorias_Gestion_Load (object sender, EventArgs e)
		{ 
		   // The window title is a translated string followed by the catalog name in square
		   // brackets.
		   this.Text = GlobalClass.Config.TraduccionIdioma[89] + " - [" + GlobalClass.Config.NombreCatalogo + "]";

		   // The Spanish captions set in InitializeComponent are replaced here with entries from
		   // the translation table.
		   cmdAddCat.Text = GlobalClass.Config.TraduccionIdioma[83];
		   cmdDelCat.Text = GlobalClass.Config.TraduccionIdioma[60];
		   cmdModifyCat.Text = GlobalClass.Config.TraduccionIdioma[100];
		   cmdSalir.Text = GlobalClass.Config.TraduccionIdioma[63];
		   
		   // The arrow buttons carry images and no text, so their meaning is shown only through
		   // these tooltips in 12-point Arial.
		   MyToolTip myTooltip = new MyToolTip(new System.Drawing.Font("Arial", 12));
		   myTooltip.SetToolTip(this.cmdArriba, GlobalClass.Config.TraduccionIdioma[101]);
		   myTooltip.SetToolTip(this.cmdAbajo, GlobalClass.Config.TraduccionIdioma[102]);

		   this.lblIdentificacion.Text = GlobalClass.Config.TraduccionIdioma[103];
		   this.cmdAceptarCat.Text = GlobalClass.Config.TraduccionIdioma[61];
		   this.cmdCancelarCat.Text = GlobalClass.Config.TraduccionIdioma[62];

		   // The database path is RutaDatos\data\<IdCatalogo>\products.db. Every handler in this
		   // form builds the same string, so a change to that layout must be repeated in all five
		   // places.
		   SQLiteConnection TmpConn = new SQLiteConnection(@"Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo.ToString() + "\\products.db");
           // Reading in Orden order makes each list position match the stored order, and
           // Guardar_Orden and the insert both rely on that when they number rows by index.
           SQLiteCommand TmpCmd = new SQLiteCommand("SELECT * FROM Categorias ORDER BY Orden", TmpConn);
           TmpConn.Open();
		   SQLiteDataReader TmpReader = TmpCmd.ExecuteReader();
		   // Clearing first keeps a second load from doubling the entries.
		   lstCategorias.Items.Clear();
		   while (TmpReader.Read())
		   {
			    // Later handlers cast SelectedItem back to typCategoria_Catalogo to reach
			    // IdCategoria, so every item added to this list must be of that type.
			    lstCategorias.Items.Add(new typCategoria_Catalogo(System.Convert.ToInt32(TmpReader["Id"]), TmpReader["Nombre"].ToString()));
		   }
		   TmpReader.Close();
           TmpConn.Close();

		  // The name box sits in pnlIdentificacion, so that panel's controls are visited. The type
		  // is matched by its simple name.
		  foreach (Control C in pnlIdentificacion.Controls)
		   {
		     if (C.GetType().Name == "RALLAVIOText")
			  {
			    ((MeldeDex.RALLAVIOText) C).Configuracion = GlobalClass.Config;
			  }
		   }
		}		

		private void cmdAddCat_Click (object sender, EventArgs e)
		{
		    // Mode 0 makes cmdAceptarCat_Click insert a new row.
		    intOperacion = 0;
			// While editing, the list and its buttons are disabled, so the selection that Aceptar
			// depends on cannot change until Aceptar or Cancelar re-enables them.
			pnlPrincipal.Enabled = false;
			pnlIdentificacion.Enabled = true;
			// The name box starts empty for a new category.
			this.txtCategoria.Text = null;
			this.txtCategoria.Enabled = true;
			this.txtCategoria.Focus();
		}

		private void cmdModifyCat_Click (object sender, EventArgs e)
		{
		    // With no selection the click does nothing, so mode 1 is only set while there is a
		    // SelectedItem for Aceptar to cast.
		    if (lstCategorias.SelectedIndex >= 0)
			 {
			   intOperacion = 1;
			   pnlPrincipal.Enabled = false;
			   pnlIdentificacion.Enabled = true;
			   // The box is prefilled with the item's current text so the user edits the existing
			   // name. The same ToString() text is what the duplicate check compares against.
			   this.txtCategoria.Text = lstCategorias.SelectedItem.ToString();
			   this.txtCategoria.Enabled = true;
			   this.txtCategoria.Focus();
			 }
		}

		private void cmdDelCat_Click (object sender, EventArgs e)
		{
		    string strMensaje;

			strMensaje = GlobalClass.Config.TraduccionIdioma[14];
		
			// MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter keeps the
			// category.
			if (MessageBox.Show(strMensaje, GlobalClass.Config.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
			  SQLiteConnection TmpConn = new SQLiteConnection(@"Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo.ToString() + "\\products.db");
              SQLiteCommand TmpCmd = new SQLiteCommand("", TmpConn);
			  try
			  {
                TmpConn.Open();
			    // The category row is deleted first, then its Categorias_Paginas rows with the
			    // same id. The list item is removed only after both commands succeed, so after a
			    // failure the list still shows the item.
			    TmpCmd.CommandText = "DELETE FROM Categorias WHERE Id=" + ((typCategoria_Catalogo) lstCategorias.SelectedItem).IdCategoria.ToString();
				TmpCmd.ExecuteNonQuery();
				TmpCmd.CommandText = "DELETE FROM Categorias_Paginas WHERE IdCategoria=" + ((typCategoria_Catalogo) lstCategorias.SelectedItem).IdCategoria.ToString();
				TmpCmd.ExecuteNonQuery();
				lstCategorias.Items.RemoveAt(lstCategorias.SelectedIndex);
			    lstCategorias.Refresh();
			  }
			  catch (Exception ex)
			  {
			    // The error text is a translated prefix, then the exception message on a new line.
			    strMensaje = GlobalClass.Config.TraduccionIdioma[15] + ":\n" + ex.Message;

				MessageBox.Show(strMensaje, GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			  }
			  finally
			  {
				// The command and connection are released here whether the deletes succeed or
				// fail.
				TmpCmd.Dispose();
                TmpConn.Close();
                TmpConn.Dispose();
			  }
	        }
			
			// Focus returns to the list whether or not the user confirmed.
			lstCategorias.Focus();
	    }

		private void cmdAceptarCat_Click (object sender, System.EventArgs e)
		{
		  string strMensaje;

		  // The mode left by the last Add or Modify click decides whether the typed name is
		  // inserted or used to rename the selection.
		  switch (intOperacion)
		   {
		     case 0:
			   try
			     {
				   bool blnLinea;
				   blnLinea = false;
				   // A linear scan compares each item's ToString() with the typed text using
				   // string.Equals, which is ordinal and case-sensitive. For example, "Shoes" and
				   // "SHOES" do not count as duplicates here.
				   for (int i=0; i<lstCategorias.Items.Count;i++)
				    {
				     if (lstCategorias.Items[i].ToString().Equals(this.txtCategoria.Text))
					  {
					    blnLinea = true;
						break;
					  }
			       }				  
				 
				   // A duplicate only shows an error and nothing is written. The code after the
				   // switch still clears the box and ends editing.
				   if (blnLinea)
				   {
				     MessageBox.Show(GlobalClass.Config.TraduccionIdioma[16], GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				   }
				   else	
				   {

					// This inner try has only a finally. Any database error therefore reaches the
					// outer catch after the connection is released, and it is reported there with
					// its own translated prefix.
					SQLiteConnection TmpConn = new SQLiteConnection(@"Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo.ToString() + "\\products.db");
                    SQLiteCommand TmpCmd = new SQLiteCommand("", TmpConn);
                    try
                    {
	                    TmpConn.Open();
						// Orden is the 1-based position after the categories listed, as Guardar_Orden
						// numbers them. For example, with three categories shown the new row gets
						// Orden 4. The name goes in as a parameter, and only the count is concatenated.
						TmpCmd.CommandText = "INSERT INTO Categorias (Nombre, Orden) VALUES (@Nombre," + (lstCategorias.Items.Count + 1).ToString() + ")";
						TmpCmd.Parameters.AddWithValue("@Nombre", this.txtCategoria.Text);
						TmpCmd.ExecuteNonQuery();
						// The same command object is reused, so the @Nombre parameter added for
						// the INSERT is still bound and selects by the name just written. If no
						// row is read, idCat stays 0.
						TmpCmd.CommandText = "SELECT Id FROM Categorias WHERE Nombre=@Nombre";
						SQLiteDataReader myReader = TmpCmd.ExecuteReader();
						int idCat = 0;
						if (myReader.Read())
					        idCat = System.Convert.ToInt32(myReader["Id"]);
						myReader.Close();
						// The new item is appended at the end of the list, matching the Orden of
						// Count+1 given to its row.
						lstCategorias.Items.Add(new typCategoria_Catalogo(idCat, this.txtCategoria.Text));
						lstCategorias.Refresh();
                    }
                    finally
                    {
						TmpCmd.Dispose();
	                    TmpConn.Close();
	                    TmpConn.Dispose();
                    }
				  }
				 }
			     catch (Exception ex)
			     {
				    strMensaje = GlobalClass.Config.TraduccionIdioma[17] + ":\n" + ex.Message;

				    MessageBox.Show(strMensaje, GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			     }
	           break;
			 // Mode 1 renames the selected category in place, keeping its Id and its position.
			 case 1:
		       try
			     {
				   bool blnLinea;
				   blnLinea = false;;
				   for (int i=0; i<lstCategorias.Items.Count;i++)
				    {
				     // The selected item itself is skipped, so saving an unchanged name passes.
				     // For example, with A, B and C listed and B selected, typing B is accepted
				     // and typing A is rejected as a duplicate.
				     if (lstCategorias.SelectedIndex != i)
				      {
					    if (lstCategorias.Items[i].ToString().Equals(this.txtCategoria.Text))
					     {
					       blnLinea = true;
						   break;
					     }
					  }
			       }
				  
				   if (blnLinea)
				    {
				      MessageBox.Show(GlobalClass.Config.TraduccionIdioma[16], GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				    }
				   else
				    {
					SQLiteConnection TmpConn = new SQLiteConnection(@"Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo.ToString() + "\\products.db");
                    SQLiteCommand TmpCmd = new SQLiteCommand("", TmpConn);
                    try
                    {
	                    TmpConn.Open();
						// The row is chosen by the selected item's Id, and the new name is bound
						// as a parameter.
						TmpCmd.CommandText = "UPDATE Categorias SET Nombre=@Nombre WHERE Id=" + ((typCategoria_Catalogo) lstCategorias.SelectedItem).IdCategoria.ToString();
						TmpCmd.Parameters.AddWithValue("@Nombre", this.txtCategoria.Text);
						TmpCmd.ExecuteNonQuery();
                    }
                    finally
                    {
						TmpCmd.Dispose();
	                    TmpConn.Close();
	                    TmpConn.Dispose();
                    }
					// These lines run only if the UPDATE did not throw, because an exception jumps
					// straight to the outer catch and the list keeps the old name.
					int iRow = lstCategorias.SelectedIndex;
					int idCat = ((typCategoria_Catalogo) lstCategorias.SelectedItem).IdCategoria;
					// The item is replaced by a remove and an insert at the same index, with the
					// same Id and the new name, so the list shows the new text. The selection is
					// then set back to that row.
					lstCategorias.Items.RemoveAt(iRow);
				    lstCategorias.Items.Insert(iRow, new typCategoria_Catalogo(idCat, this.txtCategoria.Text));
					lstCategorias.SelectedIndex = iRow;
					lstCategorias.Refresh();
				    }
			     }
			     catch (Exception ex)
			     {
				    strMensaje = GlobalClass.Config.TraduccionIdioma[18] + ":\n" + ex.Message;
				    MessageBox.Show(strMensaje, GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			     }
	           break;
		  }

		  // This runs for every outcome, whether success, duplicate or error, and ends edit mode
		  // by clearing the box and swapping the panels back.
		  this.txtCategoria.Text = null;

		  pnlPrincipal.Enabled = true;
		  pnlIdentificacion.Enabled = false;
		  lstCategorias.Focus();
	    }

		/// <summary>
		/// Cancel throws away the typed text and writes nothing. It only restores the panels and
		/// focus.
		/// </summary>
		private void cmdCancelarCat_Click (object sender, System.EventArgs e)
		{
		  this.txtCategoria.Text = null;

		  pnlPrincipal.Enabled = true;
		  pnlIdentificacion.Enabled = false;

		  lstCategorias.Focus();
	    }

		/// <summary>
		/// This handler is attached to all eight buttons in InitializeComponent and casts sender to
		/// Button, so it works only with Button senders. It copies the hover image held by the
		/// hidden picEnter.
		/// </summary>
		private void cmdAddCat_MouseEnter (object sender, EventArgs e)
		{
		  ((System.Windows.Forms.Button) sender).BackgroundImage = picEnter.BackgroundImage;
		}

		/// <summary>
		/// Restores the normal image from the hidden picLeave when the pointer leaves any of the
		/// eight buttons.
		/// </summary>
		private void cmdAddCat_MouseLeave (object sender, EventArgs e)
		{
		  ((System.Windows.Forms.Button) sender).BackgroundImage = picLeave.BackgroundImage;
		}

		private void cmdArriba_Click (object sender, EventArgs e)
		{
		  int i;
		  typCategoria_Catalogo tmp;
		  
		  // Nothing moves when no item is selected.
		  if (lstCategorias.SelectedItem == null)
			   return;

		  i = lstCategorias.SelectedIndex;

		  // The first item cannot move up.
		  if (i <= 0)
			return;

		  // The item swaps with the one above it, and the selection follows it. For example, with
		  // A, B, C and index 2 selected, the list becomes A, C, B with index 1 selected.
		  tmp = (typCategoria_Catalogo) lstCategorias.Items[i-1];
		  lstCategorias.Items[i-1] = lstCategorias.Items[i];
		  lstCategorias.Items[i] = tmp;
		  lstCategorias.SelectedIndex = i-1;

		  // After the swap, Orden is rewritten for the whole list so the database follows the
		  // visible order.
		  Guardar_Orden();
		}

		private void cmdAbajo_Click (object sender, EventArgs e)
		{
		  int i;
		  typCategoria_Catalogo tmp;

		  if (lstCategorias.SelectedItem == null)
			 return;
		  
		  i = lstCategorias.SelectedIndex;

		  // The last item cannot move down. An empty list never reaches this point, because
		  // SelectedItem is null there.
		  if (i == (lstCategorias.Items.Count-1))
			return;

		  // This is the mirror of cmdArriba_Click: the item swaps with the one below it and the
		  // selection moves down with it.
		  tmp = (typCategoria_Catalogo) lstCategorias.Items[i+1];
		  lstCategorias.Items[i+1] = lstCategorias.Items[i];
		  lstCategorias.Items[i] = tmp;
		  lstCategorias.SelectedIndex = i+1;

		  Guardar_Orden();
		}

        /// <summary>
        /// Writes each item's list position, counted from 1, into the Orden column of its row,
        /// matched by IdCategoria. It is called after every arrow move.
        /// </summary>
        private void Guardar_Orden()
		{
          SQLiteConnection TmpConn = new SQLiteConnection(@"Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo.ToString() + "\\products.db");
          SQLiteCommand TmpCmd = new SQLiteCommand(null, TmpConn);
          // Open is outside the try, so a failure to open goes back to the arrow handler and does
          // not reach the message box below.
          TmpConn.Open();
		  try
		  {
			 // Each item gets one UPDATE with Orden set to index plus one. For example, a list of
			 // A (Id 7), C (Id 3) and B (Id 5) stores Orden 1 for Id 7, 2 for Id 3 and 3 for Id 5.
			 for (int i = 0; i <= lstCategorias.Items.Count - 1; i++)
			 {
			   TmpCmd.CommandText = "UPDATE Categorias SET Orden=" + (i+1).ToString() + " WHERE Id=" + ((typCategoria_Catalogo) lstCategorias.Items[i]).IdCategoria.ToString();
			   TmpCmd.ExecuteNonQuery();
			 }
		  }
		  catch (Exception ex)
		  {
		    string strMensaje;
		    strMensaje = GlobalClass.Config.TraduccionIdioma[19] + ":\n" + ex.Message;

			MessageBox.Show(strMensaje, GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			// Each UPDATE runs on its own, so rows written before the failing one keep their new
			// Orden. Resources are released here because the return skips the cleanup below.
			TmpCmd.Dispose();
            TmpConn.Close();
            TmpConn.Dispose();
			return;
		  }

          // This is the normal-path cleanup, reached only when every UPDATE succeeded.
          TmpCmd.Dispose();
          TmpConn.Close();
          TmpConn.Dispose();
    }

		private void cmdSalir_Click (object sender, EventArgs e)
		{
			// Closing the form discards nothing further, because every change was already written
			// when it was made.
			Close();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose call, not from a
			// finalizer.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent ()
		{
			// Images and the icon are read from the form's resource file by the names used below.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewCat.frmCategorias_Gestion));
			this.picEnter = new System.Windows.Forms.PictureBox();
			this.picLeave = new System.Windows.Forms.PictureBox();
			this.picVerde_Superior = new System.Windows.Forms.PictureBox();
			this.lblIdentificacion = new System.Windows.Forms.Label();
			this.pnlIdentificacion = new System.Windows.Forms.Panel();
			this.cmdCancelarCat = new System.Windows.Forms.Button();
			this.cmdAceptarCat = new System.Windows.Forms.Button();
			this.txtCategoria = new MeldeDex.RALLAVIOText();
			this.pnlPrincipal = new System.Windows.Forms.Panel();
			this.cmdSalir = new System.Windows.Forms.Button();
			this.cmdAbajo = new System.Windows.Forms.Button();
			this.cmdDelCat = new System.Windows.Forms.Button();
			this.cmdArriba = new System.Windows.Forms.Button();
			this.cmdModifyCat = new System.Windows.Forms.Button();
			this.lstCategorias = new System.Windows.Forms.ListBox();
			this.cmdAddCat = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.picEnter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLeave)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picVerde_Superior)).BeginInit();
			// Layout is suspended while the controls are configured and resumed at the end, so
			// positions are computed once.
			this.pnlIdentificacion.SuspendLayout();
			this.pnlPrincipal.SuspendLayout();
			this.SuspendLayout();
			// 
			// picEnter
			// 
			this.picEnter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picEnter.BackgroundImage")));
			this.picEnter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picEnter.Location = new System.Drawing.Point(402, 218);
			this.picEnter.Name = "picEnter";
			this.picEnter.Size = new System.Drawing.Size(70, 20);
			this.picEnter.TabIndex = 88;
			this.picEnter.TabStop = false;
			// picEnter stays hidden and acts only as the source of the hover image.
			this.picEnter.Visible = false;
			// 
			// picLeave
			// 
			this.picLeave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLeave.BackgroundImage")));
			this.picLeave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picLeave.Location = new System.Drawing.Point(402, 148);
			this.picLeave.Name = "picLeave";
			this.picLeave.Size = new System.Drawing.Size(70, 20);
			this.picLeave.TabIndex = 89;
			this.picLeave.TabStop = false;
			// picLeave stays hidden and acts only as the source of the normal button image.
			this.picLeave.Visible = false;
			// 
			// picVerde_Superior
			// 
			this.picVerde_Superior.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picVerde_Superior.BackgroundImage")));
			this.picVerde_Superior.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picVerde_Superior.Location = new System.Drawing.Point(4, 415);
			this.picVerde_Superior.Name = "picVerde_Superior";
			// A 2-pixel-high stretched image draws a strip above the edit panel.
			this.picVerde_Superior.Size = new System.Drawing.Size(566, 2);
			this.picVerde_Superior.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picVerde_Superior.TabIndex = 98;
			this.picVerde_Superior.TabStop = false;
			// 
			// lblIdentificacion
			// 
			this.lblIdentificacion.AutoSize = true;
			this.lblIdentificacion.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIdentificacion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblIdentificacion.Location = new System.Drawing.Point(10, 393);
			this.lblIdentificacion.Name = "lblIdentificacion";
			this.lblIdentificacion.Size = new System.Drawing.Size(145, 22);
			this.lblIdentificacion.TabIndex = 97;
			// The Load handler replaces this text with a translated caption.
			this.lblIdentificacion.Text = "Identificacióny";
			// 
			// pnlIdentificacion
			// 
			this.pnlIdentificacion.Controls.Add(this.cmdCancelarCat);
			this.pnlIdentificacion.Controls.Add(this.cmdAceptarCat);
			this.pnlIdentificacion.Controls.Add(this.txtCategoria);
			// The edit panel starts disabled, so the name box and its buttons can be used only
			// after Add or Modify.
			this.pnlIdentificacion.Enabled = false;
			this.pnlIdentificacion.Location = new System.Drawing.Point(0, 419);
			this.pnlIdentificacion.Name = "pnlIdentificacion";
			this.pnlIdentificacion.Size = new System.Drawing.Size(580, 42);
			this.pnlIdentificacion.TabIndex = 104;
			// 
			// cmdCancelarCat
			// 
			this.cmdCancelarCat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCancelarCat.BackgroundImage")));
			this.cmdCancelarCat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdCancelarCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCancelarCat.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCancelarCat.Location = new System.Drawing.Point(476, 3);
			this.cmdCancelarCat.Name = "cmdCancelarCat";
			this.cmdCancelarCat.Size = new System.Drawing.Size(90, 32);
			this.cmdCancelarCat.TabIndex = 2;
			this.cmdCancelarCat.Text = "&Cancelar";
			this.cmdCancelarCat.UseVisualStyleBackColor = true;
			this.cmdCancelarCat.Click += new System.EventHandler(this.cmdCancelarCat_Click);
			this.cmdCancelarCat.MouseEnter += new System.EventHandler(this.cmdAddCat_MouseEnter);
			this.cmdCancelarCat.MouseLeave += new System.EventHandler(this.cmdAddCat_MouseLeave);
			// 
			// cmdAceptarCat
			// 
			this.cmdAceptarCat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdAceptarCat.BackgroundImage")));
			this.cmdAceptarCat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdAceptarCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdAceptarCat.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdAceptarCat.Location = new System.Drawing.Point(380, 3);
			this.cmdAceptarCat.Name = "cmdAceptarCat";
			this.cmdAceptarCat.Size = new System.Drawing.Size(90, 32);
			this.cmdAceptarCat.TabIndex = 1;
			this.cmdAceptarCat.Text = "&Aceptar";
			this.cmdAceptarCat.UseVisualStyleBackColor = true;
			this.cmdAceptarCat.Click += new System.EventHandler(this.cmdAceptarCat_Click);
			this.cmdAceptarCat.MouseEnter += new System.EventHandler(this.cmdAddCat_MouseEnter);
			this.cmdAceptarCat.MouseLeave += new System.EventHandler(this.cmdAddCat_MouseLeave);
			// 
			// txtCategoria
			// 
			this.txtCategoria.AceptaDecimales = false;
			this.txtCategoria.AceptaNegativos = false;
			this.txtCategoria.CambiarArribaFoco = false;
			this.txtCategoria.CambiarColorFoco = true;
			this.txtCategoria.CambiarEnterFoco = true;
			this.txtCategoria.ColorFoco = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.txtCategoria.ConvertirMayusculas = true;
			this.txtCategoria.EsNumero = false;
			this.txtCategoria.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCategoria.Location = new System.Drawing.Point(13, 8);
			this.txtCategoria.Margin = new System.Windows.Forms.Padding(4);
			// Names are limited to 50 typed characters.
			this.txtCategoria.MaxLength = 50;
			this.txtCategoria.Name = "txtCategoria";
			this.txtCategoria.Posic_Decimales = 0;
			this.txtCategoria.Posic_Enteras = 0;
			this.txtCategoria.Size = new System.Drawing.Size(360, 26);
			this.txtCategoria.TabIndex = 0;
			// 
			// pnlPrincipal
			// 
			this.pnlPrincipal.Controls.Add(this.cmdSalir);
			this.pnlPrincipal.Controls.Add(this.cmdAbajo);
			this.pnlPrincipal.Controls.Add(this.cmdDelCat);
			this.pnlPrincipal.Controls.Add(this.cmdArriba);
			this.pnlPrincipal.Controls.Add(this.cmdModifyCat);
			this.pnlPrincipal.Controls.Add(this.lstCategorias);
			this.pnlPrincipal.Controls.Add(this.cmdAddCat);
			this.pnlPrincipal.Location = new System.Drawing.Point(0, 1);
			this.pnlPrincipal.Name = "pnlPrincipal";
			this.pnlPrincipal.Size = new System.Drawing.Size(580, 390);
			this.pnlPrincipal.TabIndex = 105;
			// 
			// cmdSalir
			// 
			this.cmdSalir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdSalir.BackgroundImage")));
			this.cmdSalir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSalir.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSalir.Location = new System.Drawing.Point(371, 8);
			this.cmdSalir.Name = "cmdSalir";
			this.cmdSalir.Size = new System.Drawing.Size(114, 32);
			this.cmdSalir.TabIndex = 3;
			this.cmdSalir.Text = "Salir";
			this.cmdSalir.UseVisualStyleBackColor = true;
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			this.cmdSalir.MouseEnter += new System.EventHandler(this.cmdAddCat_MouseEnter);
			this.cmdSalir.MouseLeave += new System.EventHandler(this.cmdAddCat_MouseLeave);
			// 
			// cmdAbajo
			// 
			this.cmdAbajo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdAbajo.BackgroundImage")));
			this.cmdAbajo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdAbajo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdAbajo.Image = ((System.Drawing.Image)(resources.GetObject("cmdAbajo.Image")));
			this.cmdAbajo.Location = new System.Drawing.Point(538, 8);
			this.cmdAbajo.Name = "cmdAbajo";
			this.cmdAbajo.Size = new System.Drawing.Size(32, 32);
			this.cmdAbajo.TabIndex = 5;
			this.cmdAbajo.UseVisualStyleBackColor = true;
			this.cmdAbajo.Click += new System.EventHandler(this.cmdAbajo_Click);
			this.cmdAbajo.MouseEnter += new System.EventHandler(this.cmdAddCat_MouseEnter);
			this.cmdAbajo.MouseLeave += new System.EventHandler(this.cmdAddCat_MouseLeave);
			// 
			// cmdDelCat
			// 
			this.cmdDelCat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdDelCat.BackgroundImage")));
			this.cmdDelCat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdDelCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdDelCat.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdDelCat.Location = new System.Drawing.Point(251, 8);
			this.cmdDelCat.Name = "cmdDelCat";
			this.cmdDelCat.Size = new System.Drawing.Size(114, 32);
			this.cmdDelCat.TabIndex = 2;
			this.cmdDelCat.Text = "Eliminar";
			this.cmdDelCat.UseVisualStyleBackColor = true;
			this.cmdDelCat.Click += new System.EventHandler(this.cmdDelCat_Click);
			this.cmdDelCat.MouseEnter += new System.EventHandler(this.cmdAddCat_MouseEnter);
			this.cmdDelCat.MouseLeave += new System.EventHandler(this.cmdAddCat_MouseLeave);
			// 
			// cmdArriba
			// 
			this.cmdArriba.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdArriba.BackgroundImage")));
			this.cmdArriba.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdArriba.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdArriba.Image = ((System.Drawing.Image)(resources.GetObject("cmdArriba.Image")));
			this.cmdArriba.Location = new System.Drawing.Point(500, 8);
			this.cmdArriba.Name = "cmdArriba";
			this.cmdArriba.Size = new System.Drawing.Size(32, 32);
			this.cmdArriba.TabIndex = 4;
			this.cmdArriba.UseVisualStyleBackColor = true;
			this.cmdArriba.Click += new System.EventHandler(this.cmdArriba_Click);
			this.cmdArriba.MouseEnter += new System.EventHandler(this.cmdAddCat_MouseEnter);
			this.cmdArriba.MouseLeave += new System.EventHandler(this.cmdAddCat_MouseLeave);
			// 
			// cmdModifyCat
			// 
			this.cmdModifyCat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdModifyCat.BackgroundImage")));
			this.cmdModifyCat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdModifyCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdModifyCat.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdModifyCat.Location = new System.Drawing.Point(131, 8);
			this.cmdModifyCat.Name = "cmdModifyCat";
			this.cmdModifyCat.Size = new System.Drawing.Size(114, 32);
			this.cmdModifyCat.TabIndex = 1;
			this.cmdModifyCat.Text = "Modificar";
			this.cmdModifyCat.UseVisualStyleBackColor = true;
			this.cmdModifyCat.Click += new System.EventHandler(this.cmdModifyCat_Click);
			this.cmdModifyCat.MouseEnter += new System.EventHandler(this.cmdAddCat_MouseEnter);
			this.cmdModifyCat.MouseLeave += new System.EventHandler(this.cmdAddCat_MouseLeave);
			// 
			// lstCategorias
			// 
			this.lstCategorias.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstCategorias.FormattingEnabled = true;
			this.lstCategorias.ItemHeight = 18;
			this.lstCategorias.Location = new System.Drawing.Point(11, 46);
			this.lstCategorias.Name = "lstCategorias";
			this.lstCategorias.Size = new System.Drawing.Size(559, 328);
			this.lstCategorias.TabIndex = 6;
			// 
			// cmdAddCat
			// 
			this.cmdAddCat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdAddCat.BackgroundImage")));
			this.cmdAddCat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdAddCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdAddCat.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdAddCat.Location = new System.Drawing.Point(11, 8);
			this.cmdAddCat.Name = "cmdAddCat";
			this.cmdAddCat.Size = new System.Drawing.Size(114, 32);
			this.cmdAddCat.TabIndex = 0;
			this.cmdAddCat.Text = "Añadir";
			this.cmdAddCat.UseVisualStyleBackColor = true;
			this.cmdAddCat.Click += new System.EventHandler(this.cmdAddCat_Click);
			this.cmdAddCat.MouseEnter += new System.EventHandler(this.cmdAddCat_MouseEnter);
			this.cmdAddCat.MouseLeave += new System.EventHandler(this.cmdAddCat_MouseLeave);
			// 
			// frmCategorias_Gestion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.DarkGray;
			this.ClientSize = new System.Drawing.Size(580, 466);
			this.Controls.Add(this.pnlPrincipal);
			this.Controls.Add(this.pnlIdentificacion);
			this.Controls.Add(this.picVerde_Superior);
			this.Controls.Add(this.lblIdentificacion);
			this.Controls.Add(this.picEnter);
			this.Controls.Add(this.picLeave);
			// A fixed border with no maximize box keeps the form at its designed size.
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmCategorias_Gestion";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Categorías";
			// The Load handler fills the list and translates the captions when the form is first
			// shown.
			this.Load += new System.EventHandler(this.frmCategorias_Gestion_Load);
			((System.ComponentModel.ISupportInitialize)(this.picEnter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLeave)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picVerde_Superior)).EndInit();
			// Layout resumes for the child panels first, then for the form itself.
			this.pnlIdentificacion.ResumeLayout(false);
			this.pnlIdentificacion.PerformLayout();
			this.pnlPrincipal.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
