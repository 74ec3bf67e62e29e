/*
 * Shows every catalogue page that contains a given article reference, one mini-page preview per
 * page, and reports the chosen page back to the caller. Before showing the form, the caller sets
 * Referencia, DesdeArticulos and Configuracion, because the Load handler reads all three. Load
 * queries the catalogue's SQLite products database and builds the previews. Selection is kept only
 * as a preview's Navy background, which the click handlers set and cmdAceptar_Click reads back
 * into IdPagina. The caller then reads IdPagina after the form closes; an empty string means no
 * page was chosen.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using RALLAVIO;

namespace NewCat
{
    public class frmReferencia_Localizar : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel pnlContenedor;
        private PictureBox picLeave;
        private PictureBox picEnter;
        private Button cmdCancelar;
        private Button cmdAceptar;
        private Label lblMensaje;
        private Button cmdSalir;
        /// <summary>
        /// Article reference to search for; a null value is searched as an empty string.
        /// </summary>
        public string Referencia; // Referencia
        /// <summary>
        /// Output read by the caller once the form is closed; set to an empty string on cancel or
        /// when nothing was found.
        /// </summary>
        public string IdPagina; // Página seleccionada
        /// <summary>
        /// Changes which buttons are shown and which keys close the form.
        /// </summary>
        public bool DesdeArticulos; // Indica que se ha abierto desde el formulario artículos (Localizador de referencias)
        private clsConfig m_Configuracion; // Variables de configuración principales

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReferencia_Localizar));
            this.pnlContenedor = new System.Windows.Forms.Panel();
            this.picLeave = new System.Windows.Forms.PictureBox();
            this.picEnter = new System.Windows.Forms.PictureBox();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.cmdSalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContenedor
            // 
            this.pnlContenedor.AutoScroll = true;
            this.pnlContenedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContenedor.Location = new System.Drawing.Point(12, 12);
            this.pnlContenedor.Name = "pnlContenedor";
            this.pnlContenedor.Size = new System.Drawing.Size(766, 470);
            this.pnlContenedor.TabIndex = 0;
            // 
            // picLeave
            // 
            this.picLeave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLeave.BackgroundImage")));
            this.picLeave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picLeave.Location = new System.Drawing.Point(106, 31);
            this.picLeave.Name = "picLeave";
            this.picLeave.Size = new System.Drawing.Size(70, 20);
            this.picLeave.TabIndex = 81;
            this.picLeave.TabStop = false;
            this.picLeave.Visible = false;
            // 
            // picEnter
            // 
            this.picEnter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picEnter.BackgroundImage")));
            this.picEnter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picEnter.Location = new System.Drawing.Point(106, 57);
            this.picEnter.Name = "picEnter";
            this.picEnter.Size = new System.Drawing.Size(70, 20);
            this.picEnter.TabIndex = 80;
            this.picEnter.TabStop = false;
            this.picEnter.Visible = false;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCancelar.BackgroundImage")));
            this.cmdCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancelar.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdCancelar.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancelar.Image")));
            this.cmdCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCancelar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdCancelar.Location = new System.Drawing.Point(642, 488);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(136, 32);
            this.cmdCancelar.TabIndex = 79;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.cmdCancelar.MouseEnter += new System.EventHandler(this.cmdAceptar_MouseEnter);
            this.cmdCancelar.MouseLeave += new System.EventHandler(this.cmdAceptar_MouseLeave);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdAceptar.BackgroundImage")));
            this.cmdAceptar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdAceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAceptar.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdAceptar.Image = ((System.Drawing.Image)(resources.GetObject("cmdAceptar.Image")));
            this.cmdAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdAceptar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdAceptar.Location = new System.Drawing.Point(504, 488);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(136, 32);
            this.cmdAceptar.TabIndex = 78;
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            this.cmdAceptar.MouseEnter += new System.EventHandler(this.cmdAceptar_MouseEnter);
            this.cmdAceptar.MouseLeave += new System.EventHandler(this.cmdAceptar_MouseLeave);
            // 
            // lblMensaje
            // 
            this.lblMensaje.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMensaje.Location = new System.Drawing.Point(-1, 2);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(790, 483);
            this.lblMensaje.TabIndex = 83;
            this.lblMensaje.Text = "La referencia no se encuentra en ninguna página.";
            this.lblMensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMensaje.Visible = false;
            this.lblMensaje.Click += new System.EventHandler(this.lblMensaje_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdSalir.BackgroundImage")));
            this.cmdSalir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSalir.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdSalir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdSalir.Location = new System.Drawing.Point(327, 488);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(136, 32);
            this.cmdSalir.TabIndex = 84;
            this.cmdSalir.Text = "&Salir";
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdAceptar_Click);
            this.cmdSalir.MouseEnter += new System.EventHandler(this.cmdAceptar_MouseEnter);
            this.cmdSalir.MouseLeave += new System.EventHandler(this.cmdAceptar_MouseLeave);
            // 
            // frmReferencia_Localizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(791, 527);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.picLeave);
            this.Controls.Add(this.picEnter);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.pnlContenedor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmReferencia_Localizar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Localizar Referencia";
            this.Activated += new System.EventHandler(this.frmReferencia_Localizar_Activated);
            this.Load += new System.EventHandler(this.frmReferencia_Localizar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReferencia_Localizar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Must be assigned before the form loads, since Load reads paths, the catalogue name and
        /// translations from it.
        /// </summary>
        public clsConfig Configuracion
        {
            set { m_Configuracion = value; }
            get { return (m_Configuracion); }
        }

        public frmReferencia_Localizar()
        {
            InitializeComponent();
        }

        // array of controls
        private RALLAVIOMinipagina[] Lista_Referencias = new RALLAVIOMinipagina[1];
        
        /// <summary>
        /// Returns a new array with the same element type and the requested length, copying over as
        /// many elements as both arrays can hold. For example, going from length 1 to length 2
        /// copies the one existing element and leaves the new slot null.
        /// </summary>
        private static System.Array aRedimensionar(System.Array orgArray, int tamaño)
        {
            Type ElType = orgArray.GetType().GetElementType();
            System.Array NewArray = System.Array.CreateInstance(ElType, tamaño);
            System.Array.Copy(orgArray, 0, NewArray, 0, System.Math.Min(orgArray.Length, tamaño));
            return NewArray;
        }

        /// <summary>
        /// Leaves exactly one preview Navy, which is the only record of the current selection.
        /// </summary>
        private void Click_Referencia(Object sender, System.EventArgs e)
        {
            for (int I = 0; I < Lista_Referencias.Length; I++)
            {
                Lista_Referencias[I].BackColor = Color.White;
            }
            ((RALLAVIOMinipagina)sender).BackColor = Color.Navy;
        }

        /// <summary>
        /// A double click selects the preview and then accepts it at once.
        /// </summary>
        private void DoubleClick_Referencia(Object sender, System.EventArgs e)
        {
            for (int I = 0; I < Lista_Referencias.Length; I++)
            {
                Lista_Referencias[I].BackColor = Color.White;
            }
            ((RALLAVIOMinipagina)sender).BackColor = Color.Navy;
            cmdAceptar_Click(sender, e);
        }

        private void frmReferencia_Localizar_Load(object sender, System.EventArgs e)
        {
            this.Text = m_Configuracion.TraduccionIdioma[140] + " - [" + m_Configuracion.NombreCatalogo + "]"; // Localizar Referencia
            lblMensaje.Text = m_Configuracion.TraduccionIdioma[141]; // La referencia no se encuentra en ninguna página.

            // From the articles form only one closing button is shown; otherwise Aceptar and
            // Cancelar are shown.
            if (DesdeArticulos) // Si se ha abierto desde el formulario artículos, sólo se muestra el botón salir
            {
                cmdSalir.Text = m_Configuracion.TraduccionIdioma[63]; // Salir
                cmdAceptar.Visible = false;
                cmdCancelar.Visible = false;
            }
            else
            {
                cmdAceptar.Text = m_Configuracion.TraduccionIdioma[61]; // Aceptar
                cmdCancelar.Text = m_Configuracion.TraduccionIdioma[62]; // Cancelar
                cmdSalir.Visible = false;
            }

            // Stays at -1 when the query returns no rows, which later shows the "not found"
            // message.
            int Indice = -1;
            string Consulta;
            // Joins articles to their pages by article id and orders the rows by page id, so the
            // previews appear in page order.
            Consulta = "SELECT Paginas_Articulos.IdPagina AS Id FROM Articulos, Paginas_Articulos WHERE Articulos.Id = Paginas_Articulos.IdArticulo AND Articulos.Referencia=@Referencia ORDER BY Paginas_Articulos.IdPagina";
            SQLiteConnection con = new SQLiteConnection("Data Source=" + m_Configuracion.RutaDatos + "\\data\\" + m_Configuracion.IdCatalogo + "\\products.db");
            SQLiteCommand cmd = new SQLiteCommand(Consulta, con);
            cmd.Parameters.AddWithValue("@Referencia", Referencia ?? "");
            SQLiteDataReader dr = null;
            try
            {
                con.Open();
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Indice++;
                    
                    // Grows the array by one slot per row, so after the loop its length equals the
                    // number of rows read.
                    Lista_Referencias = (RALLAVIOMinipagina[])aRedimensionar(Lista_Referencias, Indice+1);
                    Lista_Referencias[Indice] = new RALLAVIOMinipagina();
                    Lista_Referencias[Indice].Configuracion = m_Configuracion;
                    pnlContenedor.Controls.Add(Lista_Referencias[Indice]);
                    Lista_Referencias[Indice].Width = 745;
                    Lista_Referencias[Indice].Height = 140;
                    // Each preview is 140 pixels high and sits 142 pixels below the one before it,
                    // leaving a 2 pixel gap; the third row (Indice 2) has Top 284.
                    Lista_Referencias[Indice].Top = Indice * 142;
                    Lista_Referencias[Indice].Left = 0;
                    // Converts the Id column to an int and then to a string before handing it to
                    // the preview.
                    Lista_Referencias[Indice].Cargar(Convert.ToInt32(dr["Id"]).ToString());
                    Lista_Referencias[Indice].Visible = true;
                    Lista_Referencias[Indice].Click += new System.EventHandler(this.Click_Referencia);
                    Lista_Referencias[Indice].DoubleClick += new System.EventHandler(this.DoubleClick_Referencia);
                    // The first page starts selected, so accepting without a click returns it.
                    if (Indice == 0)
                    {
                        Lista_Referencias[0].BackColor = Color.Navy;
                    }
                }
            }
            finally
            {
                // Closes the command, the reader and the connection even if the query or building
                // a preview throws.
                cmd.Dispose();
                if (dr != null) dr.Dispose();
                con.Close();
                con.Dispose();
            }
            if (Indice == -1)
            {
                lblMensaje.Visible = true;
            }
            // Passes the configuration to any direct child control whose type name is
            // RALLAVIOText.
            foreach (Control controlHijo in this.Controls)
            {
                if (controlHijo.GetType().Name == "RALLAVIOText")
                {
                    ((MeldeDex.RALLAVIOText)controlHijo).Configuracion = m_Configuracion;
                }
            }
        }

        /// <summary>
        /// The Aceptar, Cancelar and Salir buttons all share these hover handlers, which swap in
        /// the images held by the hidden picEnter and picLeave boxes.
        /// </summary>
        private void cmdAceptar_MouseEnter(object sender, System.EventArgs e)
        {
            ((Button)sender).BackgroundImage = picEnter.BackgroundImage;
        }

        private void cmdAceptar_MouseLeave(object sender, System.EventArgs e)
        {
            ((Button)sender).BackgroundImage = picLeave.BackgroundImage;
        }

        /// <summary>
        /// The Salir button and the Escape key also run this handler, so a selected page is
        /// returned in every mode.
        /// </summary>
        private void cmdAceptar_Click(object sender, System.EventArgs e)
        {
            IdPagina = "";
            // When nothing was found, the array still holds only its initial empty slot, so the
            // search is skipped.
            if (!lblMensaje.Visible)
            {
                for (int I = 0; I < Lista_Referencias.Length; I++)
                {
                    if (Lista_Referencias[I].BackColor == Color.Navy)
                    {
                        IdPagina = Lista_Referencias[I].IdPagina;
                        break;
                    }
                }
            }
            Close();
        }

        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            IdPagina = "";
            Close();
        }

        /// <summary>
        /// In articles mode only Escape closes the form; otherwise F9 accepts and F10 cancels.
        /// </summary>
        private void frmReferencia_Localizar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (DesdeArticulos)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    cmdAceptar_Click(sender, e);
                }
            }
            else
            {
                if (e.KeyCode == Keys.F9)
                {
                    e.Handled = true;
                    cmdAceptar_Click(sender, e);
                }
                if (e.KeyCode == Keys.F10)
                {
                    e.Handled = true;
                    cmdCancelar_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Plays a sound from the application folder each time the form is activated while the "not
        /// found" message is visible.
        /// </summary>
        private void frmReferencia_Localizar_Activated(object sender, System.EventArgs e)
        {
            if (lblMensaje.Visible)
            {
                SoundPlayer simpleSound = new SoundPlayer(m_Configuracion.RutaApp + "\\chord.wav");
                simpleSound.Play();
                simpleSound.Dispose();
            }
        }

        private void lblMensaje_Click(object sender, System.EventArgs e)
        {
        }
    }
}
