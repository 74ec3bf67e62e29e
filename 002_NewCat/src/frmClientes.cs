using System;
using System.Data.SQLite;
using System.Windows.Forms;
using MeldeDex;

namespace NewCat
{
    /// <summary>
    /// The customers of the current catalogue: the list, and the record of the one selected,
    /// stored with Aceptar (insert when IdCliente is 0, update otherwise).
    /// </summary>
    public partial class frmClientes : Form
    {
        private int IdCliente; // 0: cliente nuevo
        private bool blnCargando; // la rejilla se rellena desde el código: la ficha no cambia

        public frmClientes()
        {
            InitializeComponent();
        }

        private void frmClientes_Load(object sender, EventArgs e)
        {
            this.Text = GlobalClass.Config.TraduccionIdioma[43] + " - [" + GlobalClass.Config.NombreCatalogo + "]";
            lblCodigo.Text = GlobalClass.Config.TraduccionIdioma[156];
            lblNombre.Text = GlobalClass.Config.TraduccionIdioma[164];
            cmdNuevo.Text = GlobalClass.Config.TraduccionIdioma[151];
            cmdAceptar.Text = GlobalClass.Config.TraduccionIdioma[61];
            cmdEliminar.Text = GlobalClass.Config.TraduccionIdioma[60];
            cmdSalir.Text = GlobalClass.Config.TraduccionIdioma[63];

            // Column 2, hidden, holds the customer Id.
            grdClientes.Columns.Add("Codigo", GlobalClass.Config.TraduccionIdioma[156]);
            grdClientes.Columns[0].Width = 150;
            grdClientes.Columns.Add("Nombre", GlobalClass.Config.TraduccionIdioma[164]);
            grdClientes.Columns[1].Width = 390;
            grdClientes.Columns.Add("Id", "Id");
            grdClientes.Columns[2].Visible = false;
            RefrescarRejilla();

            foreach (Control c in this.Controls)
            {
                if (c.GetType().Name == "RALLAVIOText")
                    ((RALLAVIOText)c).Configuracion = GlobalClass.Config;
            }
        }

        /// <summary>
        /// Reloads the list and selects the row of IdCliente; none when it is 0.
        /// </summary>
        private void RefrescarRejilla()
        {
            blnCargando = true;
            grdClientes.Rows.Clear();
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\customers.db");
            SQLiteCommand cmd = new SQLiteCommand("SELECT Id, Codigo, Nombre FROM Clientes ORDER BY Codigo", cnn);
            cnn.Open();
            SQLiteDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                grdClientes.Rows.Add(reader["Codigo"].ToString(), reader["Nombre"].ToString(), reader["Id"].ToString());
                if (Convert.ToInt32(reader["Id"]) == IdCliente) grdClientes.CurrentCell = grdClientes.Rows[grdClientes.RowCount - 1].Cells[0];
            }
            reader.Close();
            cnn.Close();
            if (IdCliente == 0)
            {
                grdClientes.CurrentCell = null;
                grdClientes.ClearSelection();
            }
            blnCargando = false;
        }

        private void grdClientes_SelectionChanged(object sender, EventArgs e)
        {
            if (blnCargando || grdClientes.SelectedRows.Count == 0) return;
            DataGridViewRow fila = grdClientes.SelectedRows[0];
            IdCliente = Convert.ToInt32(fila.Cells[2].Value);
            txtCodigo.Text = fila.Cells[0].Value.ToString();
            txtNombre.Text = fila.Cells[1].Value.ToString();
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            txtCodigo.Focus();
            IdCliente = 0;
            txtCodigo.Text = "";
            txtNombre.Text = "";
            blnCargando = true;
            grdClientes.CurrentCell = null;
            grdClientes.ClearSelection();
            blnCargando = false;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\customers.db");
            SQLiteCommand cmd = new SQLiteCommand("", cnn);
            cmd.Parameters.AddWithValue("@Id", IdCliente);
            cmd.Parameters.AddWithValue("@Codigo", txtCodigo.Text);
            cmd.Parameters.AddWithValue("@Nombre", txtNombre.Text);
            cnn.Open();
            if (IdCliente == 0)
            {
                cmd.CommandText = "INSERT INTO Clientes (Codigo, Nombre) VALUES (@Codigo, @Nombre); SELECT last_insert_rowid()";
                IdCliente = Convert.ToInt32(cmd.ExecuteScalar());
            }
            else
            {
                cmd.CommandText = "UPDATE Clientes SET Codigo=@Codigo, Nombre=@Nombre WHERE Id=@Id";
                cmd.ExecuteNonQuery();
            }
            cnn.Close();

            if (GlobalClass.Config.LimpiarFichaAceptar) cmdNuevo_Click(sender, e);
            RefrescarRejilla();
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (IdCliente == 0) return;
            if (MessageBox.Show(GlobalClass.Config.TraduccionIdioma[48], GlobalClass.Config.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;

            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\customers.db");
            SQLiteCommand cmd = new SQLiteCommand("DELETE FROM Clientes WHERE Id=@Id", cnn);
            cmd.Parameters.AddWithValue("@Id", IdCliente);
            cnn.Open();
            cmd.ExecuteNonQuery();
            cnn.Close();
            cmdNuevo_Click(sender, e);
            RefrescarRejilla();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmClientes_KeyDown(object sender, KeyEventArgs e)
        {
            //aceptar pulsando F9
            if (e.KeyCode == Keys.F9)
            {
                e.Handled = true;
                cmdAceptar_Click(sender, e);
            }
            //salir pulsando F10
            if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                cmdSalir_Click(sender, e);
            }
        }

        private void cmdAceptar_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picEnter.BackgroundImage;
        }

        private void cmdAceptar_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picLeave.BackgroundImage;
        }
    }
}
