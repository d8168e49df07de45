/*
 * Runs single-instance startup for the WPF app: reads the first command-line argument, uses a
 * named mutex to detect an earlier instance and asks it to show itself, then enables or disables
 * the packaged startup task, recording results in DataCenter flags and the log.
 */
using System;
using System.Windows;
using Windows.ApplicationModel;
using System.Threading;
using System.Runtime.InteropServices;

namespace DalriLio
{
    /// <summary>
    /// App.xaml 的互動邏輯
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The entry assembly's title names the mutex, so every process with the same title shares
        /// one lock; indexing [0] requires that attribute to exist.
        /// </summary>
        public static readonly string sAppTitleName =
            ((System.Reflection.AssemblyTitleAttribute)System.Reflection.Assembly
                .GetEntryAssembly().GetCustomAttributes(typeof
                    (System.Reflection.AssemblyTitleAttribute), true)[0]).Title;

        /// <summary>
        /// Kept in a field so the created mutex stays owned while the process runs.
        /// </summary>
        private System.Threading.Mutex _mutex;
        public const int HWND_BROADCAST = 0xffff;
        /// <summary>
        /// Registering the same string yields the same message id in every process, so the running
        /// instance can recognise the broadcast.
        /// </summary>
        public static readonly int WM_SHOWAPP =
            RegisterWindowMessage("WM_SHOWAPP_FURYCONTROLLER");
        [DllImport("user32")]
        public static extern int RegisterWindowMessage(string message);

        [DllImport("user32")]
        public static extern bool PostMessage(System.IntPtr hwnd, int msg,
            System.IntPtr wparam, System.IntPtr lparam);

        /// <summary>
        /// 取得「啟動此應用程式時」的命令列參數。
        /// </summary>
        private async void Application_Startup(object sender, StartupEventArgs e)
        {
            if (e.Args.Length != 0)
            {
                // "launch:Startup" splits into two parts and becomes "Startup"; an argument with
                // no colon, or more than one, is kept whole and so matches only if it is exactly
                // "Startup".
                var _args = e.Args[0].Split(':');

                if (_args != null && _args.Length == 2)
                    e.Args[0] = _args[1];
                switch (e.Args[0])
                {
                    case "Startup":
                        DataCenter.bStartupApp = true;
                        Log.RecordLogWriter("[Startup] The auto startup = true");
                        break;
                }
            }

            // 檢查是否已啟動過目前應用程式的其他行程。
            try
            {
                this._mutex = Mutex.OpenExisting(sAppTitleName);
                // Another instance already holds the mutex, so this one broadcasts WM_SHOWAPP and
                // exits before touching the startup task.
                PostMessage((System.IntPtr)HWND_BROADCAST, WM_SHOWAPP, System.IntPtr.Zero, System.IntPtr.Zero);

                System.Environment.Exit(0);
            }
            catch (System.Threading.WaitHandleCannotBeOpenedException)
            {
                this._mutex = new System.Threading.Mutex(true, sAppTitleName);
            }
            
            try
            {
                if (DataCenter.bStartUp)
                {
                    var _StartupTask =
                        await global::Windows.ApplicationModel.StartupTask.GetAsync(DataCenter.TaskId);
                    // Only the existence of DisableStartup.dat decides whether startup at sign-in
                    // is turned off or requested.
                    if (System.IO.File.Exists(DataCenter.Path_StartUp_Switch))
                    {
                        _StartupTask.Disable();
                        DataCenter.bStartupApp = false;
                        Log.RecordLogWriter("[Startup] DisableStartup.dat is exists");
                    }
                    else
                    {
                        var _state = await _StartupTask.RequestEnableAsync();
                        Log.RecordLogWriter("[Startup] DisableStartup.dat is not exists");
                    }
                }
            }
            catch (System.Exception ex)
            {
                Log.RecordLogWriter("[Startup]" + ex.ToString(), true);
            }
        }
    }

}
