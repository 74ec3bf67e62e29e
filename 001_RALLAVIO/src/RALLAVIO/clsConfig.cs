/*
 * Holds the application settings and those of the selected catalog, all kept in SQLite files under
 * the newcat directory of the common application data folder. The constructor reads the first row
 * of the global config.db. The language number found there goes through the IdLenguaje setter,
 * which fills TraduccionIdioma from a text file beside the executable. Setting IdCatalogo runs
 * Cargar, which takes the catalog name from the global database and then resets and reads the FTP,
 * mail and view fields from that catalog's own config.db; Guardar writes the same fields back. The
 * FTP user and password are stored TripleDES-encrypted as Base64 through the static EncryptString
 * and DecryptString pair.
 */
using System;
using System.Text;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net.Sockets;
using System.Security;
using System.Media;
using System.Security.Cryptography;
using System.IO;

namespace RALLAVIO
{
    public class clsConfig
    {
        public string TituloAplicacion;
        /// <summary>
        /// Number of the language file to load; the constructor's 500 is only a starting value that
        /// the Config row replaces through the setter.
        /// </summary>
        private int m_IdLenguaje;
        private string m_RutaDatos;
        private string m_RutaApp;
        private string m_ProductKey;
        private string m_Email;
        private string m_Info;
        private string m_NombreAgente;
        private int m_IdCatalogo;               //Id del catálogo NewCat, que estamos utilizando
        private string m_NombreCatalogo;

        //Variables del catálogo seleccionado actualmente
        public string Servidor_FTP;
        public int Puerto_FTP;
        public string Usuario_FTP;
        public string Password_FTP;
        public string Ruta_FTP;
        public bool EsCentral;
        public bool LimpiarFichaAceptar;
        public bool AjustarImagen;

        //Variables de Mail
        public string Remitente_Mail;
        public string Destinatario_Mail;
        public string CC_Mail;
        public string CCO_Mail;
        public string Servidor_Mail;
        public bool Usar_SSL;
        public string Usuario_Mail;
        public string Password_Mail;
        public string Mensaje_Mail;
        public string Formato_Pedido;

        //Variables de Vista
        public int Vista_Filas;
        public int Vista_Columnas;
        public int Intervalo_Mostrar;

        public int IdCatalogo
        {
            get
            {
                return m_IdCatalogo;
            }
            set
            {
                m_IdCatalogo = value;
                // Every assignment, even of the same id, reloads through Cargar and overwrites any
                // unsaved edits to the public FTP, mail and view fields.
                Cargar();
            }
        }

        public string NombreCatalogo
        {
            get { return m_NombreCatalogo; }
        }

        /// <summary>
        /// Translations indexed by the four-digit number that starts each line of the language
        /// file, so only indices 0 to 599 can be filled; numbers the file lacks stay null.
        /// </summary>
        public string[] TraduccionIdioma = new string[600];
        
        //Instanciamos la clase, y obtenemos el Idioma
        public clsConfig()
        {
            //Variables globales de la aplicación
            m_RutaDatos = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\newcat";
            m_RutaApp = System.Windows.Forms.Application.StartupPath;
            // This sets the field, not the property, so no language file is read yet; if Config
            // has no row, none is read at all and TraduccionIdioma stays empty.
            m_IdLenguaje = 500;
            TituloAplicacion = "newcat v12.03.0.1";

            //Cargamos la configuración general de la aplicación (lenguaje con el que lanzaremos la aplicación y la serie)
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + m_RutaDatos + "\\config.db");
            SQLiteCommand cmm = new SQLiteCommand((string)null, cnn);
            cmm.CommandText = "SELECT * FROM Config";
            cnn.Open();
            SQLiteDataReader reader = cmm.ExecuteReader();

