using System.Windows;

namespace DALRILIO_Startup
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The window is never shown; the process keeps running until StartupApp exits it.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Application instance to point to startup engine
            new MainWindow().StartupApp();
        }
    }
}
