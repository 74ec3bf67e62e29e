using System;
using System.Windows.Forms;
using System.Drawing;
using RALLAVIO;


namespace NewCat
{
    public partial class frmSelPedidos : System.Windows.Forms.Form
    {
        public frmVisor Visor_Principal;

        public frmSelPedidos()
        {
            InitializeComponent();
        }

        private void frmSelPedidos_Load(object sender, EventArgs e)
        {
            //Título de la ventana
            this.Text = GlobalClass.Config.TraduccionIdioma[143] + " - [" + GlobalClass.Config.NombreCatalogo + "]";

            //Etiquetas de los botones de comandos
            cmdNuevo.Text = GlobalClass.Config.TraduccionIdioma[151];
            cmdEliminar.Text = GlobalClass.Config.TraduccionIdioma[152];
            cmdSeleccionar.Text = GlobalClass.Config.TraduccionIdioma[153];
            cmdSalir.Text = GlobalClass.Config.TraduccionIdioma[154];

            //Leyenda
            lblNoEnviado.Text = GlobalClass.Config.TraduccionIdioma[187];
            lblEnviado.Text = GlobalClass.Config.TraduccionIdioma[188];


            grdSelPedidos.ColumnCount = 0;
            grdSelPedidos.RowCount = 0;
            grdSelPedidos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdSelPedidos.MultiSelect = false;
            grdSelPedidos.RowHeadersVisible = false;

            //Añadimos las Columnas
            grdSelPedidos.Columns.Add("Fecha", GlobalClass.Config.TraduccionIdioma[155]);
            grdSelPedidos.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdSelPedidos.Columns[0].Width = 98;
            grdSelPedidos.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            grdSelPedidos.Columns.Add("Cód. Cliente", GlobalClass.Config.TraduccionIdioma[156]);
            grdSelPedidos.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdSelPedidos.Columns[1].Width = 140;
            grdSelPedidos.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            grdSelPedidos.Columns.Add("CodPedido", GlobalClass.Config.TraduccionIdioma[159].Replace(":", ""));
            grdSelPedidos.Columns[2].Width = 178;


            grdSelPedidos.Columns.Add("Cliente", GlobalClass.Config.TraduccionIdioma[157]);
            grdSelPedidos.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdSelPedidos.Columns[3].Width = 450;
            grdSelPedidos.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grdSelPedidos.Columns.Add("Id", "Id");
            grdSelPedidos.Columns[4].Visible = false;

            grdSelPedidos.Columns.Add("NroPedidos", GlobalClass.Config.TraduccionIdioma[191]);
            grdSelPedidos.Columns[5].Width = 60;

            RefrescaRejilla();

            //Seleccionamos la línea que corresponde al pedido actual
            for (int i = 0; i < grdSelPedidos.Rows.Count; i++)
            {
                if (grdSelPedidos.Rows[i].Cells[4].Value.ToString().Equals(Visor_Principal.Pedido.ToString()))
                {
                    grdSelPedidos.CurrentCell = grdSelPedidos.Rows[i].Cells[0];
                }
            }


            //Ponemos la configuración a los controles personalizados
            foreach (Control c in this.Controls)
            {
                if (c.GetType().Name == "RALLAVIOImagenZoom")
                {
                    ((RALLAVIOImagenZoom)c).Configuracion = NewCat.GlobalClass.Config;
                }

                if (c.GetType().Name == "RALLAVIOText")
                {
                    ((MeldeDex.RALLAVIOText)c).Configuracion = GlobalClass.Config;
                }
            }
        }

