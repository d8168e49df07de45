/*
 * Advances each of four LED slots to its next colour when that slot's storyboard finishes, and
 * repaints or restarts the slot's animation for the current Mode. Every handler keeps its own
 * wrap-around counter (round_0 to round_3) into the shared color_table, so the slots cycle colours
 * independently. Rain and firework restart their own storyboard after repainting. Slot 1 hands
 * restarting to SetIRDelay in slide, running and comet, and slot 4 does so in ecg. The other slots
 * in those modes only stop and repaint.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace DalriLio.Animation {
    public partial class UC_Pannel_DDR5_Beast : UserControl {
        //傳輸顏色索引值傳參
        public void StoryboardCompleted_0(object sender, EventArgs e) { if (round_0 < number_colorValue) {//slot1
                // The whole body runs only while round_0 is below number_colorValue. A counter
                // already at or above it, or a number_colorValue of zero or less, leaves the
                // counter, the colour and the storyboard untouched.
                round_0++;

                // Wraps the counter so it never indexes past the table. With number_colorValue 3,
                // round_0 goes 0→1→2, then 2→3 is reset to 0, so the colour rows used are 1, 2, 0,
                // 1, and so on.
                if (round_0 == number_colorValue) { round_0 = 0; }
                // Mode is matched as an exact, case-sensitive string. Any other value only
                // advances the counter.
                switch (Mode) {

                    case "slide":
                    // The new fill takes the first three entries of color_table row round_0 as
                    // red, green and blue. ElementAt throws if the row or table is too short, and
                    // Convert.ToByte throws for a component outside 0–255. Only this slot calls
                    // SetIRDelay in slide mode.
                    if (aStoryboard[0] != null) { aStoryboard[0].Stop(); Slide_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); SetIRDelay(Mode, delayTime, speedValue); }
                        
                        break;
                    case "running":
                    // SetPathFill takes the 1-based slot number, 1 here, while the storyboard
                    // index is 0. It is given the whole table, not round_0, although the counter
                    // has still advanced above.
                    if (aStoryboard[0] != null) { aStoryboard[0].Stop(); SetPathFill(Mode, length, 1, color_table); SetIRDelay(Mode, delayTime, speedValue); }
                        
                        break;
                    case "comet":
                    // Comet repaints the Lightspeed element the same way slide does, then calls
                    // SetIRDelay. Only this slot does so in comet mode.
                    if (aStoryboard[0] != null) { aStoryboard[0].Stop(); Lightspeed_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); SetIRDelay(Mode, delayTime, speedValue); }
                        break;
                    case "rain":
                    // Rain restarts the same storyboard right after repainting. Each completion
                    // therefore begins the next pass in the next table colour without any outside
                    // trigger.
                    if (aStoryboard[0] != null) { aStoryboard[0].Stop(); Rain_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); aStoryboard[0].Begin(); }
                        break;
                    case "firework":
                    // Firework uses a separate storyboard array offset by four: slots 1–4 map to
                    // Array_Storyboard_4 indexes 4–7, not to aStoryboard.
                    if (Array_Storyboard_4[4] != null) { Array_Storyboard_4[4].Stop(); Firework_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); Array_Storyboard_4[4].Begin(); }
                        break;
                    case "ecg":
                    // In ecg mode this slot only stops its storyboard. It has no repaint or
                    // restart.
                    if (aStoryboard[0] != null) { aStoryboard[0].Stop(); }
                        break;
                }
            }
        }
        /// <summary>
        /// Same cycle as the slot 1 handler for aStoryboard[1] and round_1. It never calls
        /// SetIRDelay, so in slide, running and comet modes the storyboard is stopped and repainted
        /// but not restarted here.
        /// </summary>
        public void StoryboardCompleted_1(object sender, EventArgs e) { if (round_1 < number_colorValue) {//slot2
                round_1++;

                // Wraps independently of the other slots, so slot counters can drift apart if
                // their storyboards complete unequally.
                if (round_1 == number_colorValue) { round_1 = 0; }
                switch (Mode) {

                    case "slide":
                    if (aStoryboard[1] != null) { aStoryboard[1].Stop(); Slide_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); }

                        break;
                    case "running":
                    // Passes slot number 2 to SetPathFill for storyboard index 1.
                    if (aStoryboard[1] != null) { aStoryboard[1].Stop(); SetPathFill(Mode, length, 2, color_table); }
                        break;
                    case "comet":
                    if (aStoryboard[1] != null) { aStoryboard[1].Stop(); Lightspeed_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); }
                        break;
                    case "rain":
                    if (aStoryboard[1] != null) { aStoryboard[1].Stop(); Rain_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); aStoryboard[1].Begin(); }
                        break;
                    case "firework":
                    // Slot 2 maps to firework storyboard index 5.
                    if (Array_Storyboard_4[5] != null) { Array_Storyboard_4[5].Stop(); Firework_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); Array_Storyboard_4[5].Begin(); }
                        break;
                    case "ecg":
                    if (aStoryboard[1] != null) { aStoryboard[1].Stop(); }
                        break;
                }
            }
        }
        /// <summary>
        /// Slot 3 handler, using aStoryboard[2] and round_2. Like slot 2, it stops without
        /// restarting in slide, running, comet and ecg.
        /// </summary>
        public void StoryboardCompleted_2(object sender, EventArgs e) { if (round_2 < number_colorValue) {//slot3
                round_2++;

                if (round_2 == number_colorValue) { round_2 = 0; }
                switch (Mode) {

                    case "slide":
                    if (aStoryboard[2] != null) { aStoryboard[2].Stop(); Slide_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); }

                        break;
                    case "running":
                    // Passes slot number 3 to SetPathFill for storyboard index 2.
                    if (aStoryboard[2] != null) { aStoryboard[2].Stop(); SetPathFill(Mode, length, 3, color_table); }
                        break;
                    case "comet":
                    if (aStoryboard[2] != null) { aStoryboard[2].Stop(); Lightspeed_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); }
                        break;
                    case "rain":
                    if (aStoryboard[2] != null) { aStoryboard[2].Stop(); Rain_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); aStoryboard[2].Begin(); }
                        break;
                    case "firework":
                    // Slot 3 maps to firework storyboard index 6.
                    if (Array_Storyboard_4[6] != null) { Array_Storyboard_4[6].Stop(); Firework_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); Array_Storyboard_4[6].Begin(); }
                        break;
                    case "ecg":
                    if (aStoryboard[2] != null) { aStoryboard[2].Stop(); }
                        break;
                }
            }
        }
        /// <summary>
        /// Slot 4 handler, using aStoryboard[3] and round_3. Unlike the others, it restarts ecg
        /// mode instead of slide, running and comet.
        /// </summary>
        public void StoryboardCompleted_3(object sender, EventArgs e) { if (round_3 < number_colorValue) {//slot4
                round_3++;

                if (round_3 == number_colorValue) { round_3 = 0; }
                switch (Mode) {

                    case "slide":
                    if (aStoryboard[3] != null) { aStoryboard[3].Stop(); Slide_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); }

                        break;
                    case "running":
                    // Passes slot number 4 to SetPathFill, the highest slot number these handlers
                    // use.
                    if (aStoryboard[3] != null) { aStoryboard[3].Stop(); SetPathFill(Mode, length, 4, color_table); }
                        break;
                    case "comet":
                    if (aStoryboard[3] != null) { aStoryboard[3].Stop(); Lightspeed_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); }
                        break;
                    case "rain":
                    if (aStoryboard[3] != null) { aStoryboard[3].Stop(); Rain_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); aStoryboard[3].Begin(); }
                        break;
                    case "firework":
                    // Slot 4 maps to firework storyboard index 7, the last of the four firework
                    // entries used here.
                    if (Array_Storyboard_4[7] != null) { Array_Storyboard_4[7].Stop(); Firework_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); Array_Storyboard_4[7].Begin(); }
                        break;
                    case "ecg":
                    // Only this handler calls SetIRDelay for ecg. Thread.Sleep blocks the thread
                    // that raised Completed for 50 ms before that call, so nothing else queued on
                    // that thread runs during the pause.
                    if (aStoryboard[3] != null) { aStoryboard[3].Stop(); System.Threading.Thread.Sleep(50); SetIRDelay(Mode, delayTime, speedValue); }
                        break;
                }
            }
        }
    }
}
