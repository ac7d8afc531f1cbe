/*
 * Starts the WinForms application on a single-threaded apartment thread and runs Form1 as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace RF24_Tool
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
