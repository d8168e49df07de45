/*
 * Runs the main window of a DRAM lighting tool: it picks the UI language, installs a background
 * service on first run, and talks to that service over an encrypted WebSocket on the local
 * machine. The constructor loads the language dictionary, then either connects to the service or
 * shows the EULA mask. Once the socket opens, Ws_OnOpen starts a chain of requests in which each
 * reply handler in Ws_OnMessage sends the next request: version, API, keep status, module info,
 * timings, type and LED settings. The LED reply fills the DDR4 or DDR5 user control through shared
 * fields such as _DRAMInfoRootObj, _DRAMTypeObj and _dic_SE, pushes the settings back and shows
 * the matching panel. The rest keeps the app in a tray icon, trims memory when the window is
 * hidden and holds a fixed width-to-height ratio while resizing.
 */
using DalriLio.Properties;
using Microsoft.Win32;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;
using WebSocketSharp;
using Windows.ApplicationModel;
using static DalriLio.MainWindow;

namespace DalriLio
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Size returned by C_ScreenView.TransferWindowSize for the 2960 x 1600 reference size; it
        /// is recomputed on load and again whenever the display settings change.
        /// </summary>
        private Size Size_MainWindow;
        /// <summary>
        /// Tray context menu built in Window_Loaded; it holds the single Exit item, which is wired
        /// to CloseAPP.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        #region Platform Setting

        public enum Enum_Optration
        {
            get_DRAM_info = 0,
            get_DRAM_LED_style = 1,

            set_DRAM_LED_style = 2
        }
        /// <summary>
        /// Hardware variant chosen in the get_dram_led reply and kept in _deviceType. DDR4 and
        /// DDR4_SE both come from dram_type 1 and differ by the first module's api_ver (1 or 2).
        /// DDR5 comes from dram_type 2, which equals this enum's value, so UpdateDeviceInfoUI can
        /// compare dram_type with (int)DeviceType.DDR5 directly.
        /// </summary>
        public enum DeviceType :int
        {
            DDR4 = 0,
            DDR4_SE = 1,
            DDR5 = 2,
        }
        /// <summary>
        /// Parameterless delegate types that hand a method to Dispatcher.Invoke. The WebSocket
        /// handlers run off the UI thread and cannot touch WPF controls themselves.
        /// </summary>
        private delegate void DisplayMsg();
        private delegate void UpdateDeviceInfoUIDispatcherDelegate();
        private delegate void UpdateUIDispatcherDelegate();
        public Enum_Optration enCurrentOptration;
        #endregion
        #region Private variable
        /// <summary>
        /// Tracks the maximise toggle for Button_Max_Click, because that one button alternates
        /// between the maximised and normal states.
        /// </summary>
        private bool bMaxWindow = false;
        /// <summary>
        /// Version the service reports in its get_version reply. It is null until the first reply,
        /// and the successful set_kernel_update reply resets it to null so that the next reply is
        /// handled as a first contact.
        /// </summary>
        private static System.Version SDKVersionFromKernel = null;
        /// <summary>
        /// Version read from the registry AppVersion value by CheckKernelInstallOrNot. The first
        /// get_version reply continues the chain only when the service's version is at least this
        /// one.
        /// </summary>
        private static System.Version SDKVersionInSystem = null;

        private static Version TargetSDKVersion = new Version("2.0.0.28");

        /// <summary>
        /// Follows the startup checkbox. Cb_keep_status_Click sets it to true or false, and
        /// Cb_keep_status_Unchecked sets it to false.
        /// </summary>
        public bool bStartupEnable = false;
        #endregion
        #region Setup DLL Method
        /// <summary>
        /// Subkey under HKLM, read in the 32-bit registry view. Its AppVersion value both marks the
        /// service as installed and gives its version.
        /// </summary>
        private const string AppSubkeyPath = @"Software\Fennetro Fury\DalriLio";
        private const string AppSubkeyValueName = "AppVersion";
        /// <summary>
        /// Win32 call used by FlushMemory. Passing -1 as both the minimum and the maximum asks
        /// Windows to trim the process working set.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr proc, int min, int max);
        /// <summary>
        /// Stays true until Window_Loaded finishes. This keeps Window_SizeChanged from saving sizes
        /// that come from the initial layout.
        /// </summary>
        private bool windowfirstload = true;
        #endregion
        #region language Resource
        /// <summary>
        /// Windows LCID of the UI language, which is also the name of the language dictionary file;
        /// for example, 1033 loads Resources/Langs/1033.xaml. It starts as the current culture and
        /// the constructor may replace it with the saved choice.
        /// </summary>
        public int iSystemDefaultLangID = CultureInfo.CurrentCulture.LCID;
        public ResourceDictionary resStyleDictionary = new ResourceDictionary();
        /// <summary>
        /// Merged into the window resources once, in the constructor. Later language changes only
        /// reassign its Source, so the same merged instance reloads its strings in place.
        /// </summary>
        public ResourceDictionary resLangDictionary = new ResourceDictionary();
        /// <summary>
        /// Languages offered in cb_Language. Each Id is an LCID that is compared with
        /// iSystemDefaultLangID to preselect the current language.
        /// </summary>
        private IEnumerable<LanguageItem> _languageList = LanguageList.GetLanguages();
        private bool bFirstLoad = true;
        #endregion
        #region Install or Update kernal
        /// <summary>
        /// Installer that StartFirstInstallSDK copies to LocalAppData and runs elevated, both on
        /// first install and on the automatic reinstall.
        /// </summary>
        private readonly string sFirstSetupFileName = "DALRILIO.exe";
        /// <summary>
        /// Silent install arguments passed to that installer.
        /// </summary>
        private readonly string sFirstSetupArgs = @"/verysilent /norestart";
        /// <summary>
        /// Update package that the service is told to run through set_kernel_update.
        /// StartKernelSDKUpdate looks for it in the application's base directory.
        /// </summary>
        private readonly string sSetupFileName = "DalriLio_SDK.exe";
        private readonly string sSetupArgs = @"/verysilent /norestart";
        #endregion
        #region SDK
        /// <summary>
        /// Cycle counter for EnableWaitingMaskAsync. Its loop runs while the counter is below 60,
        /// and the set_dram_led reply sets it to 60 to stop the loop early.
        /// </summary>
        public int waitCount = 0;
        /// <summary>
        /// Stays -1 until the get_dram_led reply stores one of the DeviceType values;
        /// Change_Language_Click reads it to decide whether the DDR5 control needs a refresh.
        /// </summary>
        public int _deviceType = -1;
        /// <summary>
        /// Last parsed module reply. Its root.dram map supplies the module count, the slot keys and
        /// api_ver for every later LED step. The set_kernel_update reply also writes to this field.
        /// </summary>
        public DRAMJsonRoot _DRAMInfoRootObj = null;
        public DRAMJsonRoot _DRAMGetDRAMLED = null;
        public DRAMJsonRoot_DDR5 _DRAMGetDRAMLED_DDR5 = null;
        /// <summary>
        /// Per-slot LED settings for DDR5 and DDR4_SE, keyed "slot_N". SetDRAMLEDObj rebuilds it so
        /// that its count matches the number of modules and its order follows each entry's index.
        /// </summary>
        public Dictionary<string, DRAMCtrlDDR5Obj> _dic_SE;
        public DRAMJsonRoot _DRAMTimingTableObj = null;
        public DRAMJsonRoot_Color _DRAMColorCatchObj = null;
        public DRAMJsonRoot_Type _DRAMTypeObj = null;
        public DRAMJsonRoot_Api _DRAMApiObj = null;
        /// <summary>
        /// Socket to the local service. StartConnectToKernelServer replaces it with a new instance,
        /// and SendToWebServer needs that method to have run first.
        /// </summary>
        public WebSocket ws;
        private string sPortNumber = "55599";
        /// <summary>
        /// Appended to the socket's Origin on every new connection.
        /// </summary>
        private string sOrigin = "ksws-dramledctrl://5E7EFB96-6632-40D5-882F-51CE1E62CA3F";
        private bool bReinstall = false;
        #endregion
        private Random R = new Random(DateTime.Now.Millisecond);

        /// <summary>
        /// Size left by the last Window_SizeChanged pass. Window_MouseUp compares the current size
        /// against these values to tell which dimension the user changed.
        /// </summary>
        private double LastWidth;
        private double LastHeight;
        /// <summary>
        /// Width divided by height, kept by the resize handlers; a height of 800 gives a width of
        /// 800 x 1.85 = 1480.
        /// </summary>
        private Single AspectRatio = 1.85f;

        /// <summary>
        /// Registers this window in DataCenter, loads the language, fills the language box, then
        /// either connects to the service or asks for consent to install it. The language
        /// dictionary has to be merged before the combo box items look up their T_Lang_ captions,
        /// or the captions come out empty.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();


            // Published so that other code can reach this window;
            // SystemEvents_DisplaySettingsChanged, for one, passes it to C_ScreenView.
            DataCenter._MainWindow = this;

            try
            {
                Log.RecordLogWriter("LCID: " + iSystemDefaultLangID.ToString(), false);
                // A saved Custom.cfg in the profile folder takes priority over the system culture.
                // Without that file the culture's LCID is used and written out, so the next start
                // finds a saved value.
                if (Check_File_Exists("Custom"))
                {
                    INI In_Custom_NM = new INI("Custom.cfg");
                    // An empty or missing lan value leaves resLangDictionary.Source null, so no
                    // language dictionary is merged below.
                    if (In_Custom_NM.IniReadValue("Language", "lan") != "" && In_Custom_NM.IniReadValue("Language", "lan") != null)
                    {
                        // A non-numeric stored value makes Convert.ToInt32 throw, which sends
                        // control to the English fallback in the catch.
                        iSystemDefaultLangID = Convert.ToInt32(In_Custom_NM.IniReadValue("Language", "lan"));
                        resLangDictionary.Source = new Uri(string.Format("pack://application:,,,/Resources/Langs/{0}.xaml", iSystemDefaultLangID), UriKind.RelativeOrAbsolute);
                        Log.RecordLogWriter("LangID: " + iSystemDefaultLangID.ToString(), false);
                    }
                }
                else
                {
                    // With no saved file the current culture decides. If no dictionary exists for
                    // that LCID, the failed load also lands in the catch below.
                    iSystemDefaultLangID = CultureInfo.CurrentCulture.LCID;
                    resLangDictionary.Source = new Uri(string.Format("pack://application:,,,/Resources/Langs/{0}.xaml", iSystemDefaultLangID), UriKind.RelativeOrAbsolute);
                    SaveCustom_Language();
                    Log.RecordLogWriter("LangID: " + iSystemDefaultLangID.ToString(), false);
                }
            }
            catch (Exception exp1)
            {
                try
                {
                    // Any failure above, such as a bad stored value or a language without a
                    // resource file, ends here. English (1033) is loaded and saved, so the same
                    // failure does not recur on the next start. A failure inside this fallback is
                    // swallowed and leaves Source unset.
                    resLangDictionary.Source = new Uri("pack://application:,,,/Resources/Langs/1033.xaml", UriKind.RelativeOrAbsolute);
                    iSystemDefaultLangID = 1033;
                    SaveCustom_Language();
                    Log.RecordLogWriter("Not support Lang, use default LangID: " + iSystemDefaultLangID.ToString(), false);
                }
                catch(Exception exp2)
                {

                }
                
            }
            // Skipped when nothing was loaded, for example when Custom.cfg holds a blank lan
            // value.
            if (resLangDictionary.Source != null)
            {
                Resources.MergedDictionaries.Add(resLangDictionary);
            }
            if (bFirstLoad)
            {
                if (this.cb_Language.Items.Count < 1)
                {
                    // Adds one item per known language. The caption comes from the merged
                    // dictionary's T_Lang_<id> string, and the LCID is kept in Tag for the
                    // selection handler. TryFindResource returns null for a missing key, so such
                    // an item shows no caption instead of throwing.
                    foreach (var lang in _languageList)
                    {
                        ComboBoxItem cb_item = new ComboBoxItem();
                        string sResourceKey = "T_Lang_" + lang.Id.ToString();
                        object resource = TryFindResource(sResourceKey) as string;
                        cb_item.Content = resource;
                        cb_item.Tag = lang.Id.ToString();
                        this.cb_Language.Items.Add(cb_item);
                        if (iSystemDefaultLangID == lang.Id)
                        {
                            this.cb_Language.SelectedItem = cb_item;
                        }
                    }
                    // Subscribed only after the items are added, so selecting the current language
                    // inside the loop does not run the handler and rewrite Custom.cfg.
                    cb_Language.SelectionChanged += new SelectionChangedEventHandler(cb_Wlan_Interfaces_SelectionChanged);
                }
                else
                {
                    ComboBoxItem cb_refresh_item = new ComboBoxItem();
                    object resource = TryFindResource("T_Lang_" + iSystemDefaultLangID) as string;
                    cb_refresh_item.Content = resource;
                    cb_Language.SelectedItem = cb_refresh_item;
                }


                bFirstLoad = false;
            }

            // If the service is registered in the registry, the socket is opened at once.
            // Otherwise the EULA mask stays up until bt_apply_Click installs the service or
            // bt_cancel_Click exits.
            if (CheckKernelInstallOrNot())
            {
                StartConnectToKernelServer();
                Log.RecordLogWriter("Already install kernel, start connect to kernel.", false);
            }
            else
            {
                gr_eula_mask.Visibility = Visibility.Visible;
                Log.RecordLogWriter("Need install kernel.", false);
            }
        }

        /// <summary>
        /// Enables the read-confirmation checkbox once the privacy text is scrolled to the very
        /// bottom. Scrolling back up does not disable it again.
        /// </summary>
        private void Sv_Privacy_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if ((sender as ScrollViewer).VerticalOffset == (sender as ScrollViewer).ScrollableHeight)
            {
                chk_ReadPrivacy.IsEnabled = true;
            }
        }
        /// <summary>
        /// Ticking the confirmation enables the apply button; unticking it later leaves the button
        /// enabled.
        /// </summary>
        private void Chk_ReadPrivacy_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)(sender as CheckBox).IsChecked == true)
            {
                bt_apply.IsEnabled = true;
            }
        }


        /// <summary>
        /// Returns true when &lt;fileName&gt;.cfg exists in the application's Profile folder under
        /// CommonApplicationData; callers pass the name without its extension.
        /// </summary>
        bool Check_File_Exists(string fileName)
        {
            string sPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Fennetro Fury\DalriLio\Profile\" + fileName + ".cfg";

            if (!File.Exists(sPath))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Closes the information panel. ThumbTop_ForMask is shown and hidden together with each
        /// mask in this window.
        /// </summary>
        private void Button_Close_Information_Click(object sender, RoutedEventArgs e)
        {
            gr_Infomation_mask.Visibility = Visibility.Collapsed;
            ThumbTop_ForMask.Visibility = Visibility.Collapsed;
        }

        private void Button_Infomation_Click(object sender, RoutedEventArgs e)
        {
            gr_Infomation_mask.Visibility = Visibility.Visible;
            ThumbTop_ForMask.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Reads the LCID from the chosen item's Tag, applies it through Change_Language_Click and
        /// saves it. If LanguageList does not know the id it returns null, and nothing changes.
        /// </summary>
        private void cb_Wlan_Interfaces_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (((ComboBox)sender).Items.Count != 0)
            {
                var cb_SelectedItem = LanguageList.GetLanguageItem_ID(Convert.ToInt32(((sender as ComboBox).SelectedItem as ComboBoxItem).Tag));
                if (cb_SelectedItem != null)
                {
                    iSystemDefaultLangID = (int)cb_SelectedItem.Id;
                    Change_Language_Click(null, null);
                    SaveCustom_Language();
                }
            }
        }


        /// <summary>
        /// Reassigning Source on the dictionary merged in the constructor reloads its strings in
        /// place, so nothing has to be merged again. For DDR5 and DDR4_SE, which share the DDR5
        /// control, CheckStringLength is run again against the new strings. Exceptions are only
        /// written to the console, and the previous language stays on screen.
        /// </summary>
        private void Change_Language_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (cb_Language.SelectedIndex != -1)
                {
                    resLangDictionary.Source = new Uri(string.Format("pack://application:,,,/Resources/Langs/{0}.xaml", iSystemDefaultLangID), UriKind.RelativeOrAbsolute);
                }
                if (_deviceType == (int)DeviceType.DDR5 || _deviceType == (int)DeviceType.DDR4_SE)
                {
                    _UC_DDR5.CheckStringLength();
                }
            }
            catch (Exception exp)
            {
                System.Console.WriteLine(exp.Message.ToString());
            }

        }

        /// <summary>
        /// The write is queued with BeginInvoke, so it runs after the caller returns. When the
        /// constructor calls this, the write happens once the dispatcher starts processing its
        /// queue.
        /// </summary>
        public void SaveCustom_Language()
        {
            Log.RecordLogWriter("[Language] Save custom language setting", false);
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                INI In_Custom_NM = new INI("Custom.cfg");
                In_Custom_NM.IniWriteValue("Language", "lan", iSystemDefaultLangID.ToString());
            }));
        }

        private void Hyperlink_Privacy_Click(object sender, RoutedEventArgs e)
        {
            // UseShellExecute must be true for Process.Start to open a URL in the default browser
            // rather than try to run it as a program.
            Process.Start(new ProcessStartInfo((sender as System.Windows.Documents.Hyperlink).NavigateUri.AbsoluteUri) { UseShellExecute = true });
        }

        /// <summary>
        /// 開機啟動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private async void Cb_keep_status_Click(object sender, RoutedEventArgs e)
        {
            // The startup state is kept in three places, kept in step here: the service's keep
            // flag, the switch file that Window_Loaded reads to set the checkbox, and the
            // StartupTask identified by DataCenter.TaskId. Checking the box deletes the switch
            // file and requests enabling; unchecking it creates the file and disables the task.
            var lo_startupTask = await StartupTask.GetAsync(DataCenter.TaskId);
            switch ((bool)(sender as CheckBox).IsChecked)
            {
                case true:
                    SendToWebServer("{\"root\":{\"api\":\"set_keep_status\",\"keep\":\"1\"}");
                    bStartupEnable = true;
                    try
                    {
                        // A failed delete is swallowed, so the switch file can remain, and
                        // Window_Loaded will then show the box unchecked on the next start.
                        if (File.Exists(DataCenter.Path_StartUp_Switch))
                        {
                            File.Delete(DataCenter.Path_StartUp_Switch);
                        }
                    }
                    catch (Exception exp)
                    {


                    }
                    await lo_startupTask.RequestEnableAsync();
                    Log.RecordLogWriter("Set startup enabled", false);
                    break;

                case false:
                    SendToWebServer("{\"root\":{\"api\":\"set_keep_status\",\"keep\":\"0\"}");
                    Console.WriteLine("{\"root\":{\"api\":\"set_keep_status\",\"keep\":\"1\"}");
                    Log.RecordLogWriter("Set startup disabled", false);
                    bStartupEnable = false;
                    // The file is created empty, because only its existence is ever read.
                    using (FileStream createdFile = File.Create(DataCenter.Path_StartUp_Switch)) { }
                    lo_startupTask.Disable();
                    break;
            }
        }

        /// <summary>
        /// Sends set_keep_status with keep "1" and clears bStartupEnable. It does not touch the
        /// switch file or the startup task.
        /// </summary>
        private void Cb_keep_status_Unchecked(object sender, RoutedEventArgs e)
        {
            SendToWebServer("{\"root\":{\"api\":\"set_keep_status\",\"keep\":\"1\"}");
            Console.WriteLine("{\"root\":{\"api\":\"set_keep_status\",\"keep\":\"1\"}");
            Log.RecordLogWriter("Set startup enabled", false);
            bStartupEnable = false;
        }

        /// <summary>
        /// Consent path. It hides the EULA, runs the installer (this blocks the UI thread until the
        /// installer exits), animates the setup mask for three seconds while the new service
        /// starts, then connects and deletes the installer copies from LocalAppData.
        /// </summary>
        private async void bt_apply_Click(object sender, RoutedEventArgs e)
        {
            gr_eula_mask.Visibility = Visibility.Collapsed;

            StartFirstInstallSDK();
            CancellationTokenSource tokenSource = new CancellationTokenSource();
            // EnableSetupMask returns at its first await, so this Invoke comes back quickly and
            // the animation continues on the UI thread's queue.
            this.Dispatcher.Invoke(DispatcherPriority.Background, new ThreadStart(delegate
            {
                EnableSetupMask(tokenSource.Token);
            }));
            // The three-second wait runs on a pool thread so the UI keeps animating. Cancelling
            // afterwards leaves the setup mask showing the StringSetupFail text until
            // UpdateDeviceInfoUI hides every mask.
            await Task.Run(() => Thread.Sleep(3000));
            tokenSource.Cancel();
            StartConnectToKernelServer();
            try
            {
                // The copies made by StartFirstInstallSDK are not needed once the installer has
                // exited. Delete failures are ignored.
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\DALRILIO.exe"))
                {
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\DALRILIO.exe");
                }
                if (File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData).ToString() + @"\DalriLio_SDK.exe"))
                {
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\DalriLio_SDK.exe");
                }
            }
            catch { }

        }

        /// <summary>
        /// Declining the EULA disposes the tray icon first, so it is removed from the notification
        /// area, and then ends the process.
        /// </summary>
        private void bt_cancel_Click(object sender, RoutedEventArgs e)
        {
            if (DataCenter.notifyIcon != null)
            {
                DataCenter.notifyIcon.Dispose();
            }
            Environment.Exit(0);
        }

        /// <summary>
        /// Copies both installers from DataCenter.CurrentWorkPath into LocalAppData, waits until
        /// they exist, runs DALRILIO.exe elevated and silent, and waits for it to finish before
        /// creating the GDPR switch file. Any exception, including the one Process.Start throws
        /// when the user declines the elevation prompt, shows a message and ends the process, so a
        /// caller never continues past an exception here.
        /// </summary>
        private void StartFirstInstallSDK()
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.UseShellExecute = true;
                psi.WorkingDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
                psi.FileName = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), @"Packages\MeldeNo.DALRILIO_5myjd26we8sq4\LocalCache\Local\DALRILIO.exe");
                psi.Arguments = sFirstSetupArgs;
                // The runas verb requests elevation, which only works because UseShellExecute was
                // set to true above.
                psi.Verb = "runas";
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\DALRILIO.exe"))
                {
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\DALRILIO.exe");
                }
                if (File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData).ToString() + @"\DalriLio_SDK.exe"))
                {
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\DalriLio_SDK.exe");
                }
                File.Copy(DataCenter.CurrentWorkPath + @"\DALRILIO.exe", Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "DALRILIO.exe"), true);
                File.Copy(DataCenter.CurrentWorkPath + @"\DalriLio_SDK.exe", Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "DalriLio_SDK.exe"), true);

                // Polls up to five times, one second apart, until both copies exist; setting icopy
                // to 5 ends the loop on success. After five misses it only logs, and it still goes
                // on to start the installer.
                int icopy = 0;
                while (icopy < 5)
                {
                    if (File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData).ToString() + @"\DALRILIO.exe") && File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData).ToString() + @"\DalriLio_SDK.exe"))
                    {
                        icopy = 5;
                    }
                    else
                    {
                        icopy++;
                        Thread.Sleep(1000);
                        if (icopy == 5)
                        {
                            Log.RecordLogWriter("Copy SDK fail.", true);
                        }
                    }
                }


                // WaitForExit holds the calling thread for the whole install, so the new service
                // is in place before the caller connects.
                var process = Process.Start(psi);
                process.WaitForExit();
                Log.RecordLogWriter("Install SDK ...", false);

                // Reached only when the installer started and exited without an exception.
                using (FileStream createdFile = File.Create(DataCenter.Path_GDPR_Switch)) { }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Installation has been canceled!");
                Log.RecordLogWriter("Installation has been canceled!", true);
                Log.RecordLogWriter(ex.ToString(), true);
                Environment.Exit(0);
            }
        }

        #region Kernel Connection Methods
        /// <summary>
        /// Builds a new socket and attaches all four handlers before connecting, so OnOpen cannot
        /// be missed. It connects on a pool thread because WebSocket.Connect blocks until the
        /// handshake ends. A connect that throws is only logged.
        /// </summary>
        private void StartConnectToKernelServer()
        {
            ws = new WebSocket(string.Format("ws://127.0.0.1:{0}/", sPortNumber));
            ws.Origin = ws.Origin + sOrigin;
            ws.OnMessage += Ws_OnMessage;
            ws.OnOpen += Ws_OnOpen;
            ws.OnClose += Ws_OnClose;
            ws.OnError += Ws_OnError;
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    ws.Connect();
                    Log.RecordLogWriter("Connect start...", false);
                }
                catch (Exception exp)
                {
                    Log.RecordLogWriter("Connect fail...", true);
                }

            });
        }
        /// <summary>
        /// Returns the set_kernel_update request as JSON text, or an empty string when the update
        /// package is missing from the base directory; callers log "not found" for the empty case.
        /// Because the JSON is built by concatenation, every backslash in the base folder is
        /// doubled first to form valid JSON escapes; for example, C:\App\ becomes C:\\App\\ before
        /// the file name is appended.
        /// </summary>
        private string StartKernelSDKUpdate()
        {
            string sObjValue = "";
            string sSetupFilePath = string.Format(@"{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory.Replace(@"\", @"\\"), sSetupFileName);

            if (File.Exists(sSetupFilePath))
            {
                sObjValue += "{";
                sObjValue += "\"root\":";
                sObjValue += "{";
                sObjValue += "\"api\":\"set_kernel_update\",";
                sObjValue += "\"kernel_info\":";
                sObjValue += "{";
                sObjValue += "\"version\":\"" + TargetSDKVersion.ToString() + "\",";
                sObjValue += "\"setup_path\":\"" + sSetupFilePath + "\",";
                sObjValue += "\"setup_args\":\"" + sSetupArgs + "\"";
                sObjValue += "}}}";
            }

            // This line is logged whether or not a command was built.
            Log.RecordLogWriter("Send update kernel CMD", false);

            return sObjValue;
        }
        /// <summary>
        /// The service counts as installed only when the AppVersion value exists and parses as a
        /// Version. An unparsable value throws, is logged, and the method returns false.
        /// </summary>
        private bool CheckKernelInstallOrNot()
        {
            bool bKernelInstallOrNot = false;

            try
            {
                var ver = RegistryReadValue(RegistryHive.LocalMachine, AppSubkeyPath, AppSubkeyValueName);
                if (ver != null)
                {
                    SDKVersionInSystem = System.Version.Parse((string)ver);
                    bKernelInstallOrNot = true;

                }
            }
            catch (Exception exp)
            {
                Log.RecordLogWriter(exp.ToString(), true);
            }

            return bKernelInstallOrNot;
        }
        /// <summary>
        /// Opens the base key in the requested view (32-bit by default) and returns the named
        /// value. It returns null when the subkey or the value is missing, or when any registry
        /// call throws.
        /// </summary>
        public static object RegistryReadValue(RegistryHive hKey, string sRegPath, string sValueName, RegistryView hKeyView = RegistryView.Registry32)
        {
            try
            {
                RegistryKey subkey = RegistryKey.OpenBaseKey(hKey, hKeyView);
                // OpenSubKey returns null for a missing key, and the check below turns that into a
                // null result.
                subkey = subkey.OpenSubKey(sRegPath, false);
                if (subkey != null)
                {
                    return subkey.GetValue(sValueName, null);
                }
            }
            catch (Exception exp)
            {
            }
            return null;
        }
        /// <summary>
        /// 發送Request
        /// </summary>
        /// <param name="sRequestContent"></param>
        public void SendToWebServer(string sRequestContent)
        {
            // Every request is encrypted with DataCenter.pw before it is sent, and Ws_OnMessage
            // decrypts replies with the same key. Null or empty requests are dropped. Needs ws to
            // have been created by StartConnectToKernelServer.
            if (!string.IsNullOrEmpty(sRequestContent))
            {
                ws.Send(StringEncryptDecrypt.Encrypt(sRequestContent, DataCenter.pw));
            }
        }
        #endregion

        #region Kernel Server's Response
        /// <summary>
        /// Only logs; any reconnect decision is made in Ws_OnClose.
        /// </summary>
        private void Ws_OnError(object sender, WebSocketSharp.ErrorEventArgs e)
        {
            Log.RecordLogWriter("[OnError] " + e.Message.ToString() + ":" + e.Exception.ToString(), true);
        }

        private async void Ws_OnClose(object sender, CloseEventArgs e)
        {
            Log.RecordLogWriter("[OnClose] " + e.Code.ToString() + " : " + e.Reason, false);

            // Codes 1006 and 1005 mean the connection dropped without a proper close. The first
            // time this happens in the process, the service is reinstalled and a new connection is
            // made. bReinstall stops this from repeating.
            if (e.Code == 1006 || e.Code == 1005)
            {
                if (!bReinstall)
                {
                    Log.RecordLogWriter("Connect fail. Reinstall API.", true);

                    // Runs on the socket's event thread, so waiting for the installer does not
                    // block the UI; the mask animation is started through the dispatcher.
                    StartFirstInstallSDK();
                    CancellationTokenSource tokenSource = new CancellationTokenSource();
                    this.Dispatcher.Invoke(DispatcherPriority.Background, new ThreadStart(delegate
                    {
                        EnableSetupMask(tokenSource.Token);
                    }));
                    await Task.Run(() => Thread.Sleep(3000));
                    tokenSource.Cancel();
                    // The old socket's handlers are detached before it is dropped, so late events
                    // from it cannot reach this window once the replacement is connecting.
                    ws.OnMessage -= Ws_OnMessage;
                    ws.OnOpen -= Ws_OnOpen;
                    ws.OnClose -= Ws_OnClose;
                    ws.OnError -= Ws_OnError;
                    ws.Origin = null;
                    ws = null;
                    StartConnectToKernelServer();
                    // Set after StartConnectToKernelServer returns. The new connection is
                    // attempted on a pool thread, so its outcome is not known at this point.
                    bReinstall = true;
                }
            }
        }

        /// <summary>
        /// Shows the waiting mask and cycles three resource strings every 500 ms while waitCount is
        /// below 60. Started with waitCount at 0, that lasts up to 60 cycles of 1.5 s, about 90 s.
        /// The set_dram_led reply ends it early by setting waitCount to 60 and calling
        /// DisableWaitingMask. The message is only made visible on 8-DIMM boards, though its text
        /// cycles either way.
        /// </summary>
        public async void EnableWaitingMaskAsync()
        {
            ThumbTop_ForMask.Visibility = Visibility.Visible;
            gr_wait_mask.Visibility = Visibility.Visible;

            if (_UC_DDR4.bIs8Dimm)
            {
                tbx_waiting_message.Visibility = Visibility.Visible;
            }
            else
            {
                tbx_waiting_message.Visibility = Visibility.Hidden;
            }
            try
            {
                while (waitCount < 60)
                {
                    tbx_waiting_message.Text = (string)FindResource("StringWaitSDKConnect");
                    await Task.Delay(500);
                    tbx_waiting_message.Text = (string)FindResource("StringWaitSDKConnect1");
                    await Task.Delay(500);
                    tbx_waiting_message.Text = (string)FindResource("StringWaitSDKConnect2");
                    await Task.Delay(500);
                    waitCount++;
                }
            }
            catch (Exception exp)
            {
                // A missing resource key makes FindResource throw; the mask is then hidden rather
                // than left up with stale text.
                ThumbTop_ForMask.Visibility = Visibility.Collapsed;
                gr_wait_mask.Visibility = Visibility.Collapsed;
            }


        }
        /// <summary>
        /// Hides the waiting mask. The set_dram_led reply calls it on the UI thread through
        /// Dispatcher.Invoke.
        /// </summary>
        public void DisableWaitingMask()
        {
            ThumbTop_ForMask.Visibility = Visibility.Collapsed;
            gr_wait_mask.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Shows the setup mask and rotates three progress strings every 500 ms until the token is
        /// cancelled. If cancellation arrives while a delay is pending, Task.Delay throws
        /// TaskCanceledException and StringSetupFail is shown. If it arrives between delays, the
        /// loop just ends with the last string showing. Callers cancel after three seconds, so
        /// about two rotations are seen.
        /// </summary>
        private async void EnableSetupMask(CancellationToken token)
        {
            ThumbTop_ForMask.Visibility = Visibility.Visible;
            gr_wait_mask.Visibility = Visibility.Visible;
            gr_setup_progress_mask.Visibility = Visibility.Visible;
            try
            {
                while (!token.IsCancellationRequested)
                {
                    tb_setup_progress.Text = (string)FindResource("StringSetupProgress1");
                    await Task.Delay(500, token);
                    tb_setup_progress.Text = (string)FindResource("StringSetupProgress2");
                    await Task.Delay(500, token);
                    tb_setup_progress.Text = (string)FindResource("StringSetupProgress");
                    await Task.Delay(500, token);
                }
            }
            catch (TaskCanceledException)
            {
                tb_setup_progress.Text = (string)FindResource("StringSetupFail");
            }
        }
        /// <summary>
        /// Same rotation for the kernel update mask, started from the successful set_kernel_update
        /// reply. When cancelled during a delay it shows StringUpdateFail and logs. The mask stays
        /// up until UpdateDeviceInfoUI hides it.
        /// </summary>
        private async void EnableUpdateMask(CancellationToken token)
        {
            ThumbTop_ForMask.Visibility = Visibility.Visible;
            gr_wait_mask.Visibility = Visibility.Visible;
            gr_update_setup_progress_mask.Visibility = Visibility.Visible;
            try
            {
                while (!token.IsCancellationRequested)
                {
                    tb_update_setup_progress.Text = (string)FindResource("StringUpdateProgress1");
                    await Task.Delay(500, token);
                    tb_update_setup_progress.Text = (string)FindResource("StringUpdateProgress2");
                    await Task.Delay(500, token);
                    tb_update_setup_progress.Text = (string)FindResource("StringUpdateProgress");
                    await Task.Delay(500, token);
                }
            }
            catch (TaskCanceledException)
            {
                ThumbTop_ForMask.Visibility = Visibility.Visible;
                tb_update_setup_progress.Text = (string)FindResource("StringUpdateFail");
                Log.RecordLogWriter("Update kernel!!!!!!!!!!!!", false);
            }
        }
        /// <summary>
        /// Same rotation for the wait-for-service mask; when cancelled during a delay it ends on
        /// StringSDKConnectFail.
        /// </summary>
        private async void EnableWaitSDKComeBackMask(CancellationToken token)
        {
            ThumbTop_ForMask.Visibility = Visibility.Visible;
            gr_wait_mask.Visibility = Visibility.Visible;
            gr_wait_sdk_come_back_mask.Visibility = Visibility.Visible;
            try
            {
                while (!token.IsCancellationRequested)
                {
                    tb_wait_sdk_come_back.Text = (string)FindResource("StringWaitSDKConnect1");
                    await Task.Delay(500, token);
                    tb_wait_sdk_come_back.Text = (string)FindResource("StringWaitSDKConnect2");
                    await Task.Delay(500, token);
                    tb_wait_sdk_come_back.Text = (string)FindResource("StringWaitSDKConnect");
                    await Task.Delay(500, token);
                }
            }
            catch (TaskCanceledException)
            {
                tb_wait_sdk_come_back.Text = (string)FindResource("StringSDKConnectFail");
            }
        }
        /// <summary>
        /// Replaces the wait-for-service mask with the reinstall mask, leaving gr_wait_mask as it
        /// was.
        /// </summary>
        private void EnablegrReinstallAppMask()
        {
            ThumbTop_ForMask.Visibility = Visibility.Visible;
            gr_wait_sdk_come_back_mask.Visibility = Visibility.Collapsed;
            gr_reinstall_app_mask.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Once the socket is open, reads the installed version again if it is unknown, for
        /// instance after a successful update cleared it, and then starts the request chain with
        /// get_version.
        /// </summary>
        private void Ws_OnOpen(object sender, EventArgs e)
        {
            Log.RecordLogWriter("[OnOpen] " + e.ToString(), false);

            var webSocket = (WebSocket)sender;

            if (webSocket.ReadyState == WebSocketState.Open)
            {
                if (SDKVersionInSystem == null)
                {
                    CheckKernelInstallOrNot();
                }
                SendToWebServer("{\"root\":{\"api\":\"get_version\"}}");
            }
        }
        /// <summary>
        /// Used when get_dram_info lists no modules. Close() only hides the window because
        /// Window_Closing cancels the close, so Closing_Process is what disposes the tray icon and
        /// exits.
        /// </summary>
        public void MessageText()
        {
            string sMsg = "Not supported DIMM found!!";
            MessageBox.Show(sMsg, "Warning", MessageBoxButton.OK);
            Close();
            Closing_Process();
        }
        /// <summary>
        /// Runs on the socket's thread for every reply. Each reply is decrypted and then routed by
        /// searching for a quoted api name; the first matching branch wins, so branch order
        /// matters. Each handler sends the next request, giving the chain get_version,
        /// get_dram_api, get_keep_status, then get_is8dimm_status and get_dram_color_cache when
        /// keep is "1", then get_dram_info, get_dram_timings when a slot supports XMP,
        /// get_dram_type and get_dram_led. UI work goes through Dispatcher.Invoke.
        /// </summary>
        async void Ws_OnMessage(Object sender, MessageEventArgs e)
        {
            string sContent = StringEncryptDecrypt.Decrypt(e.Data, DataCenter.pw);
            Console.WriteLine(sContent);

            if (sContent.IndexOf("\"get_version\"", StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                try
                {
                    DRAMJsonRoot oDRAMInfoRoot = JsonClass.JavaScriptDeserialize<DRAMJsonRoot>(sContent);
                    if (oDRAMInfoRoot != null && oDRAMInfoRoot.root != null && !string.IsNullOrEmpty(oDRAMInfoRoot.root.version))
                    {
                        if (SDKVersionFromKernel == null)
                        {
                            SDKVersionFromKernel = System.Version.Parse(oDRAMInfoRoot.root.version);
                            if (SDKVersionInSystem != null && SDKVersionFromKernel.CompareTo(SDKVersionInSystem) >= 0)
                            {
                                if (SDKVersionFromKernel.CompareTo(TargetSDKVersion) >= 0)
                                {
                                    Console.WriteLine("Kernel version is:" + oDRAMInfoRoot.root.version);
                                    Log.RecordLogWriter("Kernel version is: " + oDRAMInfoRoot.root.version, false);
                                    SendToWebServer("{\"root\":{\"api\":\"get_dram_api\"}");
                                }
                                else
                                {
                                    Log.RecordLogWriter("Request update kenel", false);
                                    string sUpdateKernel = StartKernelSDKUpdate();
                                    if (!string.IsNullOrEmpty(sUpdateKernel))
                                    {
                                        SendToWebServer(sUpdateKernel);
                                    }
                                    else
                                    {
                                        Log.RecordLogWriter("The DalriLio_SDK.exe not found.", true);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Later replies, for example after the service restarted and the
                            // socket reconnected. A version lower than the previous one is only
                            // logged differently; the new version then replaces the old one, and
                            // the same target check runs without the registry comparison.
                            if (System.Version.Parse(oDRAMInfoRoot.root.version).CompareTo(SDKVersionFromKernel) >= 0)
                            {
                                Console.WriteLine("Kernel server restart.");
                                Log.RecordLogWriter("Kernel server restart.", false);
                            }
                            else
                            {
                                Console.WriteLine("Kernel server restart manual.");
                                Log.RecordLogWriter("Kernel server restart manual", false);
                            }
                            SDKVersionFromKernel = System.Version.Parse(oDRAMInfoRoot.root.version);

                            if (SDKVersionFromKernel.CompareTo(TargetSDKVersion) >= 0)
                            {
                                Console.WriteLine("Kernel version is:" + oDRAMInfoRoot.root.version);
                                SendToWebServer("{\"root\":{\"api\":\"get_dram_api\"}");

                            }
                            else
                            {
                                Log.RecordLogWriter("Request update kenel", false);
                                string sUpdateKernel = StartKernelSDKUpdate();
                                if (!string.IsNullOrEmpty(sUpdateKernel))
                                {
                                    SendToWebServer(sUpdateKernel);
                                }
                                else
                                {
                                    Log.RecordLogWriter("The DalriLio_SDK.exe not found.", true);
                                }
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    Console.WriteLine(exp.Message);
                }
            }
            #region API version
            else if (sContent.IndexOf("\"get_dram_api\"", StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                try
                {
                    _DRAMApiObj = JsonClass.JavaScriptDeserialize<DRAMJsonRoot_Api>(sContent);
                    Log.RecordLogWriter("Get dram api:" + sContent, false);
                    if (_DRAMApiObj != null && _DRAMApiObj.root != null)
                    {
                        Int32 iGetDRAMapiResponse = _DRAMApiObj.root.dram_api;
                        // A dram_api of 254 makes the app ask the user to power-cycle the PC; the
                        // chain continues either way.
                        if (iGetDRAMapiResponse == 254)
                        {
                            MessageBox.Show("Please power off/on your PC in order to execute lighting effects correctly.");
                        }
                    }
                    SendToWebServer("{\"root\":{\"api\":\"get_keep_status\"}");
                }
                catch (Exception exp)
                {
                    Log.RecordLogWriter("Get dram api fail. " + exp, true);
                    // A reply that fails to parse still moves on to get_keep_status, so the chain
                    // does not stall here.
                    SendToWebServer("{\"root\":{\"api\":\"get_keep_status\"}");
                }
            }
            #endregion
            #region Keep status
            else if (sContent.IndexOf("\"get_keep_status\"", StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                try
                {
                    DRAMJsonRoot oDRAMInfoRoot = JsonClass.JavaScriptDeserialize<DRAMJsonRoot>(sContent);
                    // If the reply has no keep value, nothing further is sent and the chain stops
                    // here.
                    if (oDRAMInfoRoot != null && oDRAMInfoRoot.root != null && oDRAMInfoRoot.root.keep != null)
                    {
                        // keep "1" adds the 8-DIMM and colour-cache steps before get_dram_info;
                        // any other value goes straight to get_dram_info.
                        if (oDRAMInfoRoot.root.keep == "1")
                        {
                            Console.WriteLine("Get setup keep: " + oDRAMInfoRoot.root.keep);
                            SendToWebServer("{\"root\":{\"api\":\"get_is8dimm_status\"}");
                        }
                        else
                        {
                            Console.WriteLine("Get setup keep: " + oDRAMInfoRoot.root.keep);
                            SendToWebServer("{\"root\":{\"api\":\"get_dram_info\"}");
                        }
                    }
                }
                catch (Exception exp)
                {
                    Log.RecordLogWriter("Get keep status fail. " + exp, true);
                    Console.WriteLine(exp.Message);
                }
            }
            #endregion Keep status
            #region Is 8Dimm info
            else if (sContent.IndexOf("\"get_is8dimm_status\"", StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                try
                {
                    DRAMJsonRoot oDRAMInfoRoot = JsonClass.JavaScriptDeserialize<DRAMJsonRoot>(sContent);
                    // The guard checks status but the branch reads is8dimm. Any value other than
                    // "1", including null, counts as not 8-DIMM, and that flag decides whether
                    // EnableWaitingMaskAsync shows its message.
                    if (oDRAMInfoRoot != null && oDRAMInfoRoot.root != null && oDRAMInfoRoot.root.status != null)
                    {
                        if (oDRAMInfoRoot.root.is8dimm == "1")
                        {
                            _UC_DDR4.bIs8Dimm = true;
                        }
                        else
                        {
                            _UC_DDR4.bIs8Dimm = false;
                        }
                        Log.RecordLogWriter("Is 8 dimm mb: " + _UC_DDR4.bIs8Dimm.ToString(), false);
                        Console.WriteLine("Is 8 dimm mb: " + oDRAMInfoRoot.root.is8dimm);
                        SendToWebServer("{\"root\":{\"api\":\"get_dram_color_cache\"}");
                    }
                }
                catch (Exception exp)
                {
                    Log.RecordLogWriter("Get 8 dimm status fail. " + exp, true);
                    Console.WriteLine(exp.Message);
                    SendToWebServer("{\"root\":{\"api\":\"get_dram_color_cache\"}");
                }
            }
            #endregion Is 8Dimm info
            #region Dram color cache
            else if (sContent.IndexOf("\"get_dram_color_cache\"", StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                try
                {
                    // A failure in the cache step is logged, and the chain still goes on to
                    // get_dram_info.
                    SetColorCatchObj(sContent);
                    SendToWebServer("{\"root\":{\"api\":\"get_dram_info\"}");

                }
                catch (Exception exp)
                {
                    Log.RecordLogWriter("Get color cache fail. " + exp, true);
                    SendToWebServer("{\"root\":{\"api\":\"get_dram_info\"}");
                }
            }
            #endregion
            #region Dram_Info			
            else if (sContent.IndexOf("\"get_dram_info\"", StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                try
                {
                    Log.RecordLogWriter("Get dream info of response: " + sContent, false);


                    // Module map from the service. Its count drives every per-slot loop in the LED
                    // steps, and its first entry's api_ver picks the DDR4 variant.
                    _DRAMInfoRootObj = JsonClass.JavaScriptDeserialize<DRAMJsonRoot>(sContent);
                    if (_DRAMInfoRootObj != null)
                    {
                        // A new DDR4 colour map is created only when at least one module is
                        // listed. An empty or missing list shows the unsupported-DIMM message
                        // through MessageText, which ends the process.
                        if (_DRAMInfoRootObj.root.dram != null && _DRAMInfoRootObj.root.dram.Count != 0)
                        {
                            _UC_DDR4._DRAM_colors = new Dictionary<string, DRAMCtrlColorObj>();
                        }
                        else
                        {
                            this.Dispatcher.Invoke(DispatcherPriority.Normal, new DisplayMsg(MessageText));
                        }
                        // Collects the slot index of each module that reports XMP support,
                        // creating the list on first use, and adds each module's manufacturer to
                        // the DDR5 panel's device list.
                        for (int i = 0; i < _DRAMInfoRootObj.root.dram.Count; i++)
                        {
                            if (_DRAMInfoRootObj.root.dram.ElementAt(i).Value.support_xmp)
                            {
                                if (_UC_DDR5.xmpSupportList == null)
                                {
                                    _UC_DDR5.xmpSupportList = new List<int>();
                                }
                                _UC_DDR5.xmpSupportList.Add(_DRAMInfoRootObj.root.dram.ElementAt(i).Value.index);
                                Log.RecordLogWriter("Support XMP slot: " + _DRAMInfoRootObj.root.dram.ElementAt(i).Value.index, false);
                            }

                            if (_DRAMInfoRootObj.root.dram.ElementAt(i).Value.manufac != null)
                            {
                                _UC_DDR5.Pannel_DDR5.list_Device.Add(_DRAMInfoRootObj.root.dram.ElementAt(i).Value.manufac);
                                Log.RecordLogWriter("**[Debug]** Add manufac:" + _DRAMInfoRootObj.root.dram.ElementAt(i).Value.manufac, false);
                            }

                        }
                        // SetDevice runs on the UI thread after the loop has filled list_Device.
                        this.Dispatcher.Invoke(DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(_UC_DDR5.Pannel_DDR5.SetDevice));

                        // Timings are requested only when some slot supports XMP; otherwise the
                        // chain skips straight to get_dram_type.
                        if (_UC_DDR5.xmpSupportList != null && _UC_DDR5.xmpSupportList.Count > 0)
                        {
                            SendToWebServer("{\"root\":{\"api\":\"get_dram_timings\"}");
                        }
                        else
                        {
                            SendToWebServer("{\"root\":{\"api\":\"get_dram_type\"}");
                        }
                    }
                    else
                    {
                        SendToWebServer("{\"root\":{\"api\":\"get_dram_type\"}");
                    }
                }
                catch (Exception exp)
                {
                    Console.WriteLine(exp.Message);
                }
            }
            #endregion
            #region timings
            else if (sContent.IndexOf("\"get_dram_timings\"", StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                try
                {
                    _DRAMTimingTableObj = JsonClass.JavaScriptDeserialize<DRAMJsonRoot>(sContent);
                    if (_DRAMTimingTableObj != null)
                    {
                        if (_DRAMTimingTableObj.root.dram_timings != null && _DRAMTimingTableObj.root.dram_timings.Count > 0)
                        {
                            Log.RecordLogWriter("Get dram timings:" + sContent, false);
                            SendToWebServer("{\"root\":{\"api\":\"get_dram_type\"}");

                        }
                        else
                        {
                            // An empty timing table is logged as an error, but the chain continues
                            // in the same way.
                            Log.RecordLogWriter("Get dram timings:" + sContent, true);
                            SendToWebServer("{\"root\":{\"api\":\"get_dram_type\"}");
                        }
                    }
                    else
                    {
                        SendToWebServer("{\"root\":{\"api\":\"get_dram_type\"}");
                    }
                }
                catch (Exception exp)
                {
                    Log.RecordLogWriter("Get dram timings fail. " + exp, true);
                    SendToWebServer("{\"root\":{\"api\":\"get_dram_type\"}");
                }
            }
            #endregion
            #region type
            else if (sContent.IndexOf("\"get_dram_type\"", StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                try
                {
                    // The stored dram_type decides the get_dram_led branch: 2 means DDR5, and 1
                    // means one of the DDR4 variants.
                    _DRAMTypeObj = JsonClass.JavaScriptDeserialize<DRAMJsonRoot_Type>(sContent);
                    Log.RecordLogWriter("Get dram type:" + sContent, false);
                    SendToWebServer("{\"root\":{\"api\":\"get_dram_led\"}");
                }
                catch (Exception exp)
                {
                    Log.RecordLogWriter("Get dram type fail. " + exp, true);
                    SendToWebServer("{\"root\":{\"api\":\"get_dram_led\"}");
                }
            }
            #endregion
            #region Get DRAM Led			
            else if (sContent.IndexOf("\"get_dram_led\"", StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                try
                {
                    Log.RecordLogWriter("Get dream led of response: " + sContent, false);
                    // DDR5 settings are parsed by SetDRAMLEDObj, which also pushes them back and
                    // refreshes the UI.
                    if (_DRAMTypeObj != null && _DRAMTypeObj.root.dram_type == 2)// DDR5
                    {
                        _deviceType = (int)DeviceType.DDR5;
                        SetDRAMLEDObj(sContent);
                        Log.RecordLogWriter("UI synchronization completes the LED custom settings.", false);
                    }
                    else if (_DRAMTypeObj != null && _DRAMTypeObj.root.dram_type == 1)
                    {
                        // Only the first module's api_ver is read. api_ver 1 uses the DDR4 control
                        // and its settings format; api_ver 2 is handled in the separate block
                        // below as DDR4_SE.
                        if (_DRAMInfoRootObj.root.dram.First().Value.api_ver == 1)
                        {
                            _deviceType = (int)DeviceType.DDR4;
                            _DRAMGetDRAMLED = JsonClass.JavaScriptDeserialize<DRAMJsonRoot>(sContent);

                            #region set init color 20220907


                            // A status of "0" means saved settings came back with the reply; any
                            // other status falls to the rainbow defaults further down.
                            if (_DRAMGetDRAMLED != null && _DRAMGetDRAMLED.root != null && !string.IsNullOrEmpty(_DRAMGetDRAMLED.root.status) && _DRAMGetDRAMLED.root.status == "0")
                            {
                                _UC_DDR4.sMode = _DRAMGetDRAMLED.root.ctrl_settings.mode;
                                _UC_DDR4.sOption = _DRAMGetDRAMLED.root.ctrl_settings.ctrl_mode;
                                _UC_DDR4.speedValue = _DRAMGetDRAMLED.root.ctrl_settings.speed;
                                _UC_DDR4.brightnessValue = _DRAMGetDRAMLED.root.ctrl_settings.brightness;
                                _UC_DDR4.darknessValue = _DRAMGetDRAMLED.root.ctrl_settings.darkness;
                                // Meteor and static colour modes are shown at brightness 100,
                                // whatever brightness was saved.
                                if (_UC_DDR4.sMode == "meteor" || _UC_DDR4.sMode == "static_color")
                                {
                                    _UC_DDR4.brightnessValue = 100;
                                }

                                // Default and controller colour modes become DefaultColor, with
                                // five (255,0,0) entries for every module, keyed by the module's
                                // own key and index.
                                if (_UC_DDR4.sOption == "def" || _UC_DDR4.sOption == "ctrl")
                                {
                                    _UC_DDR4.sOption = "DefaultColor";
                                    for (int i = 0; i < _DRAMInfoRootObj.root.dram.Count; i++)
                                    {
                                        List<List<int>> colors = new List<List<int>>() { new List<int>() { 255, 0, 0 }, new List<int>() { 255, 0, 0 }, new List<int>() { 255, 0, 0 }, new List<int>() { 255, 0, 0 }, new List<int>() { 255, 0, 0 } };
                                        _UC_DDR4._DRAM_colors.Add(_DRAMInfoRootObj.root.dram.ElementAt(i).Key, new DRAMCtrlColorObj(_DRAMInfoRootObj.root.dram.ElementAt(i).Value.index, colors));
                                    }
                                }
                                else if (_UC_DDR4.sOption == "ctrl_color")
                                {
                                    // The first ctrl_color entry's colour set is applied to every
                                    // module. The log line prints only that set's first colour.
                                    _UC_DDR4.sOption = "OneColor";
                                    for (int i = 0; i < _DRAMInfoRootObj.root.dram.Count; i++)
                                    {
                                        List<List<int>> colors = _DRAMGetDRAMLED.root.ctrl_settings.ctrl_color.ElementAt(0).Value.colors;
                                        _UC_DDR4._DRAM_colors.Add(_DRAMInfoRootObj.root.dram.ElementAt(i).Key, new DRAMCtrlColorObj(_DRAMInfoRootObj.root.dram.ElementAt(i).Value.index, colors));
                                        Log.RecordLogWriter("color: " + colors.ElementAt(0).ElementAt(0).ToString() + "," + colors.ElementAt(0).ElementAt(1).ToString() + "," + colors.ElementAt(0).ElementAt(2).ToString(), false);
                                    }
                                }
                                else if (_UC_DDR4.sOption == "independence")
                                {
                                    // Per-slot colours. Saved entries in ctrl_color, keyed like
                                    // "slot_N", are matched to installed slots in order; index
                                    // walks ctrl_color, advancing only on a match and never past
                                    // its last entry. A slot whose number equals the current saved
                                    // entry's number gets the saved colours; any other slot gets
                                    // five (0,0,0) entries. Example: modules slot_0 and slot_1
                                    // with only slot_0 saved. At i=0 the numbers match and the
                                    // saved colours are added; at i=1, 1 is compared with 0,
                                    // misses, and slot_1 is added black.
                                    _UC_DDR4.sOption = "FiveColor";
                                    int currentDDR4Slot = 0;
                                    int DDR4SlotOfPreviousSetting = 0;
                                    int DDR4SlotTemp = 0;
                                    bool bExchange = false;
                                    int index = 0;
                                    int iResidueNumber = 0;
                                    for (int i = 0; i < _DRAMInfoRootObj.root.dram.Count; i++)
                                    {
                                        // If the previous pass swapped a pair, this pass takes the
                                        // larger slot number it set aside instead of reading the
                                        // key.
                                        if (bExchange)
                                        {
                                            currentDDR4Slot = DDR4SlotTemp;
                                            bExchange = false;
                                        }
                                        else
                                        {
                                            // Keys are expected in prefix_number form; a key
                                            // without '_' falls back to the loop position.
                                            var DDR4Key = _DRAMInfoRootObj.root.dram.ElementAt(i).Key.Split('_');
                                            if (DDR4Key.Length >= 2)
                                            {
                                                currentDDR4Slot = Convert.ToInt32(DDR4Key[1]);
                                                Log.RecordLogWriter("currentIndex: " + currentDDR4Slot.ToString(), false);
                                            }
                                            else
                                            {
                                                currentDDR4Slot = i;
                                            }
                                        }
                                        // Looks ahead at the next module's slot number. On the
                                        // last module, the value from the previous pass is kept.
                                        if (i + 1 < _DRAMInfoRootObj.root.dram.Count)
                                        {
                                            var DDR4Key = _DRAMInfoRootObj.root.dram.ElementAt(i + 1).Key.Split('_');
                                            if (DDR4Key.Length >= 2)
                                            {
                                                DDR4SlotOfPreviousSetting = Convert.ToInt32(DDR4Key[1]);
                                            }
                                        }
                                        if (_DRAMGetDRAMLED.root.ctrl_settings.ctrl_color.ElementAt(index).Key != null)
                                        {
                                            var DDR4Key = _DRAMGetDRAMLED.root.ctrl_settings.ctrl_color.ElementAt(index).Key.Split('_');
                                            if (DDR4Key.Length >= 2)
                                            {
                                                iResidueNumber = Convert.ToInt32(DDR4Key[1]);
                                                Log.RecordLogWriter("Previously recorded index of setting color: " + iResidueNumber, false);
                                            }
                                        }

                                        // If this slot number is higher than the next one, the two
                                        // are swapped, so the lower number is handled now and the
                                        // higher one on the next pass. Example: slots 2 then 0
                                        // give current 0 on this pass and 2 on the next.
                                        if (currentDDR4Slot > DDR4SlotOfPreviousSetting)
                                        {
                                            bExchange = true;
                                            DDR4SlotTemp = currentDDR4Slot;
                                            currentDDR4Slot = DDR4SlotOfPreviousSetting;
                                            DDR4SlotOfPreviousSetting = DDR4SlotTemp;
                                        }
                                        // Both branches store the same saved colours under
                                        // slot_<saved number>; the swap only changes which pass
                                        // reaches them.
                                        if (currentDDR4Slot == iResidueNumber)
                                        {
                                            if (bExchange)
                                            {
                                                List<List<int>> colorsReverse = _DRAMGetDRAMLED.root.ctrl_settings.ctrl_color.ElementAt(index).Value.colors;
                                                _UC_DDR4._DRAM_colors.Add("slot_" + iResidueNumber, new DRAMCtrlColorObj(iResidueNumber, colorsReverse));
                                            }
                                            else
                                            {
                                                List<List<int>> colors = _DRAMGetDRAMLED.root.ctrl_settings.ctrl_color.ElementAt(index).Value.colors;
                                                _UC_DDR4._DRAM_colors.Add("slot_" + iResidueNumber, new DRAMCtrlColorObj(iResidueNumber, colors));
                                            }
                                            if (index + 1 < _DRAMGetDRAMLED.root.ctrl_settings.ctrl_color.Count)
                                            {
                                                index++;
                                            }
                                        }
                                        else
                                        {
                                            List<List<int>> colors = new List<List<int>>() { new List<int>() { 0, 0, 0 }, new List<int>() { 0, 0, 0 }, new List<int>() { 0, 0, 0 }, new List<int>() { 0, 0, 0 }, new List<int>() { 0, 0, 0 } };
                                            _UC_DDR4._DRAM_colors.Add("slot_" + currentDDR4Slot, new DRAMCtrlColorObj(currentDDR4Slot, colors));
                                        }

                                        // Logs five colours for the entry at position i, so every
                                        // entry added above must hold at least five colours.
                                        for (int j = 0; j < 5; j++)
                                        {
                                            Log.RecordLogWriter("color: " + _UC_DDR4._DRAM_colors.ElementAt(i).Value.colors.ElementAt(j).ElementAt(0).ToString() + "," + _UC_DDR4._DRAM_colors.ElementAt(i).Value.colors.ElementAt(j).ElementAt(1).ToString() + "," + _UC_DDR4._DRAM_colors.ElementAt(i).Value.colors.ElementAt(j).ElementAt(2).ToString(), false);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // No usable saved settings: rainbow mode with five (255,0,0)
                                // colours per module.
                                Log.RecordLogWriter("Set DRAM LED as default", false);
                                _UC_DDR4.sMode = "rainbow";
                                _UC_DDR4.sOption = "DefaultColor";
                                for (int i = 0; i < _DRAMInfoRootObj.root.dram.Count; i++)
                                {
                                    List<List<int>> colors = new List<List<int>>() { new List<int>() { 255, 0, 0 }, new List<int>() { 255, 0, 0 }, new List<int>() { 255, 0, 0 }, new List<int>() { 255, 0, 0 }, new List<int>() { 255, 0, 0 } };
                                    _UC_DDR4._DRAM_colors.Add(_DRAMInfoRootObj.root.dram.ElementAt(i).Key, new DRAMCtrlColorObj(_DRAMInfoRootObj.root.dram.ElementAt(i).Value.index, colors));
                                }
                            }

                            // Hands the resolved settings to the DDR4 control's Send_Setting
                            // before the panel is shown.
                            _UC_DDR4.Send_Setting();
                            #endregion

                            this.Dispatcher.Invoke(DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
                            Log.RecordLogWriter("UI synchronization completes the LED custom settings.", false);
                        }
                    }

                    {
                        // This block is not part of the if/else chain above, so it is evaluated
                        // for every get_dram_led reply. It acts only for dram_type 1 with api_ver
                        // 2, which is DDR4_SE. SetDRAMLEDObj does not refresh the UI for that
                        // type, so the refresh happens here.
                        if (_DRAMTypeObj != null && _DRAMTypeObj.root.dram_type == 1)
                        {
                            if (_DRAMInfoRootObj.root.dram.First().Value.api_ver == 2)
                            {
                                _deviceType = (int)DeviceType.DDR4_SE;
                                SetDRAMLEDObj(sContent);
                                //UPdateUI
                                this.Dispatcher.Invoke(DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
                                Log.RecordLogWriter("UI synchronization completes the LED custom settings.", false);
                            }
                        }
                    }
                }
                catch (Exception exp) { Log.RecordLogWriter(exp.Message.ToString(), true); }
            }
            #endregion
            else
            {
                // Replies to commands sent from this window; none of them continues the request
                // chain.
                if (sContent.IndexOf("\"set_kernel_update\"", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    try
                    {
                        // Parsed into _DRAMInfoRootObj, which replaces the module map from
                        // get_dram_info until the next get_dram_info reply.
                        _DRAMInfoRootObj = JsonClass.JavaScriptDeserialize<DRAMJsonRoot>(sContent);
                        if (_DRAMInfoRootObj != null)
                        {
                            // On success both versions are cleared, so the next get_version is
                            // treated as a first reply and Ws_OnOpen reads the registry again; the
                            // update mask then runs for three seconds. Status values 1 to 4 only
                            // log the kind of failure.
                            if (_DRAMInfoRootObj.root.status == "0")
                            {
                                Log.RecordLogWriter("updated kernell is success!", false);
                                SDKVersionInSystem = null;
                                SDKVersionFromKernel = null;
                                CancellationTokenSource tokenSource = new CancellationTokenSource();
                                this.Dispatcher.Invoke(DispatcherPriority.Background, new ThreadStart(delegate
                                {
                                    EnableUpdateMask(tokenSource.Token);
                                }));
                                await Task.Run(() => Thread.Sleep(3000));
                                tokenSource.Cancel();


                            }
                            else if (_DRAMInfoRootObj.root.status == "1")
                            {
                                Log.RecordLogWriter("updated kernell is fall! (Unknow error)", true);
                            }
                            else if (_DRAMInfoRootObj.root.status == "2")
                            {
                                Log.RecordLogWriter("updated kernell is fall! (Object error)", true);
                            }
                            else if (_DRAMInfoRootObj.root.status == "3")
                            {
                                Log.RecordLogWriter("updated kernell is fall! (Version error)", true);
                            }
                            else if (_DRAMInfoRootObj.root.status == "4")
                            {
                                Log.RecordLogWriter("updated kernell is fall! (File error)", true);
                            }
                        }
                    }
                    catch { }

                }
                else if (sContent.IndexOf("\"set_dram_led\"", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    try
                    {
                        Log.RecordLogWriter("Get dream led of response.", false);


                        DRAMJsonRoot oDRAMInfoRoot = JsonClass.JavaScriptDeserialize<DRAMJsonRoot>(sContent);
                        if (oDRAMInfoRoot != null && oDRAMInfoRoot.root != null && !string.IsNullOrEmpty(oDRAMInfoRoot.root.status))
                        {
                            // "0" means the service accepted the LED command; any other value is
                            // logged as a failure.
                            if (oDRAMInfoRoot.root.status == "0")
                            {
                                Log.RecordLogWriter("Send CMD status: Successful", false);
                                Console.WriteLine(oDRAMInfoRoot.root.status);
                            }
                            else
                            {
                                Log.RecordLogWriter("Send CMD status: fail", false);
                                Console.WriteLine(oDRAMInfoRoot.root.status);
                            }
                            // Any parsed status ends the waiting mask: a waitCount of 60 stops the
                            // EnableWaitingMaskAsync loop, and DisableWaitingMask hides the mask
                            // on the UI thread.
                            waitCount = 60;
                            this.Dispatcher.Invoke(DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(DisableWaitingMask));
                        }

                    }
                    catch (Exception exp)
                    {
                        Console.WriteLine(exp.Message);
                    }


                }
                else if (sContent.IndexOf("\"set_keep_status\"", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    try
                    {
                        Log.RecordLogWriter("Get keep status of response.", false);
                        DRAMJsonRoot oDRAMInfoRoot = JsonClass.JavaScriptDeserialize<DRAMJsonRoot>(sContent);
                        // Only logged; Cb_keep_status_Click already set the local state.
                        if (oDRAMInfoRoot != null && oDRAMInfoRoot.root != null && oDRAMInfoRoot.root.status != null)
                        {
                            Log.RecordLogWriter("Set Startup status:" + oDRAMInfoRoot.root.status, false);
                        }
                    }
                    catch (Exception exp)
                    {
                        Console.WriteLine(exp.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Turns a get_dram_led reply into the DDR5 control's state, for both DDR4_SE and DDR5. The
        /// saved per-slot settings are sorted by index into _dic_SE and padded or trimmed to the
        /// number of modules in _DRAMInfoRootObj. The first slot supplies the shared values, and
        /// every module gets a 12-colour independent list. Both branches end in SendSetting; only
        /// the DDR5 branch also refreshes the UI, and for DDR4_SE the caller does that. Requires
        /// _DRAMInfoRootObj from get_dram_info.
        /// </summary>
        public void SetDRAMLEDObj(string _sObj)
        {



            if (_deviceType == (int)DeviceType.DDR4_SE)
            {
                _DRAMGetDRAMLED_DDR5 = JsonClass.JavaScriptDeserialize<DRAMJsonRoot_DDR5>(_sObj);
                if (_DRAMGetDRAMLED_DDR5 != null && _DRAMGetDRAMLED_DDR5.root != null && _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5 != null)
                {
                    //if sorted, _dic_SE will not null
                    if (_dic_SE == null)
                    {
                        // Orders entries by their index value. For example, slot_1 with index 1
                        // listed before slot_0 with index 0 becomes slot_0, then slot_1.
                        // ToDictionary produces a new dictionary object.
                        var dictsorted = _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.OrderBy(x => x.Value.index).ToDictionary(x => x.Key, x => x.Value);
                        _dic_SE = dictsorted;
                    }
                    else
                    {
                        _dic_SE.Clear();
                        var dictsorted = _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.OrderBy(x => x.Value.index).ToDictionary(x => x.Key, x => x.Value);
                        _dic_SE = dictsorted;
                    }
                    // Falls back to the reply's own order if sorting produced no entries.
                    if (_dic_SE == null || _dic_SE.Count == 0)
                    {
                        _dic_SE = new Dictionary<string, DRAMCtrlDDR5Obj>();
                        for (int i = 0; i < _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.Count; i++)
                        {
                            _dic_SE.Add(_DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.ElementAt(i).Key, _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.ElementAt(i).Value);
                        }
                    }

                    // When fewer slots are saved than there are modules, the last saved entry is
                    // added again for each missing slot number, starting at the saved count.
                    // Example: 2 saved and 4 modules adds slot_2 and slot_3.
                    if (_dic_SE != null && _dic_SE.Count < _DRAMInfoRootObj.root.dram.Count)
                    {
                        Log.RecordLogWriter("Current DRAM count has different with previous setting.", false);
                        var Slot_copy = _dic_SE.ElementAt(_dic_SE.Count - 1);
                        for (int i = _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.Count; i < _DRAMInfoRootObj.root.dram.Count; i++)
                        {
                            Slot_copy.Value.index = i;
                            _dic_SE.Add("slot_" + i, Slot_copy.Value);
                        }
                        // Rebuilds the map so that each key's number matches its entry's index. An
                        // entry whose key and index disagree is replaced by a field-by-field copy
                        // whose index is its position. Keys without '_' are left out of the
                        // rebuilt map.
                        Dictionary<string, DRAMCtrlDDR5Obj> dic_sort = new Dictionary<string, DRAMCtrlDDR5Obj>();
                        for (int i = 0; i < _dic_SE.Count; i++)
                        {
                            var split = _dic_SE.ElementAt(i).Key.Split('_');
                            if (split.Length > 1)
                            {
                                if (split[1] != _dic_SE.ElementAt(i).Value.index.ToString())
                                {
                                    DRAMCtrlDDR5Obj dc = new DRAMCtrlDDR5Obj();
                                    dc.index = i;
                                    dc.mode = _dic_SE.ElementAt(i).Value.mode;
                                    dc.ctrl_mode = _dic_SE.ElementAt(i).Value.ctrl_mode;
                                    dc.reset_color_table = _dic_SE.ElementAt(i).Value.reset_color_table;
                                    dc.direction = _dic_SE.ElementAt(i).Value.direction;
                                    dc.ir_delay = _dic_SE.ElementAt(i).Value.ir_delay;
                                    dc.speed = _dic_SE.ElementAt(i).Value.speed;
                                    dc.brightness = _dic_SE.ElementAt(i).Value.brightness;
                                    dc.led_number = _dic_SE.ElementAt(i).Value.led_number;
                                    dc.number_colors = _dic_SE.ElementAt(i).Value.number_colors;
                                    dc.power_saving = _dic_SE.ElementAt(i).Value.power_saving;
                                    dc.color_table = _dic_SE.ElementAt(i).Value.color_table;
                                    dc.background_color = _dic_SE.ElementAt(i).Value.background_color;
                                    dc.ctrl_color = _dic_SE.ElementAt(i).Value.ctrl_color;
                                    dic_sort.Add("slot_" + i, dc);
                                    Log.RecordLogWriter("Reset index of slot_" + i, false);
                                }
                                else
                                {
                                    dic_sort.Add(_dic_SE.ElementAt(i).Key, _dic_SE.ElementAt(i).Value);
                                }
                            }
                        }
                        _dic_SE.Clear();
                        _dic_SE = dic_sort;

                    }

                    // When more slots are saved than there are modules, keys slot_N with N at or
                    // above the module count are removed. Example: 4 saved and 2 modules drops
                    // slot_2 and slot_3.
                    if (_dic_SE != null && _dic_SE.Count > _DRAMInfoRootObj.root.dram.Count)
                    {
                        for (int i = 0; i < _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.Count; i++)
                        {
                            if (i >= _DRAMInfoRootObj.root.dram.Count)
                            {
                                _dic_SE.Remove("slot_" + i);
                            }
                        }
                    }

                    // Mode, speed, brightness and the other shared controls come from the first
                    // slot after sorting.
                    _UC_DDR5.sMode = _dic_SE.ElementAt(0).Value.mode;
                    _UC_DDR5.sOption = _dic_SE.ElementAt(0).Value.ctrl_mode;
                    _UC_DDR5.speedValue = _dic_SE.ElementAt(0).Value.speed;
                    _UC_DDR5.brightnessValue = _dic_SE.ElementAt(0).Value.brightness;
                    _UC_DDR5.directionValue = _dic_SE.ElementAt(0).Value.direction;
                    _UC_DDR5.ir_delayValue = _dic_SE.ElementAt(0).Value.ir_delay;
                    _UC_DDR5.led_numValue = _dic_SE.ElementAt(0).Value.led_number;
                    _UC_DDR5.number_colorsValue = _dic_SE.ElementAt(0).Value.number_colors;
                    _UC_DDR5.bPowerSaving = _dic_SE.ElementAt(0).Value.power_saving;
                    _UC_DDR5.color_tableValue = new List<List<int>>();
                    if (_dic_SE.ElementAt(0).Value.background_color != null)
                    {
                        // Only the first three values of the background colour are used.
                        _UC_DDR5.background_colorValue = new List<int>() { _dic_SE.ElementAt(0).Value.background_color.ElementAt(0), _dic_SE.ElementAt(0).Value.background_color.ElementAt(1), _dic_SE.ElementAt(0).Value.background_color.ElementAt(2) };
                    }
                    // Only the first slot's table reaches color_tableValue. It copies ten colours
                    // when that slot holds exactly 10 and otherwise adds just its first colour
                    // once. The loop visits the other slots but adds nothing for them.
                    if (_dic_SE.ElementAt(0).Value.color_table != null)
                    {
                        for (int j = 0; j < _DRAMInfoRootObj.root.dram.Count; j++)
                        {
                            List<int> eachColor = new List<int>();
                            if (_dic_SE.ElementAt(j).Value.color_table.Count == 10)
                            {
                                for (int i = 0; i < _dic_SE.ElementAt(j).Value.color_table.Count; i++)
                                {
                                    eachColor = new List<int>() { _dic_SE.ElementAt(j).Value.color_table.ElementAt(i).ElementAt(0), _dic_SE.ElementAt(j).Value.color_table.ElementAt(i).ElementAt(1), _dic_SE.ElementAt(j).Value.color_table.ElementAt(i).ElementAt(2) };
                                    if (j == 0)
                                    {
                                        _UC_DDR5.color_tableValue.Add(eachColor);
                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 10; i++)
                                {
                                    eachColor = new List<int>() { _dic_SE.ElementAt(j).Value.color_table.ElementAt(0).ElementAt(0), _dic_SE.ElementAt(j).Value.color_table.ElementAt(0).ElementAt(1), _dic_SE.ElementAt(j).Value.color_table.ElementAt(0).ElementAt(2) };
                                    if (j == 0 && i == 0)
                                    {
                                        _UC_DDR5.color_tableValue.Add(eachColor);
                                    }
                                }
                            }

                        }
                    }
                    else
                    {
                        // With no saved table, color_tableValue gets a single (255,0,0) entry.
                        for (int i = 0; i < _DRAMInfoRootObj.root.dram.Count; i++)
                        {
                            List<int> eachColor = new List<int>();
                            for (int j = 0; j < 12; j++)
                            {
                                eachColor = new List<int>() { 255, 0, 0 };
                                if (i == 0 && j == 0)
                                {
                                    _UC_DDR5.color_tableValue.Add(eachColor);
                                }
                            }
                        }
                    }

                    // Each module gets a 12-entry independent colour list: a copy when its
                    // ctrl_color has exactly 12 entries, otherwise its first colour repeated 12
                    // times. If the first slot has no ctrl_color, every module gets 12 (255,0,0)
                    // entries instead.
                    if (_dic_SE.ElementAt(0).Value.ctrl_color != null)
                    {

                        _UC_DDR5.color_independentList = new List<List<List<int>>>();
                        for (int i = 0; i < _DRAMInfoRootObj.root.dram.Count; i++)
                        {
                            List<int> eachColor = new List<int>();
                            List<List<int>> color_independentList = new List<List<int>>();
                            if (_dic_SE.ElementAt(i).Value.ctrl_color.Count == 12)
                            {
                                for (int j = 0; j < _dic_SE.ElementAt(i).Value.ctrl_color.Count; j++)
                                {
                                    eachColor = new List<int>() { _dic_SE.ElementAt(i).Value.ctrl_color.ElementAt(j).ElementAt(0), _dic_SE.ElementAt(i).Value.ctrl_color.ElementAt(j).ElementAt(1), _dic_SE.ElementAt(i).Value.ctrl_color.ElementAt(j).ElementAt(2) };
                                    color_independentList.Add(eachColor);
                                }
                            }
                            else
                            {
                                for (int j = 0; j < 12; j++)
                                {
                                    eachColor = new List<int>() { _dic_SE.ElementAt(i).Value.ctrl_color.ElementAt(0).ElementAt(0), _dic_SE.ElementAt(i).Value.ctrl_color.ElementAt(0).ElementAt(1), _dic_SE.ElementAt(i).Value.ctrl_color.ElementAt(0).ElementAt(2) };
                                    color_independentList.Add(eachColor);
                                }
                            }
                            _UC_DDR5.color_independentList.Add(color_independentList);
                        }
                    }
                    else
                    {
                        _UC_DDR5.color_independentList = new List<List<List<int>>>();
                        for (int i = 0; i < _DRAMInfoRootObj.root.dram.Count; i++)
                        {
                            List<int> eachColor = new List<int>();
                            List<List<int>> color_independentList = new List<List<int>>();
                            for (int j = 0; j < 12; j++)
                            {
                                eachColor = new List<int>() { 255, 0, 0 };
                                color_independentList.Add(eachColor);

                            }
                            _UC_DDR5.color_independentList.Add(color_independentList);
                        }
                    }
                }
                else
                {
                    // No usable settings in the reply: rainbow_1 mode with the ctrl option. The
                    // other values keep whatever the control already held.
                    Log.RecordLogWriter("Set DRAM LED as default", false);
                    _UC_DDR5.sMode = "rainbow_1";
                    _UC_DDR5.sOption = "ctrl";
                }
                // Sent in both the parsed case and the default case.
                _UC_DDR5.SendSetting();
            }
            else if (_deviceType == (int)DeviceType.DDR5)
            {
                // Same steps as the DDR4_SE branch, with two differences: the shared mode, speed
                // and related values come from the reply's first entry in its own order rather
                // than from the sorted _dic_SE, and the UI is refreshed here.
                _DRAMGetDRAMLED_DDR5 = JsonClass.JavaScriptDeserialize<DRAMJsonRoot_DDR5>(_sObj);
                if (_DRAMGetDRAMLED_DDR5 != null && _DRAMGetDRAMLED_DDR5.root != null && _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5 != null)
                {
                    //if sorted, _dic_SE will not null
                    if (_dic_SE == null)
                    {
                        var dictsorted = _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.OrderBy(x => x.Value.index).ToDictionary(x => x.Key, x => x.Value);
                        _dic_SE = dictsorted;
                        if (_dic_SE == null || _dic_SE.Count == 0)
                        {
                            _dic_SE = new Dictionary<string, DRAMCtrlDDR5Obj>();
                            for (int i = 0; i < _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.Count; i++)
                            {
                                _dic_SE.Add(_DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.ElementAt(i).Key, _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.ElementAt(i).Value);
                            }
                        }
                    }
                    else
                    {
                        _dic_SE.Clear();
                        var dictsorted = _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.OrderBy(x => x.Value.index).ToDictionary(x => x.Key, x => x.Value);
                        _dic_SE = dictsorted;
                        if (_dic_SE == null || _dic_SE.Count == 0)
                        {
                            _dic_SE = new Dictionary<string, DRAMCtrlDDR5Obj>();
                            for (int i = 0; i < _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.Count; i++)
                            {
                                _dic_SE.Add(_DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.ElementAt(i).Key, _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.ElementAt(i).Value);
                            }
                        }
                    }

                    // Padding and re-indexing work exactly as in the DDR4_SE branch above.
                    if (_dic_SE != null && _dic_SE.Count < _DRAMInfoRootObj.root.dram.Count)
                    {
                        Log.RecordLogWriter("Current DRAM count has different with previous setting.", false);
                        var Slot_copy = _dic_SE.ElementAt(_dic_SE.Count - 1);
                        for (int i = _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.Count; i < _DRAMInfoRootObj.root.dram.Count; i++)
                        {
                            Slot_copy.Value.index = i;
                            _dic_SE.Add("slot_" + i, Slot_copy.Value);
                        }
                        Dictionary<string, DRAMCtrlDDR5Obj> dic_sort = new Dictionary<string, DRAMCtrlDDR5Obj>();
                        for (int i = 0; i < _dic_SE.Count; i++)
                        {
                            var split = _dic_SE.ElementAt(i).Key.Split('_');
                            if (split.Length > 1)
                            {
                                if (split[1] != _dic_SE.ElementAt(i).Value.index.ToString())
                                {
                                    DRAMCtrlDDR5Obj dc = new DRAMCtrlDDR5Obj();
                                    dc.index = i;
                                    dc.mode = _dic_SE.ElementAt(i).Value.mode;
                                    dc.ctrl_mode = _dic_SE.ElementAt(i).Value.ctrl_mode;
                                    dc.reset_color_table = _dic_SE.ElementAt(i).Value.reset_color_table;
                                    dc.direction = _dic_SE.ElementAt(i).Value.direction;
                                    dc.ir_delay = _dic_SE.ElementAt(i).Value.ir_delay;
                                    dc.speed = _dic_SE.ElementAt(i).Value.speed;
                                    dc.brightness = _dic_SE.ElementAt(i).Value.brightness;
                                    dc.led_number = _dic_SE.ElementAt(i).Value.led_number;
                                    dc.number_colors = _dic_SE.ElementAt(i).Value.number_colors;
                                    dc.power_saving = _dic_SE.ElementAt(i).Value.power_saving;
                                    dc.color_table = _dic_SE.ElementAt(i).Value.color_table;
                                    dc.background_color = _dic_SE.ElementAt(i).Value.background_color;
                                    dc.ctrl_color = _dic_SE.ElementAt(i).Value.ctrl_color;
                                    dic_sort.Add("slot_" + i, dc);
                                    Log.RecordLogWriter("Reset index of slot_" + i, false);
                                }
                                else
                                {
                                    dic_sort.Add(_dic_SE.ElementAt(i).Key, _dic_SE.ElementAt(i).Value);
                                }
                            }
                        }
                        _dic_SE.Clear();
                        _dic_SE = dic_sort;

                    }

                    if (_dic_SE != null && _dic_SE.Count > _DRAMInfoRootObj.root.dram.Count)
                    {
                        for (int i = 0; i < _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.Count; i++)
                        {
                            if (i >= _DRAMInfoRootObj.root.dram.Count)
                            {
                                _dic_SE.Remove("slot_" + i);
                            }
                        }
                    }

                    // Read from the unsorted reply, so if the reply's first entry is not index 0,
                    // that entry still supplies these values.
                    _UC_DDR5.sMode = _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.ElementAt(0).Value.mode;
                    _UC_DDR5.sOption = _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.ElementAt(0).Value.ctrl_mode;
                    _UC_DDR5.speedValue = _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.ElementAt(0).Value.speed;
                    _UC_DDR5.brightnessValue = _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.ElementAt(0).Value.brightness;
                    _UC_DDR5.directionValue = _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.ElementAt(0).Value.direction;
                    _UC_DDR5.ir_delayValue = _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.ElementAt(0).Value.ir_delay;

                    _UC_DDR5.led_numValue = _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.ElementAt(0).Value.led_number;
                    _UC_DDR5.number_colorsValue = _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.ElementAt(0).Value.number_colors;
                    _UC_DDR5.bPowerSaving = _DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.ElementAt(0).Value.power_saving;
                    _UC_DDR5.color_tableValue = new List<List<int>>();
                    // The background colour, colour table and independent lists below come from
                    // the sorted _dic_SE, as in the DDR4_SE branch.
                    if (_dic_SE.ElementAt(0).Value.background_color != null)
                    {
                        _UC_DDR5.background_colorValue = new List<int>() { _dic_SE.ElementAt(0).Value.background_color.ElementAt(0), _dic_SE.ElementAt(0).Value.background_color.ElementAt(1), _dic_SE.ElementAt(0).Value.background_color.ElementAt(2) };
                    }
                    if (_dic_SE.ElementAt(0).Value.color_table != null)
                    {
                        for (int j = 0; j < _DRAMInfoRootObj.root.dram.Count; j++)
                        {
                            List<int> eachColor = new List<int>();
                            if (_dic_SE.ElementAt(j).Value.color_table.Count == 10)
                            {
                                for (int i = 0; i < _dic_SE.ElementAt(j).Value.color_table.Count; i++)
                                {
                                    eachColor = new List<int>() { _dic_SE.ElementAt(j).Value.color_table.ElementAt(i).ElementAt(0), _dic_SE.ElementAt(j).Value.color_table.ElementAt(i).ElementAt(1), _dic_SE.ElementAt(j).Value.color_table.ElementAt(i).ElementAt(2) };
                                    if (j == 0)
                                    {
                                        _UC_DDR5.color_tableValue.Add(eachColor);
                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 10; i++)
                                {
                                    eachColor = new List<int>() { _dic_SE.ElementAt(j).Value.color_table.ElementAt(0).ElementAt(0), _dic_SE.ElementAt(j).Value.color_table.ElementAt(0).ElementAt(1), _dic_SE.ElementAt(j).Value.color_table.ElementAt(0).ElementAt(2) };
                                    if (j == 0 && i == 0)
                                    {
                                        _UC_DDR5.color_tableValue.Add(eachColor);
                                    }
                                }
                            }

                        }
                    }
                    else
                    {
                        for (int i = 0; i < _DRAMInfoRootObj.root.dram.Count; i++)
                        {
                            List<int> eachColor = new List<int>();
                            for (int j = 0; j < 12; j++)
                            {
                                eachColor = new List<int>() { 255, 0, 0 };
                                if (i == 0 && j == 0)
                                {
                                    _UC_DDR5.color_tableValue.Add(eachColor);
                                }
                            }
                        }
                    }

                    if (_dic_SE.ElementAt(0).Value.ctrl_color != null)
                    {

                        _UC_DDR5.color_independentList = new List<List<List<int>>>();
                        for (int i = 0; i < _DRAMInfoRootObj.root.dram.Count; i++)
                        {
                            List<int> eachColor = new List<int>();
                            List<List<int>> color_independentList = new List<List<int>>();
                            if (_dic_SE.ElementAt(i).Value.ctrl_color.Count == 12)
                            {
                                for (int j = 0; j < _dic_SE.ElementAt(i).Value.ctrl_color.Count; j++)
                                {
                                    eachColor = new List<int>() { _dic_SE.ElementAt(i).Value.ctrl_color.ElementAt(j).ElementAt(0), _dic_SE.ElementAt(i).Value.ctrl_color.ElementAt(j).ElementAt(1), _dic_SE.ElementAt(i).Value.ctrl_color.ElementAt(j).ElementAt(2) };
                                    color_independentList.Add(eachColor);
                                }
                            }
                            else
                            {
                                for (int j = 0; j < 12; j++)
                                {
                                    eachColor = new List<int>() { _dic_SE.ElementAt(i).Value.ctrl_color.ElementAt(0).ElementAt(0), _dic_SE.ElementAt(i).Value.ctrl_color.ElementAt(0).ElementAt(1), _dic_SE.ElementAt(i).Value.ctrl_color.ElementAt(0).ElementAt(2) };
                                    color_independentList.Add(eachColor);
                                }
                            }
                            _UC_DDR5.color_independentList.Add(color_independentList);
                        }
                    }
                    else
                    {
                        _UC_DDR5.color_independentList = new List<List<List<int>>>();
                        for (int i = 0; i < _DRAMInfoRootObj.root.dram.Count; i++)
                        {
                            List<int> eachColor = new List<int>();
                            List<List<int>> color_independentList = new List<List<int>>();
                            for (int j = 0; j < 12; j++)
                            {
                                eachColor = new List<int>() { 255, 0, 0 };
                                color_independentList.Add(eachColor);

                            }
                            _UC_DDR5.color_independentList.Add(color_independentList);
                        }
                    }
                }
                else
                {
                    Log.RecordLogWriter("Set DRAM LED as default", false);
                    _UC_DDR5.sMode = "rainbow_1";
                    _UC_DDR5.sOption = "ctrl";
                }
                _UC_DDR5.SendSetting();
                // The DDR5 branch refreshes the UI itself, on the UI thread.
                this.Dispatcher.Invoke(DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            }
        }
        /// <summary>
        /// Copies the reply's first colour-table entry into color_catch, three values per colour,
        /// and the first background entry into background_colorValue. Both the table map and the
        /// background map must be present; otherwise only the reply is logged. The colour-cache
        /// reply comes before get_dram_led, so SetDRAMLEDObj may later replace the background
        /// colour.
        /// </summary>
        public void SetColorCatchObj(string _sObj)
        {

            _DRAMColorCatchObj = JsonClass.JavaScriptDeserialize<DRAMJsonRoot_Color>(_sObj);
            if (_DRAMColorCatchObj != null && _DRAMColorCatchObj.root.dram_color_table != null && _DRAMColorCatchObj.root.dram_background_color != null)
            {
                _UC_DDR5.color_catch = new List<List<int>>();
                for (int i = 0; i < _DRAMColorCatchObj.root.dram_color_table.ElementAt(0).Value.Count; i++)
                {
                    var colorS = new List<int>() { _DRAMColorCatchObj.root.dram_color_table.ElementAt(0).Value.ElementAt(i).ElementAt(0), _DRAMColorCatchObj.root.dram_color_table.ElementAt(0).Value.ElementAt(i).ElementAt(1), _DRAMColorCatchObj.root.dram_color_table.ElementAt(0).Value.ElementAt(i).ElementAt(2) };
                    _UC_DDR5.color_catch.Add(colorS);
                }

                _UC_DDR5.background_colorValue = new List<int>() { _DRAMColorCatchObj.root.dram_background_color.ElementAt(0).Value.ElementAt(0), _DRAMColorCatchObj.root.dram_background_color.ElementAt(0).Value.ElementAt(1), _DRAMColorCatchObj.root.dram_background_color.ElementAt(0).Value.ElementAt(2) };
                Log.RecordLogWriter("Get dram color cache:" + _sObj, false);
            }
            else
            {
                Log.RecordLogWriter("Get dram color cache:" + _sObj, false);
            }
        }
        /// <summary>
        /// Hides every mask, then shows the panel that fits the hardware. dram_type 2, and
        /// dram_type 1 with api_ver 2, share the DDR5 control; dram_type 1 with api_ver 1 uses the
        /// DDR4 control. It must run on the UI thread, which is why the reply handlers call it
        /// through Dispatcher.Invoke, and _DRAMTypeObj and _DRAMInfoRootObj must already be set.
        /// </summary>
        public void UpdateDeviceInfoUI()
        {
            gr_eula_mask.Visibility = Visibility.Collapsed;
            gr_setup_progress_mask.Visibility = Visibility.Collapsed;
            gr_update_setup_progress_mask.Visibility = Visibility.Collapsed;
            gr_wait_sdk_come_back_mask.Visibility = Visibility.Collapsed;
            gr_wait_mask.Visibility = Visibility.Collapsed;
            gr_reinstall_app_mask.Visibility = Visibility.Collapsed;
            ThumbTop_ForMask.Visibility = Visibility.Collapsed;

            if (_DRAMTypeObj.root.dram_type == (int)DeviceType.DDR5)
            {
                _UC_DDR5.InitColorSequence();
                _UC_DDR5.FirstSettingUI();
                gr_DDR5.Visibility = Visibility.Visible;
                _UC_DDR5.CheckStringLength();
            }
            else if (_DRAMTypeObj.root.dram_type == 1)
            {
                if (_DRAMInfoRootObj.root.dram.First().Value.api_ver == 1)
                {
                    gr_DDR4.Visibility = Visibility.Visible;
                    _UC_DDR4.UpdateDeviceInfoUI();

                }
                else if (_DRAMInfoRootObj.root.dram.First().Value.api_ver == 2)
                {
                    _UC_DDR5.InitColorSequence();
                    _UC_DDR5.FirstSettingUI();
                    gr_DDR5.Visibility = Visibility.Visible;
                    _UC_DDR5.CheckStringLength();
                }

            }

        }

        #endregion

        #region Window definition
        #region Tray menu
        /// <summary>
        /// Subscribed in Window_Loaded. On each display change it rebuilds the tray icon from the
        /// app icon resource and recomputes the window size against the 2960 x 1600 reference.
        /// </summary>
        internal void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            var fileStreamIcon = System.Windows.Application.GetResourceStream(DataCenter.Uri_AppIcon).Stream;
            DataCenter.notifyIcon.Icon = new System.Drawing.Icon(fileStreamIcon);

            Size_MainWindow = C_ScreenView.TransferWindowSize(DataCenter._MainWindow, 2960, 1600);
            Console.WriteLine("Main_Window width = " + Size_MainWindow.Width + ", height=" + Size_MainWindow.Height);
        }
        /// <summary>
        /// Pressing the thumb strip drags the whole window.
        /// </summary>
        private void ThumbTop_Move(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        /// <summary>
        /// Sizes and places the window, creates the tray icon with its Exit menu and double-click
        /// restore, and applies the launch flags from DataCenter.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Size_MainWindow = C_ScreenView.TransferWindowSize(this, 2960, 1600);


            // The maximum size is the screen area that C_ScreenView reports; the resize handlers
            // clamp to it.
            MaxWidth = C_ScreenView.ActualWidth;
            MaxHeight = C_ScreenView.ActualHeight;

            C_ScreenView.TransferWindowPosition(this, 0, 0);

            SystemEvents.DisplaySettingsChanged += new EventHandler(SystemEvents_DisplaySettingsChanged);

            System.Windows.Forms.ToolStripMenuItem menuItemExit = new System.Windows.Forms.ToolStripMenuItem("Exit", null, CloseAPP);


            contextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            contextMenuStrip.Items.Add(menuItemExit);


            DataCenter.notifyIcon = new System.Windows.Forms.NotifyIcon();
            DataCenter.notifyIcon.Text = DataCenter.ProjectName;
            var fileStreamIcon = System.Windows.Application.GetResourceStream(DataCenter.Uri_AppIcon).Stream;
            DataCenter.notifyIcon.Icon = new System.Drawing.Icon(fileStreamIcon);
            DataCenter.notifyIcon.Visible = true;
            DataCenter.notifyIcon.ContextMenuStrip = contextMenuStrip;
            DataCenter.notifyIcon.MouseDoubleClick += notifyIcon_MouseDoubleClick;

            if (DataCenter.bShowGDPR)
            {
                DataCenter.DalriLio_WindowStatus = false;
                ShowInTaskbar = true;
                // Setting Topmost to true and then back to false brings the window to the front
                // without leaving it on top of other windows.
                Topmost = true;
                Topmost = false;
            }
            // When the app is started at logon the window is hidden at once, leaving only the tray
            // icon; the flag is cleared after use.
            if (DataCenter.bStartupApp)
            {
                Log.RecordLogWriter("[Startup] Hide the window", false);
                Visibility = Visibility.Collapsed;
                WindowState = WindowState.Maximized;
                DataCenter.bStartupApp = false;
            }

            // The startup checkbox is checked when the switch file is absent. Cb_keep_status_Click
            // deletes that file on enable and creates it on disable.
            cb_keep_status.IsChecked = !File.Exists(DataCenter.Path_StartUp_Switch);

            // From here on, Window_SizeChanged saves each new size to the settings.
            windowfirstload = false;
        }

        /// <summary>
        /// Minimising also trims memory through FlushMemory.
        /// </summary>
        private void Button_Min_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
            DataCenter.DalriLio_WindowStatus = false;
            FlushMemory();
        }

        /// <summary>
        /// Toggles between maximised and normal, tracking the state in bMaxWindow; both directions
        /// trim memory.
        /// </summary>
        private void Button_Max_Click(object sender, RoutedEventArgs e)
        {
            if (bMaxWindow == false)
            {
                WindowState = WindowState.Maximized;
                DataCenter.DalriLio_WindowStatus = false;
                FlushMemory();
                bMaxWindow = true;
            }
            else if (bMaxWindow == true)
            {
                WindowState = WindowState.Normal;
                DataCenter.DalriLio_WindowStatus = false;
                FlushMemory();
                bMaxWindow = false;
            }
        }

        /// <summary>
        /// The close button only hides the window; the app keeps running in the tray.
        /// </summary>
        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            Visibility = Visibility.Collapsed;
            DataCenter.DalriLio_WindowStatus = false;
            FlushMemory();
        }
        /// <summary>
        /// System Release memory
        /// </summary>
        public void FlushMemory()
        {
            try
            {
                // A full collection and the wait for finalizers free managed memory first.
                // SetProcessWorkingSetSize(-1, -1) then asks Windows to remove as many pages as it
                // can from the working set. Errors are only logged.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
                }
            }
            catch (Exception exp)
            {
                Log.RecordLogWriter("Flush memory error = " + exp.Message.ToString(), false);
            }
        }
        /// <summary>
        /// Only a left-button double-click on the tray icon restores the window.
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                DataCenter.DalriLio_WindowStatus = true;
                Restore_MainWindow();
            }
        }
        /// <summary>
        /// Shows the window in its normal state and in the taskbar, restores owned windows to the
        /// visibility stored in their Tag, and centres this window in the work area. Example: a
        /// 1920 x 1040 work area at (0, 0) and a 1480 x 800 window give Left 220 and Top 120. The
        /// centring runs once for each open window that is not a tagged owned one, this window
        /// included.
        /// </summary>
        internal void Restore_MainWindow()
        {
            ShowInTaskbar = true;

            Visibility = Visibility.Visible;
            this.dc_main.Visibility = Visibility.Visible;
            WindowState = WindowState.Normal;
            foreach (Window item in System.Windows.Application.Current.Windows)
            {
                if (item != this && item.Owner == this && item.Tag != null)
                {
                    item.Visibility = (Visibility)item.Tag;
                }
                else
                {
                    var desktopWorkingArea = System.Windows.SystemParameters.WorkArea;
                    this.Left = (desktopWorkingArea.Width - this.Width) / 2 + desktopWorkingArea.Left;
                    this.Top = (desktopWorkingArea.Height - this.Height) / 2 + desktopWorkingArea.Top;
                }
            }
        }
        internal void CloseAPP(object sender, EventArgs e)
        {
            Closing_Process();
        }
        /// <summary>
        /// Disposes the tray icon so it leaves the notification area, then ends the process; if
        /// anything throws, it exits anyway.
        /// </summary>
        internal void Closing_Process()
        {
            try
            {
                if (DataCenter.notifyIcon != null)
                {
                    DataCenter.notifyIcon.Dispose();
                }
                Environment.Exit(0);
            }
            catch
            {
                Environment.Exit(0);
            }
        }
        #endregion
        /// <summary>
        /// Cancelling the close keeps the app alive in the tray; the app actually ends through
        /// Closing_Process or Environment.Exit.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            Visibility = Visibility.Collapsed;
            DataCenter.DalriLio_WindowStatus = false;
            FlushMemory();
        }

        /// <summary>
        /// Keeps Width / Height at AspectRatio (1.85) within the minimum and maximum sizes. The
        /// handler's own assignments raise SizeChanged again, and the opening check returns early
        /// when the new size already matches the ratio against the previous size, which ends that
        /// loop. After the first load, the final size is saved to the settings.
        /// </summary>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Width == e.PreviousSize.Height * AspectRatio || e.NewSize.Height == e.PreviousSize.Width / AspectRatio)
            {
                e.Handled = true;
                return;
            }
            if (e.HeightChanged && e.WidthChanged)
            {
                // When both dimensions changed and stay within limits, the one that breaks the
                // ratio is cut back; for example, 2000 x 800 becomes 1480 x 800.
                if (this.Height <= this.MaxHeight && this.Height > this.MinHeight && this.Width <= this.MaxWidth && this.Width > this.MinWidth)
                {
                    if (this.Width > (this.Height * AspectRatio))
                    {
                        this.Width = this.Height * AspectRatio;
                    }
                    else if (this.Width < (this.Height * AspectRatio))
                    {
                        this.Height = this.Width / AspectRatio;
                    }
                }
                else if (this.Height <= this.MinHeight)
                {
                    // At or below the minimum height, the height is pinned to the minimum and the
                    // width follows from it.
                    this.Height = this.MinHeight;
                    this.Width = this.Height * AspectRatio;
                }
                else if (this.Width <= this.MinWidth)
                {
                    this.Width = this.MinWidth;
                    this.Height = this.Width / AspectRatio;
                }
                else if (this.Height <= this.MinHeight && this.Width <= this.MinWidth)
                {
                    this.Height = this.MinHeight;
                    this.Width = this.MinWidth;
                }
                else if (this.Height > this.MaxHeight && this.Width <= this.MaxWidth && this.Width > this.MinWidth)
                {
                    // Too tall but with the width in range: the height is derived from the width.
                    this.Height = this.Width / AspectRatio;
                }
                else if (this.Height <= this.MaxHeight && this.Height > this.MinHeight && this.Width > this.MaxWidth)
                {
                    this.Width = this.Height * AspectRatio;
                }
                else if (this.Height > this.MaxHeight && this.Width > this.MaxWidth)
                {
                    // Both above their maximums: each is pinned to its maximum.
                    this.Height = this.MaxHeight;
                    this.Width = this.MaxWidth;
                }
            }
            else if (e.HeightChanged && !e.WidthChanged)
            {
                // Only the height changed, so the width follows; for example, a height of 1000
                // gives a width of 1850. The height is capped at MaxHeight first.
                if (this.Height >= this.MaxHeight)
                {
                    this.Height = this.MaxHeight;
                    this.Width = this.Height * AspectRatio;
                }
                else
                {
                    this.Width = this.Height * AspectRatio;
                }
            }
            else if (!e.HeightChanged && e.WidthChanged)
            {
                // Only the width changed, so the height follows; for example, a width of 1850
                // gives a height of 1000, after capping at MaxWidth.
                if (this.Width >= this.MaxWidth)
                {
                    this.Width = this.MaxWidth;
                    this.Height = this.Width / AspectRatio;
                }
                else
                {
                    this.Height = this.Width / AspectRatio;
                }
            }
            // Stored for Window_MouseUp, which compares the next size against these values.
            LastWidth = this.Width;
            LastHeight = this.Height;

            // Skipped during the first load, so the initial layout does not overwrite the saved
            // size.
            if (!this.windowfirstload)
            {
                Settings.Default.WindowHeight = this.Height;
                Settings.Default.WindowWidth = this.Width;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// After a mouse release, recomputes the other dimension from whichever one differs from
        /// the last stored size, checking height first, then caps both at their maximums.
        /// </summary>
        private void Window_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (this.Height != LastHeight && this.Height <= this.MaxHeight)
            {
                this.Width = this.Height * AspectRatio;
            }
            else if (this.Width != LastWidth && this.Width <= this.MaxWidth)
            {
                this.Height = this.Width / AspectRatio;
            }
            if (this.Height >= this.MaxHeight)
            {
                this.Height = this.MaxHeight;
            }
            if (this.Width >= this.MaxWidth)
            {
                this.Width = this.MaxWidth;
            }
        }

        /// <summary>
        /// Hooks WndProc into the window's message handling once its handle exists.
        /// </summary>
        private void Window_SourceInitialized(object sender, EventArgs e)
        {
            var handle = new System.Windows.Interop.WindowInteropHelper((Window)sender).Handle;
            System.Windows.Interop.HwndSource.FromHwnd(handle).AddHook(new System.Windows.Interop.HwndSourceHook(WndProc));
        }


        /// <summary>
        /// Shows and restores the window when App.WM_SHOWAPP arrives. handled is left false, so
        /// every message, this one included, still goes on to default processing.
        /// </summary>
        IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == App.WM_SHOWAPP)
            {

                this.Show();
                this.WindowState = WindowState.Normal;

            }
            return IntPtr.Zero;
        }
        /// <summary>
        /// Ends the process directly; unlike Closing_Process, it does not dispose the tray icon
        /// first.
        /// </summary>
        private void Button_Shutdown_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Environment.Exit(0);
            }
            catch
            {
            }
        }
        #endregion


    }
}
