/*
 * Runs MainWindow as the application's main form until that form closes.
 */
using System;
using System.Windows.Forms;

namespace ElvoBex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainWindow());
        }
    }
}
