/*
 * Starts the app: sets up visual styles, builds the Main form and runs it, leaving if the form is
 * already disposed after construction.
 */
using System;
using System.Windows.Forms;

namespace LightTest
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Main _mainPanel = new Main();
                if (_mainPanel.IsDisposed)
                {
                    return;
                }
                Application.Run(_mainPanel);
            }
            catch (Exception ex)
            {
                // Startup and message-loop exceptions end up here.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
