namespace NewCat
{
    partial class frmBuscar_Articulos : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuscar_Articulos));
            this.lblExplicacion = new System.Windows.Forms.Label();
            this.grdArticulos = new System.Windows.Forms.DataGridView();
            this.txtCampo1 = new MeldeDex.RALLAVIOText();
            this.txtCampo2 = new MeldeDex.RALLAVIOText();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.picLeave = new System.Windows.Forms.PictureBox();
            this.picEnter = new System.Windows.Forms.PictureBox();
            this.chkBaja = new System.Windows.Forms.CheckBox();
            this.cmdLocalizar = new System.Windows.Forms.Button();
            this.cmdDesmarcarTodas = new System.Windows.Forms.Button();
            this.cmdMarcarTodas = new System.Windows.Forms.Button();
            this.lstCategorias = new System.Windows.Forms.CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).BeginInit();
            this.SuspendLayout();
            // 
            // lblExplicacion
            // 
            this.lblExplicacion.Font = new System.Drawing.Font("Arial", 12F);
            this.lblExplicacion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblExplicacion.Location = new System.Drawing.Point(7, 147);
            this.lblExplicacion.Name = "lblExplicacion";
            this.lblExplicacion.Size = new System.Drawing.Size(941, 20);
            this.lblExplicacion.TabIndex = 0;
            this.lblExplicacion.Text = "Escriba parte del valor a buscar en el campo correspondiente y pulse ENTER en el " +
    "segundo campo para realizar la búsqueda:";
            this.lblExplicacion.Click += new System.EventHandler(this.lblExplicacion_Click);
            // 
            // grdArticulos
            // 
            this.grdArticulos.AllowUserToAddRows = false;
            this.grdArticulos.AllowUserToDeleteRows = false;
            this.grdArticulos.AllowUserToResizeColumns = false;
            this.grdArticulos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 12F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdArticulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdArticulos.ColumnHeadersHeight = 30;
            this.grdArticulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdArticulos.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdArticulos.Location = new System.Drawing.Point(10, 195);
            this.grdArticulos.Name = "grdArticulos";
            this.grdArticulos.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdArticulos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdArticulos.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 12F);
            this.grdArticulos.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdArticulos.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 12F);
            this.grdArticulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdArticulos.Size = new System.Drawing.Size(931, 286);
            this.grdArticulos.TabIndex = 3;
            this.grdArticulos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdArticulos_CellDoubleClick);
            this.grdArticulos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdArticulos_KeyDown);
            this.grdArticulos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdArticulos_KeyPress);
            // 
            // txtCampo1
            // 
            this.txtCampo1.AceptaDecimales = false;
            this.txtCampo1.AceptaNegativos = false;
            this.txtCampo1.CambiarArribaFoco = false;
            this.txtCampo1.CambiarColorFoco = true;
            this.txtCampo1.CambiarEnterFoco = true;
            this.txtCampo1.ColorFoco = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCampo1.ConvertirMayusculas = true;
            this.txtCampo1.EsNumero = false;
            this.txtCampo1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtCampo1.Location = new System.Drawing.Point(10, 166);
            this.txtCampo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCampo1.Name = "txtCampo1";
            this.txtCampo1.Posic_Decimales = 0;
            this.txtCampo1.Posic_Enteras = 0;
            this.txtCampo1.Size = new System.Drawing.Size(149, 22);
            this.txtCampo1.TabIndex = 1;
            this.txtCampo1.TextChanged += new System.EventHandler(this.txtCampo1_TextChanged);
            // 
            // txtCampo2
            // 
            this.txtCampo2.AceptaDecimales = false;
            this.txtCampo2.AceptaNegativos = false;
            this.txtCampo2.CambiarArribaFoco = false;
            this.txtCampo2.CambiarColorFoco = true;
            this.txtCampo2.CambiarEnterFoco = true;
            this.txtCampo2.ColorFoco = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCampo2.ConvertirMayusculas = true;
            this.txtCampo2.EsNumero = false;
            this.txtCampo2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtCampo2.Location = new System.Drawing.Point(165, 166);
            this.txtCampo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCampo2.Name = "txtCampo2";
            this.txtCampo2.Posic_Decimales = 0;
            this.txtCampo2.Posic_Enteras = 0;
            this.txtCampo2.Size = new System.Drawing.Size(776, 22);
            this.txtCampo2.TabIndex = 2;
            this.txtCampo2.TextChanged += new System.EventHandler(this.txtNombre_TextChanged);
            this.txtCampo2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCampo2_KeyPress);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCancelar.BackgroundImage")));
            this.cmdCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancelar.Font = new System.Drawing.Font("Arial", 11.25F);
            this.cmdCancelar.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancelar.Image")));
            this.cmdCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCancelar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdCancelar.Location = new System.Drawing.Point(805, 487);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(136, 32);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.cmdCancelar.MouseEnter += new System.EventHandler(this.cmdCancelar_MouseEnter);
            this.cmdCancelar.MouseLeave += new System.EventHandler(this.cmdCancelar_MouseLeave);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdAceptar.BackgroundImage")));
            this.cmdAceptar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdAceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAceptar.Font = new System.Drawing.Font("Arial", 11.25F);
            this.cmdAceptar.Image = ((System.Drawing.Image)(resources.GetObject("cmdAceptar.Image")));
            this.cmdAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdAceptar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdAceptar.Location = new System.Drawing.Point(666, 487);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(136, 32);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            this.cmdAceptar.MouseEnter += new System.EventHandler(this.cmdCancelar_MouseEnter);
            this.cmdAceptar.MouseLeave += new System.EventHandler(this.cmdCancelar_MouseLeave);
            // 
            // picLeave
            // 
            this.picLeave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLeave.BackgroundImage")));
            this.picLeave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picLeave.Location = new System.Drawing.Point(269, 107);
            this.picLeave.Name = "picLeave";
            this.picLeave.Size = new System.Drawing.Size(70, 20);
            this.picLeave.TabIndex = 77;
            this.picLeave.TabStop = false;
            this.picLeave.Visible = false;
            // 
            // picEnter
            // 
            this.picEnter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picEnter.BackgroundImage")));
            this.picEnter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picEnter.Location = new System.Drawing.Point(269, 133);
            this.picEnter.Name = "picEnter";
            this.picEnter.Size = new System.Drawing.Size(70, 20);
            this.picEnter.TabIndex = 76;
            this.picEnter.TabStop = false;
            this.picEnter.Visible = false;
            // 
            // chkBaja
            // 
            this.chkBaja.AutoSize = true;
            this.chkBaja.Font = new System.Drawing.Font("Arial", 12F);
            this.chkBaja.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkBaja.Location = new System.Drawing.Point(10, 487);
            this.chkBaja.Name = "chkBaja";
            this.chkBaja.Size = new System.Drawing.Size(87, 22);
            this.chkBaja.TabIndex = 78;
            this.chkBaja.Text = "Agotado";
            this.chkBaja.UseVisualStyleBackColor = true;
            this.chkBaja.CheckedChanged += new System.EventHandler(this.chkBaja_CheckedChanged);
            // 
            // cmdLocalizar
            // 
            this.cmdLocalizar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdLocalizar.BackgroundImage")));
            this.cmdLocalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdLocalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLocalizar.Font = new System.Drawing.Font("Arial", 11.25F);
            this.cmdLocalizar.Location = new System.Drawing.Point(522, 487);
            this.cmdLocalizar.Name = "cmdLocalizar";
            this.cmdLocalizar.Size = new System.Drawing.Size(136, 32);
            this.cmdLocalizar.TabIndex = 80;
            this.cmdLocalizar.Text = "Localizar Página";
            this.cmdLocalizar.UseVisualStyleBackColor = true;
            this.cmdLocalizar.Click += new System.EventHandler(this.cmdLocalizar_Click);
            // 
            // cmdDesmarcarTodas
            // 
            this.cmdDesmarcarTodas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdDesmarcarTodas.BackgroundImage")));
            this.cmdDesmarcarTodas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdDesmarcarTodas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDesmarcarTodas.Font = new System.Drawing.Font("Arial", 11.25F);
            this.cmdDesmarcarTodas.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdDesmarcarTodas.Location = new System.Drawing.Point(10, 50);
            this.cmdDesmarcarTodas.Name = "cmdDesmarcarTodas";
            this.cmdDesmarcarTodas.Size = new System.Drawing.Size(183, 32);
            this.cmdDesmarcarTodas.TabIndex = 83;
            this.cmdDesmarcarTodas.Text = "&Desmarcar Todas";
            this.cmdDesmarcarTodas.UseVisualStyleBackColor = true;
            this.cmdDesmarcarTodas.Click += new System.EventHandler(this.cmdDesmarcarTodas_Click);
            // 
            // cmdMarcarTodas
            // 
            this.cmdMarcarTodas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdMarcarTodas.BackgroundImage")));
            this.cmdMarcarTodas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdMarcarTodas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdMarcarTodas.Font = new System.Drawing.Font("Arial", 11.25F);
            this.cmdMarcarTodas.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdMarcarTodas.Location = new System.Drawing.Point(10, 12);
            this.cmdMarcarTodas.Name = "cmdMarcarTodas";
            this.cmdMarcarTodas.Size = new System.Drawing.Size(183, 32);
            this.cmdMarcarTodas.TabIndex = 82;
            this.cmdMarcarTodas.Text = "&Marcar Todas";
            this.cmdMarcarTodas.UseVisualStyleBackColor = true;
            this.cmdMarcarTodas.Click += new System.EventHandler(this.cmdMarcarTodas_Click);
            // 
            // lstCategorias
            // 
            this.lstCategorias.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstCategorias.Font = new System.Drawing.Font("Arial", 12F);
            this.lstCategorias.FormattingEnabled = true;
            this.lstCategorias.Location = new System.Drawing.Point(199, 12);
            this.lstCategorias.Name = "lstCategorias";
            this.lstCategorias.Size = new System.Drawing.Size(742, 128);
            this.lstCategorias.TabIndex = 81;
            this.lstCategorias.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstCategorias_ItemCheck);
            // 
            // frmBuscar_Articulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(953, 527);
            this.ControlBox = false;
            this.Controls.Add(this.cmdDesmarcarTodas);
            this.Controls.Add(this.cmdMarcarTodas);
            this.Controls.Add(this.lstCategorias);
            this.Controls.Add(this.cmdLocalizar);
            this.Controls.Add(this.chkBaja);
            this.Controls.Add(this.picLeave);
            this.Controls.Add(this.picEnter);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.txtCampo1);
            this.Controls.Add(this.txtCampo2);
            this.Controls.Add(this.grdArticulos);
            this.Controls.Add(this.lblExplicacion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmBuscar_Articulos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buscar...";
            this.Load += new System.EventHandler(this.frmBuscar_Registros_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuscar_Registros_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblExplicacion;
        private System.Windows.Forms.DataGridView grdArticulos;
        private MeldeDex.RALLAVIOText txtCampo2;
        private MeldeDex.RALLAVIOText txtCampo1;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.PictureBox picLeave;
        private System.Windows.Forms.PictureBox picEnter;
        private System.Windows.Forms.CheckBox chkBaja;
        private System.Windows.Forms.Button cmdLocalizar;
        private System.Windows.Forms.Button cmdDesmarcarTodas;
        private System.Windows.Forms.Button cmdMarcarTodas;
        private System.Windows.Forms.CheckedListBox lstCategorias;
    }
}
