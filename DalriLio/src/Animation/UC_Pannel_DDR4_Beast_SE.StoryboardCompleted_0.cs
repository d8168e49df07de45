/*
 * Handles the end of one pass of the first storyboard in aStoryboard. It steps the shared color
 * index round_0 and repaints the current mode's LED shapes with that entry from color_table. The
 * index moves before any color is read, so each finished pass shows the entry after the one that
 * was active. The storyboard is stopped first. Then, depending on Mode, it is handed to SetIRDelay
 * with delayTime and speedValue, restarted directly with Begin, or left stopped. Each color entry
 * is read as three components, converted to bytes for red, green and blue.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace DalriLio.Animation
{
    /// <summary>
    /// DDR4_Beast_SE animation panel controller.
    /// </summary>
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
        /// <summary>
        /// Matches the EventHandler signature so it can be attached to a timeline's Completed
        /// event; sender and e are not read.
        /// </summary>
        public void StoryboardCompleted_0(object sender, EventArgs e)
        {
            // Advance color index once per loop iteration
            if (round_0 < number_colorValue)
            {
                round_0++;
                // Worked example with number_colorValue = 3: 0 becomes 1, 1 becomes 2, and 2
                // becomes 3, which wraps to 0, so indices cycle 0, 1, 2. If round_0 is already at
                // or above number_colorValue, or number_colorValue is zero or less, the index is
                // left as it is.
                if (round_0 == number_colorValue)
                {
                    round_0 = 0;
                }
            }

            // The index is advanced even when there is no storyboard; without one, no shape is
            // repainted.
            if (aStoryboard[0] != null)
            {
                // Stopping before recoloring halts the timeline so each branch below can decide
                // whether and how it runs again.
                aStoryboard[0].Stop();

                // Mode is compared as an exact, case-sensitive string; any other value leaves the
                // storyboard stopped with no color change.
                switch (Mode)
                {
                    case "slide":
                        // ElementAt throws ArgumentOutOfRangeException if round_0 is not a valid
                        // position in color_table or in the three-component entry, and
                        // Convert.ToByte throws if a component falls outside 0 to 255; the same
                        // holds in every branch.
                        var slideColor = color_table.ElementAt(round_0);
                        Slide_slot1_led.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(
                            Convert.ToByte(slideColor.ElementAt(0)),
                            Convert.ToByte(slideColor.ElementAt(1)),
                            Convert.ToByte(slideColor.ElementAt(2))));
                        // Slide, running and comet do not call Begin here; after the stop, the
                        // next step is left to SetIRDelay with the mode, delayTime and speedValue.
                        SetIRDelay(Mode, delayTime, speedValue);
                        break;

                    case "running":
                        var windColor = color_table.ElementAt(round_0);
                        // One Color value is built once, and each of the 32 shapes gets its own
                        // new brush of it, so all segments show the same color.
                        var running_color = System.Windows.Media.Color.FromRgb(
                            Convert.ToByte(windColor.ElementAt(0)),
                            Convert.ToByte(windColor.ElementAt(1)),
                            Convert.ToByte(windColor.ElementAt(2)));
                        Wind_slot1_ledx1.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx2.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx3.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx4.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx5.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx6.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx7.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx8.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx9.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx10.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx11.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx12.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx13.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx14.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx15.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx16.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx17.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx18.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx19.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx20.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx21.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx22.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx23.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx24.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx25.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx26.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx27.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx28.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx29.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx30.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx31.Fill = new SolidColorBrush(running_color);
                        Wind_slot1_ledx32.Fill = new SolidColorBrush(running_color);
                        // Same hand-off as slide, made only after all 32 shapes are recolored.
                        SetIRDelay(Mode, delayTime, speedValue);
                        break;

                    case "comet":
                        var lightspeed_color = color_table.ElementAt(round_0);
                        Lightspeed_slot1_led.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(
                            Convert.ToByte(lightspeed_color.ElementAt(0)),
                            Convert.ToByte(lightspeed_color.ElementAt(1)),
                            Convert.ToByte(lightspeed_color.ElementAt(2))));
                        // Comet follows the slide pattern: one shape recolored, then SetIRDelay.
                        SetIRDelay(Mode, delayTime, speedValue);
                        break;

                    case "rain":
                        var rain_color = color_table.ElementAt(round_0);
                        Rain_slot1_led.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(
                            Convert.ToByte(rain_color.ElementAt(0)),
                            Convert.ToByte(rain_color.ElementAt(1)),
                            Convert.ToByte(rain_color.ElementAt(2))));
                        // Rain restarts the storyboard immediately, with no delay step.
                        aStoryboard[0].Begin();
                        break;

                    case "firework":
                        var firework_color = color_table.ElementAt(round_0);
                        var f_color = System.Windows.Media.Color.FromRgb(
                            Convert.ToByte(firework_color.ElementAt(0)),
                            Convert.ToByte(firework_color.ElementAt(1)),
                            Convert.ToByte(firework_color.ElementAt(2)));
                        Firework_slot1_led.Fill = new SolidColorBrush(f_color);
                        // Both the forward and reverse shapes take the same color before the
                        // restart.
                        Firework_slot1_reverse_led.Fill = new SolidColorBrush(f_color);
                        aStoryboard[0].Begin();
                        break;

                    case "ecg":
                        var rhythm_color = color_table.ElementAt(round_0);
                        Rhythm_slot1_led.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(
                            Convert.ToByte(rhythm_color.ElementAt(0)),
                            Convert.ToByte(rhythm_color.ElementAt(1)),
                            Convert.ToByte(rhythm_color.ElementAt(2))));
                        // ecg recolors only; no Begin or SetIRDelay is called, so the storyboard
                        // stays stopped after this handler returns.
                        break;

                    case "snake":
                        if (aStoryboard[0] != null)
                        {
                            aStoryboard[0].Stop();

                            var snake_color = color_table.ElementAt(round_0);
                            var snake_rgb = System.Windows.Media.Color.FromRgb(
                                Convert.ToByte(snake_color.ElementAt(0)),
                                Convert.ToByte(snake_color.ElementAt(1)),
                                Convert.ToByte(snake_color.ElementAt(2)));
                            // All four slot shapes share one color; the storyboard is then
                            // restarted at once, like rain and firework.
                            Snake_10led_slot1_led.Fill = new SolidColorBrush(snake_rgb);
                            Snake_10led_slot2_led.Fill = new SolidColorBrush(snake_rgb);
                            Snake_10led_slot3_led.Fill = new SolidColorBrush(snake_rgb);
                            Snake_10led_slot4_led.Fill = new SolidColorBrush(snake_rgb);
                            aStoryboard[0].Begin();
                        }
                        break;
                }
            }
        }
    }
}
