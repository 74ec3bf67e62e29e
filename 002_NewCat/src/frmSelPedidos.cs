/*
 * Lays out the order-selection form and wires its events: a read-only grid with single selection,
 * four command buttons sharing one pair of hover handlers, two hidden picture boxes holding the
 * hover images, and two legend labels. The form itself starts disabled. Dispose releases the
 * components container before the base form's resources.
 */
#pragma warning disable 1591

namespace NewCat
{
	partial class frmSelPedidos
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelPedidos));
            this.grdSelPedidos = new System.Windows.Forms.DataGridView();
            this.cmdNuevo = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.picLeave = new System.Windows.Forms.PictureBox();
            this.picEnter = new System.Windows.Forms.PictureBox();
            this.cmdSeleccionar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.lblNoEnviado = new System.Windows.Forms.Label();
            this.lblEnviado = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).BeginInit();
            this.SuspendLayout();
            // 
            // grdSelPedidos
            // 
            this.grdSelPedidos.AllowUserToAddRows = false;
            this.grdSelPedidos.AllowUserToDeleteRows = false;
            this.grdSelPedidos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSelPedidos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSelPedidos.ColumnHeadersHeight = 30;
            this.grdSelPedidos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSelPedidos.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdSelPedidos.Location = new System.Drawing.Point(12, 12);
            this.grdSelPedidos.MultiSelect = false;
            this.grdSelPedidos.Name = "grdSelPedidos";
            this.grdSelPedidos.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSelPedidos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdSelPedidos.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSelPedidos.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdSelPedidos.Size = new System.Drawing.Size(946, 458);
            this.grdSelPedidos.TabIndex = 0;
            this.grdSelPedidos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSelPedidos_CellContentClick);
            this.grdSelPedidos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSelPedidos_CellDoubleClick);
            this.grdSelPedidos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSelPedidos_KeyDown);
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdNuevo.BackgroundImage")));
            this.cmdNuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNuevo.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNuevo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdNuevo.Location = new System.Drawing.Point(376, 476);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(144, 32);
            this.cmdNuevo.TabIndex = 1;
            this.cmdNuevo.Text = "&Nuevo";
            this.cmdNuevo.UseVisualStyleBackColor = true;
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            this.cmdNuevo.MouseEnter += new System.EventHandler(this.cmdNuevo_MouseEnter);
            this.cmdNuevo.MouseLeave += new System.EventHandler(this.cmdNuevo_MouseLeave);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdEliminar.BackgroundImage")));
            this.cmdEliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdEliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEliminar.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEliminar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdEliminar.Location = new System.Drawing.Point(522, 476);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(144, 32);
            this.cmdEliminar.TabIndex = 2;
            this.cmdEliminar.Text = "&Eliminar";
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            this.cmdEliminar.MouseEnter += new System.EventHandler(this.cmdNuevo_MouseEnter);
            this.cmdEliminar.MouseLeave += new System.EventHandler(this.cmdNuevo_MouseLeave);
            // 
            // picLeave
            // 
            this.picLeave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLeave.BackgroundImage")));
            this.picLeave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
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
            this.picEnter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picEnter.Location = new System.Drawing.Point(261, 262);
            this.picEnter.Name = "picEnter";
            this.picEnter.Size = new System.Drawing.Size(70, 20);
            this.picEnter.TabIndex = 76;
            this.picEnter.TabStop = false;
            this.picEnter.Visible = false;
            // 
            // cmdSeleccionar
            // 
            this.cmdSeleccionar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdSeleccionar.BackgroundImage")));
            this.cmdSeleccionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdSeleccionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSeleccionar.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSeleccionar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdSeleccionar.Location = new System.Drawing.Point(668, 476);
            this.cmdSeleccionar.Name = "cmdSeleccionar";
            this.cmdSeleccionar.Size = new System.Drawing.Size(144, 32);
            this.cmdSeleccionar.TabIndex = 3;
            this.cmdSeleccionar.Text = "Sele&ccionar";
            this.cmdSeleccionar.UseVisualStyleBackColor = true;
            this.cmdSeleccionar.Click += new System.EventHandler(this.cmdSeleccionar_Click);
            this.cmdSeleccionar.MouseEnter += new System.EventHandler(this.cmdNuevo_MouseEnter);
            this.cmdSeleccionar.MouseLeave += new System.EventHandler(this.cmdNuevo_MouseLeave);
            // 
            // cmdSalir
            // 
            this.cmdSalir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdSalir.BackgroundImage")));
            this.cmdSalir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSalir.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdSalir.Location = new System.Drawing.Point(814, 476);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(144, 32);
            this.cmdSalir.TabIndex = 4;
            this.cmdSalir.Text = "&Salir";
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            this.cmdSalir.MouseEnter += new System.EventHandler(this.cmdNuevo_MouseEnter);
            this.cmdSalir.MouseLeave += new System.EventHandler(this.cmdNuevo_MouseLeave);
            // 
            // lblNoEnviado
            // 
            this.lblNoEnviado.AutoSize = true;
            this.lblNoEnviado.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoEnviado.Location = new System.Drawing.Point(12, 476);
            this.lblNoEnviado.Name = "lblNoEnviado";
            this.lblNoEnviado.Size = new System.Drawing.Size(98, 19);
            this.lblNoEnviado.TabIndex = 78;
            this.lblNoEnviado.Text = "No Enviado";
            // 
            // lblEnviado
            // 
            this.lblEnviado.AutoSize = true;
            this.lblEnviado.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnviado.ForeColor = System.Drawing.Color.Blue;
            this.lblEnviado.Location = new System.Drawing.Point(155, 476);
            this.lblEnviado.Name = "lblEnviado";
            this.lblEnviado.Size = new System.Drawing.Size(65, 18);
            this.lblEnviado.TabIndex = 79;
            this.lblEnviado.Text = "Enviado";
            this.lblEnviado.Click += new System.EventHandler(this.lblNoEnviado_Click);
            // 
            // frmSelPedidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(968, 514);
            this.ControlBox = false;
            this.Controls.Add(this.lblEnviado);
            this.Controls.Add(this.lblNoEnviado);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdSeleccionar);
            this.Controls.Add(this.picLeave);
            this.Controls.Add(this.picEnter);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdNuevo);
            this.Controls.Add(this.grdSelPedidos);
            this.Enabled = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelPedidos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selección de Pedido";
            this.Load += new System.EventHandler(this.frmSelPedidos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdSelPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.DataGridView grdSelPedidos;

		private System.Windows.Forms.Button cmdNuevo;
		private System.Windows.Forms.Button cmdEliminar;
		/// <summary>
		/// Hidden; its background image is put back on a button when the mouse leaves it.
		/// </summary>
		private System.Windows.Forms.PictureBox picLeave;
		private System.Windows.Forms.PictureBox picEnter;
		private System.Windows.Forms.Button cmdSeleccionar;
		private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Label lblNoEnviado;
        private System.Windows.Forms.Label lblEnviado;
	}
}
