// REPLACEMENT: the FTP client of the communications windows (Conexion_FTP.FTPFactory) is outside code that can't be
// had here. This one, written from its callers, has only the members they call and hands each transfer on to
// System.Net.FtpWebRequest (one connection a call, in the folder chdir sets).
using System;
using System.IO;
using System.Net;

namespace Conexion_FTP
{
    public class FTPFactory
    {
        string m_Host = "", m_Usuario = "", m_Password = "", m_Ruta = "";
        int m_Puerto = 21;
        bool m_Binario = true;

        public void setRemoteHost(string host) { m_Host = host; }
        public void setRemoteUser(string usuario) { m_Usuario = usuario; }
        public void setRemotePass(string password) { m_Password = password; }
        public void setRemotePort(int puerto) { m_Puerto = puerto; }
        public void setBinaryMode(bool binario) { m_Binario = binario; }

        /// <summary>Throws when the server can't be reached or refuses the user or password.</summary>
        public void login() { Pedir("", WebRequestMethods.Ftp.PrintWorkingDirectory).GetResponse().Close(); }

        /// <summary>The folder, under the login one, that the later calls work in.</summary>
        public void chdir(string ruta) { m_Ruta = (ruta.Trim('/') + "/").TrimStart('/'); }

        /// <summary>Stores the local file under its own name plus the suffix; false, with the reason, when it fails.</summary>
        public bool upload(string archivo, string sufijo, ref string mensaje)
        {
            try
            {
                FtpWebRequest req = Pedir(archivo.Substring(archivo.LastIndexOfAny(new[] { '\\', '/' }) + 1) + sufijo, WebRequestMethods.Ftp.UploadFile);
                using (FileStream origen = File.OpenRead(archivo))
                using (Stream destino = req.GetRequestStream())
                    origen.CopyTo(destino);
                req.GetResponse().Close();
                return true;
            }
            catch (Exception ex) { mensaje = ex.Message; return false; }
        }

        /// <summary>Throws, writing nothing, when the server lacks the file.</summary>
        public void download(string remoto, string local)
        {
            using (WebResponse r = Pedir(remoto, WebRequestMethods.Ftp.DownloadFile).GetResponse())
            using (Stream origen = r.GetResponseStream())
            using (FileStream destino = File.Create(local))
                origen.CopyTo(destino);
        }

        public void renameRemoteFile(string de, string a)
        {
            FtpWebRequest req = Pedir(de, WebRequestMethods.Ftp.Rename);
            req.RenameTo = a;
            req.GetResponse().Close();
        }

        public void deleteRemoteFile(string nombre) { Pedir(nombre, WebRequestMethods.Ftp.DeleteFile).GetResponse().Close(); }

        /// <summary>Nothing stays open between calls.</summary>
        public void close() { }

        FtpWebRequest Pedir(string nombre, string metodo)
        {
            FtpWebRequest req = (FtpWebRequest)WebRequest.Create("ftp://" + m_Host + ":" + m_Puerto + "/" + m_Ruta + nombre);
            req.Method = metodo;
            req.Credentials = new NetworkCredential(m_Usuario, m_Password);
            req.UseBinary = m_Binario;
            req.KeepAlive = false;
            return req;
        }
    }
}
