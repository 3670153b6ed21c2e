/*
 * Starts the WPF application only if no other copy with the same identifier is running. A later
 * launch instead signals this running copy, which then shows and activates its main window.
 */
namespace GAMEASSIST
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using Gu.Wpf.SingleInstance;

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : ISingleInstanceApp
    {
        private const string Unique = "GAMEASSIST";

        public App()
        {
            this.InitializeComponent();
        }

        [STAThread]
        public static void Main()
        {
            // Run blocks until the application exits, so Cleanup runs only after shutdown. A
            // second launch returns from Main without creating a window.
            if (SingleInstance<App>.InitializeAsFirstInstance(Unique))
            {
                var application = new App();

                application.Run();

                // Allow single instance code to perform cleanup operations
                SingleInstance<App>.Cleanup();
            }
        }

        public bool SignalExternalCommandLineArgs(IList<string> args)
        {

            // The passed arguments are ignored. A hidden window is made visible before Activate so
            // it can come to the front.
            if (MainWindow.Visibility == Visibility.Hidden)
            {
                MainWindow.Visibility = Visibility.Visible;
            }
            MainWindow.Activate();
            return true;
        }
    }
}
