using System;
using System.Windows.Forms;

namespace Aegis_v2
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for its controls and dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Aegis());
        }
    }
}
