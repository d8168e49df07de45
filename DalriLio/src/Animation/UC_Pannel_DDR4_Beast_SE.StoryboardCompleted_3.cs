/*
 * Handles each completion of the storyboard stored at aStoryboard[3] on this panel. It moves the
 * shared color index round_3 on to the next row of color_table, wrapping to zero, and repaints the
 * slot-4 shapes that belong to the current Mode in that row's color. Positions 0, 1 and 2 of the
 * row are read as red, green and blue. The storyboard is stopped before the repaint; only "rain"
 * and "firework" start it again here, "ecg" calls SetIRDelay instead, and the other modes leave it
 * stopped. round_3, number_colorValue, color_table, Mode, delayTime and speedValue are fields
 * shared with the rest of the partial class, so they must be set before the storyboard first
 * completes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Net.WebSockets;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using WebSocketSharp;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
        /// <summary>
        /// Runs once per storyboard completion and never reads sender or e. The color index moves
        /// on before the null check below, so round_3 advances even when there is no storyboard to
        /// stop or restart.
        /// </summary>
        public void StoryboardCompleted_3(object sender, EventArgs e) // Completed
        {
            //reset round_3.
            if (round_3 < number_colorValue)
            {
                // Steps only while round_3 is inside the range. If round_3 is already at or past
                // number_colorValue, it is left as is and used unchanged for the lookups below. If
                // number_colorValue is zero or negative, a round_3 of 0 never moves.
                round_3++;
                // Wraps to the first row once the index reaches the count. With number_colorValue
                // = 3 and round_3 starting at 0, successive completions give 1, 2, 0, 1, and so
                // on. The first completion therefore shows row 1, not row 0.
                if (round_3 == number_colorValue)
                {
                    // After this reset round_3 stays in 0 to number_colorValue - 1, so color_table
                    // needs at least number_colorValue rows for the lookups below.
                    round_3 = 0;
                }
            }

            // With no storyboard stored at slot 3, the handler returns before Stop and before any
            // repaint, keeping only the index step above.
            if (aStoryboard[3] == null)
            {
                return;
            }

            // Stop halts the storyboard's clock, so the Begin calls in "rain" and "firework"
            // replay it from the start instead of resuming. In WPF, stopping also drops the
            // animated values from the properties the storyboard targets.
            aStoryboard[3].Stop();
            // Mode is compared with exact lowercase strings. Any other value, null included, goes
            // to default, where nothing is repainted and the storyboard stays stopped.
            switch (Mode)
            {
                // Every case builds its color the same way: row round_3 of color_table, entries 0,
                // 1 and 2 as red, green and blue. ElementAt throws ArgumentOutOfRangeException if
                // round_3 is past the last row or the row has fewer than three entries.
                // Convert.ToByte throws if an entry lies outside 0 to 255, so every row must hold
                // byte-range values.
                case "slide":
                    {
                        //Slide
                        Slide_slot4_led.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                           Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                           Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        // "slide" repaints its one shape and does not call Begin, so after this
                        // handler the storyboard is left stopped.
                        break;
                    }
                // "running" paints 32 shapes, Wind_slot4_ledx1 through Wind_slot4_ledx32, all in
                // the same color. Each shape gets its own SolidColorBrush built from a fresh
                // lookup of the same row.
                case "running":
                    {
                        //Running
                        Wind_slot4_ledx1.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        // Nothing between these statements changes round_3 or color_table, so
                        // every repeated lookup yields the same red, green and blue as the first
                        // shape.
                        Wind_slot4_ledx2.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx3.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx4.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx5.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx6.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx7.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx8.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx9.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx10.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx11.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx12.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx13.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx14.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx15.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx16.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx17.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx18.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx19.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx20.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx21.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx22.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx23.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx24.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx25.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx26.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx27.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx28.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx29.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx30.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx31.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        Wind_slot4_ledx32.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        // Like "slide", "running" ends without Begin, so the storyboard stays
                        // stopped after the repaint.
                        break;
                    }
                // "comet" repaints only Lightspeed_slot4_led and, with no Begin, leaves the
                // storyboard stopped.
                case "comet":
                    {
                        //Lightspeed
                        Lightspeed_slot4_led.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                             Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        break;
                    }
                // "rain" repaints Rain_slot4_led and then restarts the storyboard itself, so this
                // mode keeps looping from here.
                case "rain":
                    {
                        //Rain Drops
                        Rain_slot4_led.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                           Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                           Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        // Begin comes after the Fill change, so the replay already shows the new
                        // color. If this handler is the one wired to this storyboard's Completed
                        // event, each pass ends by moving to the next row, and the colors cycle
                        // for as long as Mode stays "rain".
                        aStoryboard[3].Begin();
                        break;
                    }
                // "firework" colors two shapes, Firework_slot4_led and Firework_slot4_reverse_led,
                // from the same row before restarting.
                case "firework":
                    {
                        //Fireworks
                        Firework_slot4_led.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                           Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                           Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        // The reverse shape gets an identical color from a second lookup of row
                        // round_3, so both shapes change together on every pass.
                        Firework_slot4_reverse_led.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                                   Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                                   Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        // Restarting after both fills are set means neither shape keeps the old
                        // color during the next run.
                        aStoryboard[3].Begin();
                        break;
                    }
                // "ecg" repaints Rhythm_slot4_led but does not call Begin here. It hands Mode,
                // delayTime and speedValue to SetIRDelay after the repaint.
                case "ecg":
                    {
                        //Rhythm
                        Rhythm_slot4_led.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                                                                                           Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                                                                                           Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                        // Mode is always "ecg" at this point. delayTime and speedValue are passed
                        // as they stand, so they must hold the values intended for this mode
                        // before the storyboard completes.
                        SetIRDelay(Mode, delayTime, speedValue);
                        break;
                    }
                // Unmatched modes skip the repaint. The Stop above has already run, so the
                // storyboard stays stopped while round_3 has still advanced.
                default:

                    break;
            }

        }
    }
}
