namespace NewCat
{
    partial class frmPaginas_Ordenar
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaginas_Ordenar));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.picLeave = new System.Windows.Forms.PictureBox();
            this.picEnter = new System.Windows.Forms.PictureBox();
            this.cboCategorias = new System.Windows.Forms.ComboBox();
            this.grdPaginas = new System.Windows.Forms.DataGridView();
            this.cmdDerecha = new System.Windows.Forms.Button();
            this.cmdIzquierda = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPaginas)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCancelar.BackgroundImage")));
            this.cmdCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancelar.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancelar.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancelar.Image")));
            this.cmdCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCancelar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdCancelar.Location = new System.Drawing.Point(780, 8);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(136, 32);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdAceptar.BackgroundImage")));
            this.cmdAceptar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdAceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAceptar.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAceptar.Image = ((System.Drawing.Image)(resources.GetObject("cmdAceptar.Image")));
            this.cmdAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdAceptar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdAceptar.Location = new System.Drawing.Point(642, 8);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(136, 32);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // picLeave
            // 
            this.picLeave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLeave.BackgroundImage")));
            this.picLeave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picLeave.Location = new System.Drawing.Point(596, 78);
            this.picLeave.Name = "picLeave";
            this.picLeave.Size = new System.Drawing.Size(70, 20);
            this.picLeave.TabIndex = 122;
            this.picLeave.TabStop = false;
            this.picLeave.Visible = false;
            // 
            // picEnter
            // 
            this.picEnter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picEnter.BackgroundImage")));
            this.picEnter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picEnter.Location = new System.Drawing.Point(596, 104);
            this.picEnter.Name = "picEnter";
            this.picEnter.Size = new System.Drawing.Size(70, 20);
            this.picEnter.TabIndex = 121;
            this.picEnter.TabStop = false;
            this.picEnter.Visible = false;
            // 
            // cboCategorias
            // 
            this.cboCategorias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategorias.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategorias.FormattingEnabled = true;
            this.cboCategorias.Location = new System.Drawing.Point(12, 10);
            this.cboCategorias.Name = "cboCategorias";
            this.cboCategorias.Size = new System.Drawing.Size(546, 28);
            this.cboCategorias.TabIndex = 0;
            this.cboCategorias.SelectedIndexChanged += new System.EventHandler(this.cboCategorias_SelectedIndexChanged);
            // 
            // grdPaginas
            // 
            this.grdPaginas.AllowUserToAddRows = false;
            this.grdPaginas.AllowUserToDeleteRows = false;
            this.grdPaginas.AllowUserToResizeColumns = false;
            this.grdPaginas.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPaginas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPaginas.ColumnHeadersHeight = 25;
            this.grdPaginas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdPaginas.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPaginas.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdPaginas.Location = new System.Drawing.Point(12, 49);
            this.grdPaginas.Name = "grdPaginas";
            this.grdPaginas.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPaginas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPaginas.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPaginas.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPaginas.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPaginas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdPaginas.Size = new System.Drawing.Size(904, 563);
            this.grdPaginas.TabIndex = 5;
            this.grdPaginas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPaginas_CellContentClick);
            this.grdPaginas.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdPaginas_CellPainting);
            this.grdPaginas.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.grdPaginas_CellStateChanged);
            this.grdPaginas.SelectionChanged += new System.EventHandler(this.grdPaginas_SelectionChanged);
            this.grdPaginas.Paint += new System.Windows.Forms.PaintEventHandler(this.grdPaginas_Paint);
            // 
            // cmdDerecha
            // 
            this.cmdDerecha.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdDerecha.BackgroundImage")));
            this.cmdDerecha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdDerecha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDerecha.Image = ((System.Drawing.Image)(resources.GetObject("cmdDerecha.Image")));
            this.cmdDerecha.Location = new System.Drawing.Point(601, 10);
            this.cmdDerecha.Name = "cmdDerecha";
            this.cmdDerecha.Size = new System.Drawing.Size(33, 28);
            this.cmdDerecha.TabIndex = 124;
            this.cmdDerecha.UseVisualStyleBackColor = true;
            this.cmdDerecha.Click += new System.EventHandler(this.cmdDerecha_Click);
            this.cmdDerecha.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdDerecha_MouseDown);
            this.cmdDerecha.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdDerecha_MouseUp);
            // 
            // cmdIzquierda
            // 
            this.cmdIzquierda.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdIzquierda.BackgroundImage")));
            this.cmdIzquierda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdIzquierda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdIzquierda.Image = ((System.Drawing.Image)(resources.GetObject("cmdIzquierda.Image")));
            this.cmdIzquierda.Location = new System.Drawing.Point(564, 10);
            this.cmdIzquierda.Name = "cmdIzquierda";
            this.cmdIzquierda.Size = new System.Drawing.Size(33, 28);
            this.cmdIzquierda.TabIndex = 123;
            this.cmdIzquierda.UseVisualStyleBackColor = true;
            this.cmdIzquierda.Click += new System.EventHandler(this.cmdIzquierda_Click);
            this.cmdIzquierda.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdIzquierda_MouseDown);
            this.cmdIzquierda.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdIzquierda_MouseUp);
            // 
            // frmPaginas_Ordenar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(928, 625);
            this.Controls.Add(this.cmdDerecha);
            this.Controls.Add(this.cmdIzquierda);
            this.Controls.Add(this.grdPaginas);
            this.Controls.Add(this.cboCategorias);
            this.Controls.Add(this.picLeave);
            this.Controls.Add(this.picEnter);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPaginas_Ordenar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ordenar Páginas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmOrdenar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOrdenar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPaginas)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.PictureBox picLeave;
        private System.Windows.Forms.PictureBox picEnter;
        private System.Windows.Forms.ComboBox cboCategorias;
        private System.Windows.Forms.DataGridView grdPaginas;
        private System.Windows.Forms.Button cmdDerecha;
        private System.Windows.Forms.Button cmdIzquierda;
    }
}
