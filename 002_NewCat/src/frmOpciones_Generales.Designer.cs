using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALLAVIO;
using MeldeDex;

namespace NewCat
{
    partial class frmOpciones_Generales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpciones_Generales));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtNombre_Agente = new MeldeDex.RALLAVIOText();
            this.lblNombreAgente = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lstCatalogosEliminar = new System.Windows.Forms.ListBox();
            this.cmdAbajo = new System.Windows.Forms.Button();
            this.cmdDelCat = new System.Windows.Forms.Button();
            this.cmdArriba = new System.Windows.Forms.Button();
            this.cmdModifyCat = new System.Windows.Forms.Button();
            this.lstCatalogos = new System.Windows.Forms.ListBox();
            this.cmdAddCat = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.chkLimpiarFichaAceptar = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cmdDesactivar = new System.Windows.Forms.Button();
            this.picLeave = new System.Windows.Forms.PictureBox();
            this.picEnter = new System.Windows.Forms.PictureBox();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Font = new System.Drawing.Font("Arial", 12F);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(785, 391);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtNombre_Agente);
            this.tabPage1.Controls.Add(this.lblNombreAgente);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(777, 360);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtNombre_Agente
            // 
            this.txtNombre_Agente.AceptaDecimales = false;
            this.txtNombre_Agente.AceptaNegativos = false;
            this.txtNombre_Agente.CambiarArribaFoco = false;
            this.txtNombre_Agente.CambiarColorFoco = false;
            this.txtNombre_Agente.CambiarEnterFoco = false;
            this.txtNombre_Agente.ColorFoco = System.Drawing.Color.Empty;
            this.txtNombre_Agente.ConvertirMayusculas = true;
            this.txtNombre_Agente.EsNumero = false;
            this.txtNombre_Agente.Font = new System.Drawing.Font("Arial", 12F);
            this.txtNombre_Agente.Location = new System.Drawing.Point(168, 16);
            this.txtNombre_Agente.Margin = new System.Windows.Forms.Padding(4);
            this.txtNombre_Agente.MaxLength = 100;
            this.txtNombre_Agente.Name = "txtNombre_Agente";
            this.txtNombre_Agente.Posic_Decimales = 0;
            this.txtNombre_Agente.Posic_Enteras = 0;
            this.txtNombre_Agente.Size = new System.Drawing.Size(592, 26);
            this.txtNombre_Agente.TabIndex = 1;
            // 
            // lblNombreAgente
            // 
            this.lblNombreAgente.AutoSize = true;
            this.lblNombreAgente.Font = new System.Drawing.Font("Arial", 12F);
            this.lblNombreAgente.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNombreAgente.Location = new System.Drawing.Point(8, 19);
            this.lblNombreAgente.Name = "lblNombreAgente";
            this.lblNombreAgente.Size = new System.Drawing.Size(121, 18);
            this.lblNombreAgente.TabIndex = 0;
            this.lblNombreAgente.Text = "Nombre Agente:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lstCatalogosEliminar);
            this.tabPage2.Controls.Add(this.cmdAbajo);
            this.tabPage2.Controls.Add(this.cmdDelCat);
            this.tabPage2.Controls.Add(this.cmdArriba);
            this.tabPage2.Controls.Add(this.cmdModifyCat);
            this.tabPage2.Controls.Add(this.lstCatalogos);
            this.tabPage2.Controls.Add(this.cmdAddCat);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(777, 360);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Correo";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lstCatalogosEliminar
            // 
            this.lstCatalogosEliminar.FormattingEnabled = true;
            this.lstCatalogosEliminar.ItemHeight = 18;
            this.lstCatalogosEliminar.Location = new System.Drawing.Point(592, 55);
            this.lstCatalogosEliminar.Name = "lstCatalogosEliminar";
            this.lstCatalogosEliminar.Size = new System.Drawing.Size(93, 292);
            this.lstCatalogosEliminar.TabIndex = 14;
            this.lstCatalogosEliminar.Visible = false;
            // 
            // cmdAbajo
            // 
            this.cmdAbajo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdAbajo.BackgroundImage")));
            this.cmdAbajo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdAbajo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAbajo.Image = ((System.Drawing.Image)(resources.GetObject("cmdAbajo.Image")));
            this.cmdAbajo.Location = new System.Drawing.Point(542, 17);
            this.cmdAbajo.Name = "cmdAbajo";
            this.cmdAbajo.Size = new System.Drawing.Size(32, 32);
            this.cmdAbajo.TabIndex = 12;
            this.cmdAbajo.UseVisualStyleBackColor = true;
            this.cmdAbajo.Click += new System.EventHandler(this.cmdAbajo_Click);
            this.cmdAbajo.MouseEnter += new System.EventHandler(this.cmdAceptar_MouseEnter);
            this.cmdAbajo.MouseLeave += new System.EventHandler(this.cmdAceptar_MouseLeave);
            // 
            // cmdDelCat
            // 
            this.cmdDelCat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdDelCat.BackgroundImage")));
            this.cmdDelCat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdDelCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelCat.Font = new System.Drawing.Font("Arial", 11.25F);
            this.cmdDelCat.Location = new System.Drawing.Point(337, 17);
            this.cmdDelCat.Name = "cmdDelCat";
            this.cmdDelCat.Size = new System.Drawing.Size(155, 32);
            this.cmdDelCat.TabIndex = 9;
            this.cmdDelCat.Text = "Eliminar";
            this.cmdDelCat.UseVisualStyleBackColor = true;
            this.cmdDelCat.Click += new System.EventHandler(this.cmdDelCat_Click);
            this.cmdDelCat.MouseEnter += new System.EventHandler(this.cmdAceptar_MouseEnter);
            this.cmdDelCat.MouseLeave += new System.EventHandler(this.cmdAceptar_MouseLeave);
            // 
            // cmdArriba
            // 
            this.cmdArriba.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdArriba.BackgroundImage")));
            this.cmdArriba.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdArriba.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdArriba.Image = ((System.Drawing.Image)(resources.GetObject("cmdArriba.Image")));
            this.cmdArriba.Location = new System.Drawing.Point(504, 17);
            this.cmdArriba.Name = "cmdArriba";
            this.cmdArriba.Size = new System.Drawing.Size(32, 32);
            this.cmdArriba.TabIndex = 11;
            this.cmdArriba.UseVisualStyleBackColor = true;
            this.cmdArriba.Click += new System.EventHandler(this.cmdArriba_Click);
            this.cmdArriba.MouseEnter += new System.EventHandler(this.cmdAceptar_MouseEnter);
            this.cmdArriba.MouseLeave += new System.EventHandler(this.cmdAceptar_MouseLeave);
            // 
            // cmdModifyCat
            // 
            this.cmdModifyCat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdModifyCat.BackgroundImage")));
            this.cmdModifyCat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdModifyCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdModifyCat.Font = new System.Drawing.Font("Arial", 11.25F);
            this.cmdModifyCat.Location = new System.Drawing.Point(176, 17);
            this.cmdModifyCat.Name = "cmdModifyCat";
            this.cmdModifyCat.Size = new System.Drawing.Size(155, 32);
            this.cmdModifyCat.TabIndex = 8;
            this.cmdModifyCat.Text = "Modificar";
            this.cmdModifyCat.UseVisualStyleBackColor = true;
            this.cmdModifyCat.Click += new System.EventHandler(this.cmdModifyCat_Click);
            this.cmdModifyCat.MouseEnter += new System.EventHandler(this.cmdAceptar_MouseEnter);
            this.cmdModifyCat.MouseLeave += new System.EventHandler(this.cmdAceptar_MouseLeave);
            // 
            // lstCatalogos
            // 
            this.lstCatalogos.Font = new System.Drawing.Font("Arial", 12F);
            this.lstCatalogos.FormattingEnabled = true;
            this.lstCatalogos.ItemHeight = 18;
            this.lstCatalogos.Location = new System.Drawing.Point(15, 55);
            this.lstCatalogos.Name = "lstCatalogos";
            this.lstCatalogos.Size = new System.Drawing.Size(559, 292);
            this.lstCatalogos.TabIndex = 13;
            // 
            // cmdAddCat
            // 
            this.cmdAddCat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdAddCat.BackgroundImage")));
            this.cmdAddCat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdAddCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAddCat.Font = new System.Drawing.Font("Arial", 11.25F);
            this.cmdAddCat.Location = new System.Drawing.Point(15, 17);
            this.cmdAddCat.Name = "cmdAddCat";
            this.cmdAddCat.Size = new System.Drawing.Size(155, 32);
            this.cmdAddCat.TabIndex = 7;
            this.cmdAddCat.Text = "Añadir";
            this.cmdAddCat.UseVisualStyleBackColor = true;
            this.cmdAddCat.Click += new System.EventHandler(this.cmdAddCat_Click);
            this.cmdAddCat.MouseEnter += new System.EventHandler(this.cmdAceptar_MouseEnter);
            this.cmdAddCat.MouseLeave += new System.EventHandler(this.cmdAceptar_MouseLeave);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.chkLimpiarFichaAceptar);
            this.tabPage4.Location = new System.Drawing.Point(4, 27);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(777, 360);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Personalización";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // chkLimpiarFichaAceptar
            // 
            this.chkLimpiarFichaAceptar.AutoSize = true;
            this.chkLimpiarFichaAceptar.Font = new System.Drawing.Font("Arial", 12F);
            this.chkLimpiarFichaAceptar.Location = new System.Drawing.Point(14, 16);
            this.chkLimpiarFichaAceptar.Name = "chkLimpiarFichaAceptar";
            this.chkLimpiarFichaAceptar.Size = new System.Drawing.Size(324, 22);
            this.chkLimpiarFichaAceptar.TabIndex = 85;
            this.chkLimpiarFichaAceptar.Text = "Limpiar ficha después de aceptar cambios";
            this.chkLimpiarFichaAceptar.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.cmdDesactivar);
            this.tabPage3.Location = new System.Drawing.Point(4, 27);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(777, 360);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Otros";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // cmdDesactivar
            // 
            this.cmdDesactivar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdDesactivar.BackgroundImage")));
            this.cmdDesactivar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdDesactivar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDesactivar.Font = new System.Drawing.Font("Arial", 11.25F);
            this.cmdDesactivar.Image = ((System.Drawing.Image)(resources.GetObject("cmdDesactivar.Image")));
            this.cmdDesactivar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDesactivar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdDesactivar.Location = new System.Drawing.Point(16, 13);
            this.cmdDesactivar.Name = "cmdDesactivar";
            this.cmdDesactivar.Size = new System.Drawing.Size(245, 42);
            this.cmdDesactivar.TabIndex = 85;
            this.cmdDesactivar.Text = "&Desactivar Producto";
            this.cmdDesactivar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDesactivar.UseVisualStyleBackColor = true;
            this.cmdDesactivar.Click += new System.EventHandler(this.cmdDesactivar_Click);
            this.cmdDesactivar.MouseEnter += new System.EventHandler(this.cmdAceptar_MouseEnter);
            this.cmdDesactivar.MouseLeave += new System.EventHandler(this.cmdAceptar_MouseLeave);
            // 
            // picLeave
            // 
            this.picLeave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLeave.BackgroundImage")));
            this.picLeave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picLeave.Location = new System.Drawing.Point(253, 418);
            this.picLeave.Name = "picLeave";
            this.picLeave.Size = new System.Drawing.Size(70, 20);
            this.picLeave.TabIndex = 83;
            this.picLeave.TabStop = false;
            this.picLeave.Visible = false;
            // 
            // picEnter
            // 
            this.picEnter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picEnter.BackgroundImage")));
            this.picEnter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picEnter.Location = new System.Drawing.Point(375, 418);
            this.picEnter.Name = "picEnter";
            this.picEnter.Size = new System.Drawing.Size(70, 20);
            this.picEnter.TabIndex = 82;
            this.picEnter.TabStop = false;
            this.picEnter.Visible = false;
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
            this.cmdCancelar.Location = new System.Drawing.Point(641, 409);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(156, 42);
            this.cmdCancelar.TabIndex = 2;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.cmdCancelar.MouseEnter += new System.EventHandler(this.cmdAceptar_MouseEnter);
            this.cmdCancelar.MouseLeave += new System.EventHandler(this.cmdAceptar_MouseLeave);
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
            this.cmdAceptar.Location = new System.Drawing.Point(479, 409);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(156, 42);
            this.cmdAceptar.TabIndex = 1;
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            this.cmdAceptar.MouseEnter += new System.EventHandler(this.cmdAceptar_MouseEnter);
            this.cmdAceptar.MouseLeave += new System.EventHandler(this.cmdAceptar_MouseLeave);
            // 
            // frmOpciones_Generales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(809, 461);
            this.Controls.Add(this.picEnter);
            this.Controls.Add(this.picLeave);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmOpciones_Generales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opciones";
            this.Load += new System.EventHandler(this.frmEditaOpciones_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOpciones_General_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private RALLAVIOText txtNombre_Agente;
        private Label lblNombreAgente;
        private PictureBox picLeave;
        private PictureBox picEnter;
        private Button cmdCancelar;
        private Button cmdAceptar;
        private Button cmdAbajo;
        private Button cmdDelCat;
        private Button cmdArriba;
        private Button cmdModifyCat;
        private ListBox lstCatalogos;
        private Button cmdAddCat;
        private ListBox lstCatalogosEliminar;
        private TabPage tabPage3;
        private Button cmdDesactivar;
        private TabPage tabPage4;
        private CheckBox chkLimpiarFichaAceptar;
    }
}
