/*
 * Advances a shared colour index and repaints the slot2 LED shapes of the current Mode with the
 * colour at that index. StoryboardCompleted_1 has the EventHandler signature, so it can be
 * attached to a storyboard's Completed event. It first moves round_1 one step through a cycle of
 * number_colorValue entries. It then stops aStoryboard[1] and reads an RGB triple from color_table
 * at round_1 for the shapes that belong to Mode. Only the rain and firework branches start the
 * storyboard again. round_1, number_colorValue, color_table, Mode and aStoryboard are fields
 * shared with the rest of the partial class, so they must be set before this handler runs.
 */
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Linq;
using System.Windows.Media;
using System;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR4_Beast_SE.xaml 的交互逻辑
    /// </summary>
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
        #region Control / Storyboard Completed

        /// <summary>
        /// Each call shows the next colour in the cycle, because the index is advanced before any
        /// colour is read. The sender and event arguments are ignored.
        /// </summary>
        public void StoryboardCompleted_1(object sender, EventArgs e)
        {
            // Moves round_1 forward only while it is below number_colorValue. With
            // number_colorValue = 3 and round_1 starting at 0, successive calls give 1, 2, then 3,
            // which the wrap below turns into 0, so the cycle runs 1, 2, 0, 1, and so on. If
            // round_1 is already at or above number_colorValue, for example when number_colorValue
            // is 0, the index stays where it is.
            if (round_1 < number_colorValue)
            {
                round_1++;

                // Reaching the count wraps the index straight back to 0. The value
                // number_colorValue itself is therefore never kept, and round_1 stays a valid
                // index for a table of that many rows.
                if (round_1 == number_colorValue)
                {
                    round_1 = 0;
                }
            }
            // The index has already advanced before this check, so a call with no storyboard in
            // slot 1 still consumes one colour step. It then changes nothing else.
            if (this.aStoryboard[1] == null)
            {
                return;
            }
            // The storyboard is stopped before the switch in every case. For a null Mode, an
            // unmatched Mode, slide, running, comet and ecg it is still stopped when the handler
            // returns.
            this.aStoryboard[1].Stop();
            if (this.Mode != null)
            {
                // Mode is compared as an exact, case-sensitive string. A value outside the listed
                // cases falls to the default branch and only the stop above takes effect.
                switch (this.Mode)
                {
                    case "slide":
                        // color_table is read as a sequence of rows. Row round_1 must have at
                        // least three entries, taken as red, green and blue in that order.
                        // ElementAt throws if round_1 is past the last row or a row has fewer than
                        // three entries. Convert.ToByte throws if a value lies outside 0–255.
                        this.Slide_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        return;
                    // The running mode paints thirty-two separate shapes, Wind_slot2_ledx1 through
                    // Wind_slot2_ledx32, all with the same colour.
                    case "running":
                        // Every shape receives its own new SolidColorBrush built from the same
                        // triple. Each line looks up the row and its three entries again instead
                        // of reusing a computed colour.
                        this.Wind_slot2_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        this.Wind_slot2_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        // The last of the thirty-two shapes. Adding or removing a shape in this
                        // mode means editing this list by hand, because no loop covers them.
                        this.Wind_slot2_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        return;
                    case "comet":
                        // The comet mode recolours a single shape, Lightspeed_slot2_led. It does
                        // not start aStoryboard[1] again.
                        this.Lightspeed_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        return;
                    // The rain mode recolours Rain_slot2_led and then begins the storyboard again,
                    // so each completion triggers the next run with the following colour.
                    case "rain":
                        this.Rain_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        // Begin runs after the Fill assignment, so the new run starts with the
                        // shape already in its new colour.
                        this.aStoryboard[1].Begin();
                        return;
                    case "firework":
                        // The firework mode sets two shapes from the same row. After both are set
                        // it restarts the storyboard, just as the rain branch does.
                        this.Firework_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        // The reverse LED takes its colour from round_1, so it moves on together
                        // with the forward LED.
                        this.Firework_slot2_reverse_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        // Restarting here makes the firework effect repeat. Each pass through this
                        // handler moves both firework shapes one step further along color_table.
                        this.aStoryboard[1].Begin();
                        return;
                    case "ecg":
                        // The ecg mode recolours only Rhythm_slot2_led and leaves the storyboard
                        // stopped after the colour change.
                        this.Rhythm_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(0)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(1)), Convert.ToByte(this.color_table.ElementAt(this.round_1).ElementAt(2))));
                        return;
                    // An unrecognised Mode changes no shape. round_1 has still advanced and the
                    // storyboard has still been stopped.
                    default:
                        return;
                }
            }
        }

        #endregion
    }
}
