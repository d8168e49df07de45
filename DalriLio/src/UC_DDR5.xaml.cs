/*
 * Drives a memory-module lighting settings screen. It reads the detected modules from the main
 * window's shared device info, decides which lighting effects the module layout allows, and sets
 * the mode radio buttons and the speed, brightness, delay, LED-length and direction panels to
 * match the current mode key. SyncUI is the entry path: it copies the slot count, product and
 * manufacturer, then runs the layout check, mode, control-mode and option steps in a fixed order,
 * so later steps overwrite or build on the enabled state set by earlier ones. Preview refresh goes
 * through a one-shot timer that hands the shared settings fields to the panel matching the
 * manufacturer string. A second one-shot timer hides the footer mask after one second.
 */
using DalriLio.Animation;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Windows.Input;
using System.Windows.Threading;

namespace DalriLio
{
    /// <summary>
    /// UC_DDR5.xaml 的互動邏輯
    /// </summary>
    public partial class UC_DDR5 : UserControl
    {
        /// <summary>
        /// Command root for the JSON settings. The constructor gives it a root object and an empty
        /// per-key settings dictionary before any other step runs.
        /// </summary>
        DRAMJsonRoot_DDR5 JcmdRoot_DDR5 = new DRAMJsonRoot_DDR5();
        /// <summary>
        /// Palette enabled flag. The constructor sets it to false and passes it to
        /// ColorPaletteEnable, so the palette starts disabled.
        /// </summary>
        Boolean bPalette = true;
        /// <summary>
        /// Seventeen fixed integers. Field initializers run before the constructor body, so this
        /// list already exists when the constructor calls InitColorSequence.
        /// </summary>
        List<int> number_ColorSequence = new List<int> { 0, 0, 0, 10, 10, 1, 10, 10, 10, 10, 10, 10, 0, 1, 1, 1, 10 };
        public List<int> slotNumList = new List<int>();
        /// <summary>
        /// Set by SyncUI to the number of detected modules. It stays 0 when no device info is
        /// present, so Check_4Slot_Mode skips its scan and disables the four-module effects.
        /// </summary>
        public int slotNum;
        /// <summary>
        /// The defaults 60 and 80 match speed_Ani 0.6 and brightness_Ani 0.8 at one hundredth
        /// scale.
        /// </summary>
        public int speedValue = 60;
        public int brightnessValue = 80;
        public int directionValue = 1;
        public int number_colorsValue = 10;
        /// <summary>
        /// Mode key compared in CheckMode and passed to every SetStyleEffect call. An empty or
        /// unknown key matches no CheckMode branch, so SettingMode_Enable receives an empty name.
        /// </summary>
        public string sMode = "";
        private string sModeBt = "";
        public string sOption = "";
        public string sProductName = "";
        public string sManufac = "";
        /// <summary>
        /// One manufacturer string per detected module, appended by SyncUI.
        /// </summary>
        public List<string> ManufacList = new List<string>();
        int favNum = 0;
        int indepenNum = 0;
        private RadioButton tempFavBall;
        private System.Windows.Controls.Button tempColorBall;
        private System.Windows.Controls.Button tempBGBall;
        private RadioButton tempIndeBall;
        List<List<int>> favColorList;
        /// <summary>
        /// Per-module independent color data, passed unchanged to every panel's SetStyleEffect.
        /// </summary>
        public List<List<List<int>>> color_independentList;
        // 換顏色到哪個球上
        int target_index_ColorSequence_ball = -1;
        //新動畫
        UC_Pannel_DDR4_Beast_SE Pannel_DDR4_Beast_SE = new UC_Pannel_DDR4_Beast_SE();
        /// <summary>
        /// Second preview panel. Only the third manufacturer branch of the animation tick uses it,
        /// alongside the first panel, with the right-hand counter.
        /// </summary>
        UC_Pannel_DDR4_Beast_SE Pannel_DDR4_Beast_SE_2 = new UC_Pannel_DDR4_Beast_SE();
        /// <summary>
        /// Preview panel used by four of the five manufacturer branches of the animation tick.
        /// </summary>
        public UC_Pannel_DDR5 Pannel_DDR5 = new UC_Pannel_DDR5();
        double speed_Ani = 0.6;
        /// <summary>
        /// Brightness as a fraction. Speed above uses the same 0 to 1 range.
        /// </summary>
        double brightness_Ani = 0.8; //0~1
        /// <summary>
        /// One-shot: _timerMask_Tick stops it after hiding the footer mask, so each Start hides the
        /// mask one second later.
        /// </summary>
        DispatcherTimer _timerMask = new DispatcherTimer();
        /// <summary>
        /// One-shot: _timerAnimation_Tick stops it after one preview refresh, so each Start
        /// produces one refresh 800 ms later.
        /// </summary>
        DispatcherTimer _timerAnimation = new DispatcherTimer();
        private bool rest_color_table = false;
        public int ir_delayValue = 0;
        public int led_numValue = 0;
        public List<List<int>> color_tableValue;
        public List<int> background_colorValue;
        public List<List<int>> color_catch;
        /// <summary>
        /// Profile support list. SyncUI only ever shows the XMP button when this list is non-null
        /// and non-empty; it never hides the button.
        /// </summary>
        public List<int> xmpSupportList;
        /// <summary>
        /// When set, SyncUI forces brightness to 10 and locks the slider. CheckMode clears it for
        /// the all-off mode before SyncUI reads it.
        /// </summary>
        public bool bPowerSaving;
        /// <summary>
        /// Slot arguments for the two paired preview panels, used in place of slotNum in that
        /// branch.
        /// </summary>
        public int counterLeft = 0;
        public int counterRight = 0;
        public int currentPart = 0;
        public int currentProfileIndex = 0;
        private Cursor _cursor = null;

