/*
 * Repaints groups of LED shapes on a user control with the next color in a cycle and restarts a
 * storyboard, so that when StoryboardCompleted is attached to that storyboard's completion the
 * animation loops with a new color on each pass. The only state carried from one call to the next
 * is the index round, which the method advances and wraps inside 0 to number_colorValue - 1 before
 * it paints. Mode picks which group of shapes is repainted, and Option picks where the color comes
 * from. "ctrl" reads the defaultColor collection by index, and "ctrl_color" builds an opaque color
 * from the first three values of color_table entry round, taken as red, green and blue. The "fury"
 * mode ignores Option and always reads color_table. For every index the loop reaches, the chosen
 * source must hold an entry, or the lookup throws part way through a repaint.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using WebSocketSharp;
using Color = System.Windows.Media.Color;
using Rectangle = System.Windows.Shapes.Rectangle;
using RichTextBox = System.Windows.Controls.RichTextBox;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR5.xaml 的互動邏輯
    /// </summary>
    public partial class UC_Pannel_DDR5 : UserControl
    {
        /// <summary>
        /// Has the EventHandler signature, and sender and e are never read. Each call that passes
        /// the guard moves round one step, stops aStoryboard[0], repaints and begins it again, so
        /// one storyboard pass is shown per color. Example with number_colorValue = 3 and round
        /// starting at 0: successive calls paint with index 1, 2, 0, 1, 2, 0, and so on, so the
        /// color at index 0 is shown last in the first cycle, not first.
        /// </summary>
        public void StoryboardCompleted(object sender, EventArgs e) //Looping
        {
            // Guard on the shared index. Once round is inside 0 to number_colorValue - 1 this test
            // always passes, because the wrap below keeps it in that range. If round is at or
            // above number_colorValue, which includes number_colorValue being 0 while round is 0,
            // the whole body is skipped: nothing is repainted, the storyboard is not begun again,
            // and the loop ends with that call.
            if (round < number_colorValue)
            {
                // The index is advanced before painting, so this call shows the color after the
                // one that has just been animated, not the same one again.
                round = round + 1;
                // The wrap is checked right after the increment, so round never stays equal to
                // number_colorValue and every index below is in range for that count. Example with
                // number_colorValue = 4: round 3 becomes 4, matches the count and resets to 0.
                // With number_colorValue = 1 round goes from 0 to 1 and straight back to 0, so
                // every pass repaints with index 0.
                if (round == number_colorValue)
                    round = 0;

                // The storyboard is stopped before any fill changes and begun again only after all
                // of them, so the next pass starts from its beginning with the new brushes already
                // in place. Only element 0 of aStoryboard is stopped and restarted here.
                aStoryboard[0].Stop();
                // Mode and Option are compared as exact, case-sensitive strings. A Mode value that
                // matches no case, or an Option that its Mode does not list, changes no fill, yet
                // the storyboard is still restarted below, so the shapes keep their previous
                // colors for another pass.
                switch (Mode)
                {
                    // cross paints the four Teleport slot shapes, all with one color for the
                    // current round.
                    case "cross":
                        // Option is tested only inside the chosen Mode, and each Mode accepts its
                        // own set of Option values.
                        switch (Option)
                        {
                            // ctrl reads defaultColor by position, so that collection needs at
                            // least number_colorValue entries; with fewer, the first index past
                            // its end throws before the remaining slots are painted.
                            case "ctrl":
                                // Each shape gets its own new SolidColorBrush, all made from the
                                // same color.
                                Teleport_slot1_led.Fill = new SolidColorBrush(defaultColor[round]);
                                Teleport_slot2_led.Fill = new SolidColorBrush(defaultColor[round]);
                                Teleport_slot3_led.Fill = new SolidColorBrush(defaultColor[round]);
                                Teleport_slot4_led.Fill = new SolidColorBrush(defaultColor[round]);
                                break;
                            // ctrl_color takes entry round of color_table and passes its elements
                            // 0, 1 and 2 to Color.FromRgb as red, green and blue, so the alpha of
                            // the result is always 255.
                            case "ctrl_color":
                                // ElementAt throws when round or an inner index is past the end of
                                // its sequence, and Convert.ToByte throws when a value does not
                                // fit in a byte, such as 256 or -1. Either error stops the method
                                // with only some slots repainted and the storyboard not yet begun
                                // again.
                                Teleport_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                Teleport_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                Teleport_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                Teleport_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                break;
                        }
                        break;
                    // breath has no ctrl case, so with Option "ctrl" the Breath_10round shapes
                    // keep their colors while the storyboard still restarts.
                    case "breath":
                        switch (Option)
                        {
                            case "ctrl_color":
                                // Same conversion as in cross: the three values of color_table
                                // entry round become red, green and blue for all four
                                // Breath_10round slot shapes.
                                Breath_10round_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                Breath_10round_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                Breath_10round_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                Breath_10round_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                break;
                        }
                        break;
                    // dynamic_color paints two shapes per slot: color1 takes the entry for round,
                    // and color2 takes the entry for the next round, wrapping at the end of the
                    // cycle.
                    case "dynamic_color":
                        switch (Option)
                        {
                            case "ctrl":
                                // color1 uses the same index as the other modes. Because color2
                                // uses the next index with the same wrap as round itself, color2
                                // on one pass always shows what color1 will show on the following
                                // pass.
                                Dynamic_slot1_color1.Fill = new SolidColorBrush(defaultColor[round]);
                                Dynamic_slot2_color1.Fill = new SolidColorBrush(defaultColor[round]);
                                Dynamic_slot3_color1.Fill = new SolidColorBrush(defaultColor[round]);
                                Dynamic_slot4_color1.Fill = new SolidColorBrush(defaultColor[round]);

                                // The next index is compared with number_colorValue. color2
                                // takes defaultColor[round + 1] until the last round of the
                                // cycle, where it takes defaultColor[0]. With
                                // number_colorValue = 4, color2 goes through defaultColor[1],
                                // [2], [3] and then [0].
                                if (round+1 < number_colorValue)
                                {
                                    Dynamic_slot1_color2.Fill = new SolidColorBrush(defaultColor[round + 1]);
                                    Dynamic_slot2_color2.Fill = new SolidColorBrush(defaultColor[round + 1]);
                                    Dynamic_slot3_color2.Fill = new SolidColorBrush(defaultColor[round + 1]);
                                    Dynamic_slot4_color2.Fill = new SolidColorBrush(defaultColor[round + 1]);
                                }
                                else
                                {
                                    // Reached only on the last round of the cycle, so the second color
                                    // wraps to the first default color.
                                    Dynamic_slot1_color2.Fill = new SolidColorBrush(defaultColor[0]);
                                    Dynamic_slot2_color2.Fill = new SolidColorBrush(defaultColor[0]);
                                    Dynamic_slot3_color2.Fill = new SolidColorBrush(defaultColor[0]);
                                    Dynamic_slot4_color2.Fill = new SolidColorBrush(defaultColor[0]);
                                }
                                break;
                            // Same pairing as ctrl, but both colors are built from color_table
                            // entries through Convert.ToByte, so an entry that is too short or
                            // holds a value outside 0 to 255 throws here.
                            case "ctrl_color":
                                Dynamic_slot1_color1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                Dynamic_slot2_color1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                Dynamic_slot3_color1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                Dynamic_slot4_color1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));

                                // As in the "ctrl" case, the test is against number_colorValue.
                                // color2 reads color_table entry round + 1 except on the last
                                // round of the cycle. color_table must therefore hold
                                // number_colorValue entries, or ElementAt throws.
                                if (round + 1 < number_colorValue)
                                {
                                    Dynamic_slot1_color2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round+1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(2))));
                                    Dynamic_slot2_color2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round+1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(2))));
                                    Dynamic_slot3_color2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round+1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(2))));
                                    Dynamic_slot4_color2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round+1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(2))));
                                }
                                else
                                {
                                    // On the last round the second color comes back to entry 0 of
                                    // color_table.
                                    Dynamic_slot1_color2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(0).ElementAt(2))));
                                    Dynamic_slot2_color2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(0).ElementAt(2))));
                                    Dynamic_slot3_color2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(0).ElementAt(2))));
                                    Dynamic_slot4_color2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(0).ElementAt(2))));
                                }

                                break;
                        }
                        break;
                    // electric_current repaints the four Voltage slot shapes with one color, from
                    // defaultColor for ctrl or from color_table for ctrl_color.
                    case "electric_current":
                        switch (Option)
                        {
                            case "ctrl":
                                // As in cross, defaultColor must hold an entry at index round.
                                Voltage_slot1_led.Fill = new SolidColorBrush(defaultColor[round]);
                                Voltage_slot2_led.Fill = new SolidColorBrush(defaultColor[round]);
                                Voltage_slot3_led.Fill = new SolidColorBrush(defaultColor[round]);
                                Voltage_slot4_led.Fill = new SolidColorBrush(defaultColor[round]);
                                break;
                            case "ctrl_color":
                                Voltage_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                Voltage_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                Voltage_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                Voltage_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                break;
                        }
                        break;
                    // count_down works the same way on the four Countdown slot shapes.
                    case "count_down":
                        switch (Option)
                        {
                            // Any other Option leaves the Countdown shapes unchanged.
                            case "ctrl":
                                Countdown_slot1_led.Fill = new SolidColorBrush(defaultColor[round]);
                                Countdown_slot2_led.Fill = new SolidColorBrush(defaultColor[round]);
                                Countdown_slot3_led.Fill = new SolidColorBrush(defaultColor[round]);
                                Countdown_slot4_led.Fill = new SolidColorBrush(defaultColor[round]);
                                break;
                            case "ctrl_color":
                                Countdown_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                Countdown_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                Countdown_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                Countdown_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                                break;
                        }
                        break;
                    // fury has no inner switch on Option, so it reads color_table whatever Option
                    // holds, and color_table must be filled even when Option is "ctrl". All forty
                    // shapes, ten in each of four slots, get the same color on a pass.
                    case "fury":
                        // First slot, shapes led1 to led10, each built from color_table entry
                        // round.
                        fury35_fury_slot1_led1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot1_led2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot1_led3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot1_led4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot1_led5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot1_led6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot1_led7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot1_led8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot1_led9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot1_led10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        // Second slot, the same ten shapes and the same color as the first slot.
                        fury35_fury_slot2_led1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot2_led2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot2_led3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot2_led4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot2_led5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot2_led6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot2_led7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot2_led8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot2_led9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot2_led10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        // Third slot, again ten shapes with the color of entry round.
                        fury35_fury_slot3_led1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot3_led2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot3_led3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot3_led4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot3_led5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot3_led6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot3_led7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot3_led8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot3_led9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot3_led10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        // Fourth slot, the last ten of the forty shapes.
                        fury35_fury_slot4_led1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot4_led2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot4_led3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot4_led4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot4_led5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot4_led6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot4_led7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot4_led8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot4_led9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        fury35_fury_slot4_led10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                        // Leaves the Mode switch. The switch has no default case, so after any
                        // Mode, matched or not, control reaches Begin.
                        break;

                }

                // Begin runs only after every fill of the chosen mode has been set. It sits inside
                // the guard, so a call that skips the guard leaves the storyboard as its
                // completion left it and starts no further pass.
                aStoryboard[0].Begin();
            }
        }
    }
}
