using System;
using System.Windows.Forms;

namespace Statphys_project
{
    internal static class Program
    {
        /// <summary>
        /// Opens the start page; the Model window is reached from its button.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Home());
        }
    }
}
