/*
 * Holds static state shared across the application: tray icon, window references, startup-task
 * settings and marker-file paths checked at launch.
 */
using System;
using System.IO;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Forms;

namespace DalriLio
{
    public static class DataCenter
    {
        #region Notify Icon.
        internal static Uri Uri_AppIcon = new Uri(@"pack://application:,,,/Images/DALRILIO_Black.ico", UriKind.Absolute);
        internal static NotifyIcon notifyIcon = null;
        #endregion

        #region Global Setting
        internal static string CurrentWorkPath = AppDomain.CurrentDomain.BaseDirectory;
        internal static string ProjectName = "DALRILIO";
        internal static MainWindow _MainWindow = null;
        public static UC_Profile_Page _Profile_Page = null;

        public static string pw = "PASSWORD_PLACEHOLDER";

        internal static bool DalriLio_WindowStatus = false;
        /// <summary>
        /// Gates the StartupTask handling in App.Application_Startup.
        /// </summary>
        internal static bool bStartUp = true;
        /// <summary>
        /// Id passed to StartupTask.GetAsync.
        /// </summary>
        internal static string TaskId = "DALRILIO_UWP";
        //GDPR
        internal static bool bShowGDPR = true;
        /// <summary>
        /// Marker files sit in the user's local application data folder, not the install directory.
        /// </summary>
        internal static string Path_GDPR_Switch = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "gdpr.dat");
        //Startup
        internal static string Path_StartUp_Switch = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "DisableStartup.dat");
        /// <summary>
        /// Set true by a "Startup" argument and cleared when DisableStartup.dat exists.
        /// </summary>
        internal static bool bStartupApp = false;
        #endregion

    }
}
