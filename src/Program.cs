using System;
using System.Windows.Forms;

namespace PipeKValueApp
{
    /// <summary>
    /// Starts the program by running the help window until it is closed.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new HelpForm());
        }
    }
}
