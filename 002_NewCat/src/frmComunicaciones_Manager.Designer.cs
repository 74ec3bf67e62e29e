using System;
namespace NewCat
{
    public partial class frmComunicaciones_Manager : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox picLeave;
        private System.Windows.Forms.PictureBox picEnter;
        private System.Windows.Forms.Button cmdEnviar;
        private System.Windows.Forms.PictureBox picAgregar;
        private System.Windows.Forms.PictureBox picEliminar;
        private System.Windows.Forms.DataGridView grdNotificaciones;
        private System.Windows.Forms.Button cmdCrearCD;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComunicaciones_Manager));
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.picLeave = new System.Windows.Forms.PictureBox();
            this.picEnter = new System.Windows.Forms.PictureBox();
            this.cmdEnviar = new System.Windows.Forms.Button();
            this.picAgregar = new System.Windows.Forms.PictureBox();
            this.picEliminar = new System.Windows.Forms.PictureBox();
            this.grdNotificaciones = new System.Windows.Forms.DataGridView();
            this.cmdCrearCD = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAgregar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotificaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // picLeave
            // 
            this.picLeave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLeave.BackgroundImage")));
            this.picLeave.Location = new System.Drawing.Point(364, 206);
            this.picLeave.Name = "picLeave";
            this.picLeave.Size = new System.Drawing.Size(70, 20);
            this.picLeave.TabIndex = 31;
            this.picLeave.TabStop = false;
            this.picLeave.Visible = false;
            // 
            // picEnter
            // 
            this.picEnter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picEnter.BackgroundImage")));
            this.picEnter.Location = new System.Drawing.Point(364, 232);
            this.picEnter.Name = "picEnter";
            this.picEnter.Size = new System.Drawing.Size(70, 20);
            this.picEnter.TabIndex = 30;
            this.picEnter.TabStop = false;
            this.picEnter.Visible = false;
            // 
            // cmdEnviar
            // 
            this.cmdEnviar.BackColor = System.Drawing.SystemColors.Control;
            this.cmdEnviar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdEnviar.BackgroundImage")));
            this.cmdEnviar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdEnviar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEnviar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEnviar.Image = ((System.Drawing.Image)(resources.GetObject("cmdEnviar.Image")));
            this.cmdEnviar.Location = new System.Drawing.Point(12, 239);
            this.cmdEnviar.Name = "cmdEnviar";
            this.cmdEnviar.Size = new System.Drawing.Size(159, 34);
            this.cmdEnviar.TabIndex = 29;
            this.cmdEnviar.Text = "Enviar Datos";
            this.cmdEnviar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEnviar.UseVisualStyleBackColor = false;
            this.cmdEnviar.Click += new System.EventHandler(this.cmdEnviar_Click);
            this.cmdEnviar.MouseEnter += new System.EventHandler(this.cmdBusqueda_MouseEnter);
            this.cmdEnviar.MouseLeave += new System.EventHandler(this.cmdBusqueda_MouseLeave);
            // 
            // picAgregar
            // 
            this.picAgregar.Image = ((System.Drawing.Image)(resources.GetObject("picAgregar.Image")));
            this.picAgregar.Location = new System.Drawing.Point(475, 239);
            this.picAgregar.Name = "picAgregar";
            this.picAgregar.Size = new System.Drawing.Size(16, 16);
            this.picAgregar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAgregar.TabIndex = 33;
            this.picAgregar.TabStop = false;
            this.picAgregar.Visible = false;
            // 
            // picEliminar
            // 
            this.picEliminar.Image = ((System.Drawing.Image)(resources.GetObject("picEliminar.Image")));
            this.picEliminar.Location = new System.Drawing.Point(514, 239);
            this.picEliminar.Name = "picEliminar";
            this.picEliminar.Size = new System.Drawing.Size(16, 16);
            this.picEliminar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picEliminar.TabIndex = 34;
            this.picEliminar.TabStop = false;
            this.picEliminar.Visible = false;
            // 
            // grdNotificaciones
            // 
            this.grdNotificaciones.AllowUserToAddRows = false;
            this.grdNotificaciones.AllowUserToDeleteRows = false;
            this.grdNotificaciones.AllowUserToResizeColumns = false;
            this.grdNotificaciones.AllowUserToResizeRows = false;
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNotificaciones.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
            this.grdNotificaciones.ColumnHeadersHeight = 30;
            this.grdNotificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdNotificaciones.ColumnHeadersVisible = false;
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdNotificaciones.DefaultCellStyle = DataGridViewCellStyle2;
            this.grdNotificaciones.Location = new System.Drawing.Point(12, 12);
            this.grdNotificaciones.MultiSelect = false;
            this.grdNotificaciones.Name = "grdNotificaciones";
            this.grdNotificaciones.ReadOnly = true;
            DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNotificaciones.RowHeadersDefaultCellStyle = DataGridViewCellStyle3;
            this.grdNotificaciones.RowHeadersVisible = false;
            DataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNotificaciones.RowsDefaultCellStyle = DataGridViewCellStyle4;
            this.grdNotificaciones.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdNotificaciones.ShowCellErrors = false;
            this.grdNotificaciones.ShowCellToolTips = false;
            this.grdNotificaciones.ShowEditingIcon = false;
            this.grdNotificaciones.ShowRowErrors = false;
            this.grdNotificaciones.Size = new System.Drawing.Size(539, 221);
            this.grdNotificaciones.TabIndex = 35;
            this.grdNotificaciones.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdNotificaciones_CellPainting);
            // 
            // cmdCrearCD
            // 
            this.cmdCrearCD.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCrearCD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCrearCD.BackgroundImage")));
            this.cmdCrearCD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdCrearCD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCrearCD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCrearCD.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCrearCD.Image = ((System.Drawing.Image)(resources.GetObject("cmdCrearCD.Image")));
            this.cmdCrearCD.Location = new System.Drawing.Point(177, 239);
            this.cmdCrearCD.Name = "cmdCrearCD";
            this.cmdCrearCD.Size = new System.Drawing.Size(159, 34);
            this.cmdCrearCD.TabIndex = 36;
            this.cmdCrearCD.Text = "Crear CD";
            this.cmdCrearCD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCrearCD.UseVisualStyleBackColor = false;
            this.cmdCrearCD.Click += new System.EventHandler(this.cmdCrearCD_Click);
            this.cmdCrearCD.MouseEnter += new System.EventHandler(this.cmdBusqueda_MouseEnter);
            this.cmdCrearCD.MouseLeave += new System.EventHandler(this.cmdBusqueda_MouseLeave);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.HelpRequest += new System.EventHandler(this.folderBrowserDialog1_HelpRequest);
            // 
            // frmComunicaciones_Manager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 282);
            this.Controls.Add(this.cmdCrearCD);
            this.Controls.Add(this.grdNotificaciones);
            this.Controls.Add(this.picEliminar);
            this.Controls.Add(this.picAgregar);
            this.Controls.Add(this.picLeave);
            this.Controls.Add(this.picEnter);
            this.Controls.Add(this.cmdEnviar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmComunicaciones_Manager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comunicaciones";
            this.Load += new System.EventHandler(this.frmComunicaciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAgregar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotificaciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
