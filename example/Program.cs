/*
 * Starts the message loop with the about form as main window.
 */
using System;
using System.Windows.Forms;

namespace SerialPortTerminal
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmAbout());
        }
    }
}
