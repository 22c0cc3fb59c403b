using System;
using System.Windows.Forms;

namespace Sistema
{
    static class Program
    {
        /// <summary>
        /// Opens Nombramiento, or NuevoDGV when the first argument is vacantes.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0 && args[0] == "vacantes")
            {
                Application.Run(new NuevoDGV());
            }
            else
            {
                Application.Run(new Nombramiento());
            }
        }
    }
}
