/*
 * Starts the Windows Forms program on a single-threaded apartment thread and shows the DMX512 form
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace ProgramTool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DMX512());
        }
    }
}
