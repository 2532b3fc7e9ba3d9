/*
 * Starts the Windows Forms app and runs its message loop until the main form closes.
 */
using System;
using System.Windows.Forms;

namespace Randomess.UI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Runs before any form is created, so that the controls draw with visual styles.
            Application.EnableVisualStyles();
            Application.Run(new RandomnessMainForm());
        }
    }
}