        public string sSetDRAMLEDStyle = "";
        private string orig_wk_txt_rainbow = "", wk_txt_rainbow = "", orig_wk_txt_static = "", wk_txt_static = "";
        private Border _bdTemp;
        private DispatcherTimer readDataTimer = new DispatcherTimer();
        private delegate void UpdateDeviceInfoUIDispatcherDelegate();
        /// <summary>
        /// Builds the JSON root, clears the device panels, disables the palette and subscribes to
        /// its color callback. It then fills the favorite and sequence colors, starts with the
        /// rainbow controls enabled, wires both timers and loads the custom cursor.
        /// </summary>
        public UC_DDR5()
        {
            InitializeComponent();
            JcmdRoot_DDR5.root = new DRAMCmdObj_DDR5();
            JcmdRoot_DDR5.root.ctrl_settings_ddr5 = new Dictionary<string, DRAMCtrlDDR5Obj>();
            // Both device panel grids start empty, so any slot visuals added later do not stack on
            // design-time children.
            gr_DevicePanel_Childs.Children.Clear();
            gr_DevicePanelRight_Childs.Children.Clear();
            bPalette = false;
            ColorPaletteEnable(bPalette);
            // Any exception raised while subscribing to the palette callback is swallowed, and
            // construction continues without the subscription.
            try
            {
                ColorPalette.SetColorCallback += ColorChangeCallBack;
            }
            catch
            {
            }
            SetFavColor();
            InitColorSequence();
            // Rainbow is the starting mode before any device info is read; SyncUI later replaces
            // it through CheckMode.
            SettingMode_Enable("rb_Rainbow");
            // TimeSpan(days, hours, minutes, seconds): 0, 0, 0, 1 is one second.
            _timerMask.Interval = new TimeSpan(0, 0, 0, 1);
            _timerMask.Tick += _timerMask_Tick;
            _timerAnimation.Interval = new TimeSpan(0, 0, 0, 0, 800);
            _timerAnimation.Tick += _timerAnimation_Tick;
            // The returned stream is given to the Cursor constructor, which reads the cursor image
            // from it.
            Stream ss = SetCursor(new Uri("/Images/DDR5/cursor_256x256.ico", UriKind.Relative), 0, 16);
            _cursor = new Cursor(ss);
        }

