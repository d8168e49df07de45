/*
 * Each time an animation run ends, this code moves to the next colour in a repeating cycle and
 * repaints the control's LED shapes before the next run starts. The fields it reads are set
 * elsewhere: round, number_colorValue, Mode, Option, and the colour sources defaultColor and
 * color_table. Mode chooses which group of shapes is repainted. Option chooses whether colours
 * come from the defaultColor list or from three-part rows in color_table. aStoryboard[0] is
 * stopped before the fills change and begun again afterwards, so each new run plays with the new
 * colours. Apart from the shapes' Fill values, round is the only value this code writes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using System.Timers;
namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR4_Beast_SE.xaml 的互動邏輯
    /// </summary>
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
        /// <summary>
        /// Has the EventHandler shape, but neither sender nor e is read, so any caller with that
        /// signature gets the same effect. It returns nothing. Its work is to advance round, set
        /// new SolidColorBrush fills for the shapes that Mode selects, and restart aStoryboard[0].
        /// Repeated calls step round through 0 to number_colorValue - 1 and back to 0. The handler
        /// assumes it runs on the thread that owns these WPF shapes and the storyboard.
        /// </summary>
        public void StoryboardCompleted(object sender, EventArgs e)
        {
            // Guard. If round is already at or above number_colorValue, the whole body is skipped:
            // nothing is repainted, and because Begin sits inside this block, the storyboard is
            // not restarted here. For example, with number_colorValue 0 and round 0, the test 0 <
            // 0 is false, so one run of the animation is all that happens.
            if (round < number_colorValue)
            {
                // round is advanced before any colour is read, so the colour painted after a run
                // is always the next one in the cycle, not the current one. If round starts at 0,
                // the first repaint uses entry 1, and entry 0 comes around last.
                round++;
                // Wrap check. With number_colorValue 3, round goes 0→1, 1→2, then 2→3, which is
                // reset to 0. With number_colorValue 1, round goes 0→1→0, so every run uses entry
                // 0.
                if (round == number_colorValue)
                {
                    // After this reset, round is always in 0 to number_colorValue - 1 below. That
                    // is the range every defaultColor[round] and color_table.ElementAt(round)
                    // lookup relies on.
                    round = 0;
                }
                // Stopped before the fills are replaced and begun again at the end of the guarded
                // block, so the next run starts from the beginning with the freshly painted
                // shapes.
                aStoryboard[0].Stop();
                // Mode is matched with exact, case-sensitive string comparison. A null Mode, or a
                // value such as "Cross", matches no case and falls to the default branch. In that
                // branch no shape is repainted, but the storyboard is still stopped and restarted.
                switch (Mode)
                {
                    case "cross":
                        // In this and the other Option switches, "ctrl" takes a ready-made Color
                        // from defaultColor at index round. "ctrl_color" builds a colour from the
                        // first three items of the color_table row at index round. Any other
                        // Option, null included, leaves the fills as they are.
                        switch (Option)
                        {
                            case "ctrl":
                                // defaultColor must hold at least number_colorValue entries, or
                                // this indexer throws once round reaches its end. All four slot
                                // shapes get the same colour, each through its own new brush.
                                Teleport_slot1_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                Teleport_slot2_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                Teleport_slot3_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                Teleport_slot4_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                break;
                            case "ctrl_color":
                                // The row's items 0, 1 and 2 are passed to Color.FromRgb as red,
                                // green and blue. Each must convert to a byte; a value above 255
                                // or below 0 makes Convert.ToByte throw OverflowException. A row
                                // with fewer than three items, or a round past the end of
                                // color_table, makes ElementAt throw ArgumentOutOfRangeException.
                                Teleport_slot1_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Teleport_slot2_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Teleport_slot3_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Teleport_slot4_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                break;
                            // An unrecognised Option changes no fill here, but execution still
                            // reaches the Begin call at the end, so the animation replays with the
                            // old colours.
                            default:
                                break;
                        }
                        break;
                    // Same colour rule as the cross branch, applied to the four Breath_10round
                    // shapes.
                    case "breath":
                        switch (Option)
                        {
                            case "ctrl":
                                break;
                            // Each of the four breath shapes gets the same colour, read from the
                            // color_table row at index round, with the same three-item and
                            // byte-range requirements as the cross branch.
                            case "ctrl_color":
                                Breath_10round_slot1_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Breath_10round_slot2_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Breath_10round_slot3_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Breath_10round_slot4_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                break;
                            default:
                                break;
                        }
                        break;
                    // Paints two layers per slot: color1 takes the current entry and color2 takes
                    // the entry after it. Both layers of all four slots are repainted each time,
                    // so the pair always moves forward together.
                    case "dynamic_color":
                        switch (Option)
                        {
                            // Worked trace with number_colorValue 3 and round starting at 0.
                            // Successive calls give the color1/color2 pairs (1,2), (2,0) and
                            // (0,1), then repeat.
                            case "ctrl":
                                // color1 of all four slots uses entry round of defaultColor. The
                                // color2 assignments below read entry round + 1, or entry 0 at the
                                // wrap.
                                Dynamic_slot1_color1.Fill = (new SolidColorBrush(defaultColor[round]));
                                Dynamic_slot2_color1.Fill = (new SolidColorBrush(defaultColor[round]));
                                Dynamic_slot3_color1.Fill = (new SolidColorBrush(defaultColor[round]));
                                Dynamic_slot4_color1.Fill = (new SolidColorBrush(defaultColor[round]));

                                // The wrap for color2 follows number_colorValue. At round 4,
                                // color1 takes entry 4 and color2 takes entry 5. Only at the last
                                // colour does color2 go back to entry 0. So whenever round is
                                // below number_colorValue - 1, defaultColor must also hold entry
                                // round + 1.
                                if ((round + 1) < number_colorValue)
                                {
                                    Dynamic_slot1_color2.Fill = (new SolidColorBrush(defaultColor[round + 1]));
                                    Dynamic_slot2_color2.Fill = (new SolidColorBrush(defaultColor[round + 1]));
                                    Dynamic_slot3_color2.Fill = (new SolidColorBrush(defaultColor[round + 1]));
                                    Dynamic_slot4_color2.Fill = (new SolidColorBrush(defaultColor[round + 1]));
                                }
                                else
                                {
                                    // Reached only at the last colour, and it reuses the
                                    // first entry as the following colour.
                                    Dynamic_slot1_color2.Fill = (new SolidColorBrush(defaultColor[0]));
                                    Dynamic_slot2_color2.Fill = (new SolidColorBrush(defaultColor[0]));
                                    Dynamic_slot3_color2.Fill = (new SolidColorBrush(defaultColor[0]));
                                    Dynamic_slot4_color2.Fill = (new SolidColorBrush(defaultColor[0]));
                                }
                                // Both layers have now been set for all four slots. Leaving the
                                // switch here lets control reach the storyboard restart.
                                break;
                            // Mirrors the "ctrl" branch, but reads colours from color_table rows.
                            // Each row it touches must have three byte-range items.
                            case "ctrl_color":

                                // color1 of each slot gets the colour from the row at index round.
                                // These are the same conversions as elsewhere, so an overflowing
                                // component throws before color2 is touched, and the slots are
                                // left part repainted.
                                Dynamic_slot1_color1.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Dynamic_slot2_color1.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Dynamic_slot3_color1.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Dynamic_slot4_color1.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));

                                // Uses the same number_colorValue wrap as the "ctrl" branch.
                                // Whenever round is below number_colorValue - 1, color_table must
                                // hold at least round + 2 entries, each with three elements, for
                                // the ElementAt(round + 1) reads below.
                                if ((round + 1) < number_colorValue)
                                {
                                    Dynamic_slot1_color2.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round+1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(2)))));
                                    Dynamic_slot2_color2.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round+1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(2)))));
                                    Dynamic_slot3_color2.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round+1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(2)))));
                                    Dynamic_slot4_color2.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round+1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round+1).ElementAt(2)))));
                                }
                                else
                                {
                                    // Reached only at the last colour. color2 then takes
                                    // entry 0 of color_table, which must therefore hold three
                                    // elements as well.
                                    Dynamic_slot1_color2.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(0).ElementAt(2)))));
                                    Dynamic_slot2_color2.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(0).ElementAt(2)))));
                                    Dynamic_slot3_color2.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(0).ElementAt(2)))));
                                    Dynamic_slot4_color2.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(0).ElementAt(2)))));
                                }
                                // Both layers have been painted from color_table at this point. No
                                // defaultColor entry is read on this path.
                                break;
                            // As in the other Mode branches, an unmatched Option leaves both
                            // dynamic layers unchanged.
                            default:
                                break;
                        }
                        break;
                    // Same Option handling as the cross branch, applied to the four Voltage
                    // shapes.
                    case "electric_current":

                        switch (Option)
                        {
                            case "ctrl":
                                // defaultColor must hold an entry at round here, just as in the
                                // cross branch.
                                Voltage_slot1_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                Voltage_slot2_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                Voltage_slot3_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                Voltage_slot4_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                break;
                            case "ctrl_color":
                                // Each Voltage shape gets the colour built from the three items of
                                // the color_table row at index round.
                                Voltage_slot1_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Voltage_slot2_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Voltage_slot3_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Voltage_slot4_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                break;
                            // With any other Option the Voltage shapes keep their current fill.
                            default:
                                break;
                        }
                        break;
                    // Repaints eight shapes: a forward and a reverse shape for each of the four
                    // slots, all in one colour.
                    case "count_down":

                        switch (Option)
                        {
                            case "ctrl":
                                // The forward shapes come first. Their reverse counterparts, set
                                // just after, take the same defaultColor entry, so both directions
                                // always match.
                                Countdown_slot1_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                Countdown_slot2_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                Countdown_slot3_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                Countdown_slot4_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                // The reverse shapes get the same defaultColor[round] colour as
                                // the forward ones above.
                                Countdown_slot1_reverse_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                Countdown_slot2_reverse_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                Countdown_slot3_reverse_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                Countdown_slot4_reverse_led.Fill = (new SolidColorBrush(defaultColor[round]));
                                break;
                            case "ctrl_color":
                                // Eight shapes are built from the same color_table row. If a
                                // component overflows on any of them, the shapes before it keep
                                // their new colour and the rest keep the old one.
                                Countdown_slot1_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Countdown_slot2_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Countdown_slot3_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Countdown_slot4_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                // The reverse shapes are painted from the same row and index as
                                // the forward ones.
                                Countdown_slot1_reverse_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Countdown_slot2_reverse_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Countdown_slot3_reverse_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                                Countdown_slot4_reverse_led.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));

                                // The forward and reverse shapes now all show the colour of row
                                // round.
                                break;
                            default:
                                break;
                        }
                        break;
                    // Unlike the other modes, fury has no Option switch and always reads
                    // color_table, even when Option is "ctrl". color_table must therefore hold
                    // valid three-part rows whenever Mode is "fury". The branch paints forty
                    // shapes: ten LEDs in each of four slots.
                    case "fury":
                        {
                            // Slot 1, LEDs 1 to 10, all set to the colour of row round.
                            fury35_fury_slot1_led1.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot1_led2.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot1_led3.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot1_led4.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot1_led5.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot1_led6.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot1_led7.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot1_led8.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot1_led9.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot1_led10.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));

                            // Slot 2, LEDs 1 to 10, with the same colour as slot 1.
                            fury35_fury_slot2_led1.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot2_led2.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot2_led3.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot2_led4.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot2_led5.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot2_led6.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot2_led7.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot2_led8.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot2_led9.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot2_led10.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));

                            // Slot 3, LEDs 1 to 10, with the same colour.
                            fury35_fury_slot3_led1.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot3_led2.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot3_led3.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot3_led4.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot3_led5.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot3_led6.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot3_led7.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot3_led8.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot3_led9.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot3_led10.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));

                            // Slot 4, LEDs 1 to 10, with the same colour, so all forty fury shapes
                            // match after this block.
                            fury35_fury_slot4_led1.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot4_led2.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot4_led3.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot4_led4.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot4_led5.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot4_led6.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot4_led7.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot4_led8.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot4_led9.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));
                            fury35_fury_slot4_led10.Fill = (new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2)))));

                            // The braces around this case only open a scope. This break leaves the
                            // Mode switch, so control does not fall into the default branch below.
                            break;
                        }
                    // Reached for any Mode not listed above, null included. Nothing is repainted,
                    // but the storyboard is still restarted after the switch.
                    default:
                        break;
                }
                // Reached on every path that passes the guard, including unmatched Mode or Option,
                // so the animation keeps cycling. If a lookup or conversion above throws, control
                // never gets here: aStoryboard[0] stays stopped, and round keeps its already
                // advanced value.
                aStoryboard[0].Begin();
            }
        }
    }
}
