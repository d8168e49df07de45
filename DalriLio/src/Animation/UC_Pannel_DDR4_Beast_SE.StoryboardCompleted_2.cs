/*
 * Advances the color index of one animated slot each time its storyboard completes, then repaints
 * that slot's LED shapes for the effect named by Mode. StoryboardCompleted_2 shares round_2,
 * number_colorValue, color_table, Mode and the aStoryboard array with the rest of the partial
 * class. round_2 selects a row of color_table, and the first three entries of that row become the
 * red, green and blue of the new fill. The storyboard at index 2 is stopped on every completion
 * whose entry is not null. Only the rain and firework branches start it again here, so only those
 * two keep stepping through the colors from this handler alone.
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
    /// Logique d'interaction pour UC_Pannel_DDR4_Beast_SE.xaml
    /// </summary>
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
        /// <summary>
        /// Uses the signature of a Completed event handler. Neither sender nor e is read; all input
        /// comes from fields of the class. color_table must hold at least number_colorValue rows,
        /// each with at least three numeric entries, or the reads below throw.
        /// </summary>
        public void StoryboardCompleted_2(object sender, EventArgs e)
        {

            // Keeps round_2 inside 0..number_colorValue-1. With number_colorValue 3, successive
            // calls give 1, 2, 0, 1 and so on. When round_2 is already at or above the count, or
            // the count is 0 while round_2 is 0, the index is left as it is.
            if (round_2 < (number_colorValue))
            {
                // The index moves one row on before any fill is built, so the new fill always uses
                // the next color rather than the one just shown.
                round_2 += 1;
                // Equality here means the step went one past the last row. Example with count 3: 2
                // becomes 3, which matches, so the index resets.
                if (round_2 == (number_colorValue))
                {
                    // Returning to row 0 makes the colors repeat in a cycle instead of reading
                    // past the end of color_table.
                    round_2 = 0;
                }
            }
            // A null entry at index 2 skips both the stop and the repaint. round_2 still advances
            // above in that case, so the next non-null call uses a later row.
            if (aStoryboard[2] != null)
            {
                // Ends the current run so that the Begin calls in the rain and firework branches
                // start it again from the beginning. The stop happens for every mode, including
                // those that reach default.
                aStoryboard[2].Stop();
                // A switch on a string matches the exact, case-sensitive text. A null or unlisted
                // Mode reaches default.
                switch (Mode)
                {
                    case "comet":

                        // Builds the color from row round_2 of color_table, with entries 0, 1 and
                        // 2 as red, green and blue. Convert.ToByte throws OverflowException for
                        // values outside 0..255, and ElementAt throws when an index is past the
                        // end. For example, a row {255, 128, 0} gives an orange fill. Comet does
                        // not call Begin after the stop in this branch.
                        Lightspeed_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        break;
                    // Rain recolors its single LED and then restarts the storyboard.
                    case "rain":

                        Rain_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        // Restarting here causes another completion when this run ends, which
                        // calls this handler again. Rain therefore steps through each row of
                        // color_table in turn for as long as the storyboard keeps completing.
                        aStoryboard[2].Begin();
                        break;
                    // Firework recolors both of its LEDs from the same row before restarting.
                    case "firework":

                        // Uses the same row and byte conversion as the other branches, so the same
                        // exceptions apply.
                        Firework_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        // The reverse LED takes its color from round_2, so it moves on together
                        // with the forward LED.
                        Firework_slot3_reverse_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        // Restarting after both fills means the forward and reverse LEDs show the
                        // new color for the whole next run.
                        aStoryboard[2].Begin();
                        break;
                    // ECG only recolors its LED. This branch has no Begin, so after the stop above
                    // nothing here starts another run.
                    case "ecg":

                        Rhythm_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        break;
                    // Slide behaves like ECG: it changes one fill and does not restart.
                    case "slide":

                        Slide_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        break;
                    // Running paints its whole group of LEDs and, like comet, ECG and slide, does
                    // not call Begin.
                    case "running":

                        // Each of the 32 Wind_slot3_ledx shapes gets its own new SolidColorBrush
                        // built from the same row. All of them therefore end up the same color,
                        // for example {0, 0, 255} turns every shape blue.
                        Wind_slot3_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        Wind_slot3_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                        // Every shape from ledx1 to ledx32 is painted before the branch ends, so
                        // no shape keeps the previous color.
                        break;
                    // Unknown modes get only the stop above: no fill changes, and no run is
                    // started here.
                    default:

                        break;
                }
            }
        }
    }
}
