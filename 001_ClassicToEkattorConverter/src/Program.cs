using System;
using System.Windows.Forms;

namespace ClassicToEkattorConverter
{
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
            // Classic2Ekattor does the whole conversion on this STA thread, including the Word COM
            // calls.
            Application.Run(new Classic2Ekattor());
        }
    }
}
