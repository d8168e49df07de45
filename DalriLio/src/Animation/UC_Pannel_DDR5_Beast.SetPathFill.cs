/*
 * Colours one shape in a grid of WPF shapes, named Wind_slot1 to Wind_slot4 crossed with ledx1 to
 * ledx32, using red, green and blue from a row of a caller-supplied table; for other inputs it
 * makes the first shape of each of the four slots visible. SetPathFill acts only when its mode
 * string is "running": _length picks the column (1 to 32) and _slot picks the row (1 to 4). The
 * table row is not passed in. It is read from the class fields round_0 to round_3, one per slot,
 * so those fields must hold valid row indexes before the call. Each call changes at most one Fill,
 * so painting several columns needs one call per column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DDR5_Beast : UserControl
    {
        #region Path visabillity control
        /// <summary>
        /// Picks a single shape from _length and _slot and replaces its Fill with a new opaque
        /// brush built from color_table. When _length is outside 1 to 32, it sets the four column-1
        /// shapes to Visible instead. Nothing is returned and nothing is caught, so a bad row
        /// index, a row with fewer than three entries, a null table or a component outside 0 to 255
        /// throws to the caller. Because it changes WPF elements, it must run on the thread that
        /// owns this control; a call from another thread gets InvalidOperationException.
        /// </summary>
        private void SetPathFill(string _mode, int _length, int _slot, List<List<int>> color_table)
        {
            // The test is ordinal and case-sensitive, so "Running" or "running " skip the whole
            // body, and a null _mode compares false without throwing. For any other mode, no Fill
            // or Visibility changes at all.
            if (_mode == "running")
            {
                // Each value from 1 to 32 has its own case naming one column of shapes; every
                // other _length, such as 0, -3 or 33, goes to default.
                switch (_length)
                {
                    // This path never reads _slot, color_table or the round fields, so a null
                    // table or an out-of-range _slot cannot throw here. Example: _length 0 with
                    // _slot 9 still makes all four column-1 shapes visible.
                    default:
                        // Only Visibility is set and no Fill is assigned, so each column-1 shape
                        // shows whatever brush it already had, and the shapes in columns 2 to 32
                        // keep their current Visibility.
                        Wind_slot1_ledx1.Visibility = Visibility.Visible;
                        Wind_slot2_ledx1.Visibility = Visibility.Visible;
                        Wind_slot3_ledx1.Visibility = Visibility.Visible;
                        Wind_slot4_ledx1.Visibility = Visibility.Visible;
                        // Leaves the outer switch once the four shapes are shown; none of the
                        // colouring cases run for an unmatched _length.
                        break;
                    // Column 1. Every column below follows the same layout: slot N reads the row
                    // whose index is held in round_(N-1) and passes that row's entries 0, 1 and 2
                    // to Color.FromRgb as red, green and blue.
                    case 1:
                        // A _slot outside 1 to 4 matches no inner case, so nothing is read or
                        // painted, and this holds for every column; for example, _length 1 with
                        // _slot 5 changes nothing.
                        switch (_slot)
                        {
                            // Slot 1 takes its colour from the row at index round_0. Worked
                            // example: round_0 is 2 and color_table[2] holds {255, 128, 0};
                            // Convert.ToByte turns each int into a byte, and Color.FromRgb builds
                            // a colour with R 255, G 128, B 0 and alpha 255.
                            case 1:
                                // ElementAt throws ArgumentOutOfRangeException when round_0 is
                                // negative or not below color_table.Count, or when the row has
                                // fewer than three entries; entries after index 2 are ignored.
                                Wind_slot1_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            // Slot 2 reads round_1 instead of round_0, so two slots show the same
                            // colour only when their round fields hold the same index or their
                            // rows hold equal values.
                            case 2:
                                Wind_slot2_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            // Slot 3 reads round_2. Convert.ToByte throws OverflowException for a
                            // component such as 256 or -1 instead of wrapping it, and because the
                            // brush is built before the assignment, the shape keeps its old Fill
                            // when that happens.
                            case 3:
                                Wind_slot3_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            // Slot 4 reads round_3. A new SolidColorBrush is made on each call, so
                            // calling again with an unchanged row still swaps in a fresh brush
                            // object.
                            case 4:
                                Wind_slot4_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        // The break after the inner switch leaves the outer switch, so one call
                        // paints at most one shape.
                        break;
                    // Column 2. Painting column 2 does not touch column 1, so colours set by
                    // earlier calls stay on screen; to get a run of coloured columns, call once
                    // for each _length value.
                    case 2:
                        switch (_slot)
                        {
                            case 1:
                                // Example: _length 2, _slot 1, round_0 is 0 and color_table[0] is
                                // {0, 0, 255}; Wind_slot1_ledx2 receives a brush with R 0, G 0, B
                                // 255.
                                Wind_slot1_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                // For slot 4 the table needs a row at index round_3 with three int
                                // entries between 0 and 255; anything else throws and leaves
                                // Wind_slot4_ledx2 as it was.
                                Wind_slot4_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 3. Example: _length 3 with _slot 4 lands on Wind_slot4_ledx3, whose
                    // colour comes from the row indexed by round_3.
                    case 3:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 4. The numbered cases never set Visibility, so a shape that is
                    // currently collapsed or hidden takes its new Fill but stays out of view until
                    // something else shows it.
                    case 4:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 5. color_table is only read here; neither the outer list nor any row
                    // is changed, so the same table can be passed on every call.
                    case 5:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 6. Example: round_1 is 3 and color_table[3] is {40, 200, 90}; _length
                    // 6 with _slot 2 gives Wind_slot2_ledx6 a brush with R 40, G 200, B 90.
                    case 6:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                // Slot 3 of column 6 changes only through its Fill; its position,
                                // size and Visibility are not set by this method.
                                Wind_slot3_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 7. The target is always the shape named
                    // Wind_slot{_slot}_ledx{_length}, so supporting another column means adding a
                    // case with the same four assignments for that column's shapes.
                    case 7:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 8. Rows are looked up by position, not by any key, so inserting or
                    // removing a row in color_table changes the colour of every slot whose round
                    // field points at or past that row.
                    case 8:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 9. Example: _length 9 with _slot 0 matches no inner case, so
                    // Wind_slot1_ledx9 to Wind_slot4_ledx9 all keep their brushes.
                    case 9:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 10. The mode check comes first, so a valid pair such as _length 10
                    // and _slot 2 still does nothing when _mode is anything but "running".
                    case 10:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                // Example: _length 10, _slot 3, round_2 is 4 and color_table[4] is
                                // {90, 60, 30}; Wind_slot3_ledx10 gets R 90, G 60, B 30.
                                Wind_slot3_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 11. All three components are read before the brush exists, so if the
                    // row at the slot's round index is too short, the exception comes before any
                    // shape in this column is touched.
                    case 11:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 12. Example: round_3 is 1 and color_table[1] is {10, 20, 30}; _length
                    // 12 with _slot 4 gives Wind_slot4_ledx12 R 10, G 20, B 30.
                    case 12:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 13. On a List, ElementAt uses the list indexer, so each of the six
                    // lookups per assignment is a direct index rather than a walk through the
                    // list.
                    case 13:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 14. The default case only shows column 1, so this method never
                    // changes the Visibility of the ledx14 shapes or of any column other than the
                    // first.
                    case 14:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 15. Any int from 0 to 255 is accepted as a component, where 0 gives
                    // none of that channel and 255 the full channel; a row {0, 0, 0} paints black
                    // and {255, 255, 255} paints white.
                    case 15:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 16. Example: _length 16 and _slot 3 with round_2 equal to 4 read
                    // color_table[4], so the table must hold at least five rows.
                    case 16:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 17. The round fields are read at call time, so changing round_0
                    // between two calls changes which row the next slot-1 shape gets, while shapes
                    // painted earlier keep their brushes.
                    case 17:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 18. Example: with round_0 and round_1 both 2, calling with _slot 1
                    // and then _slot 2 makes Wind_slot1_ledx18 and Wind_slot2_ledx18 the same
                    // colour.
                    case 18:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 19. Several slots can share a row, but each slot always reads through
                    // its own round field; slot 3 here never looks at round_0, round_1 or round_3.
                    case 19:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 20. An empty color_table makes every numbered case throw once _slot
                    // is 1 to 4, because no row index is valid, while the default case still
                    // works.
                    case 20:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 21. Example: _length 21 with _slot 4, round_3 is 0 and color_table[0]
                    // is {255, 0, 0}; Wind_slot4_ledx21 gets R 255, G 0, B 0.
                    case 21:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 22. The brush is built fresh from the table each time, so later edits
                    // to color_table do not change shapes already painted; they are refreshed only
                    // by calling again.
                    case 22:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 23. A null row inside color_table throws ArgumentNullException from
                    // the inner ElementAt, but only when a slot's round field points at that row.
                    case 23:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 24. Example: _length 24, _slot 2, round_1 is 5 and color_table[5] is
                    // {12, 34, 56, 78}; only the first three entries are used, giving R 12, G 34,
                    // B 56.
                    case 24:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 25. A given _slot maps to the same round field in every column, so
                    // slot 1 is coloured from round_0 whether _length is 1 or 25.
                    case 25:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 26. The alpha channel is not taken from the table, because
                    // Color.FromRgb fixes it at 255; a fourth entry in a row cannot make a shape
                    // transparent.
                    case 26:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 27. Example: _length 27 and _slot 3 with round_2 equal to -1 throw
                    // ArgumentOutOfRangeException before Wind_slot3_ledx27 changes.
                    case 27:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 28. _length picks the column and _slot picks the shape inside it;
                    // calling with 28 and 1, then with 28 and 4, paints the first and the last
                    // slot of this column.
                    case 28:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 29. Example: round_2 is 0 and color_table[0] is {128, 128, 128};
                    // _length 29 with _slot 3 gives Wind_slot3_ledx29 R 128, G 128, B 128.
                    case 29:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 30. Because 30 has its own case, it never reaches default, so calling
                    // with 30 does not make column 1 visible.
                    case 30:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 31. Example: _length 31, _slot 2, round_1 is 1 and color_table[1] is
                    // {0, 255, 0}; Wind_slot2_ledx31 gets R 0, G 255, B 0.
                    case 31:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                    // Column 32 is the last numbered case. A _length of 33 or more skips every
                    // column and goes to default, which only sets the Visibility of column 1.
                    case 32:
                        switch (_slot)
                        {
                            case 1:
                                Wind_slot1_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                                break;
                            case 2:
                                Wind_slot2_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                                break;
                            case 3:
                                Wind_slot3_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                                break;
                            case 4:
                                Wind_slot4_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                                break;
                        }
                        break;
                }
                #endregion
            }
        }
    }
}
