/*
 * Starts the Windows Forms application with visual styles and runs the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace DLC02
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DLC_Main_Form());
        }
    }
}
