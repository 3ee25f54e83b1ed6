/*
 * Runs the main form as the application window, passing it the command-line arguments, after
 * enabling visual styles.
 */
using System;
using System.Windows.Forms;


namespace KauteiShinkoku
{
    static class Program
    {
        [STAThread]
        private static void Main(String[] arg)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new KauteiShinkoku.Main(arg));
        }
    }
}
