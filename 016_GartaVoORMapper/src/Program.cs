/*
 * Starts the desktop application by showing the code generation wizard form.
 */
namespace GartaVo.ORMapper
{
    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;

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
            // Run blocks until the wizard form is closed, which ends the program.
            Application.Run(new WizardForm());
        }
    }
}