            // Only the first Config row is used; with an empty table the key, email, info and
            // agent name stay null and LimpiarFichaAceptar stays false.
            if (reader.Read())
            {
                m_ProductKey = reader["ProductKey"].ToString();
                m_Email = reader["Email"].ToString();
                m_Info = reader["Info"].ToString();
                // Assigned through the property so the translation table is loaded here, before
                // the constructor returns.
                IdLenguaje = Convert.ToInt32(reader["Lenguaje"]);
                m_NombreAgente = reader["Nombre_Agente"].ToString();
                // A direct unboxing cast: the column value must arrive as a bool, otherwise
                // InvalidCastException escapes the constructor.
                LimpiarFichaAceptar = (Boolean)reader["LimpiarFichaAceptar"];
            }
            reader.Close();
            cmm.Dispose();
            cnn.Close();

        }

        public string RutaDatos
        {
            get
            { 
                   return m_RutaDatos; 
            }
        }

        public string RutaApp
        {
            get { return m_RutaApp; }
        }

        public int IdLenguaje
        {
            get
            {
                return m_IdLenguaje;
            }
            set
            {
                m_IdLenguaje = value;
                // Runs on every set; the array is not cleared first, so indices missing from the
                // new file keep the previous language's text.
                CargarIdioma();
            }
        }

        public string ProductKey
        {
            get
            {
                return m_ProductKey;
            }
            set
            {
                m_ProductKey = value;
            }
        }

        public string Email
        {
            get
            {
                return m_Email;
            }
            set
            {
                m_Email = value;
            }
        }
        public string Info
        {
            get
            {
                return m_Info;
            }
            set
            {
                m_Info = value;
            }
        }

        public string NombreAgente
        {
            get
            {
                return m_NombreAgente;
            }
            set
            {
                m_NombreAgente = value;
            }
        }
        
