/*
 * Part of the DDR5 lighting control: turns the current mode and speed and brightness settings into
 * animation rates, handles the off / power-saving / on switch and the profile, XMP and reset
 * buttons, and restores a saved lighting style. The switch handlers reset the profile index and,
 * when leaving "all_off", decode the recorded style from Base64 and pass the JSON to
 * UpdateLEDValue. They then fix brightness and the enabled state of the controls, and send the
 * result with SendSetting. These methods share the partial class's fields (sMode, speedValue,
 * brightnessValue, the colour tables), so the order of assignments decides what is sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using WebSocketSharp;
using WebSocketSharp.Net;
using System.Security.Policy;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using System.Windows.Interop;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Windows.Ink;
using System.Windows.Threading;
using System.Media;
using System.Drawing.Imaging;

namespace DalriLio
{
    /// <summary>
    /// UC_DDR5.xaml 的互動邏輯
    /// </summary>
    /// 
    public partial class UC_DDR5 : UserControl
    {
        #region Animation

        /// <summary>
        /// Reads sMode and speedValue and writes the rate to speed_Ani; it returns nothing. Modes
        /// are matched by exact string. A mode not listed here, such as "all_off", leaves speed_Ani
        /// as it was. Most modes are exact tables at multiples of 10, so a value between steps (say
        /// 55) in those modes also leaves speed_Ani unchanged. The rainbow modes use formulas that
        /// cover every value.
        /// </summary>
        private void Calculate_Animation_Speed()
        {
            #region rainbow_1
            // Three bands. The -0.1 starts at 50, so 40 and 50 both give 0.4.
            if (sMode == "rainbow_1")
            {
                if (speedValue >= 50)
                {
                    // Worked: 60 gives 0.6 - 0.1 = 0.5, which is the rate used after Reset; 100
                    // gives 0.9.
                    speed_Ani = (speedValue / 100.0) - 0.1;
                }

                else if (speedValue > 10)
                {
                    // Values 11 to 49 map straight across, e.g. 30 gives 0.3.
                    speed_Ani = speedValue / 100.0;
                }

                else if (speedValue <= 10)
                {
                    // Floor for 10 and below, including 0.
                    speed_Ani = 0.25;
                }
            }
            #endregion
            #region rainbow_2
            else if (sMode == "rainbow_2")
            {
                // Worked: 40 gives 0.4 * 1.2 + 1.2 = 1.68 and 100 gives 2.4, so the rate jumps
                // from 1.0 at 30 to about 1.57 at 31.
                if (speedValue > 30)
                {
                    speed_Ani = (speedValue / 100.0) * 1.2 + 1.2;
                }

                else if (speedValue == 30)
                {
                    // Exactly 30 is pinned to 1.0; the lower formula would give 0.72 here.
                    speed_Ani = 1.0;
                }

                else if (speedValue < 30)
                {
                    // Worked: 0 gives 1 - 0.4 = 0.6 and 20 gives 1 - 0.32 = 0.68, so the results
                    // for 0 to 29 stay between 0.6 and about 0.72.
                    speed_Ani = 1 - ((100 - speedValue) / 100.0) * 0.4;
                    if (speed_Ani == 0)
                    {
                        speed_Ani = 0.6;
                    }
                }
            }
            #endregion
            #region rainbow_3
            else if (sMode == "rainbow_3")
            {
                // Branch order matters here: 80, then above 80, then 41 to 79, then exactly 0,
                // with everything else (1 to 40 and anything below 0) falling to the last formula.
                if (speedValue == 80)
                {
                    speed_Ani = 1.0;
                }

                else if (speedValue > 80)
                {
                    // Worked: 90 gives 1 + 0.45 = 1.45 and 100 gives 1.5, so the rate steps from
                    // 1.0 at 80 to at least 1.4 just above it.
                    speed_Ani = 1 + (speedValue / 100.0) * 0.5;
                }

                else if (speedValue < 80 && speedValue > 40)
                {
                    // Worked: 60 gives 1 - 0.2 = 0.8, and 79 gives 0.99.
                    speed_Ani = 1 - ((80 - speedValue) / 100.0);
                }

                else if (speedValue == 0)
                {
                    // Exactly 0 is pinned to 0.4; the fallback formula would give 0.32.
                    speed_Ani = 0.4;
                }
                else
                {
                    // Worked: 40 gives 1 - 0.4 + 0.12 = 0.72 and 10 gives 0.42, while 41 in the
                    // branch above gives 0.61.
                    speed_Ani = 1 - ((80 - speedValue) / 100.0) + 0.12;
                }
            }
            #endregion
            #region slide
            else if (sMode == "slide")
            {
                // Exact table. The final "< 10" branch catches 0 and any value below 10, giving
                // 0.28.
                if (speedValue == 100)
                {
                    speed_Ani = 2.85;
                }
                else if (speedValue == 90)
                {
                    speed_Ani = 1.8;
                }
                else if (speedValue == 80)
                {
                    speed_Ani = 1.0;
                }
                else if (speedValue == 70)
                {
                    speed_Ani = 0.75;
                }
                else if (speedValue == 60)
                {
                    speed_Ani = 0.56;
                }
                else if (speedValue == 50)
                {
                    speed_Ani = 0.42;
                }
                else if (speedValue == 40)
                {
                    speed_Ani = 0.38;
                }
                else if (speedValue == 30)
                {
                    speed_Ani = 0.34;
                }
                else if (speedValue == 20)
                {
                    speed_Ani = 0.32;
                }
                else if (speedValue == 10)
                {
                    speed_Ani = 0.30;
                }
                else if (speedValue < 10)
                {
                    speed_Ani = 0.28;
                }
            }
            #endregion
            #region running
            else if (sMode == "running")
            {
                // Same shape as slide. The top step doubles, from 1.6 at 90 to 3.2 at 100.
                if (speedValue == 100)
                {
                    speed_Ani = 3.2;
                }
                else if (speedValue == 90)
                {
                    speed_Ani = 1.6;
                }
                else if (speedValue == 80)
                {
                    speed_Ani = 1.0;
                }
                else if (speedValue == 70)
                {
                    speed_Ani = 0.64;
                }
                else if (speedValue == 60)
                {
                    speed_Ani = 0.52;
                }
                else if (speedValue == 50)
                {
                    speed_Ani = 0.46;
                }
                else if (speedValue == 40)
                {
                    speed_Ani = 0.42;
                }
                else if (speedValue == 30)
                {
                    speed_Ani = 0.34;
                }
                else if (speedValue == 20)
                {
                    speed_Ani = 0.28;
                }
                else if (speedValue == 10)
                {
                    speed_Ani = 0.26;
                }
                else if (speedValue < 10)
                {
                    speed_Ani = 0.24;
                }
            }
            #endregion
            #region comet
            else if (sMode == "comet")
            {
                // Mixes exact entries with one range branch. Because 100, 90 and 80 are tested
                // first, the "> 50" branch only receives the other values from 51 to 99.
                if (speedValue == 100)
                {
                    speed_Ani = 2.6;
                }
                else if (speedValue == 90)
                {
                    // Worked: 1 + 0.9 * 0.35 = 1.315.
                    speed_Ani = 1 + (speedValue / 100.0) * 0.35;
                }
                else if (speedValue == 80)
                {
                    // Worked: 0.8 - 0.03 = 0.77.
                    speed_Ani = (speedValue / 100.0) - 0.03;
                }
                else if (speedValue > 50)
                {
                    // Worked: 60 gives 0.43, 70 gives 0.53 and 95 gives 0.78.
                    speed_Ani = (speedValue / 100.0) - 0.17;
                }
                else if (speedValue == 50)
                {
                    speed_Ani = 0.35;
                }
                else if (speedValue == 40)
                {
                    speed_Ani = 0.28;
                }
                else if (speedValue == 30)
                {
                    speed_Ani = 0.26;
                }
                else if (speedValue == 20)
                {
                    speed_Ani = 0.24;
                }
                else if (speedValue == 10)
                {
                    speed_Ani = 0.2;
                }
                else if (speedValue < 10)
                {
                    speed_Ani = 0.18;
                }
            }
            #endregion
            #region rain
            else if (sMode == "rain")
            {
                // Rain stays in a narrow band, from 0.40 below 10 up to 0.59 at 100.
                if (speedValue == 100)
                {
                    speed_Ani = 0.59;
                }
                else if (speedValue == 90)
                {
                    speed_Ani = 0.58;
                }
                else if (speedValue == 80)
                {
                    speed_Ani = 0.57;
                }
                else if (speedValue == 70)
                {
                    speed_Ani = 0.53;
                }
                else if (speedValue == 60)
                {
                    speed_Ani = 0.51;
                }
                else if (speedValue == 50)
                {
                    speed_Ani = 0.49;
                }
                else if (speedValue == 40)
                {
                    speed_Ani = 0.48;
                }
                else if (speedValue == 30)
                {
                    speed_Ani = 0.47;
                }
                else if (speedValue == 20)
                {
                    speed_Ani = 0.45;
                }
                else if (speedValue == 10)
                {
                    speed_Ani = 0.42;
                }
                else if (speedValue < 10)
                {
                    speed_Ani = 0.40;
                }
            }
            #endregion
            #region firework
            else if (sMode == "firework")
            {
                // Exact table from 0.35 (below 10) to 0.87 (100).
                if (speedValue == 100)
                {
                    speed_Ani = 0.87;
                }
                else if (speedValue == 90)
                {
                    speed_Ani = 0.82;
                }
                else if (speedValue == 80)
                {
                    speed_Ani = 0.70;
                }
                else if (speedValue == 70)
                {
                    speed_Ani = 0.65;
                }
                else if (speedValue == 60)
                {
                    speed_Ani = 0.60;
                }
                else if (speedValue == 50)
                {
                    speed_Ani = 0.575;
                }
                else if (speedValue == 40)
                {
                    speed_Ani = 0.55;
                }
                else if (speedValue == 30)
                {
                    speed_Ani = 0.44;
                }
                else if (speedValue == 20)
                {
                    speed_Ani = 0.42;
                }
                else if (speedValue == 10)
                {
                    speed_Ani = 0.38;
                }
                else if (speedValue < 10)
                {
                    speed_Ani = 0.35;
                }
            }
            #endregion
            #region breath
            else if (sMode == "breath")
            {
                // This table ends with "== 0" rather than "< 10", so a value from 1 to 9 leaves
                // speed_Ani unchanged. The same holds for dynamic_color, cross, flame,
                // electric_current and ecg below.
                if (speedValue == 100)
                {
                    speed_Ani = 2.5;
                }
                else if (speedValue == 90)
                {
                    speed_Ani = 2.3;
                }
                else if (speedValue == 80)
                {
                    speed_Ani = 1.4;
                }
                else if (speedValue == 70)
                {
                    speed_Ani = 1;
                }
                else if (speedValue == 60)
                {
                    speed_Ani = 0.8;
                }
                else if (speedValue == 50)
                {
                    speed_Ani = 0.63;
                }
                else if (speedValue == 40)
                {
                    speed_Ani = 0.48;
                }
                else if (speedValue == 30)
                {
                    speed_Ani = 0.43;
                }
                else if (speedValue == 20)
                {
                    speed_Ani = 0.40;
                }
                else if (speedValue == 10)
                {
                    speed_Ani = 0.35;
                }
                else if (speedValue == 0)
                {
                    speed_Ani = 0.30;
                }
            }
            #endregion
            #region dynamic_color
            else if (sMode == "dynamic_color")
            {
                // Exact table from 0.12 at 0 to 2.2 at 100; the step from 90 to 100 more than
                // doubles the rate.
                if (speedValue == 100)
                {
                    speed_Ani = 2.2;
                }
                else if (speedValue == 90)
                {
                    speed_Ani = 0.95;
                }
                else if (speedValue == 80)
                {
                    speed_Ani = 0.50;
                }
                else if (speedValue == 70)
                {
                    speed_Ani = 0.40;
                }
                else if (speedValue == 60)
                {
                    speed_Ani = 0.30;
                }
                else if (speedValue == 50)
                {
                    speed_Ani = 0.25;
                }
                else if (speedValue == 40)
                {
                    speed_Ani = 0.22;
                }
                else if (speedValue == 30)
                {
                    speed_Ani = 0.20;
                }
                else if (speedValue == 20)
                {
                    speed_Ani = 0.16;
                }
                else if (speedValue == 10)
                {
                    speed_Ani = 0.14;
                }
                else if (speedValue == 0)
                {
                    speed_Ani = 0.12;
                }
            }
            #endregion
            #region cross
            else if (sMode == "cross")
            {
                // Exact table from 0.26 at 0 to 3.5 at 100.
                if (speedValue == 100)
                {
                    speed_Ani = 3.5;
                }
                else if (speedValue == 90)
                {
                    speed_Ani = 1.8;
                }
                else if (speedValue == 80)
                {
                    speed_Ani = 1.0;
                }
                else if (speedValue == 70)
                {
                    speed_Ani = 0.9;
                }
                else if (speedValue == 60)
                {
                    speed_Ani = 0.8;
                }
                else if (speedValue == 50)
                {
                    speed_Ani = 0.65;
                }
                else if (speedValue == 40)
                {
                    speed_Ani = 0.50;
                }
                else if (speedValue == 30)
                {
                    speed_Ani = 0.40;
                }
                else if (speedValue == 20)
                {
                    speed_Ani = 0.35;
                }
                else if (speedValue == 10)
                {
                    speed_Ani = 0.3;
                }
                else if (speedValue == 0)
                {
                    speed_Ani = 0.26;
                }
            }
            #endregion
            #region flame
            else if (sMode == "flame")
            {
                // Every flame entry is 1.7 or more, so the full slider range changes the rate by
                // under a factor of two.
                if (speedValue == 100)
                {
                    speed_Ani = 3.0;
                }
                else if (speedValue == 90)
                {
                    speed_Ani = 2.5;
                }
                else if (speedValue == 80)
                {
                    speed_Ani = 2.2;
                }
                else if (speedValue == 70)
                {
                    speed_Ani = 2.1;
                }
                else if (speedValue == 60)
                {
                    speed_Ani = 2.0;
                }
                else if (speedValue == 50)
                {
                    speed_Ani = 1.9;
                }
                else if (speedValue == 40)
                {
                    speed_Ani = 1.85;
                }
                else if (speedValue == 30)
                {
                    speed_Ani = 1.8;
                }
                else if (speedValue == 20)
                {
                    speed_Ani = 1.76;
                }
                else if (speedValue == 10)
                {
                    speed_Ani = 1.73;
                }
                else if (speedValue == 0)
                {
                    speed_Ani = 1.7;
                }
            }
            #endregion
            #region electric_current
            else if (sMode == "electric_current")
            {
                // Exact table from 1.65 at 0 to 2.75 at 100.
                if (speedValue == 100)
                {
                    speed_Ani = 2.75;
                }
                else if (speedValue == 90)
                {
                    speed_Ani = 2.65;
                }
                else if (speedValue == 80)
                {
                    speed_Ani = 2.55;
                }
                else if (speedValue == 70)
                {
                    speed_Ani = 2.45;
                }
                else if (speedValue == 60)
                {
                    speed_Ani = 2.3;
                }
                else if (speedValue == 50)
                {
                    speed_Ani = 2.2;
                }
                else if (speedValue == 40)
                {
                    speed_Ani = 2.0;
                }
                else if (speedValue == 30)
                {
                    speed_Ani = 1.85;
                }
                else if (speedValue == 20)
                {
                    speed_Ani = 1.8;
                }
                else if (speedValue == 10)
                {
                    speed_Ani = 1.75;
                }
                else if (speedValue == 0)
                {
                    speed_Ani = 1.65;
                }
            }
            #endregion
            #region count_down
            else if (sMode == "count_down")
            {
                // Uses "< 10", so 0 and any value below 10 give 0.46.
                if (speedValue == 100)
                {
                    speed_Ani = 1.25;
                }
                else if (speedValue == 90)
                {
                    speed_Ani = 1.00;
                }
                else if (speedValue == 80)
                {
                    speed_Ani = 0.94;
                }
                else if (speedValue == 70)
                {
                    speed_Ani = 0.88;
                }
                else if (speedValue == 60)
                {
                    speed_Ani = 0.84;
                }
                else if (speedValue == 50)
                {
                    speed_Ani = 0.70;
                }
                else if (speedValue == 40)
                {
                    speed_Ani = 0.64;
                }
                else if (speedValue == 30)
                {
                    speed_Ani = 0.58;
                }
                else if (speedValue == 20)
                {
                    speed_Ani = 0.54;
                }
                else if (speedValue == 10)
                {
                    speed_Ani = 0.5;
                }
                else if (speedValue < 10)
                {
                    speed_Ani = 0.46;
                }
            }
            #endregion
            #region ecg
            else if (sMode == "ecg")
            {
                // Exact table from 0.66 at 0 to 0.95 at 100.
                if (speedValue == 100)
                {
                    speed_Ani = 0.95;
                }
                else if (speedValue == 90)
                {
                    speed_Ani = 0.94;
                }
                else if (speedValue == 80)
                {
                    speed_Ani = 0.92;
                }
                else if (speedValue == 70)
                {
                    speed_Ani = 0.90;
                }
                else if (speedValue == 60)
                {
                    speed_Ani = 0.88;
                }
                else if (speedValue == 50)
                {
                    speed_Ani = 0.86;
                }
                else if (speedValue == 40)
                {
                    speed_Ani = 0.81;
                }
                else if (speedValue == 30)
                {
                    speed_Ani = 0.74;
                }
                else if (speedValue == 20)
                {
                    speed_Ani = 0.71;
                }
                else if (speedValue == 10)
                {
                    speed_Ani = 0.68;
                }
                else if (speedValue == 0)
                {
                    speed_Ani = 0.66;
                }
            }
            #endregion
            #region snake & starry_sky
            else if (sMode == "snake" || sMode == "starry_sky")
            {
                // One table serves both modes. Only the eleven listed values match, and the rate
                // rises steeply: 4.5 at 80, 7.58 at 90, 17.53 at 100.
                switch (speedValue)
                {
                    case 0:
                        speed_Ani = 1.10;
                        break;

                    case 10:
                        speed_Ani = 1.18;
                        break;

                    case 20:
                        speed_Ani = 1.35;
                        break;

                    case 30:
                        speed_Ani = 1.56;
                        break;

                    case 40:
                        speed_Ani = 1.80;
                        break;

                    case 50:
                        speed_Ani = 2.03;
                        break;

                    case 60:
                        speed_Ani = 2.55;
                        break;

                    case 70:
                        speed_Ani = 3.20;
                        break;

                    case 80:
                        speed_Ani = 4.50;
                        break;

                    case 90:
                        speed_Ani = 7.58;
                        break;

                    case 100:
                        speed_Ani = 17.53;
                        break;
                }
            }
            #endregion
            #region fury
            else if (sMode == "fury")
            {
                // Fury ignores speedValue entirely.
                speed_Ani = 0.9;
            }
            #endregion
        }


        /// <summary>
        /// Maps brightnessValue to brightness_Ani and, unlike the speed mapping, always assigns a
        /// value. Worked: 80 gives 0.8, 31 gives 0.31, 30 gives 0.25, the power-saving level 10
        /// gives 0.25, and 3, 0 or anything below gives 0.2.
        /// </summary>
        private void Calculate_Animation_Brightness()
        {
            // Above 30 the slider value is used as a fraction of 100.
            if(brightnessValue > 30)
            {
                brightness_Ani = (brightnessValue / 100.0);
            }
            else if(brightnessValue > 3)
            {
                // Values 4 to 30 share one floor.
                brightness_Ani = 0.25;
            }
            else
            {
                brightness_Ani = 0.2;
            }
        }
        #endregion

        #region Light_Switch
        /// <summary>
        /// Reads only sMode, so it has to run after sMode is set to take effect for the new mode.
        /// </summary>
        private void CheckAnimaxInterval()
        {
            if (sMode == "breath")
            {
                // TimeSpan(days, hours, minutes, seconds, milliseconds): 1 s 800 ms, i.e. 1.8 s,
                // for breath.
                _timerAnimation.Interval = new TimeSpan(0, 0, 0, 1, 800);
            }
            else
            {
                // 0.8 s for every other mode.
                _timerAnimation.Interval = new TimeSpan(0, 0, 0, 0, 800);
            }
        }

        /// <summary>
        /// Shared Click handler for the three switch radio buttons, told apart by Name. A sender
        /// with any other name only gets the profile reset below.
        /// </summary>
        private void RB_LED_Switch_Click(object sender, RoutedEventArgs e)
        {
            // ++ add 2022-1224 profile 初始化回一般模式  
            if (DataCenter._Profile_Page != null)
            {
                currentProfileIndex = 0;
                DataCenter._Profile_Page.Profile_Save("Profile", "Index", 0.ToString());
            }
            // -- add 2022-1224 profile 初始化回一般模式 

            RadioButton r = (RadioButton)sender;

            // Off disables every setting control and sends "all_off", which is also the value the
            // other two branches test to decide whether to restore the recorded style.
            if (r.Name == "rb_LED_Switch_Off")
            {            
                sMode = "all_off";
                Slider_Brightness.IsEnabled = false;
                Slider_Speed.IsEnabled = false;
                Slider_DelayTime.IsEnabled = false;
                Slider_LEDLength.IsEnabled = false;

                // Both direction buttons are unchecked, but directionValue itself is left as it
                // was.
                rb_DirectionLeft.IsEnabled = false;
                rb_DirectionRight.IsEnabled = false;
                rb_DirectionLeft.IsChecked = false;
                rb_DirectionRight.IsChecked = false;
                bPowerSaving = false;
                SendSetting();
                // Dispatcher.Invoke runs UpdateDeviceInfoUI synchronously on the control's
                // dispatcher, after the setting has been sent.
                this.Dispatcher.Invoke(DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(UpdateDeviceInfoUI));
            }
            else if (r.Name == "rb_LED_Switch_10")
            {
                // turn on from turn off "all_off" use last record led style
                if (sMode == "all_off" && DataCenter._Profile_Page != null && DataCenter._Profile_Page.Profile_Load("Record", "Style") != string.Empty)
                {
                    // The recorded style is stored as Base64 text of the JSON that UpdateLEDValue
                    // reads; text that isn't valid Base64 makes Base64Decode throw
                    // FormatException.
                    string b64_profile = Base64Decode(DataCenter._Profile_Page.Profile_Load("Record", "Style"));
                    // UpdateLEDValue also restores brightnessValue from the record, but the
                    // assignment just below replaces it with 10, so the recorded brightness isn't
                    // kept.
                    UpdateLEDValue(b64_profile);
                }
                // In power saving, brightness is held at 10 with its slider disabled;
                // Calculate_Animation_Brightness maps 10 to 0.25.
                bPowerSaving = true;
                Slider_Brightness.Value = 10;
                brightnessValue = 10;
                Slider_Brightness.IsEnabled = false;
                Slider_Speed.IsEnabled = true;
                Slider_DelayTime.IsEnabled = true;
                Slider_LEDLength.IsEnabled = true;
                rb_DirectionLeft.IsEnabled = true;
                rb_DirectionRight.IsEnabled = true;
                // FirstSettingUI and then SendSetting run after all values are assigned, so both
                // see the restored style together with the new brightness.
                FirstSettingUI();
                SendSetting();
            }
            else if (r.Name == "rb_LED_Switch_On")
            {
                // turn on from turn off "all_off" use last record led style
                if (sMode == "all_off" && DataCenter._Profile_Page != null && DataCenter._Profile_Page.Profile_Load("Record", "Style") != string.Empty)
                {
                    string b64_profile = Base64Decode(DataCenter._Profile_Page.Profile_Load("Record", "Style"));
                    // As in the power-saving branch, the restored brightness is overwritten by 80
                    // right after.
                    UpdateLEDValue(b64_profile);
                }
                bPowerSaving = false;
                // 80 is the same brightness Reset uses and maps to a brightness_Ani of 0.8.
                Slider_Brightness.Value = 80;
                brightnessValue = 80;
                Slider_Brightness.IsEnabled = true;
                Slider_Speed.IsEnabled = true;
                Slider_DelayTime.IsEnabled = true;
                Slider_LEDLength.IsEnabled = true;
                rb_DirectionLeft.IsEnabled = true;
                rb_DirectionRight.IsEnabled = true;
                FirstSettingUI();
                SendSetting();
            }
        }

        /// <summary>
        /// Parses a style JSON string and writes its values into the control reached through
        /// DataCenter._MainWindow._UC_DDR5. If parsing yields null or no root, nothing changes.
        /// Scalar settings and the colour table come from the first entry of ctrl_settings_ddr5;
        /// the per-module colours come from one entry per item of _dic_SE.
        /// </summary>
        private void UpdateLEDValue(string _setting)
        {
            DRAMJsonRoot_DDR5 _Led_Setting = JsonClass.JavaScriptDeserialize<DRAMJsonRoot_DDR5>(_setting);
            if (_Led_Setting != null && _Led_Setting.root != null)
            {
                // ElementAt(0) takes the first entry in enumeration order, so ctrl_settings_ddr5
                // needs at least one entry or this line throws.
                DataCenter._MainWindow._UC_DDR5.sMode = _Led_Setting.root.ctrl_settings_ddr5.ElementAt(0).Value.mode;
                DataCenter._MainWindow._UC_DDR5.sOption = _Led_Setting.root.ctrl_settings_ddr5.ElementAt(0).Value.ctrl_mode;
                DataCenter._MainWindow._UC_DDR5.speedValue = _Led_Setting.root.ctrl_settings_ddr5.ElementAt(0).Value.speed;
                DataCenter._MainWindow._UC_DDR5.brightnessValue = _Led_Setting.root.ctrl_settings_ddr5.ElementAt(0).Value.brightness;
                DataCenter._MainWindow._UC_DDR5.directionValue = _Led_Setting.root.ctrl_settings_ddr5.ElementAt(0).Value.direction;
                DataCenter._MainWindow._UC_DDR5.ir_delayValue = _Led_Setting.root.ctrl_settings_ddr5.ElementAt(0).Value.ir_delay;
                DataCenter._MainWindow._UC_DDR5.led_numValue = _Led_Setting.root.ctrl_settings_ddr5.ElementAt(0).Value.led_number;
                DataCenter._MainWindow._UC_DDR5.number_colorsValue = _Led_Setting.root.ctrl_settings_ddr5.ElementAt(0).Value.number_colors;
                // The colour sequence is entry 0's color_table, read as SetDRAMLEDObj reads it: a
                // table of 10 colours as is, any other length as its first colour alone. A
                // restored style without colours leaves an empty table, not the previous one.
                DataCenter._MainWindow._UC_DDR5.color_tableValue = new List<List<int>>();
                List<List<int>> _color_table = _Led_Setting.root.ctrl_settings_ddr5.ElementAt(0).Value.color_table;
                if (_color_table != null)
                {
                    // A present but empty color_table makes ElementAt(0) throw. With 10 colours,
                    // color_tableValue becomes the parsed list itself, so the Add calls further
                    // down extend that same list.
                    DataCenter._MainWindow._UC_DDR5.color_tableValue = _color_table.Count == 10 ? _color_table : new List<List<int>> { _color_table.ElementAt(0) };
                }
                // Only entry 0's ctrl_color is null-checked, and that check alone decides whether
                // the whole per-module list is rebuilt.
                if (_Led_Setting.root.ctrl_settings_ddr5.ElementAt(0).Value.ctrl_color != null)
                {
                    // The previous per-module list is replaced, not merged.
                    DataCenter._MainWindow._UC_DDR5.color_independentList = new List<List<List<int>>>();
                    // The count comes from _dic_SE, so ctrl_settings_ddr5 must have at least that
                    // many entries, each with a non-null ctrl_color holding at least one colour.
                    // Otherwise an exception stops the loop with color_independentList only partly
                    // filled.
                    for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                    {
                        List<int> temp = new List<int>();
                        List<List<int>> tempList = new List<List<int>>();
                        // Twelve colours are copied one by one. Any other count, for example 1, is
                        // expanded to twelve copies of the first colour.
                        if (_Led_Setting.root.ctrl_settings_ddr5.ElementAt(i).Value.ctrl_color.Count == 12)
                        {
                            for (int j = 0; j < _Led_Setting.root.ctrl_settings_ddr5.ElementAt(i).Value.ctrl_color.Count; j++)
                            {
                                // Only the first three components of each colour are kept; a
                                // colour with fewer than three makes ElementAt throw.
                                temp = new List<int>()
                                {
                                    _Led_Setting.root.ctrl_settings_ddr5.ElementAt(i).Value.ctrl_color.ElementAt(j).ElementAt(0),
                                    _Led_Setting.root.ctrl_settings_ddr5.ElementAt(i).Value.ctrl_color.ElementAt(j).ElementAt(1),
                                    _Led_Setting.root.ctrl_settings_ddr5.ElementAt(i).Value.ctrl_color.ElementAt(j).ElementAt(2)
                                };
                                tempList.Add(temp);
                                // For the first module, every colour is also appended after
                                // whatever color_table supplied. Worked: 10 + 12 = 22 entries, 1 +
                                // 12 = 13, or 12 when color_table was absent.
                                if (i == 0)
                                {
                                    DataCenter._MainWindow._UC_DDR5.color_tableValue.Add(temp);
                                }
                            }
                        }
                        else
                        {
                            for (int j = 0; j < 12; j++)
                            {
                                temp = new List<int>()
                                {
                                    _Led_Setting.root.ctrl_settings_ddr5.ElementAt(i).Value.ctrl_color.ElementAt(0).ElementAt(0),
                                    _Led_Setting.root.ctrl_settings_ddr5.ElementAt(i).Value.ctrl_color.ElementAt(0).ElementAt(1),
                                    _Led_Setting.root.ctrl_settings_ddr5.ElementAt(i).Value.ctrl_color.ElementAt(0).ElementAt(2)
                                };
                                tempList.Add(temp);
                                // In the expanded case only one copy is appended for the first
                                // module, so color_tableValue grows by 1, not 12.
                                if (i == 0 && j == 0)
                                {
                                    DataCenter._MainWindow._UC_DDR5.color_tableValue.Add(temp);
                                }
                            }
                        }
                        // One 12-colour list per module, in the order of the loop index.
                        DataCenter._MainWindow._UC_DDR5.color_independentList.Add(tempList);
                    }
                }
            }
        }
        #endregion

        #region Function Button
        /// <summary>
        /// Shows the profile grid first, then asks the profile page to load.
        /// DataCenter._Profile_Page must already be set here, since this handler calls it without
        /// the null check the switch and reset handlers use.
        /// </summary>
        private void Button_Profile_Click(object sender, RoutedEventArgs e)
        {
            DataCenter._MainWindow.gr_Profile_Page.Visibility = Visibility.Visible;
            DataCenter._Profile_Page.InitProfile();
        }

        /// <summary>
        /// Shows the XMP grid, then initialises the XMP page through the main window.
        /// </summary>
        private void Button_XMP_Click(object sender, RoutedEventArgs e)
        {
            DataCenter._MainWindow.gr_XMP_Page.Visibility = Visibility.Visible;
            DataCenter._MainWindow._UC_XMP_Page.InitXMP();
        }

        /// <summary>
        /// Puts every lighting setting back to its default, clears the colour tables and
        /// favourites, sends the result and refreshes device info. The order matters: values are
        /// assigned first, the tables are nulled before their Init calls, and SendSetting comes
        /// after everything is rebuilt.
        /// </summary>
        private void Button_Reset_Click(object sender, RoutedEventArgs e)
        {
            // ++ add 2022-1224 profile 
            if (DataCenter._Profile_Page != null)
            {
                currentProfileIndex = 0;
                DataCenter._Profile_Page.Profile_Save("Profile", "Index", 0.ToString());
            }
            // -- add 2022-1224 profile 

            sMode = "rainbow_1";
            // Together with "rainbow_1", this is the default mode; the colour palette and every
            // colour panel are turned off to match.
            sOption = "ctrl";
            ColorPalette.IsEnabled = false;
            gr_FavoriteColor_Set.Visibility = Visibility.Hidden;
            gr_ColorSequence_Set.Visibility = Visibility.Hidden;
            gr_Background_Set.Visibility = Visibility.Hidden;    // ++ Edit for add background setting PDLD-2125
            gr_Independent.Visibility = Visibility.Hidden;
            // Worked with the animation mappings: speed 60 under rainbow_1 gives a speed_Ani of
            // 0.5, and brightness 80 gives 0.8.
            speedValue = 60;
            brightnessValue = 80;
            ir_delayValue = 0;
            led_numValue = 0;
            directionValue = 1;
            rb_LED_Switch_On.IsChecked = true;
            // Checked in code, so RB_LED_Switch_Click doesn't run: power saving ends here.
            bPowerSaving = false;
            // Both mode radio buttons are checked in code, like the switch button above.
            rb_Rainbow.IsChecked = true;
            rb_Default.IsChecked = true;
            Slider_Brightness.IsEnabled = true;
            // SettingMode_Default runs before SettingMode_Enable, and both receive the name of the
            // rainbow button.
            SettingMode_Default("rb_Rainbow");
            SettingMode_Enable("rb_Rainbow");
            rest_color_table = true;
            // The colour tables are set to null before InitColorSequence and InitIndependent run,
            // so those calls start from nothing rather than from the previous colours.
            color_tableValue = null;
            color_catch = null;
            background_colorValue = null;    // ++ Edit for add background setting PDLD-2125
            InitColorSequence();
            color_independentList = null;
            InitIndependent();
            // The favourites are rebuilt as five entries of {16, 16, 16}, and the panel is cleared
            // before SetFavColor runs.
            favColorList = new List<List<int>>();
            wp_FavColor.Children.Clear();

            for (int i = 0; i < 5; i++)
            {
                List<int> rgb = new List<int>() { 16, 16, 16 };
                favColorList.Add(rgb);
            }
            SetFavColor();
            // InitColorSequence runs a second time, after the favourites have been rebuilt.
            InitColorSequence();
            // The defaults are sent first; device info is then refreshed synchronously on the
            // dispatcher, as in the Off branch.
            SendSetting();
            this.Dispatcher.Invoke(DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(UpdateDeviceInfoUI));

        }
        #endregion

        #region SetCursor
        /// <summary>
        /// Sets a cursor from an embedded resource.
        /// </summary>
        public static Stream SetCursor(Uri uri, byte hotspot_X, byte hotspot_Y)
        {
            // Loads the resource into memory, edits its header in place and returns a new
            // in-memory copy. The resource stream itself is only read, and the caller owns the
            // returned stream.
            Stream stream = Application.GetResourceStream(uri).Stream;
            // The buffer holds the whole resource; the writes below need at least 14 bytes or they
            // throw IndexOutOfRangeException.
            byte[] data = new byte[stream.Length];
            stream.Read(data, 0, unchecked((int)stream.Length));
            MemoryStream mem = new MemoryStream();
            Convert.ToInt32(hotspot_X);
            // In the icon/cursor file header, bytes 2 to 3 hold the image type (1 for icon, 2 for
            // cursor). Writing 2 into the low byte marks the data as a cursor.
            data[2] = 2;
            // The first directory entry starts at offset 6, and in a cursor its bytes 10 to 11 and
            // 12 to 13 are the hotspot X and Y. Only the low bytes are written, so hotspots range
            // from 0 to 255 and the high bytes keep the file's values.
            data[10] = hotspot_X;
            data[12] = hotspot_Y;
            mem.Write(data, 0, (int)stream.Length);
            // The position is rewound so that whatever reads the stream starts at the header.
            mem.Position = 0;
            return mem;
        }
        #endregion

        #region Base64
        /// <summary>
        /// Encodes text as UTF-8 and then as Base64, e.g. "abc" becomes "YWJj". A null argument
        /// throws ArgumentNullException.
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }
        public static string Base64Decode(string base64EncodedData)
        {
            // Reverses Base64Encode. Input that isn't valid Base64 throws FormatException, and
            // null throws ArgumentNullException; the switch handlers use it to read the recorded
            // style.
            var base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
            return Encoding.UTF8.GetString(base64EncodedBytes);
        }
        #endregion

    }
}
