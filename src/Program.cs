using System;
using System.Windows.Forms;
using DRAVERIX.View;

namespace DRAVERIX
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点. The embedded control library is made loadable first, as Costura's
        /// weaving does, before any screen that uses it is touched.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Costura.AssemblyLoader.Attach();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