        /// <summary>
        /// Chooses the preview panel by exact match on sManufac. Four branches call the same DDR5
        /// panel with slotNum. An unmatched manufacturer updates no panel, but the timer still
        /// stops.
        /// </summary>
        private void _timerAnimation_Tick(object sender, EventArgs e)
        {
            if (sManufac == "FennetroFury_Beast_DDR5")
            {
                Pannel_DDR5.SetStyleEffect(sMode, sOption, color_tableValue, number_colorsValue, background_colorValue, color_independentList, slotNum, directionValue, speed_Ani, brightness_Ani, ir_delayValue, speedValue, led_numValue);
            }
            else if (sManufac == "FennetroFury_Renegade_DDR5")
            {
                Pannel_DDR5.SetStyleEffect(sMode, sOption, color_tableValue, number_colorsValue, background_colorValue, color_independentList, slotNum, directionValue, speed_Ani, brightness_Ani, ir_delayValue, speedValue, led_numValue);
            }
            else if (sManufac == "FennetroFury_Beast_SE")
            {
                // This branch drives two panels with the same settings. They differ only in the
                // counter passed (left or right) and the trailing 1 or 0 argument, and both share
                // the main window's dictionary.
                Pannel_DDR4_Beast_SE.SetStyleEffect(sMode, sOption, color_tableValue, number_colorsValue, background_colorValue, color_independentList, counterLeft, directionValue, speed_Ani, brightness_Ani, ir_delayValue, speedValue, led_numValue, 1, DataCenter._MainWindow._dic_SE);
                Pannel_DDR4_Beast_SE_2.SetStyleEffect(sMode, sOption, color_tableValue, number_colorsValue, background_colorValue, color_independentList, counterRight, directionValue, speed_Ani, brightness_Ani, ir_delayValue, speedValue, led_numValue, 0, DataCenter._MainWindow._dic_SE);
            }
            else if (sManufac == "FennetroFury_Beast_DDR5_White")
            {
                Pannel_DDR5.SetStyleEffect(sMode, sOption, color_tableValue, number_colorsValue, background_colorValue, color_independentList, slotNum, directionValue, speed_Ani, brightness_Ani, ir_delayValue, speedValue, led_numValue);
            }
            else if (sManufac == "FennetroFury_Renegade_DDR5_White")
            {
                Pannel_DDR5.SetStyleEffect(sMode, sOption, color_tableValue, number_colorsValue, background_colorValue, color_independentList, slotNum, directionValue, speed_Ani, brightness_Ani, ir_delayValue, speedValue, led_numValue);
            }
            // Stopping after every branch makes each Start give exactly one refresh.
            _timerAnimation.Stop();
        }
        /// <summary>
        /// Runs once per Start: it hides the footer mask, then stops so the mask is not touched
        /// again.
        /// </summary>
        private void _timerMask_Tick(object sender, EventArgs e)
        {
            gr_footer_Mask.Visibility = Visibility.Hidden;
            _timerMask.Stop();
        }

