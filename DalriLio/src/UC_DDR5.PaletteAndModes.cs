/*
 * Writes the palette's current colour into whichever colour ball is selected, switches lighting
 * modes and colour options, and rebuilds the device preview panels. ColorChangeCallBack is the
 * palette's hook: when bPalette is set it runs ChangeBallColor, which stores the palette's RGB in
 * the list behind the selected ball (colour sequence, background, per-LED or favourite) and
 * repaints that ball. Mode and option clicks reset the saved profile index to 0, set sMode,
 * sOption and their default values through SettingMode_Enable, SettingMode_Default and
 * DisplayOption, and send the setting. They then call UpdateDeviceInfoUI, which runs the animation
 * calculations and rebuilds the preview in CheckDevicePannel. The temp*Ball fields, the colour
 * lists and the mode fields are state these steps share.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DalriLio.Animation;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace DalriLio
{
    public partial class UC_DDR5 : UserControl
    {
        /// <summary>
        /// Only the first non-null of tempColorBall, tempBGBall, tempIndeBall and tempFavBall is
        /// handled, in that order, so if several are set the others are left untouched. Each branch
        /// copies the palette's three channels into a new list and paints the ball with the same
        /// colour, keeping the stored value and the ball in step.
        /// </summary>
        private void ChangeBallColor()
        {
            if (this.tempColorBall != null)
            {
                if (DataCenter._Profile_Page != null)
                {
                    // A colour edited by hand no longer matches a stored profile, so the profile
                    // index goes back to 0 both in memory and in the saved profile.
                    currentProfileIndex = 0;
                    DataCenter._Profile_Page.Profile_Save("Profile", "Index", "0");
                }

                // A new list is built for each edit, so no two entries of color_tableValue share
                // one list object.
                List<int> tempList = new List<int>();
                tempList.Add(ColorPalette.GetCurrentRGB[0]);
                tempList.Add(ColorPalette.GetCurrentRGB[1]);
                tempList.Add(ColorPalette.GetCurrentRGB[2]);

                
                if (this.color_tableValue != null)
                {
                    // The ball's Tag is its index into color_tableValue. Removing and then
                    // inserting at that index replaces the entry in place and leaves the count
                    // unchanged. A Tag that is not a number, or is past the end of the list,
                    // throws here. ColorChangeCallBack drops that exception, and the ball keeps
                    // its old colour because the repaint below is never reached.
                    this.color_tableValue.RemoveAt(int.Parse(this.tempColorBall.Tag.ToString()));
                    this.color_tableValue.Insert(int.Parse(this.tempColorBall.Tag.ToString()), tempList);
                }
                this.tempColorBall.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(ColorPalette.GetCurrentRGB[0],
                                                                                                        ColorPalette.GetCurrentRGB[1],
                                                                                                        ColorPalette.GetCurrentRGB[2]));
            }
            else if (this.tempBGBall != null)
            {
                if (DataCenter._Profile_Page != null)
                {
                    currentProfileIndex = 0;
                    DataCenter._Profile_Page.Profile_Save("Profile", "Index", "0");
                }
                //init color
                this.background_colorValue.Clear();
                // There is one background colour, so the whole list is replaced instead of one
                // entry being edited by index.
                this.background_colorValue = new List<int>() { ColorPalette.GetCurrentRGB[0],
                                                                ColorPalette.GetCurrentRGB[1],
                                                                ColorPalette.GetCurrentRGB[2]};

                this.tempBGBall.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(ColorPalette.GetCurrentRGB[0],
                                                                                                        ColorPalette.GetCurrentRGB[1],
                                                                                                        ColorPalette.GetCurrentRGB[2]));
            }
            else if (this.tempIndeBall != null)
            {
                if (DataCenter._Profile_Page != null)
                {
                    currentProfileIndex = 0;
                    DataCenter._Profile_Page.Profile_Save("Profile", "Index", "0");
                }
                List<int> tempList = new List<int>();
                tempList.Add(ColorPalette.GetCurrentRGB[0]);
                tempList.Add(ColorPalette.GetCurrentRGB[1]);
                tempList.Add(ColorPalette.GetCurrentRGB[2]);
                
                // Tags run 0..95 in blocks of 12, one block per module. Adding 1 before dividing
                // makes the last tag of each block land in the next block, so the check below
                // steps it back. Example: tag 23 gives 24/12 = 2, corrected to 1, row 23 - 12 =
                // 11.
                int current_independence = (Convert.ToInt32(this.tempIndeBall.Tag) + 1) / 12;//an led has 12 zone, tag count in total
                // Continuing the example: tag 5 gives 6/12 = 0 with no correction, so row 5; tag
                // 12 gives 13/12 = 1, so row 12 - 12 = 0.
                int current_independence_row = 0;

                if (Convert.ToInt32(this.tempIndeBall.Tag) % 12 == 11)
                {
                    current_independence--;
                }
                current_independence_row = Convert.ToInt32(this.tempIndeBall.Tag) - (12 * current_independence);

                // color_independentList holds one list per module, indexed by row, and the chosen
                // row's entry is replaced in place. A module or row past the list's end throws,
                // and ColorChangeCallBack drops the exception.
                if (this.color_independentList != null)
                {
                    this.color_independentList[current_independence].RemoveAt(current_independence_row);
                    this.color_independentList[current_independence].Insert(current_independence_row, tempList);
                }
                this.tempIndeBall.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(ColorPalette.GetCurrentRGB[0],
                                                                                                        ColorPalette.GetCurrentRGB[1],
                                                                                                        ColorPalette.GetCurrentRGB[2]));
            }
            else if (this.tempFavBall != null)
            {
                // Favourite colours are not part of the active lighting, so this branch leaves the
                // profile index as it is.
                List<int> tempList = new List<int>();
                tempList.Add(ColorPalette.GetCurrentRGB[0]);
                tempList.Add(ColorPalette.GetCurrentRGB[1]);
                tempList.Add(ColorPalette.GetCurrentRGB[2]);


                if (this.favColorList != null)
                {
                    // A Tag inside the list replaces that favourite. A Tag past the end appends
                    // instead, so the colour becomes the next entry whatever the tag's value.
                    // Example: with 3 favourites, tag 1 replaces the second and tag 5 appends a
                    // fourth.
                    if (this.favColorList.Count - 1 >= int.Parse(this.tempFavBall.Tag.ToString()))
                    {
                        this.favColorList.RemoveAt(int.Parse(this.tempFavBall.Tag.ToString()));
                        this.favColorList.Insert(int.Parse(this.tempFavBall.Tag.ToString()), tempList);
                    }
                    else
                    {
                        this.favColorList.Add(tempList);
                    }
                }
                else
                {
                    // With no list yet, the colour becomes the first and only favourite, whatever
                    // the ball's Tag.
                    this.favColorList = new List<List<int>>() { tempList };
                }

                // The favourite panel is emptied and SetFavColor is called, so the favourites are
                // drawn again from the updated list. An append adds a swatch that repainting one
                // ball would not show.
                wp_FavColor.Children.Clear();
                SetFavColor();
            }
        }

        #region Palette UI

        private void cv_ColorPalette_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            List<List<int>> color_independentValue_sync = new List<List<int>>()
            {
                new List<int>(){ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                new List<int>(){ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                new List<int>(){ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                new List<int>(){ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                new List<int>(){ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] }
            };
        }

        /// <summary>
        /// The palette calls this when its colour changes. Colours reach a ball only while bPalette
        /// is true. Any exception from ChangeBallColor, such as a bad index taken from a ball's
        /// Tag, is dropped so later palette changes still run. The text-changed flag is cleared in
        /// every case and the result is always null.
        /// </summary>
        public Func<object> ColorChangeCallBack()
        {
            if (bPalette == true)
            {
                try
                {
                    ChangeBallColor();
                }
                catch { }
            }
            ColorPalette.bColor_TextChanged = false;
            return null;
        }

        /// <summary>
        /// Turning the palette off also disables its main canvas and clears one of its selections.
        /// Turning it on re-enables the canvas and refills the current-colour ellipse from
        /// GetCurrentRGB, so the icon shows the colour the palette holds.
        /// </summary>
        public void ColorPaletteEnable(bool state)
        {
            ColorPalette.IsEnabled = state;
            if (state == false)//Update color icon
            {
                ColorPalette.SetSelectionEnable(4, false);
                ColorPalette.Canvas_Main.IsEnabled = false;
            }
            else if (state == true)
            {
                ColorPalette.Canvas_Main.IsEnabled = true;
                ColorPalette.Ellipse_CurrentColor.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2]));
            }
        }

        #endregion Palette UI

        #region Profile

        /// <summary>
        /// The INI write is queued with BeginInvoke on the application dispatcher. It runs later on
        /// the UI thread, so the method returns before the value is on disk.
        /// </summary>
        private void Profile_Save(string _section ,string _key, string _value)
        {
            Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                INI ini = new INI("ProfileIndex.cfg");
                ini.IniWriteValue(_section, _key, _value);
            }));
        }

        /// <summary>
        /// Returns the value stored under _section and _key. It gives an empty string, and logs
        /// why, when ProfileIndex.cfg is not in the profile folder under common application data or
        /// when reading throws.
        /// </summary>
        private string Profile_Load(string _section, string _key)
        {
            string profile_path = string.Format("{0}\\Fennetro Fury\\DalriLio\\Profile\\", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
            string file_name = "ProfileIndex.cfg";

            try
            {
                if (!File.Exists(profile_path + file_name))
                {
                    Log.RecordLogWriter("[Profile] Not found the profile", true);
                    return string.Empty;
                }
                else
                {
                    INI ini = new INI(file_name);
                    return ini.IniReadValue(_section, _key);
                }
            }
            catch (Exception e)
            {
                Log.RecordLogWriter("[Profile] LoadProfile fail." + e, true);
                return string.Empty;
            }
        }

        #endregion

        #region Lite Device Options

        /// <summary>
        /// CheckDevicePannel runs after the colour sequence and the speed, brightness and interval
        /// calculations, so the preview panels get the fields as those steps leave them.
        /// </summary>
        public void UpdateDeviceInfoUI()
        {

            InitColorSequence();
            Calculate_Animation_Speed();
            Calculate_Animation_Brightness();
            CheckAnimaxInterval();
            CheckDevicePannel();
        }

        /// <summary>
        /// Both preview hosts are emptied first, so repeated calls don't stack panels. The panel
        /// for the device type in sManufac is then added with the current mode, option, colours and
        /// animation values, and the animation timer starts. An sManufac that matches no branch
        /// leaves both hosts empty and does not start the timer.
        /// </summary>
        private void CheckDevicePannel()
        {
            gr_DevicePanel_Childs.Children.Clear();
            gr_DevicePanelRight_Childs.Children.Clear();

            //DDR5 Beast DDR5 Renegade
            if ((sManufac == "FennetroFury_Beast_DDR5") || (sManufac == "FennetroFury_Renegade_DDR5"))
            {
                // The standard and white variants use the same Pannel_DDR5 with the same
                // arguments, sized by slotNum.
                Pannel_DDR5.SetStyleEffect("default", sOption, color_tableValue, number_colorsValue, 
                                           background_colorValue, color_independentList, slotNum, directionValue, 
                                           speed_Ani, brightness_Ani, ir_delayValue, speedValue, led_numValue);
                gr_DevicePanel_Childs.Children.Add(Pannel_DDR5);
                _timerAnimation.Start();
            }
            else if (sManufac == "FennetroFury_Beast_SE")
            {
                // The counters are fields, so they are reset before each count. Each of the first
                // slotNum DRAM entries counts as left when its index is below 4 and right
                // otherwise. Example: slotNum 4 with indexes 0, 1, 4 and 5 gives 2 left and 2
                // right, so both panels are shown.
                counterLeft = 0;
                counterRight = 0;
                for (int i = 0; i < slotNum; ++i)
                {
                    if (DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index < 4)
                    {
                        counterLeft++;
                    }
                    else
                    {
                        counterRight++;
                    }
                }

                if (counterLeft > 0)//current DRAM want to be displayed on left side
                {
                    // Each side's panel gets its own count in place of slotNum, along with a part
                    // value of 1 for the left panel and 0 for the right.
                    currentPart = 1;
                    Pannel_DDR4_Beast_SE.SetStyleEffect("default", sOption, color_tableValue, number_colorsValue, 
                                                        background_colorValue, color_independentList, counterLeft, directionValue, 
                                                        speed_Ani, brightness_Ani, ir_delayValue, speedValue, led_numValue, currentPart, DataCenter._MainWindow._dic_SE);
                    gr_DevicePanel_Childs.Children.Add(Pannel_DDR4_Beast_SE);
                }
                if (counterRight > 0)//current DRAM want to be displayed on right side
                {
                    currentPart = 0;//whatever it is, set to 0
                    // The right host is made visible here and is not hidden again in this method
                    // when the right count is 0.
                    gr_DevicePanelRight_Childs.Visibility = Visibility.Visible;
                    Pannel_DDR4_Beast_SE_2.SetStyleEffect("default", sOption, color_tableValue, number_colorsValue, 
                                                          background_colorValue, color_independentList, counterRight, directionValue, 
                                                          speed_Ani, brightness_Ani, ir_delayValue, speedValue, led_numValue, currentPart, DataCenter._MainWindow._dic_SE);
                    gr_DevicePanelRight_Childs.Children.Add(Pannel_DDR4_Beast_SE_2);
                }

                _timerAnimation.Start();
            }
            else if ((sManufac == "FennetroFury_Beast_DDR5_White") || (sManufac == "FennetroFury_Renegade_DDR5_White"))
            {
                Pannel_DDR5.SetStyleEffect("default", sOption, color_tableValue, number_colorsValue, 
                                           background_colorValue, color_independentList, slotNum, directionValue, 
                                           speed_Ani, brightness_Ani, ir_delayValue, speedValue, led_numValue);
                gr_DevicePanel_Childs.Children.Add(Pannel_DDR5);
                _timerAnimation.Start();
            }
        }

        #endregion Lite Device Options

        #region Mode Setting

        private void Rb_Mode_Click(object sender, RoutedEventArgs e)
        {
            if (DataCenter._Profile_Page != null)
            {
                currentProfileIndex = 0;
                DataCenter._Profile_Page.Profile_Save("Profile", "Index", "0");
            }

            //if any LED on(not all_off) when clicked other modes, auto set to LED On
            if (sMode == "all_off")
            {
                rb_LED_Switch_On.IsChecked = true;
            }

            // The palette stays disabled until DisplayOption shows a color option again.
            ColorPalette.IsEnabled = false;//when choosing other mode need to disable color palette, otherwise may got some err info
            // All four colour panels are hidden. DisplayOption below then shows the panels for the
            // option chosen here.
            gr_FavoriteColor_Set.Visibility = Visibility.Hidden;
            gr_ColorSequence_Set.Visibility = Visibility.Hidden;
            gr_Background_Set.Visibility = Visibility.Hidden;
            gr_Independent.Visibility = Visibility.Hidden;
            //can not foreach LED control radiobutton due to they enable-status are different.
            RadioButton rb = sender as RadioButton;
            // sModeBt keeps the clicked button's name. Every mode click starts on the
            // colour-sequence option.
            sModeBt = rb.Name;
            sOption = "ctrl_color";

            // The order matters. SettingMode_Enable works from the button name alone,
            // SettingMode_Default then stores the mode and its defaults, DisplayOption shows the
            // option's panels, and SendSetting runs only after all of them, so it sends the
            // finished values.
            SettingMode_Enable(rb.Name);
            SettingMode_Default(rb.Name);
            DisplayOption(sOption);
            SendSetting();

            gr_footer_Mask.Visibility = Visibility.Visible;
            _timerMask.Start();

            // The preview is rebuilt last, from the mode and values just set.
            UpdateDeviceInfoUI();
        }

        /// <summary>
        /// Sets the colour option from the clicked button: rb_Default gives ctrl, rb_ColorSequence
        /// gives ctrl_color and rb_Independent gives independence. Any other name keeps the current
        /// sOption, which is then shown and sent again.
        /// </summary>
        private void Rb_CtrlMdoe_Click(object sender, RoutedEventArgs e)
        {
            if (DataCenter._Profile_Page != null)
            {
                currentProfileIndex = 0;
                DataCenter._Profile_Page.Profile_Save("Profile", "Index", "0");
            }

            RadioButton rb = sender as RadioButton;

            if (rb.Name == "rb_Default")
            {
                sOption = "ctrl";
            }
            else if (rb.Name == "rb_ColorSequence")
            {
                sOption = "ctrl_color";
                // A colour count of 0 means no sequence is set up yet. CheckNumberColorsValue,
                // InitColorSequence and CheckColorSequenceStatus run for the current mode before
                // the option is displayed.
                if (number_colorsValue == 0)
                {
                    CheckNumberColorsValue(sMode);
                    InitColorSequence();
                    CheckColorSequenceStatus(number_colorsValue);
                }
            }
            else if (rb.Name == "rb_Independent")
            {
                sOption = "independence";
            }
            DisplayOption(sOption);
            SendSetting();

            // Dispatcher.Invoke waits for UpdateDeviceInfoUI to finish, so the preview is rebuilt
            // before this handler returns.
            this.Dispatcher.Invoke(DispatcherPriority.Normal,
                       new UpdateDeviceInfoUIDispatcherDelegate(UpdateDeviceInfoUI));
        }

        /// <summary>
        /// The mode a mode button stands for, the reverse of CheckMode's map (rb_Prism is
        /// "rainbow_2", rb_Wind "running" and so on). Any other name gives "".
        /// </summary>
        private string GetModeByButton(string rbName)
        {
            switch (rbName)
            {
                case "rb_Rainbow": return "rainbow_1";
                case "rb_Prism": return "rainbow_2";
                case "rb_Spectrum": return "rainbow_3";
                case "rb_Slide": return "slide";
                case "rb_Wind": return "running";
                case "rb_Static": return "static_color";
                case "rb_Lightspeed": return "comet";
                case "rb_Rain": return "rain";
                case "rb_Firework": return "firework";
                case "rb_Breath": return "breath";
                case "rb_Teleport": return "cross";
                case "rb_Dynamic": return "dynamic_color";
                case "rb_Flame": return "flame";
                case "rb_Voltage": return "electric_current";
                case "rb_Countdown": return "count_down";
                case "rb_Rhythm": return "ecg";
                case "rb_Snake": return "snake";
                case "rb_StarrySky": return "starry_sky";
                case "rb_Fury": return "fury";
                default: return "";
            }
        }

        /// <summary>
        /// The arguments run speed, brightness, delay time, LED length and direction, the order
        /// every case in SettingMode_Enable uses.
        /// </summary>
        private void SetSettingGroups(Visibility speed, Visibility brightness, Visibility delayTime, Visibility ledLength, Visibility direction)
        {
            gr_Speed_set.Visibility = speed;
            gr_Brightness_set.Visibility = brightness;
            gr_DeleayTime_set.Visibility = delayTime;
            gr_LEDLength_set.Visibility = ledLength;
            gr_Direction_set.Visibility = direction;
        }

        /// <summary>
        /// Shows and enables the controls the mode of button rbName uses: the setting groups as
        /// CheckMode shows them for that mode, the sliders, the direction and the options
        /// (Independent only for static_color and breath). It reads only rbName, because
        /// Rb_Mode_Click calls it before SettingMode_Default has put the new mode in sMode. An
        /// empty or unknown name, as CheckMode passes for "all_off", changes nothing, so what
        /// "all_off" turned off stays off.
        /// </summary>
        private void SettingMode_Enable(string rbName)
        {
            string mode = GetModeByButton(rbName);
            if (mode == "")
            {
                return;
            }

            Visibility V = Visibility.Visible;
            Visibility H = Visibility.Hidden;
            // Example: rb_Slide maps to slide, which shows all five groups, while rb_Static maps
            // to static_color, which shows brightness alone.
            switch (mode)
            {
                case "rainbow_1":
                    SetSettingGroups(V, V, H, H, V);
                    break;
                case "rainbow_2":
                case "ecg":
                    SetSettingGroups(V, V, V, H, H);
                    break;
                case "rainbow_3":
                case "flame":
                    SetSettingGroups(V, V, V, H, V);
                    break;
                case "slide":
                case "running":
                case "comet":
                    SetSettingGroups(V, V, V, V, V);
                    break;
                case "static_color":
                    SetSettingGroups(H, V, H, H, H);
                    break;
                case "rain":
                case "firework":
                    // Rain and firework collapse the direction group, so it takes no layout space;
                    // the other modes only hide it.
                    SetSettingGroups(V, V, H, H, Visibility.Collapsed);
                    break;
                case "breath":
                case "dynamic_color":
                case "electric_current":
                case "starry_sky":
                    SetSettingGroups(V, V, H, H, H);
                    break;
                case "cross":
                case "snake":
                    SetSettingGroups(V, V, H, V, H);
                    break;
                case "count_down":
                    SetSettingGroups(V, V, H, H, V);
                    break;
                case "fury":
                    SetSettingGroups(H, H, H, H, H);
                    break;
            }

            // For every known mode the sliders and option buttons are enabled again, whether or
            // not their group is visible. This undoes any disabling left from an earlier mode.
            Slider_Speed.IsEnabled = true;
            // In power saving the brightness stays pinned at 10 with its slider locked.
            Slider_Brightness.IsEnabled = !bPowerSaving;
            Slider_DelayTime.IsEnabled = true;
            Slider_LEDLength.IsEnabled = true;
            rb_DirectionLeft.IsEnabled = true;
            rb_DirectionRight.IsEnabled = true;
            rb_Default.IsEnabled = true;
            rb_ColorSequence.IsEnabled = true;
            // Only these two modes have per-LED colours: a preview layer and a command for them.
            rb_Independent.IsEnabled = mode == "static_color" || mode == "breath";
        }

        /// <summary>
        /// Puts the mode of button rbName in sMode with that mode's default values: speed 60,
        /// brightness 80 and direction 1, as the fields start and Button_Reset_Click sets them;
        /// delay and LED length at Button_Reset_Click's 0, raised to the bottom of the mode's
        /// slider range where CheckOption gives one; and the colour count from
        /// number_ColorSequence. In power saving the brightness stays at 10. The sliders and the
        /// direction buttons are set too, so the values sent and the UI agree.
        /// </summary>
        private void SettingMode_Default(string rbName)
        {
            string mode = GetModeByButton(rbName);
            if (mode == "")
            {
                return;
            }

            sMode = mode;
            // Example: rb_Slide gives speed 60, brightness 80 (or the 10 kept in power saving),
            // direction 1, delay 1 and LED length 1, while rb_Static leaves delay and LED length
            // at 0.
            speedValue = 60;
            if (!bPowerSaving)
            {
                brightnessValue = 80;
            }
            directionValue = 1;
            ir_delayValue = 0;
            led_numValue = 0;
            if (mode == "rainbow_2" || mode == "rainbow_3" || mode == "ecg")
            {
                ir_delayValue = 2;
            }
            else if (mode == "slide")
            {
                ir_delayValue = 1;
                led_numValue = 1;
            }
            else if (mode == "running" || mode == "comet" || mode == "cross" || mode == "snake")
            {
                led_numValue = 1;
            }
            // The colour count is looked up with the new sMode, so this call must come after sMode
            // is assigned.
            CheckNumberColorsValue(sMode);
            // The sliders, the direction and the mode's slider ranges follow the new values.
            CheckOption();
        }

        /// <summary>
        /// Shows the panels of colour option option, as CheckCtrlMode does for the option read from
        /// the device, and enables the palette again for a colour option.
        /// </summary>
        private void DisplayOption(string option)
        {
            // sOption is set before CheckCtrlMode runs, because CheckCtrlMode takes no parameter
            // and works from the field.
            sOption = option;
            CheckCtrlMode();
        }

        #endregion Mode Setting
    }
}
