using System;
using System.Drawing;
using System.Windows.Forms;
using RALLAVIO;
using System.Windows.Forms.Integration;
using MeldeDex;
using L = NewCat.GlobalClass;

namespace NewCat
{
	partial class frmVisor
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button cmdVista;
		private System.Windows.Forms.DataGridView grdVista;
		private System.Windows.Forms.Button cmdMarcados;
		private System.Windows.Forms.Button cmdSalir;
		private System.Windows.Forms.Button cmdCategorias;
		private System.Windows.Forms.Button cmdPedidos;
		private System.Windows.Forms.Button cmdBusqueda;
		private System.Windows.Forms.Button cmdVerPedido;
		private System.Windows.Forms.PictureBox picEnter;
		private System.Windows.Forms.PictureBox picLeave;
		private System.Windows.Forms.Button cmdIncluirAgotados;
		private System.Windows.Forms.PictureBox picAgotados_Checked;
		private System.Windows.Forms.PictureBox picAgotados_Unchecked;
		private System.Windows.Forms.PictureBox picMarcados_Unchecked;
		private System.Windows.Forms.PictureBox picMarcados_Checked;
		public System.Windows.Forms.Integration.ElementHost ContenedorRejilla;
		public RejillaWPF NuevaRejilla;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVisor));
			this.cmdVista = new System.Windows.Forms.Button();
			this.grdVista = new System.Windows.Forms.DataGridView();
			this.cmdMarcados = new System.Windows.Forms.Button();
			this.cmdSalir = new System.Windows.Forms.Button();
			this.cmdCategorias = new System.Windows.Forms.Button();
			this.cmdPedidos = new System.Windows.Forms.Button();
			this.cmdBusqueda = new System.Windows.Forms.Button();
			this.cmdVerPedido = new System.Windows.Forms.Button();
			this.picEnter = new System.Windows.Forms.PictureBox();
			this.picLeave = new System.Windows.Forms.PictureBox();
			this.cmdIncluirAgotados = new System.Windows.Forms.Button();
			this.picAgotados_Checked = new System.Windows.Forms.PictureBox();
			this.picAgotados_Unchecked = new System.Windows.Forms.PictureBox();
			this.picMarcados_Unchecked = new System.Windows.Forms.PictureBox();
			this.picMarcados_Checked = new System.Windows.Forms.PictureBox();
			this.ContenedorRejilla = new System.Windows.Forms.Integration.ElementHost();
			this.NuevaRejilla = new MeldeDex.RejillaWPF();
			((System.ComponentModel.ISupportInitialize)(this.grdVista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picEnter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLeave)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picAgotados_Checked)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picAgotados_Unchecked)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMarcados_Unchecked)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMarcados_Checked)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdVista
			// 
			this.cmdVista.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdVista.BackgroundImage")));
			this.cmdVista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdVista.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdVista.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdVista.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdVista.Image = ((System.Drawing.Image)(resources.GetObject("cmdVista.Image")));
			this.cmdVista.Location = new System.Drawing.Point(513, 2);
			this.cmdVista.Name = "cmdVista";
			this.cmdVista.Size = new System.Drawing.Size(126, 42);
			this.cmdVista.TabIndex = 5;
			this.cmdVista.Text = "Vista";
			this.cmdVista.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdVista.UseVisualStyleBackColor = true;
			this.cmdVista.Click += new System.EventHandler(cmdVista_Click);
			this.cmdVista.MouseEnter += new System.EventHandler(cmdVerPedido_MouseEnter);
			this.cmdVista.MouseLeave += new System.EventHandler(cmdVerPedido_MouseLeave);
			// 
			// grdVista
			// 
			this.grdVista.AllowUserToAddRows = false;
			this.grdVista.AllowUserToDeleteRows = false;
			this.grdVista.AllowUserToResizeColumns = false;
			this.grdVista.AllowUserToResizeRows = false;
			this.grdVista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdVista.ColumnHeadersVisible = false;
			this.grdVista.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.grdVista.EnableHeadersVisualStyles = false;
			this.grdVista.Location = new System.Drawing.Point(513, 45);
			this.grdVista.MultiSelect = false;
			this.grdVista.Name = "grdVista";
			this.grdVista.RowHeadersVisible = false;
			this.grdVista.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.grdVista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.grdVista.ShowEditingIcon = false;
			this.grdVista.Size = new System.Drawing.Size(207, 163);
			this.grdVista.TabIndex = 13;
			this.grdVista.Visible = false;
			this.grdVista.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(grdVista_CellClick);
			this.grdVista.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(grdVista_CellContentClick);
			this.grdVista.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(grdVista_CellMouseMove);
			this.grdVista.MouseLeave += new System.EventHandler(grdVista_MouseLeave);
			// 
			// cmdMarcados
			// 
			this.cmdMarcados.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdMarcados.BackgroundImage")));
			this.cmdMarcados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdMarcados.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdMarcados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdMarcados.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdMarcados.Image = ((System.Drawing.Image)(resources.GetObject("cmdMarcados.Image")));
			this.cmdMarcados.Location = new System.Drawing.Point(385, 2);
			this.cmdMarcados.Name = "cmdMarcados";
			this.cmdMarcados.Size = new System.Drawing.Size(126, 42);
			this.cmdMarcados.TabIndex = 4;
			this.cmdMarcados.Text = "Sólo Marcados";
			this.cmdMarcados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdMarcados.UseVisualStyleBackColor = true;
			this.cmdMarcados.Click += new System.EventHandler(Marcados_Click);
			this.cmdMarcados.MouseEnter += new System.EventHandler(cmdVerPedido_MouseEnter);
			this.cmdMarcados.MouseLeave += new System.EventHandler(cmdVerPedido_MouseLeave);
			// 
			// cmdSalir
			// 
			this.cmdSalir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdSalir.BackgroundImage")));
			this.cmdSalir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdSalir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSalir.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSalir.Image = ((System.Drawing.Image)(resources.GetObject("cmdSalir.Image")));
			this.cmdSalir.Location = new System.Drawing.Point(897, 2);
			this.cmdSalir.Name = "cmdSalir";
			this.cmdSalir.Size = new System.Drawing.Size(125, 42);
			this.cmdSalir.TabIndex = 8;
			this.cmdSalir.Text = "Cerrar Visor";
			this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSalir.UseVisualStyleBackColor = true;
			this.cmdSalir.Click += new System.EventHandler(cmdSalir_Click);
			this.cmdSalir.MouseEnter += new System.EventHandler(cmdVerPedido_MouseEnter);
			this.cmdSalir.MouseLeave += new System.EventHandler(cmdVerPedido_MouseLeave);
			// 
			// cmdCategorias
			// 
			this.cmdCategorias.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCategorias.BackgroundImage")));
			this.cmdCategorias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdCategorias.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdCategorias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCategorias.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCategorias.Image = ((System.Drawing.Image)(resources.GetObject("cmdCategorias.Image")));
			this.cmdCategorias.Location = new System.Drawing.Point(641, 2);
			this.cmdCategorias.Name = "cmdCategorias";
			this.cmdCategorias.Size = new System.Drawing.Size(126, 42);
			this.cmdCategorias.TabIndex = 6;
			this.cmdCategorias.Text = "Categorías";
			this.cmdCategorias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCategorias.UseVisualStyleBackColor = true;
			this.cmdCategorias.Click += new System.EventHandler(cmdCategorias_Click);
			this.cmdCategorias.MouseEnter += new System.EventHandler(cmdVerPedido_MouseEnter);
			this.cmdCategorias.MouseLeave += new System.EventHandler(cmdVerPedido_MouseLeave);
			// 
			// cmdPedidos
			// 
			this.cmdPedidos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdPedidos.BackgroundImage")));
			this.cmdPedidos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdPedidos.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdPedidos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdPedidos.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdPedidos.Image = ((System.Drawing.Image)(resources.GetObject("cmdPedidos.Image")));
			this.cmdPedidos.Location = new System.Drawing.Point(129, 2);
			this.cmdPedidos.Name = "cmdPedidos";
			this.cmdPedidos.Size = new System.Drawing.Size(126, 42);
			this.cmdPedidos.TabIndex = 2;
			this.cmdPedidos.Text = "Pedidos";
			this.cmdPedidos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdPedidos.UseVisualStyleBackColor = true;
			this.cmdPedidos.Click += new System.EventHandler(cmdPedidos_Click);
			this.cmdPedidos.MouseEnter += new System.EventHandler(cmdVerPedido_MouseEnter);
			this.cmdPedidos.MouseLeave += new System.EventHandler(cmdVerPedido_MouseLeave);
			// 
			// cmdBusqueda
			// 
			this.cmdBusqueda.BackColor = System.Drawing.SystemColors.Control;
			this.cmdBusqueda.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdBusqueda.BackgroundImage")));
			this.cmdBusqueda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdBusqueda.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdBusqueda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdBusqueda.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdBusqueda.Image = ((System.Drawing.Image)(resources.GetObject("cmdBusqueda.Image")));
			this.cmdBusqueda.Location = new System.Drawing.Point(257, 2);
			this.cmdBusqueda.Name = "cmdBusqueda";
			this.cmdBusqueda.Size = new System.Drawing.Size(126, 42);
			this.cmdBusqueda.TabIndex = 3;
			this.cmdBusqueda.Text = "Buscar";
			this.cmdBusqueda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdBusqueda.UseVisualStyleBackColor = false;
			this.cmdBusqueda.Click += new System.EventHandler(cmdBusqueda_Click);
			this.cmdBusqueda.MouseEnter += new System.EventHandler(cmdVerPedido_MouseEnter);
			this.cmdBusqueda.MouseLeave += new System.EventHandler(cmdVerPedido_MouseLeave);
			// 
			// cmdVerPedido
			// 
			this.cmdVerPedido.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdVerPedido.BackgroundImage")));
			this.cmdVerPedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdVerPedido.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdVerPedido.Enabled = false;
			this.cmdVerPedido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdVerPedido.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdVerPedido.Image = ((System.Drawing.Image)(resources.GetObject("cmdVerPedido.Image")));
			this.cmdVerPedido.Location = new System.Drawing.Point(1, 2);
			this.cmdVerPedido.Name = "cmdVerPedido";
			this.cmdVerPedido.Size = new System.Drawing.Size(126, 42);
			this.cmdVerPedido.TabIndex = 1;
			this.cmdVerPedido.Text = "Ver Pedido";
			this.cmdVerPedido.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdVerPedido.UseVisualStyleBackColor = true;
			this.cmdVerPedido.Click += new System.EventHandler(cmdVerPedido_Click);
			this.cmdVerPedido.MouseEnter += new System.EventHandler(cmdVerPedido_MouseEnter);
			this.cmdVerPedido.MouseLeave += new System.EventHandler(cmdVerPedido_MouseLeave);
			// 
			// picEnter
			// 
			this.picEnter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picEnter.BackgroundImage")));
			this.picEnter.Location = new System.Drawing.Point(197, 193);
			this.picEnter.Name = "picEnter";
			this.picEnter.Size = new System.Drawing.Size(70, 20);
			this.picEnter.TabIndex = 27;
			this.picEnter.TabStop = false;
			this.picEnter.Visible = false;
			// 
			// picLeave
			// 
			this.picLeave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLeave.BackgroundImage")));
			this.picLeave.Location = new System.Drawing.Point(197, 167);
			this.picLeave.Name = "picLeave";
			this.picLeave.Size = new System.Drawing.Size(70, 20);
			this.picLeave.TabIndex = 28;
			this.picLeave.TabStop = false;
			this.picLeave.Visible = false;
			// 
			// cmdIncluirAgotados
			// 
			this.cmdIncluirAgotados.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdIncluirAgotados.BackgroundImage")));
			this.cmdIncluirAgotados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdIncluirAgotados.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdIncluirAgotados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdIncluirAgotados.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdIncluirAgotados.Image = ((System.Drawing.Image)(resources.GetObject("cmdIncluirAgotados.Image")));
			this.cmdIncluirAgotados.Location = new System.Drawing.Point(769, 2);
			this.cmdIncluirAgotados.Name = "cmdIncluirAgotados";
			this.cmdIncluirAgotados.Size = new System.Drawing.Size(126, 42);
			this.cmdIncluirAgotados.TabIndex = 7;
			this.cmdIncluirAgotados.Text = "Incluir Agotados";
			this.cmdIncluirAgotados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdIncluirAgotados.UseVisualStyleBackColor = true;
			this.cmdIncluirAgotados.Click += new System.EventHandler(this.cmdIncluirAgotados_Click);
			this.cmdIncluirAgotados.MouseEnter += new System.EventHandler(cmdVerPedido_MouseEnter);
			this.cmdIncluirAgotados.MouseLeave += new System.EventHandler(cmdVerPedido_MouseLeave);
			// 
			// picAgotados_Checked
			// 
			this.picAgotados_Checked.Image = ((System.Drawing.Image)(resources.GetObject("picAgotados_Checked.Image")));
			this.picAgotados_Checked.Location = new System.Drawing.Point(111, 167);
			this.picAgotados_Checked.Name = "picAgotados_Checked";
			this.picAgotados_Checked.Size = new System.Drawing.Size(36, 38);
			this.picAgotados_Checked.TabIndex = 36;
			this.picAgotados_Checked.TabStop = false;
			this.picAgotados_Checked.Visible = false;
			// 
			// picAgotados_Unchecked
			// 
			this.picAgotados_Unchecked.Image = ((System.Drawing.Image)(resources.GetObject("picAgotados_Unchecked.Image")));
			this.picAgotados_Unchecked.Location = new System.Drawing.Point(111, 211);
			this.picAgotados_Unchecked.Name = "picAgotados_Unchecked";
			this.picAgotados_Unchecked.Size = new System.Drawing.Size(36, 38);
			this.picAgotados_Unchecked.TabIndex = 37;
			this.picAgotados_Unchecked.TabStop = false;
			this.picAgotados_Unchecked.Visible = false;
			// 
			// picMarcados_Unchecked
			// 
			this.picMarcados_Unchecked.Image = ((System.Drawing.Image)(resources.GetObject("picMarcados_Unchecked.Image")));
			this.picMarcados_Unchecked.Location = new System.Drawing.Point(153, 211);
			this.picMarcados_Unchecked.Name = "picMarcados_Unchecked";
			this.picMarcados_Unchecked.Size = new System.Drawing.Size(36, 38);
			this.picMarcados_Unchecked.TabIndex = 39;
			this.picMarcados_Unchecked.TabStop = false;
			this.picMarcados_Unchecked.Visible = false;
			// 
			// picMarcados_Checked
			// 
			this.picMarcados_Checked.Image = ((System.Drawing.Image)(resources.GetObject("picMarcados_Checked.Image")));
			this.picMarcados_Checked.Location = new System.Drawing.Point(153, 167);
			this.picMarcados_Checked.Name = "picMarcados_Checked";
			this.picMarcados_Checked.Size = new System.Drawing.Size(36, 38);
			this.picMarcados_Checked.TabIndex = 38;
			this.picMarcados_Checked.TabStop = false;
			this.picMarcados_Checked.Visible = false;
			// 
			// ContenedorRejilla
			// 
			this.ContenedorRejilla.Location = new System.Drawing.Point(273, 181);
			this.ContenedorRejilla.Name = "ContenedorRejilla";
			this.ContenedorRejilla.Size = new System.Drawing.Size(459, 116);
			this.ContenedorRejilla.TabIndex = 42;
			this.ContenedorRejilla.Text = "elementHost1";
			this.ContenedorRejilla.Child = this.NuevaRejilla;
			// 
			// frmVisor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(1023, 335);
			this.ControlBox = false;
			this.Controls.Add(this.grdVista);
			this.Controls.Add(this.ContenedorRejilla);
			this.Controls.Add(this.picMarcados_Unchecked);
			this.Controls.Add(this.picMarcados_Checked);
			this.Controls.Add(this.picAgotados_Unchecked);
			this.Controls.Add(this.picAgotados_Checked);
			this.Controls.Add(this.cmdIncluirAgotados);
			this.Controls.Add(this.picLeave);
			this.Controls.Add(this.picEnter);
			this.Controls.Add(this.cmdCategorias);
			this.Controls.Add(this.cmdSalir);
			this.Controls.Add(this.cmdBusqueda);
			this.Controls.Add(this.cmdVerPedido);
			this.Controls.Add(this.cmdPedidos);
			this.Controls.Add(this.cmdMarcados);
			this.Controls.Add(this.cmdVista);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmVisor";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVisor_FormClosing);
			this.Load += new System.EventHandler(this.frmVisor_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVisor_KeyDown);
			this.Resize += new System.EventHandler(this.frmVisor_Resize);
			((System.ComponentModel.ISupportInitialize)(this.grdVista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picEnter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLeave)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picAgotados_Checked)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picAgotados_Unchecked)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMarcados_Unchecked)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMarcados_Checked)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}

}
