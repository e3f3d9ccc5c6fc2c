/*
 * Starts the utility by running its single form.
 */
using System;
using System.Windows.Forms;

namespace WINPAC_270_Utility
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Blocks until that form closes, then Main returns.
            Application.Run(new WINPACUtilityForm320());
        }
    }
}
