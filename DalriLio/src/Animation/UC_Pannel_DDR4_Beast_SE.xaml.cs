using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;


namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR4_Beast_SE.xaml 的交互逻辑
    /// </summary>
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
        int speedValue;
        int direction;
        int delayTime;
        int length;
        int slotNum;
        int part;
        /// <summary>
        /// Stays null until assigned, unlike the int fields, which start at zero.
        /// </summary>
        List<int> bg_colorValue;
        int round;
        /// <summary>
        /// round_0 to round_3 hold one progress counter per module slot, matching the panel's limit
        /// of four modules.
        /// </summary>
        int round_0;
        int round_1;
        int round_2;
        int round_3;
        int number_colorValue;
        int startCount;
        int tempInterval;

        /// <summary>
        /// Shows the preview of one effect, the way UC_DDR5 sets it and the DDR4 panels' own
        /// SetStyleEffect drives theirs. It stops what runs and hides every layer (SetDefault),
        /// keeps the settings in the fields the per-mode methods and the Completed handlers read,
        /// then shows the mode's layer at the given brightness and starts it through SetDirection,
        /// SetAnimax, SetIRDelay and JudgementLengthSlotBG. part 1 is the left panel (modules 0 to
        /// 3) and part 0 the right one (modules 4 to 7); ShowDefaultBG reads those modules from
        /// the main window's _dic_SE, which is what the caller passes as dic. "default" (sent
        /// before the effect is known), "all_off" and any mode without a case below show the
        /// modules alone. "static_color", "starry_sky" and "fury" have no storyboard here, so
        /// their layer is only shown; color_independent is not drawn by this panel.
        /// </summary>
        public void SetStyleEffect(string sMode, string sOption, List<List<int>> color_table, int number_colors, List<int> background_color,
            List<List<List<int>>> color_independent, int slotNum, int direction, double speed, double brightness, int ir_delay, int speedValue,
            int led_num, int part, Dictionary<string, DRAMCtrlDDR5Obj> dic)
        {
            SetDefault();

            // SetLEDLength, SetIRDelay, the timer and the Completed handlers read these fields,
            // so they are set before any of them runs.
            Mode = sMode;
            Option = sOption;
            this.color_table = color_table;
            number_colorValue = number_colors;
            SetBGOpacity(background_color, brightness);
            this.slotNum = slotNum;
            this.direction = direction;
            this.speedValue = speedValue;
            delayTime = ir_delay;
            length = led_num;
            this.part = part;

            // As in the DDR4 panels, the UI thread waits SleepTime milliseconds between hiding the
            // old effect and showing the new one.
            System.Threading.Thread.Sleep(SleepTime);

            ShowDefaultBG(slotNum, sMode);
            switch (sMode)
            {
                case "rainbow_1":
                    // SetDirection shows the layers and loads the storyboard. SetAnimax has no
                    // case for this mode, so the speed is set and the storyboard begun here.
                    SetDirection(sMode, direction);
                    Rainbow.Opacity = brightness;
                    Rainbow_reverse.Opacity = brightness;
                    aStoryboard[0].SpeedRatio = speed;
                    aStoryboard[0].Begin();
                    break;
                case "rainbow_2":
                    // SetAnimax loads the four Prism storyboards; SetIRDelay's timer begins them
                    // one after another.
                    Prism.Visibility = Visibility.Visible;
                    Prism.Opacity = brightness;
                    SetAnimax(sMode, speed);
                    SetIRDelay(sMode, ir_delay, speedValue);
                    break;
                case "rainbow_3":
                    SetDirection(sMode, direction);
                    Spectrum.Opacity = brightness;
                    Spectrum_reverse.Opacity = brightness;
                    SetAnimax(sMode, speed);
                    SetIRDelay(sMode, ir_delay, speedValue);
                    break;
                case "slide":
                    // SetAnimax loads the storyboards for the length and direction through
                    // SetLEDLength.
                    Slide_10round.Visibility = Visibility.Visible;
                    Slide_10round.Opacity = brightness;
                    SetAnimax(sMode, speed);
                    SetIRDelay(sMode, ir_delay, speedValue);
                    break;
                case "running":
                    // Only the ledx layer of the chosen length shows; SetOpacity puts the
                    // brightness on each of its LEDs.
                    Wind_10round.Visibility = Visibility.Visible;
                    HiddenPath(sMode);
                    JudgementLengthSlotBG(sMode, led_num, slotNum, color_table);
                    SetOpacity(sMode, brightness);
                    SetAnimax(sMode, speed);
                    SetIRDelay(sMode, ir_delay, speedValue);
                    break;
                case "static_color":
                    if (sOption == "independence")
                    {
                        Static_10led.Visibility = Visibility.Visible;
                        Static_10led.Opacity = brightness;
                    }
                    else
                    {
                        Static.Visibility = Visibility.Visible;
                        Static.Opacity = brightness;
                    }
                    break;
                case "comet":
                    Lightspeed_10round.Visibility = Visibility.Visible;
                    Lightspeed_10round.Opacity = brightness;
                    SetAnimax(sMode, speed);
                    SetIRDelay(sMode, ir_delay, speedValue);
                    break;
                case "rain":
                    // ShowDefaultBG shows the slot canvases; SetAnimax begins their storyboards.
                    Rain_slot1.Opacity = brightness;
                    Rain_slot2.Opacity = brightness;
                    Rain_slot3.Opacity = brightness;
                    Rain_slot4.Opacity = brightness;
                    SetDirection(sMode, direction);
                    SetAnimax(sMode, speed);
                    break;
                case "firework":
                    cv_Firework.Opacity = brightness;
                    cv_Firework_reverse.Opacity = brightness;
                    SetDirection(sMode, direction);
                    SetAnimax(sMode, speed);
                    break;
                case "breath":
                    // SetAnimax runs Breath_10led for "independence" and Breath_10round for
                    // "ctrl_color"; for other options it starts nothing and the layer stays still.
                    if (sOption == "independence")
                    {
                        Breath_10led.Visibility = Visibility.Visible;
                        Breath_10led.Opacity = brightness;
                    }
                    else
                    {
                        Breath_10round.Visibility = Visibility.Visible;
                        Breath_10round.Opacity = brightness;
                    }
                    SetAnimax(sMode, speed);
                    break;
                case "dynamic_color":
                    Dynamic_10round.Visibility = Visibility.Visible;
                    Dynamic_10round.Opacity = brightness;
                    SetAnimax(sMode, speed);
                    break;
                case "cross":
                    Teleport_10round.Visibility = Visibility.Visible;
                    Teleport_10round.Opacity = brightness;
                    SetAnimax(sMode, speed);
                    break;
                case "flame":
                    Flame.Opacity = brightness;
                    Flame_reverse.Opacity = brightness;
                    SetDirection(sMode, direction);
                    SetAnimax(sMode, speed);
                    break;
                case "electric_current":
                    Voltage_10round.Visibility = Visibility.Visible;
                    Voltage_10round.Opacity = brightness;
                    SetAnimax(sMode, speed);
                    break;
                case "count_down":
                    Countdown_10round.Opacity = brightness;
                    Countdown_10round_reverse.Opacity = brightness;
                    SetDirection(sMode, direction);
                    SetAnimax(sMode, speed);
                    break;
                case "ecg":
                    Rhythm_10round.Visibility = Visibility.Visible;
                    Rhythm_10round.Opacity = brightness;
                    SetAnimax(sMode, speed);
                    SetIRDelay(sMode, ir_delay, speedValue);
                    break;
                case "snake":
                    // JudgementLengthSlotBG colours the LEDs and loads the storyboard for the
                    // length; StoryboardCompleted_0 restarts it.
                    Snake_10led.Visibility = Visibility.Visible;
                    Snake_10led.Opacity = brightness;
                    JudgementLengthSlotBG(sMode, led_num, slotNum, color_table);
                    aStoryboard[0].SpeedRatio = speed;
                    aStoryboard[0].Begin();
                    break;
                case "starry_sky":
                    StarrySky.Visibility = Visibility.Visible;
                    StarrySky.Opacity = brightness;
                    break;
                case "fury":
                    Fury.Visibility = Visibility.Visible;
                    Fury.Opacity = brightness;
                    break;
                default:
                    cv_device.Visibility = Visibility.Visible;
                    break;
            }
        }
    }
}
