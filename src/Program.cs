using System;
using System.Windows.Forms;

namespace IXSALIA.Misc.SUP2 {

    /// <summary>
    /// Start of the program: shows the main window until it is closed.
    /// </summary>
    static class Program {

        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SUP2_MainForm());
        }
    }
}