        private void CargarIdioma()
        {
            string b = "";
            string[] Lineas;
            // The path is Languages\<number>.txt under the program folder, e.g. language 500 reads
            // Languages\500.txt; this call sits outside the try, so a missing file throws to the
            // caller instead of showing the message box.
            StreamReader objSR = new StreamReader(m_RutaApp + "\\Languages\\" + m_IdLenguaje.ToString() + ".txt");
            int i = 0;
            try
            {
                b = objSR.ReadToEnd();
                // Splitting on \n alone leaves a \r at the end of each line of a CRLF file, which
                // the Replace below strips.
                Lineas = b.ToString().Split('\n');
                for (i = 0; i < (int)Lineas.Length; i++)
                {
                    // A blank or short line, such as the one after a final newline, holds no entry.
                    if (Lineas[i].Length < 5) continue;
                    // The first four characters give the index and the fifth is skipped as a
                    // separator, e.g. "0037 Error" stores "Error" at index 37. A non-numeric
                    // prefix or an index outside 0 to 599 throws, which ends the loop at that line
                    // with one message box; entries read before it are kept.
                    TraduccionIdioma[(int)Convert.ToInt16(Lineas[i].Substring(0, 4))] = Lineas[i].Substring(5, Lineas[i].Length - 5).Replace("\r", "").Trim();
                }
            }
            catch (Exception exx)
            {
                MessageBox.Show("Error opening language file. " + exx.Message, "NewCat", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objSR.Close();
                objSR.Dispose();
            }
        }

        public Boolean IsAvailable()
        {
            return true;
        }

        //Comprobación de la licencia al arrancar: la activación guardada en config.db sólo vale si el servidor de licencias la confirma
        public Boolean aiosfjioajsfasdfoij()
        {
            // Passes the key, email and info exactly as read from config.db, and a new validator
            // object is made on each call.
            return new ServidorLicencias.clsServidorLicencias().Validar(m_ProductKey, m_Email, m_Info);
        }
        
        //Cargamos la configuración del catálogo seleccionado
        public void Cargar()
        {
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + m_RutaDatos + "\\config.db");
            SQLiteCommand cmm = new SQLiteCommand((string)null, cnn);
            // If no catalog has this id, the name keeps its previous value rather than being
            // cleared.
            cmm.CommandText = "SELECT * FROM Catalogos WHERE Id=" + m_IdCatalogo;
            cnn.Open();
            SQLiteDataReader reader = cmm.ExecuteReader();

            if (reader.Read())
            {
                m_NombreCatalogo = reader["Nombre"].ToString();
            }

            reader.Close();
            cnn.Close();

            // Each catalog keeps its settings in its own database, data\<id>\config.db under the
            // data folder, e.g. id 3 opens ...\newcat\data\3\config.db.
            cnn = new SQLiteConnection("Data Source=" + m_RutaDatos + "\\data\\" + m_IdCatalogo + "\\config.db");

            //Inicialización de variables
            Servidor_FTP = "";
            Puerto_FTP = 21;
            Usuario_FTP = "";
            Password_FTP = "";
            Ruta_FTP = "";
            Remitente_Mail = "";
            Destinatario_Mail = "";
            CC_Mail = "";
            CCO_Mail = "";
            Servidor_Mail = "";
            Usar_SSL = false;
            Usuario_Mail = "";
            Password_Mail = "";
            Mensaje_Mail = "";
            Formato_Pedido = "HTML";
            Intervalo_Mostrar = 2;
            Vista_Filas = 1;
            Vista_Columnas = 1;
            EsCentral = true;
            AjustarImagen = false;

            cmm.CommandText = "SELECT * FROM Config";
            cnn.Open();
            // The command from the first query is reused, pointed at the catalog's connection
            // before it runs.
            cmm.Connection = cnn;
            reader = cmm.ExecuteReader();

            try
            {
                if (reader.Read())
                {
                    Servidor_FTP = reader["Servidor_Ftp"].ToString();
                    Puerto_FTP = Convert.ToInt32(reader["Puerto_FTP"]);

                    try
                    {
                        // Decryption errors are swallowed: if the user decrypts and the password
                        // then fails, the user keeps its value and the password stays empty.
                        Usuario_FTP = DecryptString(reader["Usuario_Ftp"].ToString(), "FTP_USER_PASSPHRASE_PLACEHOLDER");
                        Password_FTP = DecryptString(reader["Password_Ftp"].ToString(), "FTP_PASSWORD_PASSPHRASE_PLACEHOLDER");
                    }
                    catch
                    { 
                        //Dejamos las variables con contenido vacío. Por ser opcional no pasa nada.
                    }

                    Ruta_FTP = reader["Ruta_FTP"].ToString();
                    Remitente_Mail = reader["Remitente_Mail"].ToString();
                    Destinatario_Mail = reader["Destinatario_Mail"].ToString();
                    CC_Mail = reader["CC_Mail"].ToString();
                    CCO_Mail = reader["CCO_Mail"].ToString();
                    Servidor_Mail = reader["Servidor_Mail"].ToString();
                    Usar_SSL = Convert.ToBoolean(reader["Usar_SSL"]);
                    Usuario_Mail = reader["Usuario_Mail"].ToString();
                    Password_Mail = reader["Password_Mail"].ToString();
                    Mensaje_Mail = reader["Mensaje_Mail"].ToString();
                    Formato_Pedido = reader["Formato_Pedido"].ToString();
                    // Converted through Int16, so a stored value outside -32768 to 32767 throws
                    // OverflowException; the finally still closes the reader and connection, and
                    // the exception reaches the caller.
                    Vista_Filas = Convert.ToInt16(reader["Vista_Filas"]);
                    Vista_Columnas = Convert.ToInt16(reader["Vista_Columnas"]);
                    Intervalo_Mostrar = Convert.ToInt16(reader["Intervalo_Mostrar"]);
                    // Unboxed directly like LimpiarFichaAceptar, so these two columns must come
                    // back as bools.
                    EsCentral = (Boolean)reader["EsCentral"];
                    AjustarImagen = (Boolean)reader["AjustarImagen"];
                }
            }
            finally
            {
                reader.Close();
                cnn.Close();
            }
        }

