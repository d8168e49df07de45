using System;
using System.Windows;
using Windows.System;
using Windows.Foundation;

namespace DALRILIO_Startup
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Exits with code 0 once the launch request completes, whatever its result; being async
        /// void, callers cannot await it.
        /// </summary>
        internal async void StartupApp()
        {
            // Try opening the protocol handler.
            await Windows.System.Launcher.LaunchUriAsync(new Uri("hyper-fury:Startup"));
            // Quit startup.
            Environment.Exit(0);
        }
    }
}
