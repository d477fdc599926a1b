/*
 * Entry point that turns on visual styles and GDI text rendering, then runs MainForm until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace UHFGateDemo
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
            Application.Run(new MainForm());
        }
    }
}