        /// <summary>
        /// Writes the current fields as the catalog's only Config row: all rows are deleted, then
        /// one row is inserted on the same connection and command. Cargar reads only the first row,
        /// so keeping a single row keeps the two in step.
        /// </summary>
        public void Guardar()
        {
            SQLiteConnection cnn;
            SQLiteCommand cmm;

            cnn = new SQLiteConnection("Data Source=" + m_RutaDatos + "\\data\\" + m_IdCatalogo + "\\config.db");
            cmm = new SQLiteCommand((string)null, cnn);

            cnn.Open();
            cmm.CommandText = "DELETE FROM Config";
            cmm.ExecuteNonQuery();

            // cmm2 refers to the same command object, so the parameters go on the command that ran
            // the DELETE, and the final ExecuteNonQuery on cmm runs this INSERT.
            SQLiteCommand cmm2 = cmm;
            cmm2.CommandText = "INSERT INTO Config (Servidor_FTP, Puerto_FTP, Usuario_FTP, Password_FTP, Ruta_FTP, Remitente_Mail, Destinatario_Mail, CC_Mail, " +
                "CCO_Mail, Servidor_Mail, Usar_SSL, Usuario_Mail, Password_Mail, Mensaje_Mail, Formato_Pedido, Vista_Filas, Vista_Columnas, Intervalo_Mostrar, EsCentral, AjustarImagen) "
                + " VALUES (@Servidor_FTP, @Puerto_FTP, @Usuario_FTP, @Password_FTP, @Ruta_FTP, @Remitente_Mail, @Destinatario_Mail, @CC_Mail, "
                + "@CCO_Mail, @Servidor_Mail, @Usar_SSL, @Usuario_Mail, @Password_Mail, @Mensaje_Mail, @Formato_Pedido, @Vista_Filas, @Vista_Columnas, @Intervalo_Mostrar, @EsCentral, @AjustarImagen)";
            // Null strings are written as empty text, so Cargar later reads "" instead of null.
            cmm2.Parameters.AddWithValue("@Servidor_FTP", Servidor_FTP ?? "");
            cmm2.Parameters.AddWithValue("@Puerto_FTP", Puerto_FTP);
            // Encrypted with the same passphrases Cargar decrypts with; changing one side only
            // makes the stored values unreadable, and Cargar then leaves them empty.
            cmm2.Parameters.AddWithValue("@Usuario_FTP", EncryptString(Usuario_FTP, "FTP_USER_PASSPHRASE_PLACEHOLDER"));
            cmm2.Parameters.AddWithValue("@Password_FTP", EncryptString(Password_FTP, "FTP_PASSWORD_PASSPHRASE_PLACEHOLDER"));
            cmm2.Parameters.AddWithValue("@Ruta_FTP", Ruta_FTP ?? "");
            cmm2.Parameters.AddWithValue("@Remitente_Mail", Remitente_Mail ?? "");
            cmm2.Parameters.AddWithValue("@Destinatario_Mail", Destinatario_Mail ?? "");
            cmm2.Parameters.AddWithValue("@CC_Mail", CC_Mail ?? "");
            cmm2.Parameters.AddWithValue("@CCO_Mail", CCO_Mail ?? "");
            cmm2.Parameters.AddWithValue("@Servidor_Mail", Servidor_Mail ?? "");
            // Booleans are stored as the integers 1 and 0.
            cmm2.Parameters.AddWithValue("@Usar_SSL", Usar_SSL ? 1 : 0);
            cmm2.Parameters.AddWithValue("@Usuario_Mail", Usuario_Mail ?? "");
            cmm2.Parameters.AddWithValue("@Password_Mail", Password_Mail ?? "");
            cmm2.Parameters.AddWithValue("@Mensaje_Mail", Mensaje_Mail ?? "");
            cmm2.Parameters.AddWithValue("@Formato_Pedido", Formato_Pedido ?? "");
            cmm2.Parameters.AddWithValue("@Vista_Filas", Vista_Filas);
            cmm2.Parameters.AddWithValue("@Vista_Columnas", Vista_Columnas);
            cmm2.Parameters.AddWithValue("@Intervalo_Mostrar", Intervalo_Mostrar);
            cmm2.Parameters.AddWithValue("@EsCentral", EsCentral ? 1 : 0);
            cmm2.Parameters.AddWithValue("@AjustarImagen", AjustarImagen ? 1 : 0);
            cmm.ExecuteNonQuery();
            cnn.Close();
        }

