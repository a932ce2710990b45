/*
 * Starts the program by running the guide window's message loop until it closes.
 */
using System;
using System.Windows.Forms;


namespace SecretInput
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new FrmGuide());
        }
    }
}
