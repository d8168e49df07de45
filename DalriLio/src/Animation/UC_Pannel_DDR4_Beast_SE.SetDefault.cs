/*
 * Stops the panel's effects and computes a dimmed background colour. SetDefault halts the
 * animation timer, stops every storyboard in aStoryboard, detaches its Completed handlers and
 * clears the slot, then hides every effect element and zeroes the round counters. SetBGOpacity
 * rebuilds bg_colorValue from a three-channel colour, scaled by brightness using integer
 * arithmetic.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR4_Beast_SE.xaml 的交互逻辑
    /// </summary>
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
        public void SetDefault()
        {
            // The timer is stopped before the storyboards are torn down.
            _timerAnimax.Stop();

            for (int ii = 0; ii < aStoryboard.Length; ii++)
            {
                if (aStoryboard[ii] != null)
                {
                    aStoryboard[ii].Stop();
                    // Each slot has its own Completed handler, and slot 0 also carries
                    // StoryboardCompleted, so both are removed there. After this, a stopped
                    // storyboard calls nothing back into this control.
                    if (ii == 0)
                    {
                        aStoryboard[0].Completed -= StoryboardCompleted;
                        aStoryboard[ii].Completed -= StoryboardCompleted_0;
                    }
                    else if (ii == 1)
                    {
                        aStoryboard[ii].Completed -= StoryboardCompleted_1;
                    }
                    else if (ii == 2)
                    {
                        aStoryboard[ii].Completed -= StoryboardCompleted_2;
                    }
                    else if (ii == 3)
                    {
                        aStoryboard[ii].Completed -= StoryboardCompleted_3;
                    }
                    // Null slots are skipped by the check above, so calling SetDefault again does
                    // nothing to the array.
                    aStoryboard[ii] = null;
                }
            }

            this.Rainbow.Visibility = Visibility.Hidden;
            this.Rainbow_reverse.Visibility = Visibility.Hidden;
            this.Prism.Visibility = Visibility.Hidden;
            this.Spectrum.Visibility = Visibility.Hidden;
            this.Spectrum_reverse.Visibility = Visibility.Hidden;
            this.Slide_10round.Visibility = Visibility.Hidden;
            this.Wind_10round.Visibility = Visibility.Hidden;
            this.Static.Visibility = Visibility.Hidden;
            this.Static_10led.Visibility = Visibility.Hidden;
            this.Lightspeed_10round.Visibility = Visibility.Hidden;
            this.Rain_slot1.Visibility = Visibility.Hidden;
            this.Rain_slot2.Visibility = Visibility.Hidden;
            this.Rain_slot3.Visibility = Visibility.Hidden;
            this.Rain_slot4.Visibility = Visibility.Hidden;
            this.cv_Firework.Visibility = Visibility.Hidden;
            this.cv_Firework_reverse.Visibility = Visibility.Hidden;
            this.Breath_10round.Visibility = Visibility.Hidden;
            this.Breath_10led.Visibility = Visibility.Hidden;
            this.Dynamic_10round.Visibility = Visibility.Hidden;
            this.Teleport_10round.Visibility = Visibility.Hidden;
            this.Flame.Visibility = Visibility.Hidden;
            this.Flame_reverse.Visibility = Visibility.Hidden;
            this.Voltage_10round.Visibility = Visibility.Hidden;
            this.Countdown_10round.Visibility = Visibility.Hidden;
            this.Countdown_10round_reverse.Visibility = Visibility.Hidden;
            this.Rhythm_10round.Visibility = Visibility.Hidden;
            this.cv_device.Visibility = Visibility.Hidden;
            this.Snake_12led.Visibility = Visibility.Hidden;
            this.Snake_10led.Visibility = Visibility.Hidden;
            this.StarrySky.Visibility = Visibility.Hidden;
            this.Fury.Visibility = Visibility.Hidden;

            // These counters are zeroed together with the storyboard teardown.
            round = 0;
            round_0 = 0;
            round_1 = 0;
            round_2 = 0;
            round_3 = 0;
        }

        /// <summary>
        /// Precondition: a non-null list must hold at least three items, or ElementAt throws
        /// ArgumentOutOfRangeException. Items after the third are ignored.
        /// </summary>
        private void SetBGOpacity(List<int> _background_colorValue, double _brightness)
        {
            // A new list is made on each call, so the caller's list is never changed.
            bg_colorValue = new List<int>();

            if (_background_colorValue != null)
            {
                for (int k = 0; k < 3; k++)
                {
                    int _value = _background_colorValue.ElementAt(k);
                    bg_colorValue.Add(_value);
                }
            }
            else
            {
                // A null colour falls back to 16 on each channel.
                bg_colorValue.Add(16);
                bg_colorValue.Add(16);
                bg_colorValue.Add(16);
            }

            // Brightness is on a 0–1 scale turned into a percentage. The (int) casts below
            // truncate it, so 0.555 gives 55.
            double opacity_level = _brightness * 100;

            // If any channel is above 26, all three channels take the stronger reduction.
            // Otherwise they are only scaled by brightness.
            if (bg_colorValue.ElementAt(0) > 26 || bg_colorValue.ElementAt(1) > 26 || bg_colorValue.ElementAt(2) > 26)
            {
                for (int i = 0; i < 3; i++)
                {
                    // Integer division runs left to right. For example, 200 at brightness 0.5
                    // gives 200/10=20, 20*3=60, 60*50=3000, 3000/100=30.
                    int new_value = bg_colorValue.ElementAt(i) / 10 * 3 * (int)opacity_level / 100;
                    // RemoveAt followed by Insert at the same index replaces the channel in place
                    // and keeps R, G, B order.
                    bg_colorValue.RemoveAt(i);
                    bg_colorValue.Insert(i, new_value);
                }
            }
            else
            {
                for (int i = 0; i < 3; i++)
                {
                    // Example: 16 at brightness 0.5 gives 16*50/100=8.
                    int new_value = bg_colorValue.ElementAt(i) * (int)opacity_level / 100;
                    bg_colorValue.RemoveAt(i);
                    bg_colorValue.Insert(i, new_value);
                }
            }
        }
    }
}
