/*
 * Paints the LED shapes of a four-slot panel for one animation step, picking the shape group from
 * a mode string, a length and a slot count. In "running" mode it fills all four slots' shapes of
 * the group numbered by the length with one RGB color, makes slots 1 through _slotNum visible, and
 * returns. In "snake" mode it fills the four Snake_12led slot shapes with the same color, looks up
 * the Storyboard resource whose key ends in the length, stores it in aStoryboard[0], and attaches
 * StoryboardCompleted_0 to its Completed event. Any other mode returns without changing the
 * display. The color always comes from the class members color_table and round, so round must
 * point at a valid row of color_table before this method is called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Linq;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR5.xaml 的交互逻輯
    /// </summary>
    public partial class UC_Pannel_DDR5 : UserControl
    {
        /// <summary>
        /// _mode picks the animation style, _length picks the numbered shape group (ledx1 to
        /// ledx32) or the snake storyboard key, and _slotNum (1 to 4) is how many slots are shown,
        /// counted from slot 1. Every Fill set here uses row round of the member color_table, with
        /// elements 0, 1 and 2 read as red, green and blue. For example, round 3 with row {0, 255,
        /// 64} paints every touched shape RGB(0, 255, 64). A component outside 0..255 makes
        /// Convert.ToByte throw OverflowException. A round at or past the number of rows makes
        /// ElementAt throw ArgumentOutOfRangeException.
        /// </summary>
        private void JudgementLengthSlotBG(string _mode, int _length, int _slotNum, List<List<int>> _color_table)
        {
            #region===Slot顯色Judgement
            // The match is exact and case-sensitive, so "Running" or "SNAKE" take the default
            // branch and return. A null _mode matches no case label, so it also goes to default.
            // Only "running" and "snake" change anything. "running" returns before the snake
            // section below, and "snake" breaks out of this switch so that it reaches the snake
            // section.
            switch (_mode)
            {
                #region===跑馬燈及彩色跑馬燈模式
                // 跑馬燈模式使用動態切色，不需使用Trigger (↓可使用動態顯色↓)
                case "running":
                    // Only lengths 1 through 32 have their own case, and each case touches only
                    // the shapes whose names end in ledx followed by that number. Every value
                    // outside that range, such as 0, a negative number or 33, goes to the default
                    // branch. Because each case names its shapes directly, adding a length 33
                    // means adding a new case here along with the matching Wind_slotN_ledx33
                    // shapes in the control's XAML.
                    switch (_length)
                    {
                        // For an unlisted length, the ledx1 shapes of all four slots are made
                        // visible without any new color and without checking _slotNum. For
                        // example, _length 40 with _slotNum 2 shows all four ledx1 shapes, each
                        // keeping whatever Fill it already had. The break then leads to the return
                        // after this switch, so the snake section is not reached.
                        default:
                            // These four assignments run only for unlisted lengths. They are not
                            // tied to _slotNum, so all four slots become visible even when fewer
                            // were asked for.
                            Wind_slot1_ledx1.Visibility = System.Windows.Visibility.Visible;
                            Wind_slot2_ledx1.Visibility = System.Windows.Visibility.Visible;
                            Wind_slot3_ledx1.Visibility = System.Windows.Visibility.Visible;
                            Wind_slot4_ledx1.Visibility = System.Windows.Visibility.Visible;
                            break;
                        // Length 1 drives the ledx1 group. All four slots get the current color
                        // first, and the inner switch then decides how many of them become
                        // visible. This two-step order means slots above _slotNum also carry the
                        // new color even though they are not shown by this call.
                        case 1:
                            // Each of the four shapes gets its own new SolidColorBrush, and the
                            // three color_table lookups are evaluated again for each one. Every
                            // shape in a call gets the same color because round does not change
                            // during the call. Tracing round 0 with row {255, 0, 0}: ElementAt(0)
                            // gives 255 for red, ElementAt(1) gives 0 for green and ElementAt(2)
                            // gives 0 for blue, so each slot is pure red.
                            Wind_slot1_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // The slot count grows in steps: case 1 shows slot 1, case 2 adds slot
                            // 2, case 3 adds slot 3, and case 4 shows all four. Nothing in this
                            // method sets Collapsed or Hidden. A slot above _slotNum therefore
                            // keeps whatever visibility it had before the call, and hiding it has
                            // to be done outside this method.
                            switch (_slotNum)
                            {
                                // A _slotNum outside 1..4, such as 0 or 5, leaves the whole method
                                // here. The fills above have already been applied, so the new
                                // color is on the shapes, but no visibility changes. This return
                                // ends the method in the same way as the break-then-return path.
                                default: return;
                                // With _slotNum 1, only slot 1's ledx1 shape is made visible. The
                                // other three slots' ledx1 shapes are recolored but keep their
                                // earlier visibility.
                                case 1:
                                    Wind_slot1_ledx1.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                // With _slotNum 2, slots 1 and 2 are made visible. Each case
                                // repeats the lower slots instead of falling through, because C#
                                // does not allow implicit fall-through between case sections that
                                // contain statements.
                                case 2:
                                    Wind_slot1_ledx1.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx1.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                // With _slotNum 3, slots 1 to 3 are shown and slot 4's ledx1 shape
                                // is left as it was.
                                case 3:
                                    Wind_slot1_ledx1.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx1.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx1.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                // With _slotNum 4, all four slots are shown, which matches what
                                // the outer default branch does for unlisted lengths.
                                case 4:
                                    Wind_slot1_ledx1.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx1.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx1.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx1.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            // This break leaves the length switch, and the return after it then
                            // ends "running" mode.
                            break;
                        // Length 2 drives the ledx2 group in the same fill-then-show order. For
                        // example, _slotNum 2 shows Wind_slot1_ledx2 and Wind_slot2_ledx2, while
                        // Wind_slot3_ledx2 and Wind_slot4_ledx2 get the new color and keep their
                        // visibility. The ledx1 shapes are not touched when the length is 2, so
                        // anything left visible by an earlier length-1 call stays visible.
                        case 2:
                            // The same row of color_table feeds all four ledx2 fills, so this
                            // group is drawn in one uniform color per call.
                            Wind_slot1_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // Slot visibility for the ledx2 group is decided here. Only slots
                            // numbered up to _slotNum are set Visible.
                            switch (_slotNum)
                            {
                                // For the ledx2 group, an out-of-range _slotNum returns after
                                // recoloring and shows no slot.
                                default: return;
                                case 1:
                                    Wind_slot1_ledx2.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx2.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx2.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx2.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx2.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx2.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx2.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx2.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx2.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx2.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 3 uses the ledx3 group. Tracing _length 3 with _slotNum 1: all
                        // four ledx3 shapes are filled, then only Wind_slot1_ledx3 is set Visible
                        // before the break and the return.
                        case 3:
                            // The row is read again from color_table for each shape. If another
                            // thread changed round between these lines, the four slots could
                            // differ, but the class itself does not change round anywhere in this
                            // method.
                            Wind_slot1_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // The inner switch for ledx3 follows the same cumulative pattern as
                            // every other length.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx3.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx3.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx3.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx3.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx3.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx3.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx3.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx3.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx3.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx3.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 4 uses the ledx4 group. With _slotNum 4, all four ledx4 shapes
                        // end the call both recolored and visible.
                        case 4:
                            // The fills for ledx4 run before the slot check, so even an invalid
                            // _slotNum leaves these four shapes in the new color.
                            Wind_slot1_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx4, _slotNum 3 shows slots 1 to 3, and slot 4 keeps its
                            // previous visibility.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx4.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx4.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx4.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx4.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx4.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx4.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx4.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx4.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx4.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx4.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 5 uses the ledx5 group. For example, _length 5 and _slotNum 3
                        // show Wind_slot1_ledx5 through Wind_slot3_ledx5, while Wind_slot4_ledx5
                        // is recolored only.
                        case 5:
                            Wind_slot1_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // The slot count for ledx5 is applied here, from slot 1 upward.
                            switch (_slotNum)
                            {
                                // For the ledx5 group, an out-of-range count such as -1 exits
                                // after the fills without changing visibility.
                                default: return;
                                case 1:
                                    Wind_slot1_ledx5.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx5.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx5.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx5.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx5.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx5.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx5.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx5.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx5.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx5.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 6 uses the ledx6 group with the same fill-then-show steps. Each
                        // length case names its own shapes, so a call with length 6 never touches
                        // ledx5 or ledx7 shapes.
                        case 6:
                            // With round 1 and row {10, 20, 30}, each ledx6 shape gets RGB(10, 20,
                            // 30).
                            Wind_slot1_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx6, _slotNum 2 shows the first two slots only.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx6.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx6.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx6.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx6.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx6.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx6.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx6.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx6.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx6.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx6.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 7 uses the ledx7 group. All four slots are recolored, and then
                        // _slotNum picks how many of them are shown, counting from slot 1.
                        case 7:
                            Wind_slot1_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For the ledx7 group, _slotNum 4 sets all four shapes Visible.
                            switch (_slotNum)
                            {
                                // For ledx7, an out-of-range _slotNum returns after the four fills
                                // and before any visibility change.
                                default: return;
                                case 1:
                                    Wind_slot1_ledx7.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx7.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx7.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx7.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx7.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx7.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx7.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx7.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx7.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx7.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 8 uses the ledx8 group. Tracing _length 8 and _slotNum 2: four
                        // fills, then Wind_slot1_ledx8 and Wind_slot2_ledx8 become Visible, then
                        // the break and the return.
                        case 8:
                            Wind_slot1_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // The ledx8 slot count is applied here.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx8.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx8.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx8.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx8.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx8.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx8.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx8.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx8.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx8.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx8.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 9 uses the ledx9 group in the same order, and the ledx9 shapes
                        // are the only ones this call changes.
                        case 9:
                            Wind_slot1_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx9, _slotNum 1 shows only the first slot.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx9.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx9.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx9.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx9.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx9.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx9.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx9.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx9.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx9.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx9.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 10 uses the ledx10 group. _length is compared as an int, so 10
                        // matches this case directly and is never read as digits.
                        case 10:
                            // The four ledx10 fills share the color at row round. A row with fewer
                            // than three elements makes ElementAt throw before the first brush is
                            // assigned.
                            Wind_slot1_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx10, _slotNum 3 shows slots 1 to 3.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx10.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx10.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx10.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx10.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx10.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx10.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx10.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx10.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx10.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx10.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 11 uses the ledx11 group. For example, _slotNum 4 leaves every
                        // ledx11 slot shape both visible and in the new color.
                        case 11:
                            Wind_slot1_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx11, each case lists every slot from 1 up to the count.
                            switch (_slotNum)
                            {
                                // For the ledx11 group, an invalid count exits after recoloring.
                                default: return;
                                case 1:
                                    Wind_slot1_ledx11.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx11.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx11.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:

                                    Wind_slot1_ledx11.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx11.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx11.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx11.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx11.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx11.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx11.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 12 uses the ledx12 group, with the same fill-then-show steps as
                        // the shorter lengths.
                        case 12:
                            Wind_slot1_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx12, _slotNum 2 shows the first two slots.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx12.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx12.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx12.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx12.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx12.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx12.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx12.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx12.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx12.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx12.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 13 uses the ledx13 group. All four ledx13 shapes are recolored,
                        // and slots 1 through _slotNum are set Visible.
                        case 13:
                            Wind_slot1_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // The ledx13 slot count is applied here.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx13.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx13.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx13.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx13.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx13.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx13.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx13.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx13.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx13.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx13.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 14 uses the ledx14 group. Tracing _slotNum 3: Wind_slot1_ledx14,
                        // Wind_slot2_ledx14 and Wind_slot3_ledx14 become Visible, and
                        // Wind_slot4_ledx14 is recolored only.
                        case 14:
                            Wind_slot1_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx14, the cases add one slot at a time from slot 1.
                            switch (_slotNum)
                            {
                                // For the ledx14 group, a count of 0 returns here with all four
                                // shapes recolored and none newly shown.
                                default: return;
                                case 1:
                                    Wind_slot1_ledx14.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx14.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx14.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx14.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx14.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx14.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx14.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx14.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx14.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx14.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 15 uses the ledx15 group in the same fill-then-show order.
                        case 15:
                            Wind_slot1_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx15, _slotNum 1 shows only Wind_slot1_ledx15.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx15.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx15.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx15.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx15.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx15.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx15.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx15.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx15.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx15.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx15.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 16 uses the ledx16 group. Only the shapes whose names end in
                        // ledx16 change during this call.
                        case 16:
                            // If row round were {300, 0, 0}, Convert.ToByte(300) would throw
                            // OverflowException here, and no ledx16 fill would change.
                            Wind_slot1_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx16, _slotNum 4 shows all four slots.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx16.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx16.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx16.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx16.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx16.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx16.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx16.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx16.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx16.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx16.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 17 uses the ledx17 group. Four fills come first, then _slotNum
                        // picks the slots that are shown.
                        case 17:
                            Wind_slot1_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // The ledx17 slot count is applied here.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx17.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx17.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx17.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx17.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx17.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx17.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx17.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx17.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx17.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx17.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 18 uses the ledx18 group. For example, _slotNum 2 shows the first
                        // two ledx18 slot shapes.
                        case 18:
                            Wind_slot1_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx18, the shown slots always run from slot 1 upward. There is
                            // no way to show, for example, slot 3 alone.
                            switch (_slotNum)
                            {
                                // For the ledx18 group, an out-of-range count exits after the
                                // fills.
                                default: return;
                                case 1:
                                    Wind_slot1_ledx18.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx18.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx18.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx18.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx18.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx18.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx18.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx18.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx18.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx18.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 19 uses the ledx19 group with the same fill-then-show steps.
                        case 19:
                            Wind_slot1_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx19, _slotNum 3 shows slots 1 to 3.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx19.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx19.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx19.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx19.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx19.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx19.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx19.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx19.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx19.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx19.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 20 uses the ledx20 group. Tracing round 2 with row {0, 0, 255}
                        // and _slotNum 4: all four ledx20 shapes turn blue and become Visible.
                        case 20:
                            Wind_slot1_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // The ledx20 slot count is applied here.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx20.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx20.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx20.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx20.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx20.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx20.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx20.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx20.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx20.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx20.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 21 uses the ledx21 group, with the same fill-then-show pattern as
                        // every other length case.
                        case 21:
                            Wind_slot1_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx21, _slotNum 1 shows only the first slot.
                            switch (_slotNum)
                            {
                                // For the ledx21 group, an invalid count returns after the fills.
                                default: return;
                                case 1:
                                    Wind_slot1_ledx21.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx21.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx21.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx21.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx21.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx21.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx21.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx21.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx21.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx21.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 22 uses the ledx22 group. The four ledx22 shapes get the same
                        // color before any of them is shown.
                        case 22:
                            Wind_slot1_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx22, _slotNum 2 shows slots 1 and 2.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx22.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx22.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx22.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx22.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx22.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx22.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx22.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx22.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx22.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx22.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 23 uses the ledx23 group. For example, _slotNum 3 shows
                        // Wind_slot1_ledx23 to Wind_slot3_ledx23.
                        case 23:
                            Wind_slot1_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // The ledx23 slot count is applied here.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx23.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx23.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx23.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx23.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx23.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx23.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx23.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx23.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx23.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx23.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 24 uses the ledx24 group in the same fill-then-show order.
                        case 24:
                            Wind_slot1_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx24, _slotNum 4 shows all four slots.
                            switch (_slotNum)
                            {
                                // For the ledx24 group, a count above 4 returns here with the
                                // fills applied.
                                default: return;
                                case 1:
                                    Wind_slot1_ledx24.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx24.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx24.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx24.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx24.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx24.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx24.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx24.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx24.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx24.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 25 uses the ledx25 group. Only shapes ending in ledx25 change
                        // during this call.
                        case 25:
                            Wind_slot1_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx25, _slotNum 1 shows only slot 1.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx25.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx25.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx25.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx25.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx25.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx25.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx25.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx25.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx25.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx25.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 26 uses the ledx26 group. Four fills come first, then the shown
                        // slots are chosen.
                        case 26:
                            Wind_slot1_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx26, _slotNum 2 shows the first two slots.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx26.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx26.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx26.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx26.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx26.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx26.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx26.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx26.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx26.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx26.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 27 uses the ledx27 group. Tracing _slotNum 3: three shapes become
                        // Visible, and Wind_slot4_ledx27 is recolored only.
                        case 27:
                            Wind_slot1_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // The ledx27 slot count is applied here.
                            switch (_slotNum)
                            {
                                // For the ledx27 group, an out-of-range count exits after
                                // recoloring.
                                default: return;
                                case 1:
                                    Wind_slot1_ledx27.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx27.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx27.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx27.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx27.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx27.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx27.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx27.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx27.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx27.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 28 uses the ledx28 group with the same fill-then-show steps.
                        case 28:
                            Wind_slot1_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx28, _slotNum 4 shows all four slots.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx28.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx28.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx28.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx28.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx28.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx28.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx28.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx28.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx28.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx28.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 29 uses the ledx29 group. All four ledx29 shapes take the color
                        // at row round.
                        case 29:
                            Wind_slot1_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx29, _slotNum 1 shows only the first slot.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx29.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx29.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx29.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx29.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx29.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx29.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx29.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx29.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx29.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx29.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 30 uses the ledx30 group. For example, _slotNum 2 shows
                        // Wind_slot1_ledx30 and Wind_slot2_ledx30.
                        case 30:
                            Wind_slot1_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // The ledx30 slot count is applied here.
                            switch (_slotNum)
                            {
                                // For the ledx30 group, an invalid count returns after the fills.
                                default: return;
                                case 1:
                                    Wind_slot1_ledx30.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx30.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx30.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx30.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx30.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx30.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx30.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx30.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx30.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx30.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 31 uses the ledx31 group, in the same fill-then-show order.
                        case 31:
                            Wind_slot1_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx31, _slotNum 3 shows slots 1 to 3.
                            switch (_slotNum)
                            {
                                default: return;
                                case 1:
                                    Wind_slot1_ledx31.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx31.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx31.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx31.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx31.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx31.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx31.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx31.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx31.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx31.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                        // Length 32 is the highest length handled. It uses the ledx32 group, and
                        // any larger value goes to the default branch that shows ledx1 instead.
                        case 32:
                            Wind_slot1_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot2_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot3_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            Wind_slot4_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
                            // For ledx32, _slotNum 4 shows all four slots.
                            switch (_slotNum)
                            {
                                // For the ledx32 group, an invalid count exits after the fills.
                                default: return;
                                case 1:
                                    Wind_slot1_ledx32.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Wind_slot1_ledx32.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx32.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Wind_slot1_ledx32.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx32.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx32.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 4:
                                    Wind_slot1_ledx32.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot2_ledx32.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot3_ledx32.Visibility = System.Windows.Visibility.Visible;
                                    Wind_slot4_ledx32.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                            break;
                    }
                    // "running" mode always ends here, or at an inner slot-count return. This
                    // return keeps it from falling into the snake fills and the storyboard hookup
                    // below.
                    return;
                #endregion
                // The break leaves the mode switch, so control continues to the snake section
                // below. This is the only path that reaches it.
                case "snake":
                    break;
                // Any other mode, including null or a different spelling, leaves without changing
                // any shape or storyboard.
                default:
                    return;
            }
            #endregion
            #region===動態顯色(2023/01/30之前-路徑式設定方式)
            // Snake mode fills the same four shapes whatever the length; _length only affects the
            // storyboard key below. All four get the color at row round, with the same
            // OverflowException and ArgumentOutOfRangeException limits as the running fills.
            Snake_12led_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
            Snake_12led_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
            Snake_12led_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
            Snake_12led_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round).ElementAt(2))));
            #endregion

            #region===動態顯色(2023/01/30之後-指名s.b式設定方式)
            // The resource key is built from the length. For example, _length 12 gives
            // "Snake_12led_ledx12" and _length 5 gives "Snake_12led_ledx5". _length is not
            // range-checked here, so 0 or -3 builds keys like "Snake_12led_ledx0", which only
            // resolve if such a resource exists.
            string stb = "Snake_12led_ledx" + _length.ToString();                 // 藉由長度變數，來決定target的sb指名
            #region===目標區選擇------------
            // TryFindResource searches this control, its ancestors and the application resources.
            // It returns null when the key is not found, and the as cast also gives null when the
            // resource is not a Storyboard. The result replaces whatever aStoryboard[0] held
            // before, so aStoryboard must already exist with at least one element.
            aStoryboard[0] = this.TryFindResource(stb) as System.Windows.Media.Animation.Storyboard;
            #endregion
            #region===動畫完成之動作定義-------------
            // A resource with the built key must exist and be a Storyboard. Otherwise
            // aStoryboard[0] is null and this line throws NullReferenceException. The += adds a
            // subscription on each call and does not replace earlier ones. If repeated calls
            // return the same Storyboard object, StoryboardCompleted_0 runs once for every call
            // that subscribed. Nothing in this method calls Begin, so the storyboard only runs
            // when other code in the class starts it.
            aStoryboard[0].Completed += new EventHandler(StoryboardCompleted_0);
            #endregion
            #endregion
        }

    }
}