        public static string EncryptString(string Message, string Passphrase)
        {
            // Null or empty input yields an empty string without encryption, and DecryptString
            // maps empty back to empty, so an unset value round-trips as empty text.
            if (string.IsNullOrEmpty(Message))
            {
                return string.Empty;
            }

            byte[] Results;
            UTF8Encoding UTF8 = new UTF8Encoding();

            // Step 1. We hash the passphrase using MD5
            // We use the MD5 hash generator as the result is a 128 bit byte array
            //  which is a valid length for the TripleDES encoder we use below

            MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
            byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes(Passphrase));
            // Step 2. Create a new TripleDESCryptoServiceProvider object
            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();

            // Step 3. Setup the encoder
            TDESAlgorithm.Key = TDESKey;
            // ECB needs no IV, so the Base64 text is all that is stored; DecryptString must use
            // the same mode, padding and passphrase hash to read it back.
            TDESAlgorithm.Mode = CipherMode.ECB;
            TDESAlgorithm.Padding = PaddingMode.PKCS7;

            // Step 4. Convert the input string to a byte[]
            byte[] DataToEncrypt = UTF8.GetBytes(Message);

            // Step 5. Attempt to encrypt the string

            try
            {
                ICryptoTransform Encryptor = TDESAlgorithm.CreateEncryptor();
                // PKCS7 pads to whole 8-byte blocks: a 5-byte message gives 8 bytes, which is 12
                // Base64 characters, and an 8-byte message gets an extra full block, 16 bytes or
                // 24 characters.
                Results = Encryptor.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);
            }
            finally
            {
                // Clear the TripleDes and Hashprovider services of any sensitive information
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }

            // Step 6. Return the encrypted string as a base64 encoded string
            return Convert.ToBase64String(Results);
        }


        public static string DecryptString(string Message, string Passphrase)
        {
            if (string.IsNullOrEmpty(Message))
            {
                return string.Empty;
            }

            byte[] Results;
            UTF8Encoding UTF8 = new UTF8Encoding();

            // Step 1. We hash the passphrase using MD5
            // We use the MD5 hash generator as the result is a 128 bit byte array
            // which is a valid length for the TripleDES encoder we use below

            MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
            byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes(Passphrase));

            // Step 2. Create a new TripleDESCryptoServiceProvider object
            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();

            // Step 3. Setup the decoder
            TDESAlgorithm.Key = TDESKey;
            TDESAlgorithm.Mode = CipherMode.ECB;
            TDESAlgorithm.Padding = PaddingMode.PKCS7;

            // Step 4. Convert the input string to a byte[]
            byte[] DataToDecrypt = Convert.FromBase64String(Message);

            // Step 5. Attempt to decrypt the string
            try
            {
                ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
                // A wrong passphrase or damaged data can throw CryptographicException on the
                // padding check; Cargar catches both kinds of error around the FTP fields.
                Results = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
            }
            finally
            {
                // Clear the TripleDes and Hashprovider services of any sensitive information
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }

            // Step 6. Return the decrypted string in UTF8 format
            return UTF8.GetString(Results);
        }

        /// <summary>
        /// Lowercases the text, then replaces each vowel with a grave or acute accent by the plain
        /// vowel, one character at a time, e.g. "Canción" gives "cancion". ñ is kept, other marks
        /// such as ü or â pass through unchanged, and a null argument throws at ToLower.
        /// </summary>
        public string QuitarTildes(string str)
        {
            string caracter;
            string acum = "";
            str = str.ToLower();
            for (int i = 0; i < str.Length; i++)
            {
                caracter = str.Substring(i, 1);
                switch (caracter)
                {
                    case "a":
                    case "à":
                    case "á":
                        acum += "a";
                        break;
                    case "e":
                    case "è":
                    case "é":
                        acum += "e";
                        break;
                    case "i":
                    case "ì":
                    case "í":
                        acum += "i";
                        break;
                    case "o":
                    case "ò":
                    case "ó":
                        acum += "o";
                        break;
                    case "u":
                    case "ù":
                    case "ú":
                        acum += "u";
                        break;
                    case "ñ":
                    case "Ñ":
                        acum += "ñ";
                        break;
                    default:
                        acum += caracter;
                        break;
                }
            }
            return acum;
        }
    }
}
