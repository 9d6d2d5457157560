/*
 * Starts the program and runs an FrmUpdate form's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace UpdateExe
{
    static class Program
    {
        /// <summary>
        /// Windows Forms controls and common dialogs need a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmUpdate());
        }
    }
}
