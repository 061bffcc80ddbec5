/*
 * Wires the Silverlight application lifecycle: the constructor subscribes the startup, exit and
 * unhandled-exception handlers before loading XAML, startup makes MainPage the root visual, and
 * exceptions raised while no debugger is attached are marked handled and reported to the hosting
 * browser page as a JavaScript error.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using RalraTro.SilverlightFrontend.Extensions;
namespace RalraTro.SilverlightFrontend
{
    public partial class App : Application
    {

       
        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException; 
            this.InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
        }

        private void Application_Exit(object sender, EventArgs e)
        {

        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            if (!System.Diagnostics.Debugger.IsAttached)
            {
                e.Handled = true;
                // The report is posted through the dispatcher, so it runs after this handler
                // returns rather than inside it.
                Deployment.Current.Dispatcher.BeginInvoke(delegate { ReportErrorToDOM(e); });
            }
        }

        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // The message is placed inside a double-quoted JavaScript string, so backslashes
                // are doubled, double quotes become single quotes and CRLF becomes a literal \n;
                // for example C:\a"b turns into C:\\a'b.
                errorMsg = errorMsg.Replace("\\", "\\\\").Replace('"', '\'').Replace("\r\n", @"\n");
                System.Windows.Browser.HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
            }
            catch (Exception)
            {
            }
        }
    }
}
