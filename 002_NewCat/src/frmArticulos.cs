/*
 * Edits one row of the Articulos table in the current catalogue's products.db, whose path is built
 * from RutaDatos and IdCatalogo in each method that touches the database. IdArticulo carries the
 * state between handlers: CargarArticulo sets it from a search result and cmdNuevo_Click resets it
 * to 0. cmdAceptar_Click inserts when IdArticulo is 0 and updates otherwise, then keeps the new
 * row id so that later saves update that row. The five price boxes and their minimum-quantity
 * boxes are walked through parallel arrays, where index n maps to column Precios[n] and to
 * CM(n+1). Each database handler opens and closes its own connection.
 */
using System;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;
using MeldeDex;

namespace NewCat
{
    /// <summary>
    /// The article record of the current catalogue: found with frmBuscar_Articulos, stored with
    /// Aceptar (insert when IdArticulo is 0, update otherwise).
    /// </summary>
    public partial class frmArticulos : Form
    {
        /// <summary>
        /// Set only from a row actually read or from last_insert_rowid; it decides between insert
        /// and update, and whether Eliminar does anything.
        /// </summary>
        private int IdArticulo; // 0: artículo nuevo
        private RALLAVIOText[] txtPVP, txtCM; // los cinco tramos de precio y su cantidad mínima
        /// <summary>
        /// Names for tiers 1 to 5, in the same order as txtPVP; they also serve as parameter names
        /// "@" + name, so each must match a placeholder in the INSERT and UPDATE text.
        /// </summary>
        private static readonly string[] Precios = { "PVP1", "Pvp2", "Pvp3", "Pvp4", "Pvp5" };

        public frmArticulos()
        {
            InitializeComponent();
            // The arrays are filled after InitializeComponent creates the controls; before that
            // call they would hold nulls.
            txtPVP = new RALLAVIOText[] { txtPVP1, txtPVP2, txtPVP3, txtPVP4, txtPVP5 };
            txtCM = new RALLAVIOText[] { txtCM1, txtCM2, txtCM3, txtCM4, txtCM5 };
        }

        private void frmArticulos_Load(object sender, EventArgs e)
        {
            this.Text = GlobalClass.Config.TraduccionIdioma[42] + " - [" + GlobalClass.Config.NombreCatalogo + "]";
            lblReferencia.Text = GlobalClass.Config.TraduccionIdioma[163];
            lblNombre.Text = GlobalClass.Config.TraduccionIdioma[164];
            lblPVP1.Text = GlobalClass.Config.TraduccionIdioma[166];
            lblCM1.Text = GlobalClass.Config.TraduccionIdioma[171];
            lblPVP2.Text = GlobalClass.Config.TraduccionIdioma[172];
            lblCM2.Text = GlobalClass.Config.TraduccionIdioma[173];
            lblPVP3.Text = GlobalClass.Config.TraduccionIdioma[204];
            lblCM3.Text = GlobalClass.Config.TraduccionIdioma[205];
            lblPVP4.Text = GlobalClass.Config.TraduccionIdioma[206];
            lblCM4.Text = GlobalClass.Config.TraduccionIdioma[207];
            lblPVP5.Text = GlobalClass.Config.TraduccionIdioma[208];
            lblCM5.Text = GlobalClass.Config.TraduccionIdioma[209];
            chkBaja.Text = GlobalClass.Config.TraduccionIdioma[184];
            lblStock.Text = GlobalClass.Config.TraduccionIdioma[3];
            lblEntradaPrevista.Text = GlobalClass.Config.TraduccionIdioma[4];
            lblObservaciones.Text = GlobalClass.Config.TraduccionIdioma[7];
            cmdBuscar.Text = GlobalClass.Config.TraduccionIdioma[144];
            cmdNuevo.Text = GlobalClass.Config.TraduccionIdioma[151];
            cmdAceptar.Text = GlobalClass.Config.TraduccionIdioma[61];
            cmdEliminar.Text = GlobalClass.Config.TraduccionIdioma[60];
            cmdSalir.Text = GlobalClass.Config.TraduccionIdioma[63];

            // Only direct children of the form are visited, and the match is on the exact runtime
            // type name, so a box inside a container or of a derived type would not get the
            // configuration.
            foreach (Control c in this.Controls)
            {
                if (c.GetType().Name == "RALLAVIOText")
                    ((RALLAVIOText)c).Configuracion = GlobalClass.Config;
            }
        }

