/*
 * Starts the Windows Forms application: sets rendering defaults before any window exists, calls an
 * empty Init hook, then runs PersonForm until it closes.
 */
using System;
using System.Windows.Forms;

using Zalvalin.Frame;

namespace ElnoZa
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Init();
            Application.Run(new PersonForm());
        }

        private static void Init()
        {
        }
    }
}
