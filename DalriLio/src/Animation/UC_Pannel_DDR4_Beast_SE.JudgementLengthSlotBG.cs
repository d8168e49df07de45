/*
 * Sets the colour and visibility of a panel's LED shapes for one step of two light effects, chosen
 * by a mode string. In "running" mode, _length picks one group of four shapes, Wind_slot1_ledxN to
 * Wind_slot4_ledxN for N from 1 to 32. It paints all four with the colour held at
 * color_table[round] and makes the first _slotNum of them visible. In "snake" mode it paints the
 * four Snake_10led shapes, looks up a storyboard resource named from _length, stores it in
 * aStoryboard[0] and subscribes StoryboardCompleted_0 to its Completed event. Visibility is only
 * ever set to Visible here, so any shape a call leaves out keeps the visibility it already had.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR4_Beast_SE.xaml 的交互逻辑
    /// </summary>
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
        //判定此slot與實際值是亮滅
        private void JudgementLengthSlotBG(string _mode, int _length, int _slotNum, List<List<int>> _color_table)
        {
            // The mode match is exact and case-sensitive. Only "running" and "snake" have
            // branches; any other text, including "Running", an empty string or a null string,
            // drops to the empty default at the bottom and changes nothing.
            switch (_mode)
            {
                // Two nested switches decide the result. The outer one on _length chooses which
                // ledx group is painted, and the inner one on _slotNum chooses how many of that
                // group's four slots become visible. For _length 3 and _slotNum 2, all four
                // Wind_slotK_ledx3 shapes get the new colour, but only Wind_slot1_ledx3 and
                // Wind_slot2_ledx3 are set Visible.
                case "running":
                    // Only the values 1 through 32 have their own case. _length 0, any negative
                    // value, and 33 or above all go to the default. In C# the position of the
                    // default among the cases does not matter, so listing it first still catches
                    // only unmatched values.
                    switch (_length)
                    {
                        // For a _length with no group of its own, the ledx1 shapes of all four
                        // slots are made visible without being repainted, so they show whatever
                        // Fill they last had. _slotNum is ignored on this path: _length 40 with
                        // _slotNum 1 still shows all four.
                        default:
                            // Neither Fill nor color_table is touched in this branch. Because of
                            // that, this path runs even when round does not index a valid colour
                            // entry, unlike every numbered case below.
                            Wind_slot1_ledx1.Visibility = Visibility.Visible;
                            Wind_slot2_ledx1.Visibility = Visibility.Visible;
                            Wind_slot3_ledx1.Visibility = Visibility.Visible;
                            Wind_slot4_ledx1.Visibility = Visibility.Visible;
                            break;

                        // Group 1 repaints all four Wind_slotK_ledx1 shapes, including those the
                        // inner switch leaves alone. A later call that makes those shapes visible
                        // will therefore show this colour unless it repaints them. Each Fill line
                        // builds its own SolidColorBrush, so a single call creates four separate
                        // brush objects.
                        case 1:
                            // Elements 0, 1 and 2 of the entry color_table[round] become red,
                            // green and blue. Color.FromRgb fixes alpha at 255, so the fill is
                            // opaque; the entry [255, 128, 0] gives R255 G128 B0. Convert.ToByte
                            // throws OverflowException for a value below 0 or above 255, and
                            // ElementAt throws ArgumentOutOfRangeException if the entry has fewer
                            // than three values.
                            Wind_slot1_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum counts slots from slot1 upward, so a value n makes slots 1
                            // to n visible. For example, _slotNum 2 turns on slot1 and slot2 of
                            // group 1 and does not touch slot3 or slot4.
                            switch (_slotNum)
                            {
                                // _slotNum 1 lights only the first slot of the group. Slots 2 to 4
                                // keep their earlier visibility, so if an earlier call with
                                // _slotNum 4 showed them, they stay shown.
                                case 1:
                                    Wind_slot1_ledx1.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx1.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx1.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx1.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx1.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx1.Visibility = Visibility.Visible;
                                    break;

                                // Case 4 and the default below give the same result: all four
                                // slots of group 1 are shown.
                                case 4:
                                    Wind_slot1_ledx1.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx1.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx1.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx1.Visibility = Visibility.Visible;
                                    break;

                                // Any _slotNum outside 1 to 4, such as 0, 5 or -1, shows all four
                                // slots, exactly as 4 does. A value of 0 does not mean that no
                                // slot is shown.
                                default:
                                    Wind_slot1_ledx1.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx1.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx1.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx1.Visibility = Visibility.Visible;
                                    break;
                            }
                            // Each break is required. C# forbids falling through from one
                            // non-empty case into the next, so removing a break causes a compile
                            // error rather than merging two groups.
                            break;

                        // Group 2 is picked only when _length is exactly 2. With _slotNum 4, all
                        // four Wind_slotK_ledx2 shapes are painted and shown. Group 1 and groups 3
                        // to 32 keep whatever colour and visibility earlier calls gave them.
                        case 2:
                            // The colour source is the same as in every group: indexes 0, 1 and 2
                            // of color_table[round] become red, green and blue. Any values after
                            // index 2 are ignored.
                            Wind_slot1_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // For _slotNum 3, the case below turns on slot1, slot2 and slot3 of
                            // group 2. Wind_slot4_ledx2 is still repainted above, but its
                            // visibility is not changed.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx2.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx2.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx2.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx2.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx2.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx2.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx2.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx2.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx2.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx2.Visibility = Visibility.Visible;
                                    break;

                                // An out-of-range _slotNum such as 7 behaves like 4 here and shows
                                // all four group 2 slots.
                                default:
                                    Wind_slot1_ledx2.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx2.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx2.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx2.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // With _length 3 and _slotNum 1, Wind_slot1_ledx3 to Wind_slot4_ledx3 are
                        // all repainted, but only Wind_slot1_ledx3 is set to Visible. The other
                        // three repainted shapes may stay hidden until a later call shows them.
                        case 3:
                            // Every colour change for group 3 happens in these four lines; the
                            // inner switch touches only Visibility. Because the fills come first,
                            // a shape that becomes visible in this call already carries the new
                            // colour.
                            Wind_slot1_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // The lit run always starts at slot1: n lights slots 1 to n. No
                            // _slotNum value lights a later slot on its own.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx3.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx3.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx3.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx3.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx3.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx3.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx3.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx3.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx3.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx3.Visibility = Visibility.Visible;
                                    break;

                                // Default also covers _slotNum 0. Nothing in this method treats 0
                                // as "no slots", so it lights all four group 3 slots.
                                default:
                                    Wind_slot1_ledx3.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx3.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx3.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx3.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // Traced with _length 4 and _slotNum 2: all four Wind_slotK_ledx4 shapes
                        // are repainted, Wind_slot1_ledx4 and Wind_slot2_ledx4 are set Visible,
                        // and Wind_slot3_ledx4 and Wind_slot4_ledx4 keep their visibility.
                        case 4:
                            // color_table[round] is indexed three times on each fill line, twelve
                            // times for the whole group. If round is not a valid index, the first
                            // lookup throws and no group 4 shape changes.
                            Wind_slot1_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // By this point _length has already been consumed by the outer case.
                            // The same _slotNum therefore gives the same lit pattern in every
                            // group; only the ledx number of the shapes differs.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx4.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx4.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx4.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx4.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx4.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx4.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx4.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx4.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx4.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx4.Visibility = Visibility.Visible;
                                    break;

                                // A negative _slotNum lands here too and shows all four group 4
                                // slots.
                                default:
                                    Wind_slot1_ledx4.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx4.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx4.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx4.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // _length 5 selects the ledx5 shapes. Traced with _slotNum 4: four new
                        // brushes are assigned, then all four Wind_slotK_ledx5 shapes become
                        // visible, which is also what the default would do.
                        case 5:
                            // If the first three values of the entry were 10, 200 and 30, each
                            // shape here would get an opaque brush of R10 G200 B30.
                            Wind_slot1_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // For _slotNum 2, slots 1 and 2 of group 5 are shown. Slots 3 and 4
                            // are not hidden by this call; they are left as they were.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx5.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx5.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx5.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx5.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx5.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx5.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx5.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx5.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx5.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx5.Visibility = Visibility.Visible;
                                    break;

                                // Values from 5 upward land here and light all four group 5 slots.
                                default:
                                    Wind_slot1_ledx5.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx5.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx5.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx5.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // Group 6 follows the same rule as every other group, with only the ledx
                        // number changed. A change to that rule has to be repeated in all 32
                        // cases, and in the outer default, to keep the groups in step.
                        case 6:
                            // Convert.ToByte on a value such as 300 throws OverflowException.
                            // Wind_slot1_ledx6 is assigned first, so a failure inside a later line
                            // can leave some group 6 shapes repainted and others not.
                            Wind_slot1_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 3 lights Wind_slot1_ledx6 to Wind_slot3_ledx6 and leaves
                            // Wind_slot4_ledx6 as it was.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx6.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx6.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx6.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx6.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx6.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx6.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx6.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx6.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx6.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx6.Visibility = Visibility.Visible;
                                    break;

                                // _slotNum 0 or 5 shows the whole of group 6, the same as case 4.
                                default:
                                    Wind_slot1_ledx6.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx6.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx6.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx6.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // _length 7 with _slotNum 1 gives four repaints but shows only one shape,
                        // Wind_slot1_ledx7.
                        case 7:
                            // ElementAt(2) needs at least three values in the entry. An entry with
                            // two values throws ArgumentOutOfRangeException while the first brush
                            // is being built, before any group 7 fill is assigned.
                            Wind_slot1_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum is read once, and the cases are disjoint, so exactly one
                            // branch of this inner switch runs.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx7.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx7.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx7.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx7.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx7.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx7.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx7.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx7.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx7.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx7.Visibility = Visibility.Visible;
                                    break;

                                // _slotNum 100 ends up here, and all four group 7 slots are shown.
                                default:
                                    Wind_slot1_ledx7.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx7.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx7.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx7.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // Suppose an earlier call with _length 7 lit group 7. Calling now with
                        // _length 8 lights group 8 but does not hide group 7, so both groups can
                        // be visible at once.
                        case 8:
                            // Each shape receives its own new SolidColorBrush, so the four group 8
                            // shapes do not share a brush object.
                            Wind_slot1_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 2 lights slot1 and slot2 of group 8. With 1 only slot1 is
                            // lit, and with 3 slot1 to slot3.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx8.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx8.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx8.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx8.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx8.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx8.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx8.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx8.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx8.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx8.Visibility = Visibility.Visible;
                                    break;

                                // Unmatched _slotNum values show every group 8 slot.
                                default:
                                    Wind_slot1_ledx8.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx8.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx8.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx8.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // _length 9 with _slotNum 4 makes every Wind_slotK_ledx9 shape take the
                        // colour and become visible.
                        case 9:
                            // Alpha is not taken from the table. Color.FromRgb gives full opacity,
                            // so a fourth value in the entry has no effect on these fills.
                            Wind_slot1_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 3 shows slots 1 to 3 of group 9, while _slotNum 1 shows
                            // only slot1.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx9.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx9.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx9.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx9.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx9.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx9.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx9.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx9.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx9.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx9.Visibility = Visibility.Visible;
                                    break;

                                // Any _slotNum other than 1 to 4 shows all four group 9 slots.
                                default:
                                    Wind_slot1_ledx9.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx9.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx9.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx9.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // _length must be exactly 10 to reach this case. There is no range
                        // matching, so 10 and 11 select entirely separate sets of shapes.
                        case 10:
                            // Red, green and blue come from positions 0, 1 and 2 in that order, so
                            // swapping positions in the table swaps the channels on screen.
                            Wind_slot1_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 2 shows Wind_slot1_ledx10 and Wind_slot2_ledx10; slot3 and
                            // slot4 of group 10 keep their visibility.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx10.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx10.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx10.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx10.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx10.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx10.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx10.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx10.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx10.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx10.Visibility = Visibility.Visible;
                                    break;

                                // Out-of-range slot counts light all four group 10 slots.
                                default:
                                    Wind_slot1_ledx10.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx10.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx10.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx10.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // Traced with _length 11 and _slotNum 0: the four ledx11 shapes are
                        // repainted, then the inner default shows all four, so 0 lights the full
                        // group.
                        case 11:
                            // All four slots of group 11 get the same colour. This method offers
                            // no way to colour slots differently within one call.
                            Wind_slot1_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // For _slotNum 1, only Wind_slot1_ledx11 changes visibility.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx11.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx11.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx11.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx11.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx11.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx11.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx11.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx11.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx11.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx11.Visibility = Visibility.Visible;
                                    break;

                                // The result is the same as case 4 above: every group 11 slot is
                                // shown.
                                default:
                                    Wind_slot1_ledx11.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx11.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx11.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx11.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // _length 12 with _slotNum 3 repaints four shapes and shows three of them:
                        // Wind_slot1_ledx12, Wind_slot2_ledx12 and Wind_slot3_ledx12.
                        case 12:
                            // If round is invalid, the color_table indexer throws on this line,
                            // before any group 12 shape is repainted.
                            Wind_slot1_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // Visibility for group 12 depends only on _slotNum. Slots already
                            // visible from earlier calls stay visible whatever value is passed.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx12.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx12.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx12.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx12.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx12.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx12.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx12.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx12.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx12.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx12.Visibility = Visibility.Visible;
                                    break;

                                // _slotNum 9 reaches this default and shows all four group 12
                                // slots.
                                default:
                                    Wind_slot1_ledx12.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx12.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx12.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx12.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // Traced with _length 13 and _slotNum 4: four brushes are built from the
                        // current entry, and Wind_slot1_ledx13 to Wind_slot4_ledx13 are all shown.
                        case 13:
                            // A value of exactly 255 is accepted, and 256 throws. The same holds
                            // for 0 and -1 at the lower end.
                            Wind_slot1_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 2 shows slot1 and slot2 of group 13 and leaves slot3 and
                            // slot4 unchanged.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx13.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx13.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx13.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx13.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx13.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx13.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx13.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx13.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx13.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx13.Visibility = Visibility.Visible;
                                    break;

                                // Any slot count other than 1 to 4 shows the full group 13.
                                default:
                                    Wind_slot1_ledx13.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx13.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx13.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx13.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // _length 14 with _slotNum 1 shows only Wind_slot1_ledx14, while all four
                        // ledx14 shapes get the new colour.
                        case 14:
                            // The brushes are built from the entry as it stands at this moment. A
                            // later change to color_table does not recolour these shapes until the
                            // method runs again.
                            Wind_slot1_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 3 lights slots 1 to 3 of group 14.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx14.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx14.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx14.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx14.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx14.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx14.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx14.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx14.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx14.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx14.Visibility = Visibility.Visible;
                                    break;

                                // The default shows all of group 14, as case 4 does.
                                default:
                                    Wind_slot1_ledx14.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx14.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx14.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx14.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // Group 15 is reached only with _length 15. Traced with _slotNum 2: four
                        // repaints, then Wind_slot1_ledx15 and Wind_slot2_ledx15 are shown.
                        case 15:
                            // Each of these lines performs three conversions, and a throw in any
                            // one of them stops the call with the remaining group 15 lines not
                            // run.
                            Wind_slot1_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 4 shows the whole group, and _slotNum 1 shows only slot1.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx15.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx15.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx15.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx15.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx15.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx15.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx15.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx15.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx15.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx15.Visibility = Visibility.Visible;
                                    break;

                                // _slotNum -3 lands here and shows all four group 15 slots.
                                default:
                                    Wind_slot1_ledx15.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx15.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx15.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx15.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // _length 16 with _slotNum 3 leaves Wind_slot4_ledx16 repainted but with
                        // its visibility untouched, and shows slots 1 to 3.
                        case 16:
                            // The colour for group 16 comes from the same color_table[round] entry
                            // as every other group in this call, so the group number does not
                            // affect the colour.
                            Wind_slot1_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 1 here shows Wind_slot1_ledx16 alone.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx16.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx16.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx16.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx16.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx16.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx16.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx16.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx16.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx16.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx16.Visibility = Visibility.Visible;
                                    break;

                                // Any slot count outside 1 to 4 shows the full group 16.
                                default:
                                    Wind_slot1_ledx16.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx16.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx16.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx16.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // _length 17 with _slotNum 4 repaints and shows all four ledx17 shapes. No
                        // other group is changed.
                        case 17:
                            // The entry [0, 0, 0] yields opaque black brushes, because alpha stays
                            // at 255.
                            Wind_slot1_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 2 lights the first two group 17 slots.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx17.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx17.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx17.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx17.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx17.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx17.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx17.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx17.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx17.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx17.Visibility = Visibility.Visible;
                                    break;

                                // An unmatched _slotNum shows every slot of group 17.
                                default:
                                    Wind_slot1_ledx17.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx17.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx17.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx17.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // Traced with _length 18 and _slotNum 1: four ledx18 shapes are repainted,
                        // and only Wind_slot1_ledx18 is made visible.
                        case 18:
                            // All four fill assignments of group 18 run before any visibility
                            // change in the group.
                            Wind_slot1_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 3 shows Wind_slot1_ledx18 to Wind_slot3_ledx18.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx18.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx18.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx18.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx18.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx18.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx18.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx18.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx18.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx18.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx18.Visibility = Visibility.Visible;
                                    break;

                                // _slotNum 0 lights the whole of group 18, the same as 4.
                                default:
                                    Wind_slot1_ledx18.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx18.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx18.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx18.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // _length 19 selects the ledx19 shapes. With _slotNum 2, slot1 and slot2
                        // are shown after all four are repainted.
                        case 19:
                            // A list entry holding more than three numbers is accepted; only
                            // positions 0 to 2 are read.
                            Wind_slot1_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 4 shows all four group 19 slots, the same result as the
                            // default.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx19.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx19.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx19.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx19.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx19.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx19.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx19.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx19.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx19.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx19.Visibility = Visibility.Visible;
                                    break;

                                // Out-of-range values light every group 19 slot.
                                default:
                                    Wind_slot1_ledx19.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx19.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx19.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx19.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // _length 20 with _slotNum 3 shows three of the four repainted ledx20
                        // shapes.
                        case 20:
                            // Any value outside 0 to 255 at positions 0 to 2 throws
                            // OverflowException before this brush is assigned.
                            Wind_slot1_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 1 shows Wind_slot1_ledx20 and leaves the rest of group 20
                            // as it was.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx20.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx20.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx20.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx20.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx20.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx20.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx20.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx20.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx20.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx20.Visibility = Visibility.Visible;
                                    break;

                                // _slotNum 12 falls here and shows all four group 20 slots.
                                default:
                                    Wind_slot1_ledx20.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx20.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx20.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx20.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // Traced with _length 21 and _slotNum 4: every ledx21 shape is repainted
                        // and shown.
                        case 21:
                            // Four new brushes are created for group 21 on every call, even when
                            // the colour is the same as before.
                            Wind_slot1_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 2 lights slot1 and slot2 of group 21.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx21.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx21.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx21.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx21.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx21.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx21.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx21.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx21.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx21.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx21.Visibility = Visibility.Visible;
                                    break;

                                // Any slot count other than 1 to 4 shows all of group 21.
                                default:
                                    Wind_slot1_ledx21.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx21.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx21.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx21.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // _length 22 with _slotNum 1 repaints all four ledx22 shapes but shows
                        // only Wind_slot1_ledx22.
                        case 22:
                            // Channel order is red, green, blue from positions 0, 1, 2 of
                            // color_table[round].
                            Wind_slot1_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 3 shows slots 1 to 3 of group 22.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx22.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx22.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx22.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx22.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx22.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx22.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx22.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx22.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx22.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx22.Visibility = Visibility.Visible;
                                    break;

                                // _slotNum 0 or 5 shows the full group 22.
                                default:
                                    Wind_slot1_ledx22.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx22.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx22.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx22.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // Group 23 needs _length 23. Traced with _slotNum 2: four repaints, then
                        // slots 1 and 2 are shown.
                        case 23:
                            // The round value chooses which colour entry all four group 23 shapes
                            // receive.
                            Wind_slot1_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 4 shows every group 23 slot.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx23.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx23.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx23.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx23.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx23.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx23.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx23.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx23.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx23.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx23.Visibility = Visibility.Visible;
                                    break;

                                // An unmatched slot count also shows all four group 23 slots.
                                default:
                                    Wind_slot1_ledx23.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx23.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx23.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx23.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // _length 24 with _slotNum 3 leaves Wind_slot4_ledx24 with the new colour
                        // but unchanged visibility.
                        case 24:
                            // A color_table entry with fewer than three numbers throws
                            // ArgumentOutOfRangeException here, and no group 24 shape is
                            // repainted.
                            Wind_slot1_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 1 shows only the first group 24 slot.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx24.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx24.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx24.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx24.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx24.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx24.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx24.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx24.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx24.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx24.Visibility = Visibility.Visible;
                                    break;

                                // Every group 24 slot is shown for values outside 1 to 4.
                                default:
                                    Wind_slot1_ledx24.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx24.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx24.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx24.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // Traced with _length 25 and _slotNum 4: all four ledx25 shapes are
                        // repainted and shown.
                        case 25:
                            // Opacity is fixed at full by Color.FromRgb for every group 25 brush.
                            Wind_slot1_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 2 shows slot1 and slot2 of group 25.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx25.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx25.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx25.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx25.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx25.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx25.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx25.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx25.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx25.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx25.Visibility = Visibility.Visible;
                                    break;

                                // _slotNum -1 shows all four group 25 slots.
                                default:
                                    Wind_slot1_ledx25.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx25.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx25.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx25.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // _length 26 with _slotNum 1 repaints four ledx26 shapes and shows one.
                        case 26:
                            // Group 26 uses the same colour entry as any other group painted with
                            // the same round value.
                            Wind_slot1_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 3 lights slots 1 to 3 of group 26.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx26.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx26.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx26.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx26.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx26.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx26.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx26.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx26.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx26.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx26.Visibility = Visibility.Visible;
                                    break;

                                // Unmatched _slotNum values show the whole of group 26.
                                default:
                                    Wind_slot1_ledx26.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx26.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx26.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx26.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // Traced with _length 27 and _slotNum 2: four repaints, then
                        // Wind_slot1_ledx27 and Wind_slot2_ledx27 are shown.
                        case 27:
                            // A throw in any of these four lines stops the call, and the group 27
                            // visibility switch below does not run.
                            Wind_slot1_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 4 shows every group 27 slot.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx27.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx27.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx27.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx27.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx27.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx27.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx27.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx27.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx27.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx27.Visibility = Visibility.Visible;
                                    break;

                                // Slot counts outside 1 to 4 show all four group 27 slots.
                                default:
                                    Wind_slot1_ledx27.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx27.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx27.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx27.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // _length 28 with _slotNum 3 shows slots 1 to 3 of the repainted ledx28
                        // shapes.
                        case 28:
                            // These brushes take red, green and blue from the current entry;
                            // nothing here reads a stored alpha.
                            Wind_slot1_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 1 shows only Wind_slot1_ledx28.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx28.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx28.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx28.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx28.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx28.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx28.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx28.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx28.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx28.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx28.Visibility = Visibility.Visible;
                                    break;

                                // The default shows all of group 28, the same as case 4.
                                default:
                                    Wind_slot1_ledx28.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx28.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx28.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx28.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // Traced with _length 29 and _slotNum 4: every ledx29 shape is repainted
                        // and shown, and the other groups are left untouched.
                        case 29:
                            // The entry's values must each fit in a byte, 0 to 255, or
                            // Convert.ToByte throws.
                            Wind_slot1_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 2 lights slot1 and slot2 of group 29.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx29.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx29.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx29.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx29.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx29.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx29.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx29.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx29.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx29.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx29.Visibility = Visibility.Visible;
                                    break;

                                // An out-of-range count lights every group 29 slot.
                                default:
                                    Wind_slot1_ledx29.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx29.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx29.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx29.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // _length 30 with _slotNum 1 shows only Wind_slot1_ledx30, while all four
                        // ledx30 shapes are repainted.
                        case 30:
                            // All four group 30 shapes get the same colour from
                            // color_table[round].
                            Wind_slot1_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 3 shows slots 1 to 3 of group 30.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx30.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx30.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx30.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx30.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx30.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx30.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx30.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx30.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx30.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx30.Visibility = Visibility.Visible;
                                    break;

                                // Unmatched slot counts show the full group 30.
                                default:
                                    Wind_slot1_ledx30.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx30.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx30.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx30.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // Traced with _length 31 and _slotNum 2: four repaints, then slot1 and
                        // slot2 of group 31 are shown.
                        case 31:
                            // A missing or short color_table entry throws here before any group 31
                            // shape changes.
                            Wind_slot1_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 4 shows every group 31 slot.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx31.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx31.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx31.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx31.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx31.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx31.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx31.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx31.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx31.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx31.Visibility = Visibility.Visible;
                                    break;

                                // Any other slot count also shows all of group 31.
                                default:
                                    Wind_slot1_ledx31.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx31.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx31.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx31.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;

                        // 32 is the highest _length with a group of its own; _length 33 goes to
                        // the outer default and shows the ledx1 shapes instead.
                        case 32:
                            // Same colour rule as the other groups: positions 0 to 2 of
                            // color_table[round], each 0 to 255.
                            Wind_slot1_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot2_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot3_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                            Wind_slot4_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                            // _slotNum 3 lights slots 1 to 3 of group 32.
                            switch (_slotNum)
                            {
                                case 1:
                                    Wind_slot1_ledx32.Visibility = Visibility.Visible;
                                    break;

                                case 2:
                                    Wind_slot1_ledx32.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx32.Visibility = Visibility.Visible;
                                    break;

                                case 3:
                                    Wind_slot1_ledx32.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx32.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx32.Visibility = Visibility.Visible;
                                    break;

                                case 4:
                                    Wind_slot1_ledx32.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx32.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx32.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx32.Visibility = Visibility.Visible;
                                    break;

                                // Values outside 1 to 4 show all four group 32 slots.
                                default:
                                    Wind_slot1_ledx32.Visibility = Visibility.Visible;
                                    Wind_slot2_ledx32.Visibility = Visibility.Visible;
                                    Wind_slot3_ledx32.Visibility = Visibility.Visible;
                                    Wind_slot4_ledx32.Visibility = Visibility.Visible;
                                    break;
                            }
                            break;
                    }
                    // This break ends the running branch, so control never reaches the snake code
                    // in the same call.
                    break;

                // Snake mode does not use _slotNum. The four Snake_10led slot shapes are repainted
                // together, and _length only names the storyboard resource to fetch. No Wind shape
                // is touched in this branch.
                case "snake":
                    // The colour source and failure rules are the same as in the running branch.
                    // The entry color_table[round] needs three values in 0 to 255, or the call
                    // throws before the storyboard is fetched.
                    Snake_10led_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                    Snake_10led_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                    Snake_10led_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));
                    Snake_10led_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0)), Convert.ToByte(color_table[round].ElementAt(1)), Convert.ToByte(color_table[round].ElementAt(2))));

                    // The key is Snake_10led_ledx followed by _length in decimal. _length 7 gives
                    // Snake_10led_ledx7, and _length 12 gives Snake_10led_ledx12.
                    string ledx = "Snake_10led_ledx" + _length.ToString();
                    // TryFindResource searches this control's resources, then its ancestors and
                    // the application resources, and returns null when no entry has the key. The
                    // as cast also yields null if the entry is not a Storyboard. Whatever was
                    // stored in aStoryboard[0] before is replaced.
                    aStoryboard[0] = TryFindResource(ledx) as Storyboard;
                    // A null aStoryboard[0] makes this line throw NullReferenceException, so a
                    // Storyboard must exist under every key _length can produce. Each call adds
                    // one more Completed subscription, and += does not check for an earlier one;
                    // if the lookup returns the same instance again, StoryboardCompleted_0 runs
                    // once per subscription. Nothing in this method begins the storyboard.
                    aStoryboard[0].Completed += StoryboardCompleted_0;
                    break;

                // An unknown mode leaves every shape, and aStoryboard, untouched.
                default:
                    break;
            }
        }
    }
}