        /// <summary>
        /// Fills the form from the row with this Id; each CM value passes through an int
        /// conversion, so a stored 12 shows as "12".
        /// </summary>
        private void CargarArticulo(int Id)
        {
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\products.db");
            SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM Articulos WHERE Id=@Id", cnn);
            cmd.Parameters.AddWithValue("@Id", Id);
            cnn.Open();
            SQLiteDataReader reader = cmd.ExecuteReader();
            // When no row has this Id, IdArticulo and every field keep their previous values.
            if (reader.Read())
            {
                IdArticulo = Id;
                txtReferencia.Text = reader["Referencia"].ToString();
                txtNombre.Text = reader["Nombre"].ToString();
                for (int n = 0; n < 5; n++)
                {
                    txtPVP[n].SetDecimalText(Convert.ToDecimal(reader[Precios[n]]));
                    txtCM[n].Text = Convert.ToInt32(reader["CM" + (n + 1)]).ToString();
                }
                chkBaja.Checked = Convert.ToBoolean(reader["Baja"]);
                txtObservaciones.Text = reader["Observaciones"].ToString();
                txtStock.Text = reader["Stock"].ToString();
                txtEntradaPrevista.Text = reader["EntradaPrevista"].ToString();
            }
            reader.Close();
            cnn.Close();
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            // The focus moves first, so that a price box it leaves formats its old text, not the cleared one.
            txtReferencia.Focus();
            // Zero marks the form as new, so the next Aceptar inserts and Eliminar returns at
            // once.
            IdArticulo = 0;
            foreach (Control c in this.Controls)
            {
                // Only top-level TextBox controls are cleared; the checkbox is reset separately
                // below.
                if (c is TextBox) c.Text = "";
            }
            chkBaja.Checked = false;
        }

        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            frmBuscar_Articulos frm = new frmBuscar_Articulos();
            frm.Configuracion = GlobalClass.Config;
            // Titulos, Campos and Anchos are parallel comma lists (caption, field, width) for
            // Referencia and Nombre; the Campo_ values below index into them, 0 being Referencia.
            frm.Titulos = GlobalClass.Config.TraduccionIdioma[163] + "," + GlobalClass.Config.TraduccionIdioma[164];
            frm.Campos = "Referencia,Nombre";
            frm.Anchos = "200,710";
            frm.Campo_Busqueda1 = 0;
            frm.Campo_Busqueda2 = 1;
            frm.Campo_Orden = 0;
            // The chosen Id is read before Dispose; on any result other than OK the form keeps its
            // contents.
            if (frm.ShowDialog() == DialogResult.OK) CargarArticulo(frm.Id);
            frm.Dispose();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\products.db");
            SQLiteCommand cmd = new SQLiteCommand("", cnn);
            // All parameters are added before the SQL text is chosen; only the UPDATE references
            // @Id, and the INSERT leaves it unused.
            cmd.Parameters.AddWithValue("@Id", IdArticulo);
            cmd.Parameters.AddWithValue("@Referencia", txtReferencia.Text);
            cmd.Parameters.AddWithValue("@Nombre", txtNombre.Text);
            for (int n = 0; n < 5; n++)
            {
                // GetDecimalValueDB gives the text with a '.' decimal point, "0" when empty.
                cmd.Parameters.AddWithValue("@" + Precios[n], Convert.ToDouble(txtPVP[n].GetDecimalValueDB(), CultureInfo.InvariantCulture));
                // The minimum quantity uses the same text but is parsed with the current culture,
                // so "5" gives 5.
                cmd.Parameters.AddWithValue("@CM" + (n + 1), Convert.ToInt32(txtCM[n].GetDecimalValueDB()));
            }
            cmd.Parameters.AddWithValue("@Baja", chkBaja.Checked);
            cmd.Parameters.AddWithValue("@Observaciones", txtObservaciones.Text);
            cmd.Parameters.AddWithValue("@Stock", txtStock.Text);
            cmd.Parameters.AddWithValue("@EntradaPrevista", txtEntradaPrevista.Text);
            cnn.Open();
            if (IdArticulo == 0)
            {
                cmd.CommandText = "INSERT INTO Articulos (Referencia, Nombre, PVP1, CM1, Pvp2, CM2, Pvp3, CM3, Pvp4, CM4, Pvp5, CM5, Baja, Observaciones, Stock, EntradaPrevista) " +
                    "VALUES (@Referencia, @Nombre, @PVP1, @CM1, @Pvp2, @CM2, @Pvp3, @CM3, @Pvp4, @CM4, @Pvp5, @CM5, @Baja, @Observaciones, @Stock, @EntradaPrevista); SELECT last_insert_rowid()";
                // last_insert_rowid runs on the same connection right after the INSERT and returns
                // the new row's Id; storing it makes a second Aceptar update this row instead of
                // inserting a duplicate.
                IdArticulo = Convert.ToInt32(cmd.ExecuteScalar());
            }
            else
            {
                cmd.CommandText = "UPDATE Articulos SET Referencia=@Referencia, Nombre=@Nombre, PVP1=@PVP1, CM1=@CM1, Pvp2=@Pvp2, CM2=@CM2, Pvp3=@Pvp3, CM3=@CM3, Pvp4=@Pvp4, CM4=@CM4, " +
                    "Pvp5=@Pvp5, CM5=@CM5, Baja=@Baja, Observaciones=@Observaciones, Stock=@Stock, EntradaPrevista=@EntradaPrevista WHERE Id=@Id";
                cmd.ExecuteNonQuery();
            }
            cnn.Close();