        /// <summary>
        /// Same path as a later resync; the first setup has no separate steps.
        /// </summary>
        public void FirstSettingUI()
        {
            SyncUI();
        }
        /// <summary>
        /// Reloads module info and re-derives every control state from the shared fields. The order
        /// matters: power saving must come after CheckMode, because CheckMode re-enables the
        /// brightness slider.
        /// </summary>
        public void SyncUI()
        {
            // Needs non-null device info with at least one module. Otherwise slotNum, product and
            // manufacturer keep their previous values.
            if (DataCenter._MainWindow._DRAMInfoRootObj != null && DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count > 0)
            {
                slotNum = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count;
                // Product and manufacturer come only from the first entry in dictionary
                // enumeration order. That manufacturer alone picks the preview panel in
                // _timerAnimation_Tick.
                sProductName = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(0).Value.product;
                sManufac = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(0).Value.manufac;
                // Appends one entry per module. Nothing here clears the list, so entries
                // accumulate across calls.
                for (int i = 0; i < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; i++)
                {
                    ManufacList.Add(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.manufac);
                }
            }
            // Must run before CheckMode, which may check a four-module effect radio button that
            // this step has just enabled or disabled.
            Check_4Slot_Mode();
            CheckMode();
            CheckCtrlMode();
            CheckOption();
            InitColorSequence();
            if (xmpSupportList!=null && xmpSupportList.Count > 0)
            {
                Button_XMP.Visibility = Visibility.Visible;
            }
            // After CheckMode has turned the LED switch on and enabled the slider, this selects
            // the 10 switch and fixes brightness at 10. Because CheckMode clears bPowerSaving for
            // all_off, this step is skipped in that mode.
            if (bPowerSaving)
            {
                rb_LED_Switch_10.IsChecked = true;
                Slider_Brightness.Value = 10;
                brightnessValue = 10;
                Slider_Brightness.IsEnabled = false;
            }
            // Refreshes the device info display last, after all fields are final.
            UpdateDeviceInfoUI();
        }
        /// <summary>
        /// Enables seven effects only when four consecutive entries carry module indexes n, n+1,
        /// n+2, n+3 with n equal to 0 or 4. Example: indexes 0,1,2,3 pass at i = 0. Indexes 0,1,3,4
        /// fail at i = 0 (the third entry holds 3, not 2). At i = 3 the index is 4, but i + 3 = 6
        /// exceeds slotNum - 1 = 3, so the result is false.
        /// </summary>
        private void Check_4Slot_Mode()
        {
            bool b4SlotMode = false;
            // Fewer than four modules cannot form a run, so the disable branch below always runs
            // for them.
            if (slotNum >= 4)
            {
                for (int i = 0; i < slotNum; i++)
                {
                    // Positions come from ElementAt, so a run is found only if the dictionary
                    // enumerates the modules in ascending index order.
                    if (DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index == 0 || DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index == 4)
                    {
                        // Keeps i + 3 inside the collection so the ElementAt calls below cannot go
                        // out of range.
                        if (i + 3 <= slotNum - 1)
                        {
                            if (DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i + 1).Value.index == DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index + 1)
                            {
                                if (DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i + 2).Value.index == DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index + 2)
                                {
                                    if (DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i + 3).Value.index == DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index + 3)
                                    {
                                        b4SlotMode = true;
                                        rb_Teleport.IsEnabled = true;
                                        rb_Flame.IsEnabled = true;
                                        rb_Voltage.IsEnabled = true;
                                        rb_Countdown.IsEnabled = true;
                                        rb_Rhythm.IsEnabled = true;
                                        rb_Snake.IsEnabled = true;
                                        rb_Fury.IsEnabled = true;
                                        // The first matching run is enough; the scan stops there.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // The second independent-color group is shown whenever more than four modules
                // exist, whether or not a run was found. Nothing here hides it again.
                if (slotNum > 4)
                {
                    gr_Independent_part2.Visibility = Visibility.Visible;
                }
            }
            // Runs when no run was found, including with no modules at all. It disables the seven
            // effects and attaches the explanatory tooltip. The tooltip is only ever set here and
            // is not removed when a run exists.
            if (!b4SlotMode)
            {
                rb_Teleport.IsEnabled = false;
                rb_Flame.IsEnabled = false;
                rb_Voltage.IsEnabled = false;
                rb_Countdown.IsEnabled = false;
                rb_Rhythm.IsEnabled = false;
                rb_Snake.IsEnabled = false;
                rb_Fury.IsEnabled = false;
                ToolTip DIMMTip = new ToolTip();
                // TryFindResource returns null for a missing key, and the as-cast then leaves the
                // tooltip content null.
                DIMMTip.Content = this.TryFindResource("String4DIMMTip") as string;
                gr_DIMMTip.ToolTip = DIMMTip;
            }
        }
        /// <summary>
        /// Called after a language change. The labels in the XAML are literal, so the only
        /// language-dependent text the screen sets in code is the four-module tooltip, which is
        /// read again from the new dictionary if Check_4Slot_Mode has assigned it.
        /// </summary>
        public void CheckStringLength()
        {
            if (gr_DIMMTip.ToolTip != null)
            {
                ToolTip DIMMTip = new ToolTip();
                DIMMTip.Content = this.TryFindResource("String4DIMMTip") as string;
                gr_DIMMTip.ToolTip = DIMMTip;
            }
        }
        /// <summary>
        /// Resets the screen to LED on with every slider and direction button enabled, then applies
        /// one branch per mode key. Keys map to radio buttons that do not always share a name, e.g.
        /// running → rb_Wind, comet → rb_Lightspeed, ecg → rb_Rhythm, cross → rb_Teleport.
        /// </summary>
        private void CheckMode()
        {
            // Stays empty for all_off and for unmatched keys; that empty name is what
            // SettingMode_Enable then receives.
            string senum = "";
            // This reset is what re-enables the controls after a previous all_off; without it they
            // would stay disabled in every other mode.
            rb_LED_Switch_On.IsChecked = true;
            Slider_Brightness.IsEnabled = true;
            Slider_Speed.IsEnabled = true;
            Slider_DelayTime.IsEnabled = true;
            Slider_LEDLength.IsEnabled = true;
            rb_DirectionLeft.IsEnabled = true;
            rb_DirectionRight.IsEnabled = true;

            if (sMode == "all_off")
            {
                // Off mode clears both direction choices as well as disabling them, so no
                // direction shows as selected.
                rb_LED_Switch_Off.IsChecked = true;
                Slider_Brightness.IsEnabled = false;
                Slider_Speed.IsEnabled = false;
                Slider_DelayTime.IsEnabled = false;
                Slider_LEDLength.IsEnabled = false;
                rb_DirectionLeft.IsChecked = false;
                rb_DirectionRight.IsChecked = false;
                rb_DirectionLeft.IsEnabled = false;
                rb_DirectionRight.IsEnabled = false;
                bPowerSaving = false; //滑鼠左鍵支援開機自動關燈，這樣會切掉燈光強度，所以強制關閉
            }
            else if (sMode == "rainbow_1")
            {
                rb_Rainbow.IsChecked = true;
                senum = "rb_Rainbow";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Hidden;
                gr_LEDLength_set.Visibility = Visibility.Hidden;
                gr_Direction_set.Visibility = Visibility.Visible;
            }
            else if (sMode == "rainbow_2")
            {
                rb_Prism.IsChecked = true;
                senum = "rb_Prism";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Visible;
                gr_LEDLength_set.Visibility = Visibility.Hidden;
                gr_Direction_set.Visibility = Visibility.Hidden;
            }
            else if (sMode == "rainbow_3")
            {
                rb_Spectrum.IsChecked = true;
                senum = "rb_Spectrum";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Visible;
                gr_LEDLength_set.Visibility = Visibility.Hidden;
                gr_Direction_set.Visibility = Visibility.Visible;
            }
            else if (sMode == "slide")
            {
                rb_Slide.IsChecked = true;
                senum = "rb_Slide";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Visible;
                gr_LEDLength_set.Visibility = Visibility.Visible;
                gr_Direction_set.Visibility = Visibility.Visible;
            }
            else if (sMode == "running")
            {
                rb_Wind.IsChecked = true;
                senum = "rb_Wind";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Visible;
                gr_LEDLength_set.Visibility = Visibility.Visible;
                gr_Direction_set.Visibility = Visibility.Visible;
            }
            else if (sMode == "static_color")
            {
                rb_Static.IsChecked = true;
                senum = "rb_Static";
                gr_Speed_set.Visibility = Visibility.Hidden;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Hidden;
                gr_LEDLength_set.Visibility = Visibility.Hidden;
                gr_Direction_set.Visibility = Visibility.Hidden;
            }
            else if (sMode == "comet")
            {
                rb_Lightspeed.IsChecked = true;
                senum = "rb_Lightspeed";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Visible;
                gr_LEDLength_set.Visibility = Visibility.Visible;
                gr_Direction_set.Visibility = Visibility.Visible;
            }
            else if (sMode == "rain")
            {
                rb_Rain.IsChecked = true;
                senum = "rb_Rain";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Hidden;
                gr_LEDLength_set.Visibility = Visibility.Hidden;
                // Collapsed removes the direction panel from layout, while Hidden in the other
                // branches keeps its space. Rain and firework are the only modes that collapse it.
                gr_Direction_set.Visibility = Visibility.Collapsed;
            }
            else if (sMode == "firework")
            {
                rb_Firework.IsChecked = true;
                senum = "rb_Firework";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Hidden;
                gr_LEDLength_set.Visibility = Visibility.Hidden;
                gr_Direction_set.Visibility = Visibility.Collapsed;
            }
            else if (sMode == "breath")
            {
                rb_Breath.IsChecked = true;
                senum = "rb_Breath";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Hidden;
                gr_LEDLength_set.Visibility = Visibility.Hidden;
                gr_Direction_set.Visibility = Visibility.Hidden;
            }
            else if (sMode == "cross")
            {
                // The radio button is checked even if Check_4Slot_Mode has disabled it, so a saved
                // four-module mode still shows as selected.
                rb_Teleport.IsChecked = true;
                senum = "rb_Teleport";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Hidden;
                gr_LEDLength_set.Visibility = Visibility.Visible;
                gr_Direction_set.Visibility = Visibility.Hidden;
            }
            else if (sMode == "dynamic_color")
            {
                rb_Dynamic.IsChecked = true;
                senum = "rb_Dynamic";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Hidden;
                gr_LEDLength_set.Visibility = Visibility.Hidden;
                gr_Direction_set.Visibility = Visibility.Hidden;
            }
            else if (sMode == "flame")
            {
                rb_Flame.IsChecked = true;
                senum = "rb_Flame";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Visible;
                gr_LEDLength_set.Visibility = Visibility.Hidden;
                gr_Direction_set.Visibility = Visibility.Visible;
            }
            else if (sMode == "electric_current")
            {
                rb_Voltage.IsChecked = true;
                senum = "rb_Voltage";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Hidden;
                gr_LEDLength_set.Visibility = Visibility.Hidden;
                gr_Direction_set.Visibility = Visibility.Hidden;
            }
            else if (sMode == "count_down")
            {
                rb_Countdown.IsChecked = true;
                senum = "rb_Countdown";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Hidden;
                gr_LEDLength_set.Visibility = Visibility.Hidden;
                gr_Direction_set.Visibility = Visibility.Visible;
            }
            else if (sMode == "ecg")
            {
                rb_Rhythm.IsChecked = true;
                senum = "rb_Rhythm";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Visible;
                gr_LEDLength_set.Visibility = Visibility.Hidden;
                gr_Direction_set.Visibility = Visibility.Hidden;
            }
            else if (sMode == "snake")
            {
                rb_Snake.IsChecked = true;
                senum = "rb_Snake";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Hidden;
                gr_LEDLength_set.Visibility = Visibility.Visible;
                gr_Direction_set.Visibility = Visibility.Hidden;
            }
            else if (sMode == "starry_sky")
            {
                rb_StarrySky.IsChecked = true;
                senum = "rb_StarrySky";
                gr_Speed_set.Visibility = Visibility.Visible;
                gr_Brightness_set.Visibility = Visibility.Visible;
                gr_DeleayTime_set.Visibility = Visibility.Hidden;
                gr_LEDLength_set.Visibility = Visibility.Hidden;
                gr_Direction_set.Visibility = Visibility.Hidden;
            }
            else if (sMode == "fury")
            {
                // Fury is the only mode that hides all five setting panels, brightness included.
                rb_Fury.IsChecked = true;
                senum = "rb_Fury";
                gr_Speed_set.Visibility = Visibility.Hidden;
                gr_Brightness_set.Visibility = Visibility.Hidden;
                gr_DeleayTime_set.Visibility = Visibility.Hidden;
                gr_LEDLength_set.Visibility = Visibility.Hidden;
                gr_Direction_set.Visibility = Visibility.Hidden;
            }
            // Receives the radio button's name, not the mode key.
            SettingMode_Enable(senum);
        }
    }
}
