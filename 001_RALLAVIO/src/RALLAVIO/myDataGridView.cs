/*
 * Edits one order in a grid. Typing a quantity in the Pedido column and pressing Enter records it
 * as a line of the current order in the catalog's orders.db, colors the row and moves down.
 * Grabar_Validar_Linea checks the text, warns when the quantity is below the CM_1 value, and calls
 * Modificar_Pedido, which creates the order on first use and then updates, inserts or deletes the
 * line. Configuracion must be set first, and the grid needs columns named Id, Pedido, Referencia,
 * CM_1 and Observaciones.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data.SQLite;
using System.Media;

namespace RALLAVIO
{
    class myDataGridView : DataGridView
    {
        public clsConfig Configuracion;
        /// <summary>
        /// Id of the order being filled; 0 means none exists yet, and Modificar_Pedido replaces it
        /// with the new order's id on the first non-zero quantity.
        /// </summary>
        public int Pedido;
        /// <summary>
        /// Only read here, when deciding whether Enter on the last row closes the form.
        /// </summary>
        public int FilaAnterior;
        /// <summary>
        /// Text put back into the editor when Escape is pressed while editing; null restores an
        /// empty cell.
        /// </summary>
        public string ValorAnterior;

        /// <summary>
        /// Returns true when the change was stored or nothing needed storing, and false after a
        /// database error that has already been shown to the user.
        /// </summary>
        private bool Modificar_Pedido(int IdArticulo, int Cantidad, string Comentario)
        {
            //Si no hay pedido en marcha y la cantidad solicitada es cero, no hacemos nada.
            if (Pedido == 0 && Cantidad == 0)
            {
                return true; //Esta acción no es obligatorio repetirla
            }

            SQLiteConnection cnn;
            SQLiteCommand cmm;
            SQLiteDataReader reader;
            string SQL;
            SoundPlayer player;

            cnn = new SQLiteConnection("Data Source=" + Configuracion.RutaDatos + "\\data\\" + Configuracion.IdCatalogo + "\\orders.db");
            cmm = new SQLiteCommand("", cnn);

            try
            {
                cnn.Open();

                //Si es la primera vez que añadimos artículos al pedido, creamos el pedido
                if (Pedido == 0)
                {
                    SQL = "INSERT INTO Pedidos (Fecha) VALUES ('" + DateTime.Today.ToString("yyyy-MM-dd") + "')";

                    cmm.CommandText = SQL;
                    cmm.ExecuteNonQuery();

                    //Obtenenemos el código de Id del pedido
                    SQL = "SELECT MAX(Id) AS Contador FROM Pedidos";

                    // MAX(Id), read right after the insert, is taken as the new order's id; Pedido
                    // keeps it, so later calls add to the same order.
                    cmm.CommandText = SQL;
                    reader = cmm.ExecuteReader();

                    if (reader.Read())
                    {
                        Pedido = Convert.ToInt32(reader["Contador"]);
                    }
                    reader.Close();
                }

                //Si quieren eliminar la línea, se eliminará.
                if (Cantidad == 0)
                {
                    SQL = "DELETE FROM Pedidos_Lineas WHERE IdPedido=" + Pedido + " AND IdArticulo=" + IdArticulo;

                    cmm.CommandText = SQL;

                    // The sound plays only when a line was actually removed, so clearing a
                    // quantity that was never stored is silent.
                    if (cmm.ExecuteNonQuery() != 0)
                    {
                        player = new SoundPlayer(Configuracion.RutaApp + "\\chord.wav");
                        player.Play();
                        player.Dispose();
                    }
                }
                else
                {
                    // The comment is bound once as a parameter and serves both the UPDATE and, if
                    // needed, the INSERT, since both run on this command.
                    cmm.Parameters.AddWithValue("@Comentario", Comentario);

                    //Intentamos añadir la línea al pedido.
                    SQL = "UPDATE Pedidos_Lineas SET Cantidad=" + Cantidad + ", Observaciones=@Comentario" 
                        + " WHERE IdPedido=" + Pedido + " AND IdArticulo=" + IdArticulo;

                    // Update first and insert only when no row changed, so this path keeps one
                    // line per article, e.g. entering 5 and then 8 for the same article leaves a
                    // single line with 8.
                    cmm.CommandText = SQL;

                    //Si no existe, la insertamos nueva
                    if (cmm.ExecuteNonQuery() == 0)
                    {
                        SQL = "INSERT INTO Pedidos_Lineas (IdPedido,IdArticulo,Cantidad,Observaciones) VALUES (" + Pedido + ", " + IdArticulo + ", " + 
                            Cantidad + ", @Comentario)";

                        cmm.CommandText = SQL;
                        cmm.ExecuteNonQuery();
                    }

                    player = new SoundPlayer(Configuracion.RutaApp + "\\chord.wav");
                    player.Play();
                    player.Dispose();
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(Configuracion.TraduccionIdioma[37] + ":\n" + e.Message, Configuracion.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (cnn.State == System.Data.ConnectionState.Open)
                {
                    cnn.Close();
                }
            }
        }

        /// <summary>
        /// Returns false only when the text is not an integer, leaving the row untouched; every
        /// other path returns true, even when Modificar_Pedido failed.
        /// </summary>
        public bool Grabar_Validar_Linea(string contenido, int Fila)
        {
            Color NewColor = Color.White;
            int intCantidad;

            // Empty text removes the article's line through a zero quantity, the same as typing 0.
            if (contenido == null || contenido.ToString().Equals(""))
            {
                NewColor = Color.White;
                Modificar_Pedido(Convert.ToInt32(Rows[Fila].Cells["Id"].Value), 0, "");   
            }
            else if (!Int32.TryParse(contenido.ToString(), out intCantidad))
            {
                //La cantidad no es un número: se avisa y la línea no se graba.
                MessageBox.Show(Configuracion.TraduccionIdioma[40], Configuracion.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (Convert.ToInt32(contenido.ToString()) != 0)
            {
                // A quantity below CM_1 only warns and is still stored, e.g. with CM_1 6 and input
                // 4, text 38 shows with %1 replaced by 6 and then 4 is saved.
                if (Convert.ToInt32(contenido.ToString()) < Convert.ToInt32(Rows[Fila].Cells["CM_1"].Value))
                {
                    MessageBox.Show(Configuracion.TraduccionIdioma[38].Replace("%1", Rows[Fila].Cells["CM_1"].Value.ToString()), Configuracion.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                if (Modificar_Pedido(Convert.ToInt32(Rows[Fila].Cells["Id"].Value), Convert.ToInt32(contenido.ToString()), Rows[Fila].Cells["Observaciones"].Value == null ? "" : Rows[Fila].Cells["Observaciones"].Value.ToString()))
                {
                    NewColor = Color.Green;
                }
                else
                {
                    NewColor = Color.White;
                    // On a database failure the cell is emptied and the row turns white.
                    Rows[Fila].Cells[Columns["Pedido"].Index].Value = "";
                }
            }
            else
            {
                Modificar_Pedido(Convert.ToInt32(Rows[Fila].Cells["Id"].Value), 0, "");
            }

            //Cambiamos el color de fondo de toda la fila para indicar que es correcto             
            for (int i = 0; i < this.ColumnCount; i++)
            {
                // Green rows get white text and white rows black text, so failed, cleared and zero
                // rows look unmarked.
                Rows[Fila].Cells[i].Style.BackColor = NewColor;
                Rows[Fila].Cells[i].Style.ForeColor = (Rows[Fila].Cells[i].Style.BackColor == Color.White) ? Color.Black : Color.White;
            }

            //Si la tabla tenía 1 sola línea, y han pulsado la tecla intro para salir, salimos
            if (Fila == 0 && Rows.Count == 1 || Fila == Rows.Count - 1 && FilaAnterior < CurrentCell.RowIndex)
            {
                ((Form)this.Parent.Parent).Close();
            }
            return true;
        }

        /// <summary>
        /// Enter in the Pedido column saves the line and moves to the Pedido cell one row down
        /// unless it is already on the last row; Enter elsewhere is swallowed. Returning true keeps
        /// the base grid from moving the cell itself.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            Keys key = keyData;

            switch (key)
            {
                case Keys.Return:
                    if (CurrentCell != null && CurrentCell.ColumnIndex == Columns["Pedido"].Index)
                    {
                        //Grabamos la Línea y si no es la última, pasamos a la siguiente fila
                        if (Grabar_Validar_Linea(EditingControl.Text.ToString(), CurrentCell.RowIndex))
                        {
                            if (CurrentCell.RowIndex < RowCount - 1)
                            {
                                CurrentCell = this[Columns["Pedido"].Index, CurrentCell.RowIndex + 1];
                            }
                        }
                        return true;
                    }
                    return true;

                case Keys.Escape:
                    if (EditingControl != null)
                    {
                        // The earlier text is restored before EndEdit commits it, so the cell
                        // keeps its old value and no order change is made here.
                        EditingControl.Text = (ValorAnterior == null) ? "" : ValorAnterior;
                        EndEdit();
                    }
                    else if (this.Parent.Parent != null)
                    {
                        ((Form)this.Parent.Parent).Close();
                    }
                    return true;

                default:
                    return base.ProcessDialogKey(keyData);
            }
        }
        
        protected override void OnKeyDown(KeyEventArgs e)
        {
            //Ignoramos el evento de que se intente excluir la última fila creada.
            if (e.KeyData == Keys.Return && CurrentCell != null && CurrentCell.RowIndex == RowCount - 1)
            {
            }
            else
            {
                // Enter on the last row never reaches the base handler; every other key passes
                // through.
                base.OnKeyDown(e);
            }
        }

        /// <summary>
        /// Left and Right only jump between Referencia and Pedido and do nothing from other
        /// columns; all other keys keep the base behavior.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    if (CurrentCell != null && CurrentCell.ColumnIndex == Columns["Pedido"].Index)
                    {
                        CurrentCell = Rows[CurrentCell.RowIndex].Cells["Referencia"];
                    }
                    return true;

                case Keys.Right:
                    if (CurrentCell != null && CurrentCell.ColumnIndex == Columns["Referencia"].Index)
                    {
                        CurrentCell = Rows[CurrentCell.RowIndex].Cells["Pedido"];
                    }
                    return true;

                default:
                    return base.ProcessDataGridViewKey(e);
            }
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
