/*
 * Starts the Windows Forms application. It creates one shared configuration object as a static
 * field and runs the menu form as the main window.
 */
using System;
using System.Windows.Forms;

namespace NewCat
{
    static class GlobalClass
    {
        /// <summary>
        /// Created once when the class is first used. The order-selection form reads translations,
        /// the data path and the catalog id from it.
        /// </summary>
        public static RALLAVIO.clsConfig Config = new RALLAVIO.clsConfig();
    }



    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMenu());
        }
    }
}
