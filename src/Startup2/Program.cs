/*
 * Enables visual styles and GDI text rendering, then runs dm.Form1 as the main window on an STA
 * thread.
 */
using System;
using System.Windows.Forms;

namespace Startup2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new dm.Form1());
        }
    }
}
