using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NewCat
{
    public partial class frmOpciones : Form
    {
        // JPEG picked with cmdLogo; it is copied to data\<Id>\logo.jpg only when Aceptar is pressed.
        private string m_Logo;

        public frmOpciones()
        {
            InitializeComponent();
        }

        private void frmOpciones_Load(object sender, EventArgs e)
        {
            this.Text = GlobalClass.Config.TraduccionIdioma[45] + " - [" + GlobalClass.Config.NombreCatalogo + "]";
            tabControl1.TabPages[0].Text = GlobalClass.Config.TraduccionIdioma[278];
            tabControl1.TabPages[1].Text = GlobalClass.Config.TraduccionIdioma[279];
            tabControl1.TabPages[2].Text = GlobalClass.Config.TraduccionIdioma[146];
            tabControl1.TabPages[3].Text = GlobalClass.Config.TraduccionIdioma[266];
            lblServidor_FTP.Text = lblServidor_Mail.Text = GlobalClass.Config.TraduccionIdioma[280];
            lblPuerto_FTP.Text = GlobalClass.Config.TraduccionIdioma[281];
            lblUsuario_FTP.Text = lblUsuario_Mail.Text = GlobalClass.Config.TraduccionIdioma[282];
            lblPassword_FTP.Text = lblPassword_Mail.Text = GlobalClass.Config.TraduccionIdioma[283];
            lblRuta_FTP.Text = GlobalClass.Config.TraduccionIdioma[284];
            lblRemitente_Mail.Text = GlobalClass.Config.TraduccionIdioma[285];
            lblDestinatario_Mail.Text = GlobalClass.Config.TraduccionIdioma[286];
            lblCC_Mail.Text = GlobalClass.Config.TraduccionIdioma[287];
            lblCCO_Mail.Text = GlobalClass.Config.TraduccionIdioma[288];
            chkUsar_SSL.Text = GlobalClass.Config.TraduccionIdioma[289];
            lblMensaje_Mail.Text = GlobalClass.Config.TraduccionIdioma[290];
            lblFormato_Pedido.Text = GlobalClass.Config.TraduccionIdioma[291];
            lblVista_Filas.Text = GlobalClass.Config.TraduccionIdioma[292];
            lblVista_Columnas.Text = GlobalClass.Config.TraduccionIdioma[293];
            lblIntervalo_Mostrar.Text = GlobalClass.Config.TraduccionIdioma[294];
            chkEsCentral.Text = GlobalClass.Config.TraduccionIdioma[295];
            chkAjustarImagen.Text = GlobalClass.Config.TraduccionIdioma[296];
            lblLogo.Text = GlobalClass.Config.TraduccionIdioma[297];
            cmdLogo.Text = GlobalClass.Config.TraduccionIdioma[153];
            cmdBackup.Text = GlobalClass.Config.TraduccionIdioma[267];
            cmdRestore.Text = GlobalClass.Config.TraduccionIdioma[270];
            cmdAceptar.Text = GlobalClass.Config.TraduccionIdioma[61];
            cmdCancelar.Text = GlobalClass.Config.TraduccionIdioma[62];

            Cargar();
        }

        // Fills the controls with the settings of the current catalogue and its logo.
        private void Cargar()
        {
            txtServidor_FTP.Text = GlobalClass.Config.Servidor_FTP;
            numPuerto_FTP.Value = GlobalClass.Config.Puerto_FTP;
            txtUsuario_FTP.Text = GlobalClass.Config.Usuario_FTP;
            txtPassword_FTP.Text = GlobalClass.Config.Password_FTP;
            txtRuta_FTP.Text = GlobalClass.Config.Ruta_FTP;
            txtRemitente_Mail.Text = GlobalClass.Config.Remitente_Mail;
            txtDestinatario_Mail.Text = GlobalClass.Config.Destinatario_Mail;
            txtCC_Mail.Text = GlobalClass.Config.CC_Mail;
            txtCCO_Mail.Text = GlobalClass.Config.CCO_Mail;
            txtServidor_Mail.Text = GlobalClass.Config.Servidor_Mail;
            chkUsar_SSL.Checked = GlobalClass.Config.Usar_SSL;
            txtUsuario_Mail.Text = GlobalClass.Config.Usuario_Mail;
            txtPassword_Mail.Text = GlobalClass.Config.Password_Mail;
            txtMensaje_Mail.Text = GlobalClass.Config.Mensaje_Mail;
            txtFormato_Pedido.Text = GlobalClass.Config.Formato_Pedido;
            numVista_Filas.Value = GlobalClass.Config.Vista_Filas;
            numVista_Columnas.Value = GlobalClass.Config.Vista_Columnas;
            // Intervalo_Mostrar counts the tiers after the first (0 to 4); the control shows how many are shown.
            numIntervalo_Mostrar.Value = GlobalClass.Config.Intervalo_Mostrar + 1;
            chkEsCentral.Checked = GlobalClass.Config.EsCentral;
            chkAjustarImagen.Checked = GlobalClass.Config.AjustarImagen;

            m_Logo = string.Empty;
            picLogo.Image = null;
            if (File.Exists(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\logo.jpg"))
                MostrarLogo(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\logo.jpg");
        }

        // The picture is copied out of the stream, so the file is not held open and can be replaced.
        private void MostrarLogo(string archivo)
        {
            FileStream oFS = new FileStream(archivo, FileMode.Open, FileAccess.Read);
            Image oImagen = Image.FromStream(oFS);
            picLogo.Image = new Bitmap(oImagen);
            oImagen.Dispose();
            oFS.Close();
            oFS.Dispose();
        }

        private void frmOpciones_KeyDown(object sender, KeyEventArgs e)
        {
            //aceptar pulsando F9
            if (e.KeyCode == Keys.F9)
            {
                e.Handled = true;
                cmdAceptar_Click(sender, e);
            }
            //cancelar pulsando F10
            if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                cmdCancelar_Click(sender, e);
            }
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            GlobalClass.Config.Servidor_FTP = txtServidor_FTP.Text;
            GlobalClass.Config.Puerto_FTP = (int)numPuerto_FTP.Value;
            GlobalClass.Config.Usuario_FTP = txtUsuario_FTP.Text;
            GlobalClass.Config.Password_FTP = txtPassword_FTP.Text;
            GlobalClass.Config.Ruta_FTP = txtRuta_FTP.Text;
            GlobalClass.Config.Remitente_Mail = txtRemitente_Mail.Text;
            GlobalClass.Config.Destinatario_Mail = txtDestinatario_Mail.Text;
            GlobalClass.Config.CC_Mail = txtCC_Mail.Text;
            GlobalClass.Config.CCO_Mail = txtCCO_Mail.Text;
            GlobalClass.Config.Servidor_Mail = txtServidor_Mail.Text;
            GlobalClass.Config.Usar_SSL = chkUsar_SSL.Checked;
            GlobalClass.Config.Usuario_Mail = txtUsuario_Mail.Text;
            GlobalClass.Config.Password_Mail = txtPassword_Mail.Text;
            GlobalClass.Config.Mensaje_Mail = txtMensaje_Mail.Text;
            GlobalClass.Config.Formato_Pedido = txtFormato_Pedido.Text;
            GlobalClass.Config.Vista_Filas = (int)numVista_Filas.Value;
            GlobalClass.Config.Vista_Columnas = (int)numVista_Columnas.Value;
            GlobalClass.Config.Intervalo_Mostrar = (int)numIntervalo_Mostrar.Value - 1;
            GlobalClass.Config.EsCentral = chkEsCentral.Checked;
            GlobalClass.Config.AjustarImagen = chkAjustarImagen.Checked;
            GlobalClass.Config.Guardar();

            if (m_Logo != string.Empty)
                File.Copy(m_Logo, GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\logo.jpg", true);

            this.Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picEnter.BackgroundImage;
        }

        private void cmdAceptar_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picLeave.BackgroundImage;
        }

        private void cmdLogo_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = string.Empty;
            openFileDialog1.Title = lblLogo.Text;
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            MostrarLogo(openFileDialog1.FileName);
            m_Logo = openFileDialog1.FileName;
        }

        private void cmdBackup_Click(object sender, EventArgs e)
        {
            Backup(0);
        }

        private void cmdRestore_Click(object sender, EventArgs e)
        {
            Backup(1);
            // The restore may have replaced config.db and logo.jpg, so what is stored now is read again.
            GlobalClass.Config.Cargar();
            Cargar();
        }

        private void Backup(int tipo)
        {
            frmBackup oFrm = new frmBackup();
            oFrm.Tipo = tipo;
            oFrm.ShowDialog();
            oFrm.Dispose();
        }
    }
}
