/*
 * Starts the message loop on an STA thread and returns once FrmMain closes.
 */
using System;
using System.Windows.Forms;

namespace Z_Youtube_Downloader_Lite
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new FrmMain());
        }
    }
}
