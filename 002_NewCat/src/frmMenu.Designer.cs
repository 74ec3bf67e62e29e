namespace NewCat
{
    partial class frmMenu
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenu));
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboLenguaje = new System.Windows.Forms.ComboBox();
            this.picEnter = new System.Windows.Forms.PictureBox();
            this.picLeave = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmdComunicaciones = new System.Windows.Forms.Button();
            this.cmdOpciones = new System.Windows.Forms.Button();
            this.cmdPaginas = new System.Windows.Forms.Button();
            this.cmdClientes = new System.Windows.Forms.Button();
            this.cmdArticulos = new System.Windows.Forms.Button();
            this.pnlContenedor = new System.Windows.Forms.Panel();
            this.cmdCatalogo = new System.Windows.Forms.Button();
            this.picLogoProveedor = new System.Windows.Forms.PictureBox();
            this.picAvance = new System.Windows.Forms.PictureBox();
            this.cmdOpcionesGenerales = new System.Windows.Forms.Button();
            this.picRetroceso = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAvance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRetroceso)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.cboLenguaje);
            this.panel1.Controls.Add(this.picEnter);
            this.panel1.Controls.Add(this.picLeave);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Location = new System.Drawing.Point(9, 424);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(496, 40);
            this.panel1.TabIndex = 77;
            // 
            // cboLenguaje
            // 
            this.cboLenguaje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLenguaje.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLenguaje.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLenguaje.FormattingEnabled = true;
            this.cboLenguaje.Items.AddRange(new object[] {
            "Español",
            "Inglés"});
            this.cboLenguaje.Location = new System.Drawing.Point(6, 7);
            this.cboLenguaje.Name = "cboLenguaje";
            this.cboLenguaje.Size = new System.Drawing.Size(238, 26);
            this.cboLenguaje.TabIndex = 0;
            this.cboLenguaje.SelectedIndexChanged += new System.EventHandler(this.cboLenguaje_SelectedIndexChanged);
            // 
            // picEnter
            // 
            this.picEnter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picEnter.BackgroundImage")));
            this.picEnter.Location = new System.Drawing.Point(312, 9);
            this.picEnter.Name = "picEnter";
            this.picEnter.Size = new System.Drawing.Size(70, 20);
            this.picEnter.TabIndex = 72;
            this.picEnter.TabStop = false;
            this.picEnter.Visible = false;
            // 
            // picLeave
            // 
            this.picLeave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLeave.BackgroundImage")));
            this.picLeave.Location = new System.Drawing.Point(356, 9);
            this.picLeave.Name = "picLeave";
            this.picLeave.Size = new System.Drawing.Size(70, 20);
            this.picLeave.TabIndex = 73;
            this.picLeave.TabStop = false;
            this.picLeave.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(432, 7);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 87;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.White;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(462, 7);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 24);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 88;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.BackColor = System.Drawing.Color.CadetBlue;
            this.cmdSalir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdSalir.BackgroundImage")));
            this.cmdSalir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSalir.Font = new System.Drawing.Font("Arial", 14.25F);
            this.cmdSalir.Image = ((System.Drawing.Image)(resources.GetObject("cmdSalir.Image")));
            this.cmdSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSalir.Location = new System.Drawing.Point(260, 370);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(245, 50);
            this.cmdSalir.TabIndex = 8;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = false;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            this.cmdSalir.MouseEnter += new System.EventHandler(this.cmdArticulos_MouseEnter);
            this.cmdSalir.MouseLeave += new System.EventHandler(this.cmdArticulos_MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(9, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(496, 53);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 75;
            this.pictureBox1.TabStop = false;
            // 
            // cmdComunicaciones
            // 
            this.cmdComunicaciones.BackColor = System.Drawing.Color.CadetBlue;
            this.cmdComunicaciones.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdComunicaciones.BackgroundImage")));
            this.cmdComunicaciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdComunicaciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdComunicaciones.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdComunicaciones.Image = ((System.Drawing.Image)(resources.GetObject("cmdComunicaciones.Image")));
            this.cmdComunicaciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdComunicaciones.Location = new System.Drawing.Point(260, 205);
            this.cmdComunicaciones.Name = "cmdComunicaciones";
            this.cmdComunicaciones.Size = new System.Drawing.Size(245, 50);
            this.cmdComunicaciones.TabIndex = 5;
            this.cmdComunicaciones.Text = "Comunicaciones";
            this.cmdComunicaciones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdComunicaciones.UseVisualStyleBackColor = false;
            this.cmdComunicaciones.Click += new System.EventHandler(this.cmdComunicaciones_Click);
            this.cmdComunicaciones.MouseEnter += new System.EventHandler(this.cmdArticulos_MouseEnter);
            this.cmdComunicaciones.MouseLeave += new System.EventHandler(this.cmdArticulos_MouseLeave);
            // 
            // cmdOpciones
            // 
            this.cmdOpciones.BackColor = System.Drawing.Color.CadetBlue;
            this.cmdOpciones.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdOpciones.BackgroundImage")));
            this.cmdOpciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdOpciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOpciones.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpciones.Image = ((System.Drawing.Image)(resources.GetObject("cmdOpciones.Image")));
            this.cmdOpciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOpciones.Location = new System.Drawing.Point(260, 260);
            this.cmdOpciones.Name = "cmdOpciones";
            this.cmdOpciones.Size = new System.Drawing.Size(245, 50);
            this.cmdOpciones.TabIndex = 6;
            this.cmdOpciones.Text = "Opciones";
            this.cmdOpciones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOpciones.UseVisualStyleBackColor = false;
            this.cmdOpciones.Click += new System.EventHandler(this.button1_Click_1);
            this.cmdOpciones.MouseEnter += new System.EventHandler(this.cmdArticulos_MouseEnter);
            this.cmdOpciones.MouseLeave += new System.EventHandler(this.cmdArticulos_MouseLeave);
            // 
            // cmdPaginas
            // 
            this.cmdPaginas.BackColor = System.Drawing.Color.CadetBlue;
            this.cmdPaginas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdPaginas.BackgroundImage")));
            this.cmdPaginas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdPaginas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPaginas.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPaginas.Image = ((System.Drawing.Image)(resources.GetObject("cmdPaginas.Image")));
            this.cmdPaginas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPaginas.Location = new System.Drawing.Point(9, 260);
            this.cmdPaginas.Name = "cmdPaginas";
            this.cmdPaginas.Size = new System.Drawing.Size(245, 50);
            this.cmdPaginas.TabIndex = 2;
            this.cmdPaginas.Text = "Páginas";
            this.cmdPaginas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPaginas.UseVisualStyleBackColor = false;
            this.cmdPaginas.Click += new System.EventHandler(this.cmdPaginas_Click);
            this.cmdPaginas.MouseEnter += new System.EventHandler(this.cmdArticulos_MouseEnter);
            this.cmdPaginas.MouseLeave += new System.EventHandler(this.cmdArticulos_MouseLeave);
            // 
            // cmdClientes
            // 
            this.cmdClientes.BackColor = System.Drawing.Color.CadetBlue;
            this.cmdClientes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdClientes.BackgroundImage")));
            this.cmdClientes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClientes.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClientes.Image = ((System.Drawing.Image)(resources.GetObject("cmdClientes.Image")));
            this.cmdClientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClientes.Location = new System.Drawing.Point(9, 315);
            this.cmdClientes.Name = "cmdClientes";
            this.cmdClientes.Size = new System.Drawing.Size(245, 50);
            this.cmdClientes.TabIndex = 3;
            this.cmdClientes.Text = "Clientes";
            this.cmdClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClientes.UseVisualStyleBackColor = false;
            this.cmdClientes.Click += new System.EventHandler(this.cmdClientes_Click);
            this.cmdClientes.MouseEnter += new System.EventHandler(this.cmdArticulos_MouseEnter);
            this.cmdClientes.MouseLeave += new System.EventHandler(this.cmdArticulos_MouseLeave);
            // 
            // cmdArticulos
            // 
            this.cmdArticulos.BackColor = System.Drawing.Color.CadetBlue;
            this.cmdArticulos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdArticulos.BackgroundImage")));
            this.cmdArticulos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdArticulos.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdArticulos.Image = ((System.Drawing.Image)(resources.GetObject("cmdArticulos.Image")));
            this.cmdArticulos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdArticulos.Location = new System.Drawing.Point(9, 205);
            this.cmdArticulos.Name = "cmdArticulos";
            this.cmdArticulos.Size = new System.Drawing.Size(245, 50);
            this.cmdArticulos.TabIndex = 1;
            this.cmdArticulos.Text = "Artículos";
            this.cmdArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdArticulos.UseVisualStyleBackColor = false;
            this.cmdArticulos.Click += new System.EventHandler(this.button1_Click);
            this.cmdArticulos.MouseEnter += new System.EventHandler(this.cmdArticulos_MouseEnter);
            this.cmdArticulos.MouseLeave += new System.EventHandler(this.cmdArticulos_MouseLeave);
            // 
            // pnlContenedor
            // 
            this.pnlContenedor.AutoScroll = true;
            this.pnlContenedor.BackColor = System.Drawing.Color.DimGray;
            this.pnlContenedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContenedor.Location = new System.Drawing.Point(8, 60);
            this.pnlContenedor.Name = "pnlContenedor";
            this.pnlContenedor.Size = new System.Drawing.Size(498, 361);
            this.pnlContenedor.TabIndex = 0;
            this.pnlContenedor.Visible = false;
            // 
            // cmdCatalogo
            // 
            this.cmdCatalogo.BackColor = System.Drawing.Color.CadetBlue;
            this.cmdCatalogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCatalogo.BackgroundImage")));
            this.cmdCatalogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdCatalogo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCatalogo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCatalogo.Image = ((System.Drawing.Image)(resources.GetObject("cmdCatalogo.Image")));
            this.cmdCatalogo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCatalogo.Location = new System.Drawing.Point(9, 370);
            this.cmdCatalogo.Name = "cmdCatalogo";
            this.cmdCatalogo.Size = new System.Drawing.Size(245, 50);
            this.cmdCatalogo.TabIndex = 4;
            this.cmdCatalogo.Text = "Catálogo";
            this.cmdCatalogo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCatalogo.UseVisualStyleBackColor = false;
            this.cmdCatalogo.Click += new System.EventHandler(this.cmdCatalogo_Click);
            this.cmdCatalogo.MouseEnter += new System.EventHandler(this.cmdArticulos_MouseEnter);
            this.cmdCatalogo.MouseLeave += new System.EventHandler(this.cmdArticulos_MouseLeave);
            // 
            // picLogoProveedor
            // 
            this.picLogoProveedor.BackColor = System.Drawing.Color.White;
            this.picLogoProveedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogoProveedor.Location = new System.Drawing.Point(25, 60);
            this.picLogoProveedor.Name = "picLogoProveedor";
            this.picLogoProveedor.Size = new System.Drawing.Size(464, 134);
            this.picLogoProveedor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogoProveedor.TabIndex = 97;
            this.picLogoProveedor.TabStop = false;
            this.picLogoProveedor.DoubleClick += new System.EventHandler(this.picLogoProveedor_DoubleClick);
            // 
            // picAvance
            // 
            this.picAvance.BackColor = System.Drawing.Color.White;
            this.picAvance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAvance.Image = ((System.Drawing.Image)(resources.GetObject("picAvance.Image")));
            this.picAvance.Location = new System.Drawing.Point(489, 60);
            this.picAvance.Name = "picAvance";
            this.picAvance.Size = new System.Drawing.Size(16, 134);
            this.picAvance.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAvance.TabIndex = 99;
            this.picAvance.TabStop = false;
            this.picAvance.Click += new System.EventHandler(this.picAvance_Click);
            // 
            // cmdOpcionesGenerales
            // 
            this.cmdOpcionesGenerales.BackColor = System.Drawing.Color.CadetBlue;
            this.cmdOpcionesGenerales.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdOpcionesGenerales.BackgroundImage")));
            this.cmdOpcionesGenerales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdOpcionesGenerales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOpcionesGenerales.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpcionesGenerales.Image = ((System.Drawing.Image)(resources.GetObject("cmdOpcionesGenerales.Image")));
            this.cmdOpcionesGenerales.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOpcionesGenerales.Location = new System.Drawing.Point(260, 315);
            this.cmdOpcionesGenerales.Name = "cmdOpcionesGenerales";
            this.cmdOpcionesGenerales.Size = new System.Drawing.Size(245, 50);
            this.cmdOpcionesGenerales.TabIndex = 7;
            this.cmdOpcionesGenerales.Text = "Opciones";
            this.cmdOpcionesGenerales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOpcionesGenerales.UseVisualStyleBackColor = false;
            this.cmdOpcionesGenerales.Click += new System.EventHandler(this.cmdOpcionesGenerales_Click);
            this.cmdOpcionesGenerales.MouseEnter += new System.EventHandler(this.cmdArticulos_MouseEnter);
            this.cmdOpcionesGenerales.MouseLeave += new System.EventHandler(this.cmdArticulos_MouseLeave);
            // 
            // picRetroceso
            // 
            this.picRetroceso.BackColor = System.Drawing.Color.White;
            this.picRetroceso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRetroceso.Image = ((System.Drawing.Image)(resources.GetObject("picRetroceso.Image")));
            this.picRetroceso.Location = new System.Drawing.Point(9, 60);
            this.picRetroceso.Name = "picRetroceso";
            this.picRetroceso.Size = new System.Drawing.Size(16, 134);
            this.picRetroceso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRetroceso.TabIndex = 101;
            this.picRetroceso.TabStop = false;
            this.picRetroceso.Click += new System.EventHandler(this.picRetroceso_Click);
            // 
            // frmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(514, 473);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdOpcionesGenerales);
            this.Controls.Add(this.cmdComunicaciones);
            this.Controls.Add(this.cmdOpciones);
            this.Controls.Add(this.picRetroceso);
            this.Controls.Add(this.picAvance);
            this.Controls.Add(this.picLogoProveedor);
            this.Controls.Add(this.cmdCatalogo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmdPaginas);
            this.Controls.Add(this.cmdClientes);
            this.Controls.Add(this.cmdArticulos);
            this.Controls.Add(this.pnlContenedor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NewCat";
            this.Activated += new System.EventHandler(this.frmMenu_Activated);
            this.Load += new System.EventHandler(this.frmMenu_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenu_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAvance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRetroceso)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cmdArticulos;
        private System.Windows.Forms.Button cmdClientes;
        private System.Windows.Forms.Button cmdPaginas;
        private System.Windows.Forms.Button cmdOpciones;
        private System.Windows.Forms.PictureBox picLeave;
        private System.Windows.Forms.PictureBox picEnter;
        private System.Windows.Forms.Button cmdComunicaciones;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel pnlContenedor;
        private System.Windows.Forms.Button cmdCatalogo;
        private System.Windows.Forms.ComboBox cboLenguaje;
        private System.Windows.Forms.PictureBox picLogoProveedor;
        private System.Windows.Forms.PictureBox picAvance;
        private System.Windows.Forms.Button cmdOpcionesGenerales;
        private System.Windows.Forms.PictureBox picRetroceso;
    }
}
