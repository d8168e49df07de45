/*
 * Four completion handlers, one per LED slot, that step each slot through color_table and repaint
 * that slot's shape for the current Mode. Each handler owns one counter (round_0 to round_3) and
 * one aStoryboard entry (0 to 3), and all four share Mode, color_table, number_colorValue, length,
 * delayTime and speedValue. A handler first advances its counter. Then, if its storyboard exists,
 * it stops it, fills the mode's shape with the RGB triple at the new counter, and either restarts
 * the storyboard, calls SetIRDelay, or leaves it stopped. The handlers differ only in slot index,
 * in where SetIRDelay is called, and in the snake case, which only slot 0 handles.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR5.xaml 的互動邏輯
    /// </summary>
    public partial class UC_Pannel_DDR5 : UserControl
    {
        /// <summary>
        /// Completion handler for slot 0's storyboard. Apart from recoloring slot 1, it also drives
        /// the timing of the slide, running and comet modes and handles the whole snake effect.
        /// </summary>
        public void StoryboardCompleted_0(object sender, EventArgs e)
        {

            // Advances the slot's color index with wrap-around. With number_colorValue = 3,
            // round_0 goes 0→1, 1→2, 2→3 and is then reset to 0, so it cycles 0,1,2. The counter
            // moves before the color is read, so the first completion paints entry 1, not entry 0.
            // A counter already at or above number_colorValue is left unchanged, and with
            // number_colorValue = 0 a counter of 0 stays 0.
            if (round_0 < number_colorValue)
            {
                round_0++;
                if (round_0 == number_colorValue)
                {
                    round_0 = 0;
                }
            }
            // Without a storyboard for this slot, nothing is repainted, but the counter above has
            // still been advanced.
            if (aStoryboard[0] != null)
            {
                aStoryboard[0].Stop();
                // Mode is matched as an exact, case-sensitive string. Any other value leaves the
                // LEDs unchanged and the storyboard stopped.
                switch (Mode)
                {
                    case "slide":
                        {
                            // Each of the first three elements of the color table row is converted
                            // with Convert.ToByte as red, green and blue. Every value must fit
                            // 0–255, or the conversion throws and the slot is not repainted.
                            this.Slide_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_0].ElementAt(0)), Convert.ToByte(color_table[round_0].ElementAt(1)), Convert.ToByte(color_table[round_0].ElementAt(2))));
                            // In slide, running and comet modes, this slot-0 handler is the only
                            // one of the four that calls SetIRDelay. The storyboard is not
                            // restarted here.
                            SetIRDelay(Mode, delayTime, speedValue);
                            break;
                        }
                    case "running":
                        {
                            // Running mode paints through SetPathFill with slot number 1, the
                            // 1-based counterpart of index 0. It passes the whole color_table
                            // rather than the row at round_0.
                            this.SetPathFill(this.Mode, this.length, 1, color_table);
                            SetIRDelay(Mode, delayTime, speedValue);
                            break;
                        }
                    case "comet":
                        {
                            this.Lightspeed_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_0].ElementAt(0)), Convert.ToByte(color_table[round_0].ElementAt(1)), Convert.ToByte(color_table[round_0].ElementAt(2))));
                            SetIRDelay(Mode, delayTime, speedValue);
                            break;
                        }
                    case "rain":
                        {
                            this.Rain_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_0].ElementAt(0)), Convert.ToByte(color_table[round_0].ElementAt(1)), Convert.ToByte(color_table[round_0].ElementAt(2))));
                            // Rain and firework restart this slot's storyboard right after
                            // recoloring, so the slot keeps looping and changes color on each
                            // pass.
                            aStoryboard[0].Begin();
                            break;
                        }
                    case "firework":
                        {
                            this.Firework_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_0].ElementAt(0)), Convert.ToByte(color_table[round_0].ElementAt(1)), Convert.ToByte(color_table[round_0].ElementAt(2))));
                            aStoryboard[0].Begin();
                            break;
                        }
                    case "ecg":
                        {
                            // ECG only recolors this slot. The storyboard stays stopped, and the
                            // SetIRDelay call for this mode is made by the slot-3 handler.
                            this.Rhythm_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_0].ElementAt(0)), Convert.ToByte(color_table[round_0].ElementAt(1)), Convert.ToByte(color_table[round_0].ElementAt(2))));
                            break;
                        }
                    case "snake":
                        {
                            // Snake is handled only by this slot-0 handler. It paints all four
                            // snake LEDs with the same color from round_0, then restarts
                            // storyboard 0, so one storyboard drives the whole snake.
                            if (aStoryboard[0] != null)
                            {
                                aStoryboard[0].Stop();
                                this.Snake_12led_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_0].ElementAt(0)), Convert.ToByte(color_table[round_0].ElementAt(1)), Convert.ToByte(color_table[round_0].ElementAt(2))));
                                this.Snake_12led_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_0].ElementAt(0)), Convert.ToByte(color_table[round_0].ElementAt(1)), Convert.ToByte(color_table[round_0].ElementAt(2))));
                                this.Snake_12led_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_0].ElementAt(0)), Convert.ToByte(color_table[round_0].ElementAt(1)), Convert.ToByte(color_table[round_0].ElementAt(2))));
                                this.Snake_12led_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_0].ElementAt(0)), Convert.ToByte(color_table[round_0].ElementAt(1)), Convert.ToByte(color_table[round_0].ElementAt(2))));
                                aStoryboard[0].Begin();
                            }
                            break;
                        }
                }

            }
        }

        /// <summary>
        /// Completion handler for slot 1, using round_1 and aStoryboard[1]. Its counter logic
        /// matches slot 0's, but it calls SetIRDelay in no mode and has no snake case.
        /// </summary>
        public void StoryboardCompleted_1(object sender, EventArgs e)
        {

            // Same wrap-around step as slot 0, independent of the other counters, so slots can sit
            // at different colors.
            if (round_1 < number_colorValue)
            {
                round_1++;
                if (round_1 == number_colorValue)
                {
                    round_1 = 0;
                }
            }
            if (aStoryboard[1] != null)
            {
                aStoryboard[1].Stop();
                switch (Mode)
                {
                    case "slide":
                        {
                            this.Slide_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_1].ElementAt(0)), Convert.ToByte(color_table[round_1].ElementAt(1)), Convert.ToByte(color_table[round_1].ElementAt(2))));
                            // For slide, running, comet and ecg, this handler only recolors, and
                            // storyboard 1 stays stopped after the Stop call above.
                            break;
                        }
                    case "running":
                        {
                            // The slot number passed here is 2, one more than the storyboard
                            // index.
                            this.SetPathFill(this.Mode, this.length, 2, color_table);
                            break;
                        }
                    case "comet":
                        {
                            this.Lightspeed_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_1].ElementAt(0)), Convert.ToByte(color_table[round_1].ElementAt(1)), Convert.ToByte(color_table[round_1].ElementAt(2))));
                            break;
                        }
                    case "rain":
                        {
                            this.Rain_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_1].ElementAt(0)), Convert.ToByte(color_table[round_1].ElementAt(1)), Convert.ToByte(color_table[round_1].ElementAt(2))));
                            // Restarts storyboard 1 so rain keeps cycling colors on this slot.
                            aStoryboard[1].Begin();
                            break;
                        }
                    case "firework":
                        {
                            this.Firework_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_1].ElementAt(0)), Convert.ToByte(color_table[round_1].ElementAt(1)), Convert.ToByte(color_table[round_1].ElementAt(2))));
                            aStoryboard[1].Begin();
                            break;
                        }
                    case "ecg":
                        {
                            this.Rhythm_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_1].ElementAt(0)), Convert.ToByte(color_table[round_1].ElementAt(1)), Convert.ToByte(color_table[round_1].ElementAt(2))));
                            break;
                        }
                }

            }
        }

        /// <summary>
        /// Completion handler for slot 2, using round_2 and aStoryboard[2]. It follows the same
        /// pattern as slot 1.
        /// </summary>
        public void StoryboardCompleted_2(object sender, EventArgs e)
        {
            if (round_2 < number_colorValue)
            {
                round_2++;
                if (round_2 == number_colorValue)
                {
                    round_2 = 0;
                }
            }
            if (aStoryboard[2] != null)
            {
                aStoryboard[2].Stop();
                switch (Mode)
                {
                    case "slide":
                        {
                            this.Slide_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_2].ElementAt(0)), Convert.ToByte(color_table[round_2].ElementAt(1)), Convert.ToByte(color_table[round_2].ElementAt(2))));
                            break;
                        }
                    case "running":
                        {
                            // The slot number 3 maps to storyboard index 2, following the same +1
                            // pattern as the other slots.
                            this.SetPathFill(this.Mode, this.length, 3, color_table);
                            break;
                        }
                    case "comet":
                        {
                            this.Lightspeed_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_2].ElementAt(0)), Convert.ToByte(color_table[round_2].ElementAt(1)), Convert.ToByte(color_table[round_2].ElementAt(2))));
                            break;
                        }
                    case "rain":
                        {
                            this.Rain_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_2].ElementAt(0)), Convert.ToByte(color_table[round_2].ElementAt(1)), Convert.ToByte(color_table[round_2].ElementAt(2))));
                            aStoryboard[2].Begin();
                            break;
                        }
                    case "firework":
                        {
                            this.Firework_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_2].ElementAt(0)), Convert.ToByte(color_table[round_2].ElementAt(1)), Convert.ToByte(color_table[round_2].ElementAt(2))));
                            // Firework restarts storyboard 2 after recoloring, as rain does.
                            aStoryboard[2].Begin();
                            break;
                        }
                    case "ecg":
                        {
                            this.Rhythm_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_2].ElementAt(0)), Convert.ToByte(color_table[round_2].ElementAt(1)), Convert.ToByte(color_table[round_2].ElementAt(2))));
                            break;
                        }
                }

            }
        }

        /// <summary>
        /// Completion handler for slot 3, using round_3 and aStoryboard[3]. It is the last slot,
        /// and in ecg mode it calls SetIRDelay after recoloring.
        /// </summary>
        public void StoryboardCompleted_3(object sender, EventArgs e)
        {

            // Same wrap-around step as the other slots, applied to round_3.
            if (round_3 < number_colorValue)
            {
                round_3++;
                if (round_3 == number_colorValue)
                {
                    round_3 = 0;
                }
            }
            if (aStoryboard[3] != null)
            {
                aStoryboard[3].Stop();
                switch (Mode)
                {
                    case "slide":
                        {
                            this.Slide_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_3].ElementAt(0)), Convert.ToByte(color_table[round_3].ElementAt(1)), Convert.ToByte(color_table[round_3].ElementAt(2))));
                            break;
                        }
                    case "running":
                        {
                            // Running mode passes slot number 4 to SetPathFill.
                            this.SetPathFill(this.Mode, this.length, 4, color_table);
                            break;
                        }
                    case "comet":
                        {
                            this.Lightspeed_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_3].ElementAt(0)), Convert.ToByte(color_table[round_3].ElementAt(1)), Convert.ToByte(color_table[round_3].ElementAt(2))));
                            break;
                        }
                    case "rain":
                        {
                            this.Rain_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_3].ElementAt(0)), Convert.ToByte(color_table[round_3].ElementAt(1)), Convert.ToByte(color_table[round_3].ElementAt(2))));
                            aStoryboard[3].Begin();
                            break;
                        }
                    case "firework":
                        {
                            this.Firework_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_3].ElementAt(0)), Convert.ToByte(color_table[round_3].ElementAt(1)), Convert.ToByte(color_table[round_3].ElementAt(2))));
                            aStoryboard[3].Begin();
                            break;
                        }
                    case "ecg":
                        {
                            this.Rhythm_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round_3].ElementAt(0)), Convert.ToByte(color_table[round_3].ElementAt(1)), Convert.ToByte(color_table[round_3].ElementAt(2))));
                            // In ecg mode, only this slot-3 handler calls SetIRDelay, after slot
                            // 4's LED has been recolored. None of the four handlers restarts a
                            // storyboard for ecg.
                            SetIRDelay(Mode, delayTime, speedValue);
                            break;
                        }
                }

            }
        }
    }
}
