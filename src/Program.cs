/*
 * Starts the Windows Forms application and runs its main form, blocking on the message loop until
 * that form closes.
 */
using System;
using System.Windows.Forms;

namespace DL580_9130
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
            // Must run before any window is created, otherwise Windows Forms throws an
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new main());
        }
    }
}
