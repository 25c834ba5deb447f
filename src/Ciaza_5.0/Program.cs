/*
 * Starts the program by running the main window on an STA thread, which WinForms controls require,
 * until the window closes.
 */
using System;
using System.Windows.Forms;

namespace Lormebex.Ciaza
{
    public class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.Run(new OknoGlowne());
        }
    }
}
