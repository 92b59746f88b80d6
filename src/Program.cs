using System;
using System.Windows.Forms;

namespace IxmeTra {
    static class Program {
        /// <summary>
        /// Opens the main window, which reads the exported label on opening.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new formImprimir());
        }
    }
}