        private void RefrescaRejilla()
        {
            System.Data.SQLite.SQLiteConnection oConexionPedidos = new System.Data.SQLite.SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\orders.db");
            System.Data.SQLite.SQLiteCommand oSQLComand = new System.Data.SQLite.SQLiteCommand("", oConexionPedidos);
            System.Data.SQLite.SQLiteCommand oSQLComand2 = new System.Data.SQLite.SQLiteCommand("", oConexionPedidos);
            System.Data.SQLite.SQLiteDataReader oReader, oReader2;

            System.Data.SQLite.SQLiteConnection oConexionClientes = new System.Data.SQLite.SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\customers.db");
            System.Data.SQLite.SQLiteCommand oSQLComand3 = new System.Data.SQLite.SQLiteCommand("", oConexionClientes);
            System.Data.SQLite.SQLiteDataReader oReader3;

            int totallineas;


            oConexionPedidos.Open();
            oConexionClientes.Open();

            //Rellenamos la rejilla con los pedidos

            oSQLComand.CommandText = "SELECT Id, Fecha, IdCliente, Observaciones, Codigo, Fecha_Entrega, Enviado FROM Pedidos ORDER BY Id DESC";
            oReader = oSQLComand.ExecuteReader();
            while (oReader.Read())
            {
                //Lanzamos otra consulta para calcular las lineas del pedido
                oSQLComand2.CommandText = "SELECT COUNT(*) AS Lineas FROM Pedidos_Lineas WHERE Pedidos_Lineas.IdPedido=@IdPedido";
                oSQLComand2.Parameters.Clear();
                oSQLComand2.Parameters.AddWithValue("@IdPedido", oReader.GetInt32(0));
                oReader2 = oSQLComand2.ExecuteReader();
                totallineas = 0;
                if (oReader2.Read())
                {
                    totallineas = oReader2.GetInt32(0);
                }
                oReader2.Close();

                if (Convert.ToString(oReader["IdCliente"]).Equals("0"))
                {
                    grdSelPedidos.Rows.Add(Convert.ToDateTime(oReader["Fecha"]).ToShortDateString(), "", Convert.ToString(oReader["Codigo"]), GlobalClass.Config.TraduccionIdioma[251], Convert.ToString(oReader["Id"]),totallineas.ToString());
                }
                else
                {
                    //Buscamos el cliente
                    oSQLComand3.CommandText = "SELECT Codigo,Nombre FROM Clientes WHERE Id=@IdCliente";
                    oSQLComand3.Parameters.Clear();
                    oSQLComand3.Parameters.AddWithValue("@IdCliente", Convert.ToString(oReader["IdCliente"]));
                    oReader3 = oSQLComand3.ExecuteReader();
                    if (oReader3.Read())
                    {
                        grdSelPedidos.Rows.Add(Convert.ToDateTime(oReader["Fecha"]).ToShortDateString(), Convert.ToString(oReader3["Codigo"]), Convert.ToString(oReader["Codigo"]), Convert.ToString(oReader3["Nombre"]), Convert.ToString(oReader["Id"]), totallineas.ToString());
                    }
                    else
                    {
                        grdSelPedidos.Rows.Add(Convert.ToDateTime(oReader["Fecha"]).ToShortDateString(), "", Convert.ToString(oReader["Codigo"]), GlobalClass.Config.TraduccionIdioma[251], Convert.ToString(oReader["Id"]), totallineas.ToString());
                    }
                    oReader3.Close();
                }
               
                //Los pedidos enviados se muestran en azul y los no enviados en negrita
                if (Convert.ToBoolean(oReader["Enviado"]) == true)
                {
                    for (int i = 0; i < grdSelPedidos.ColumnCount; i++)
                    {
                        grdSelPedidos.Rows[grdSelPedidos.RowCount-1].Cells[i].Style.ForeColor = Color.Blue;
                    }

                }
                else
                {
                    for (int i = 0; i < grdSelPedidos.ColumnCount; i++)
                    {
                        grdSelPedidos.Rows[grdSelPedidos.RowCount-1].Cells[i].Style.Font = new Font("Arial", 12, FontStyle.Bold);
                    }

                }



            }
            oConexionPedidos.Close();
            oConexionClientes.Close();


            cmdEliminar.Enabled = (grdSelPedidos.RowCount > 0);

        }



        private void grdSelPedidos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            Visor_Principal.Pedido = Convert.ToInt32(grdSelPedidos.Rows[e.RowIndex].Cells[4].Value.ToString());
            this.Close();

        }


        private void grdSelPedidos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (grdSelPedidos.CurrentCell == null)
                {
                    return;
                }
                DataGridViewCellEventArgs oEvento = new DataGridViewCellEventArgs(grdSelPedidos.CurrentCell.ColumnIndex, grdSelPedidos.CurrentCell.RowIndex);
                this.grdSelPedidos_CellDoubleClick(sender, oEvento);
            }
        }


        private void cmdNuevo_Click(System.Object sender, System.EventArgs e)
        {
            Visor_Principal.CrearNuevoPedido();
            this.Close();
        }


        private void cmdEliminar_Click(System.Object sender, System.EventArgs e)
        {
            if (MessageBox.Show(GlobalClass.Config.TraduccionIdioma[1], GlobalClass.Config.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            System.Data.SQLite.SQLiteConnection oConexionPedidos = new System.Data.SQLite.SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\orders.db");
            System.Data.SQLite.SQLiteCommand oSQLComand = new System.Data.SQLite.SQLiteCommand("", oConexionPedidos);

            oConexionPedidos.Open();

            //Eliminamos el pedido
            oSQLComand.CommandText = "DELETE FROM Pedidos WHERE Id=@Id";
            oSQLComand.Parameters.Clear();
            oSQLComand.Parameters.AddWithValue("@Id", grdSelPedidos.Rows[grdSelPedidos.CurrentRow.Index].Cells[4].Value.ToString());
            oSQLComand.ExecuteNonQuery();

            //Eliminamos las líneas del pedido
            oSQLComand.CommandText = "DELETE FROM Pedidos_Lineas WHERE IdPedido=@Id";
            oSQLComand.Parameters.Clear();
            oSQLComand.Parameters.AddWithValue("@Id", grdSelPedidos.Rows[grdSelPedidos.CurrentRow.Index].Cells[4].Value.ToString());
            oSQLComand.ExecuteNonQuery();

            oConexionPedidos.Close();

            // Only deleting the current order leaves the viewer without one.
            if (grdSelPedidos.CurrentRow.Cells[4].Value.ToString().Equals(Visor_Principal.Pedido.ToString())) Visor_Principal.Pedido = 0;
            grdSelPedidos.Rows.RemoveAt(grdSelPedidos.CurrentRow.Index);
            this.Close();
        }
        private void cmdNuevo_MouseEnter(System.Object sender, System.EventArgs e)
        {
            ((Button)sender).BackgroundImage = picEnter.BackgroundImage;
        }

        private void cmdNuevo_MouseLeave(System.Object sender, System.EventArgs e)
        {
            ((Button)sender).BackgroundImage = picLeave.BackgroundImage;
        }

        private void grdSelPedidos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cmdSeleccionar_Click(object sender, EventArgs e)
        {
            if (grdSelPedidos.CurrentCell == null)
            {
                return;
            }
            DataGridViewCellEventArgs oEvento = new DataGridViewCellEventArgs(0, grdSelPedidos.CurrentCell.RowIndex);
            this.grdSelPedidos_CellDoubleClick(sender, oEvento);
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lblNoEnviado_Click(object sender, EventArgs e)
        {

        }
    }
}
