namespace NewCat
{
    partial class frmPedidoActual
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedidoActual));
            this.lblCliente = new System.Windows.Forms.Label();
            this.cboClientes = new System.Windows.Forms.ComboBox();
            this.grdLineas = new System.Windows.Forms.DataGridView();
            this.cmdVerPagina = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.picLeave = new System.Windows.Forms.PictureBox();
            this.picEnter = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(12, 15);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(62, 19);
            this.lblCliente.TabIndex = 0;
            this.lblCliente.Text = "Cliente";
            // 
            // cboClientes
            // 
            this.cboClientes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClientes.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboClientes.FormattingEnabled = true;
            this.cboClientes.Location = new System.Drawing.Point(110, 12);
            this.cboClientes.Name = "cboClientes";
            this.cboClientes.Size = new System.Drawing.Size(520, 26);
            this.cboClientes.TabIndex = 1;
            this.cboClientes.SelectedIndexChanged += new System.EventHandler(this.cboClientes_SelectedIndexChanged);
            // 
            // grdLineas
            // 
            this.grdLineas.AllowUserToAddRows = false;
            this.grdLineas.AllowUserToDeleteRows = false;
            this.grdLineas.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdLineas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdLineas.ColumnHeadersHeight = 30;
            this.grdLineas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLineas.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdLineas.Location = new System.Drawing.Point(12, 48);
            this.grdLineas.MultiSelect = false;
            this.grdLineas.Name = "grdLineas";
            this.grdLineas.ReadOnly = true;
            this.grdLineas.RowHeadersVisible = false;
            this.grdLineas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLineas.Size = new System.Drawing.Size(876, 400);
            this.grdLineas.TabIndex = 2;
            this.grdLineas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdLineas_CellDoubleClick);
            this.grdLineas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdLineas_KeyDown);
            // 
            // cmdVerPagina
            // 
            this.cmdVerPagina.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdVerPagina.BackgroundImage")));
            this.cmdVerPagina.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdVerPagina.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdVerPagina.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdVerPagina.Location = new System.Drawing.Point(606, 456);
            this.cmdVerPagina.Name = "cmdVerPagina";
            this.cmdVerPagina.Size = new System.Drawing.Size(140, 32);
            this.cmdVerPagina.TabIndex = 3;
            this.cmdVerPagina.Text = "Ver Página";
            this.cmdVerPagina.UseVisualStyleBackColor = true;
            this.cmdVerPagina.Click += new System.EventHandler(this.cmdVerPagina_Click);
            this.cmdVerPagina.MouseEnter += new System.EventHandler(this.cmdVerPagina_MouseEnter);
            this.cmdVerPagina.MouseLeave += new System.EventHandler(this.cmdVerPagina_MouseLeave);
            // 
            // cmdSalir
            // 
            this.cmdSalir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdSalir.BackgroundImage")));
            this.cmdSalir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSalir.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalir.Location = new System.Drawing.Point(748, 456);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(140, 32);
            this.cmdSalir.TabIndex = 4;
            this.cmdSalir.Text = "&Salir";
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            this.cmdSalir.MouseEnter += new System.EventHandler(this.cmdVerPagina_MouseEnter);
            this.cmdSalir.MouseLeave += new System.EventHandler(this.cmdVerPagina_MouseLeave);
            // 
            // picLeave
            // 
            this.picLeave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLeave.BackgroundImage")));
            this.picLeave.Location = new System.Drawing.Point(261, 236);
            this.picLeave.Name = "picLeave";
            this.picLeave.Size = new System.Drawing.Size(70, 20);
            this.picLeave.TabIndex = 77;
            this.picLeave.TabStop = false;
            this.picLeave.Visible = false;
            // 
            // picEnter
            // 
            this.picEnter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picEnter.BackgroundImage")));
            this.picEnter.Location = new System.Drawing.Point(261, 262);
            this.picEnter.Name = "picEnter";
            this.picEnter.Size = new System.Drawing.Size(70, 20);
            this.picEnter.TabIndex = 76;
            this.picEnter.TabStop = false;
            this.picEnter.Visible = false;
            // 
            // frmPedidoActual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(900, 496);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.cboClientes);
            this.Controls.Add(this.grdLineas);
            this.Controls.Add(this.cmdVerPagina);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.picLeave);
            this.Controls.Add(this.picEnter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPedidoActual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ver Pedido";
            this.Load += new System.EventHandler(this.frmPedidoActual_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPedidoActual_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.ComboBox cboClientes;
        private System.Windows.Forms.DataGridView grdLineas;
        private System.Windows.Forms.Button cmdVerPagina;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.PictureBox picLeave;
        private System.Windows.Forms.PictureBox picEnter;
    }
}