            // With LimpiarFichaAceptar set, the form is cleared after saving, which also resets
            // IdArticulo to 0.
            if (GlobalClass.Config.LimpiarFichaAceptar) cmdNuevo_Click(sender, e);
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (IdArticulo == 0) return;
            // The question defaults to the second button, No, so pressing Enter does not delete.
            if (MessageBox.Show(GlobalClass.Config.TraduccionIdioma[2], GlobalClass.Config.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;

            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\products.db");
            // One ExecuteNonQuery runs both statements, removing the article row and its rows in
            // Paginas_Articulos keyed by IdArticulo.
            SQLiteCommand cmd = new SQLiteCommand("DELETE FROM Articulos WHERE Id=@Id; DELETE FROM Paginas_Articulos WHERE IdArticulo=@Id", cnn);
            cmd.Parameters.AddWithValue("@Id", IdArticulo);
            cnn.Open();
            cmd.ExecuteNonQuery();
            cnn.Close();
            // Clearing afterwards drops the deleted Id, so a following Aceptar inserts instead of
            // updating a row that no longer exists.
            cmdNuevo_Click(sender, e);
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            //aceptar pulsando F9
            if (e.KeyCode == Keys.F9)
            {
                // Marks the key handled so it is not processed further; F9 then saves exactly as
                // the Aceptar button does.
                e.Handled = true;
                cmdAceptar_Click(sender, e);
            }
            //salir pulsando F10
            if (e.KeyCode == Keys.F10)
            {
                // F10 closes the form like Salir, without saving.
                e.Handled = true;
                cmdSalir_Click(sender, e);
            }
        }

        /// <summary>
        /// The hover image comes from the hidden picEnter box; the cast of sender means this
        /// handler can only be wired to buttons.
        /// </summary>
        private void cmdAceptar_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picEnter.BackgroundImage;
        }

        /// <summary>
        /// Puts back the image from the hidden picLeave box when the pointer leaves.
        /// </summary>
        private void cmdAceptar_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picLeave.BackgroundImage;
        }
    }
}
