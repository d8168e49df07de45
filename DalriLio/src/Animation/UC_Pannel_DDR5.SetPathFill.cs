/*
 * Paints one LED shape of a four-slot, 32-position panel while the mode is "running". SetPathFill
 * takes an LED position (_length) and a slot number (_slot), picks the matching Wind_slotN_ledxM
 * element, and sets its Fill to a new opaque brush built from one RGB row of color_table. The row
 * index is not a parameter: it comes from the instance values round_0 to round_3, one per slot, so
 * the caller sets those before each call, and a slot keeps reusing the same row until its round
 * value changes. Each call changes at most one element, so painting a full panel takes one call
 * per LED and slot. LED positions outside 1 to 32 go to a branch that only makes the first LED of
 * each slot visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR5.xaml 的交互逻辑
    /// </summary>
    public partial class UC_Pannel_DDR5 : UserControl
    {
        /// <summary>
        /// Sets the colour of the single LED shape addressed by _length (1 to 32) and _slot (1 to
        /// 4), and only when _mode is "running". color_table is a list of rows, and each row holds
        /// at least three ints read as red, green and blue in that order. Nothing is returned, and
        /// failures surface as exceptions: ArgumentNullException for a null table or row,
        /// ArgumentOutOfRangeException for a table or row that is too short, and OverflowException
        /// for a channel outside 0 to 255. It must run on the thread that owns the control, because
        /// WPF throws InvalidOperationException when another thread sets Fill.
        /// </summary>
        void SetPathFill(string _mode, int _length, int _slot, List<List<int>> color_table)
        {
            // The comparison is ordinal and case-sensitive, so "Running" or " running" does
            // nothing. Any other mode, including null, leaves every shape untouched, and the
            // method returns without reading color_table or the round values.
            if (_mode == "running")
            {
                // _length picks the LED position, which is the numeric suffix of the ledx element
                // name. Each case from 1 to 32 owns the four elements Wind_slot1_ledxN to
                // Wind_slot4_ledxN. C# does not allow one case to fall into the next, so each
                // outer case ends with its own break. Adding a 33rd LED needs four new named
                // elements and a new case here; without them the value 33 lands in default.
                switch (_length)
                {

                    // LED 1 is the only position that default also touches. This case recolours
                    // it, while an out-of-range _length only sets its Visibility, so a shape
                    // reached through default keeps whatever Fill it had.
                    case 1:
                        // _slot is matched only against 1 to 4. A value of 0, 5 or a negative slot
                        // matches no inner case, so the call reads no colour, changes nothing and
                        // throws nothing.
                        switch (_slot)
                        {
                            // Slot 1 always reads row round_0. Example: round_0 = 2 and
                            // color_table = [[0,0,0],[9,9,9],[255,128,0]] gives ElementAt(2) =
                            // [255,128,0], so Wind_slot1_ledx1.Fill becomes a brush of R 255, G
                            // 128, B 0 with alpha 255, because Color.FromRgb always sets full
                            // opacity. The row is looked up three times, once per channel;
                            // ElementAt on a List uses its indexer, so each lookup is direct.
                            case 1: Wind_slot1_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            // Slot 2 reads row round_1 instead, so slots can show different
                            // colours at the same LED position. With round_0 = 0 and round_1 = 1,
                            // LED 1 of slot 1 takes table row 0 and LED 1 of slot 2 takes row 1.
                            case 2: Wind_slot2_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            // Slot 3 uses round_2. Each channel goes through Convert.ToByte, which
                            // throws OverflowException for values below 0 or above 255. A row such
                            // as [300, 0, 0] therefore stops the call before Fill is assigned, and
                            // the previous brush stays.
                            case 3: Wind_slot3_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            // Slot 4 uses round_3. If round_3 equals color_table.Count, ElementAt
                            // throws ArgumentOutOfRangeException, so a caller stepping the round
                            // value must keep it below the table's row count.
                            case 4: Wind_slot4_ledx1.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    // This break ends the outer case for LED 1; the break inside each slot case
                    // only leaves the inner switch.
                    break;

                    // LED 2 uses the same slot-to-round mapping as LED 1, and only the target
                    // names change from ledx1 to ledx2. Keeping that mapping identical in every
                    // case is what lets one round value colour a whole slot.
                    case 2:
                        switch (_slot)
                        {
                            // Example: _length 2, _slot 1, round_0 = 0 and row 0 = [12, 34, 56]
                            // give Wind_slot1_ledx2 an opaque brush of R 12, G 34, B 56.
                            case 1: Wind_slot1_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            // Same LED, slot 2: round_1 = 1 and row 1 = [0, 128, 255] paint
                            // Wind_slot2_ledx2 R 0, G 128, B 255, while slot 1 above may show a
                            // different row.
                            case 2: Wind_slot2_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx2.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 3. With round_2 = 4 and row 4 = [0, 255, 0], a call with _slot 3 paints
                    // Wind_slot3_ledx3 pure green. A call with _slot 1 reads row round_0 instead
                    // and may paint another colour.
                    case 3:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx3.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 4. A fresh SolidColorBrush is created on every call, so repeated calls
                    // for the same LED replace the brush object rather than changing its Color.
                    // Anything else holding the old brush does not see the update.
                    case 4:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            // Slot 3 of LED 4: with round_2 = 0, the first table row colours this
                            // element, and an empty table throws ArgumentOutOfRangeException here.
                            case 3: Wind_slot3_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx4.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 5. Example: _length 5, _slot 3, round_2 = 7 and row 7 = [255, 128, 0].
                    // Outer case 5 and inner case 3 select Wind_slot3_ledx5, and its Fill becomes
                    // R 255, G 128, B 0.
                    case 5:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx5.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 6. The slot switch is checked only after the length matches, so a call
                    // with _length 6 and _slot 9 enters this case and then leaves it without
                    // touching any element.
                    case 6:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx6.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 7. Rows may hold more than three values, but only indexes 0, 1 and 2 are
                    // read. A row [10, 20, 30, 99] paints R 10, G 20, B 30, and the 99 is ignored.
                    case 7:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx7.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 8. A row with only two entries, such as [10, 20], fails on ElementAt(2)
                    // with ArgumentOutOfRangeException after red and green have been read, and the
                    // Fill stays as it was.
                    case 8:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            // Slot 3 of LED 8: round_2 = 2 with row 2 = [5, 10, 15] gives
                            // Wind_slot3_ledx8 R 5, G 10, B 15.
                            case 3: Wind_slot3_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx8.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 9. Row index and LED index are independent: _length only chooses which
                    // element is painted, never which table row is read. While a slot's round
                    // value is unchanged, LED 9 and LED 1 of that slot get the same colour.
                    case 9:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx9.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 10. Example: _slot 4 with round_3 = 0 and row 0 = [0, 0, 255] paints
                    // Wind_slot4_ledx10 pure blue.
                    case 10:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx10.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 11. The same LED position in the four slots can show four different rows
                    // when round_0 to round_3 differ. For example, the values 0, 1, 2, 3 pick rows
                    // 0 to 3 in slot order.
                    case 11:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx11.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 12. A negative round value also makes ElementAt throw
                    // ArgumentOutOfRangeException, so round_1 = -1 stops the slot 2 branch of this
                    // case and leaves Wind_slot2_ledx12 unchanged.
                    case 12:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            // Slot 3 of LED 12 reads the same row as slot 3 of every other LED, so
                            // only round_2 decides its colour.
                            case 3: Wind_slot3_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx12.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 13. Only one element changes per call: painting LEDs 1 to 13 of slot 1
                    // takes 13 calls, each with _slot 1 and _length 1 to 13.
                    case 13:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx13.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 14. A channel value of exactly 0 or 255 converts without error; 256 or
                    // -1 is where Convert.ToByte starts throwing.
                    case 14:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx14.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 15. Example: round_1 = 5 and row 5 = [128, 128, 128] make
                    // Wind_slot2_ledx15 grey at full opacity. FromRgb fixes alpha at 255, and the
                    // table has no alpha column.
                    case 15:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx15.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 16. The numbered cases never touch Visibility, so painting an element
                    // that is collapsed or hidden changes its brush without showing it.
                    case 16:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            // Slot 3 of LED 16: row [250, 250, 0] becomes an opaque yellow brush
                            // on Wind_slot3_ledx16.
                            case 3: Wind_slot3_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx16.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 17. Example: _length 17, _slot 4, round_3 = 1 and row 1 = [64, 0, 64]
                    // give Wind_slot4_ledx17 R 64, G 0, B 64.
                    case 17:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx17.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 18. color_table is only read and never changed, and no reference to it
                    // or its rows is kept. The channel values are copied into a new Color value at
                    // the time of the call.
                    case 18:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx18.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 19. When color_table is null, the first ElementAt throws
                    // ArgumentNullException, and the same happens when the selected row itself is
                    // null.
                    case 19:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx19.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 20. Example: _length 20 with _slot 0 enters this case but matches no
                    // inner case. Nothing is read, and Wind_slot1_ledx20 to Wind_slot4_ledx20 keep
                    // their brushes.
                    case 20:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            // Slot 3 of LED 20: with round_2 = 5 and only five rows (indexes 0 to
                            // 4), this lookup throws, and Wind_slot3_ledx20 keeps its brush.
                            case 3: Wind_slot3_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx20.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 21. Example: _slot 2, round_1 = 3 and row 3 = [200, 100, 50] paint
                    // Wind_slot2_ledx21 R 200, G 100, B 50.
                    case 21:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx21.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 22. Every case repeats the same colour expression, so changing how
                    // colours are read means editing all 128 assignments (32 positions times 4
                    // slots) to keep every LED consistent.
                    case 22:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx22.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 23. Channel order is fixed: index 0 is red, 1 is green and 2 is blue,
                    // matching the argument order of Color.FromRgb. A table stored in another
                    // order would show swapped colours.
                    case 23:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx23.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 24. Example: _slot 1, round_0 = 6 and row 6 = [255, 255, 255] paint
                    // Wind_slot1_ledx24 white.
                    case 24:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            // Slot 3 of LED 24: row [0, 0, 0] gives an opaque black brush, not a
                            // transparent one, because alpha is always 255.
                            case 3: Wind_slot3_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx24.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 25. Calls for different slots do not affect each other: painting slot 3
                    // reads only round_2 and writes only a Wind_slot3 element.
                    case 25:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx25.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 26. With a table of three rows, the largest valid round_2 is 2. With
                    // round_2 = 3 the lookup throws before Wind_slot3_ledx26 is painted.
                    case 26:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx26.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 27. Example: _length 27, _slot 4, round_3 = 4 and row 4 = [30, 60, 90]
                    // set Wind_slot4_ledx27 to R 30, G 60, B 90.
                    case 27:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx27.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 28. A brush is assigned even when its colour equals the current one,
                    // because no comparison is made, so redrawing an unchanged LED still creates
                    // one new brush.
                    case 28:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            // Slot 3 of LED 28: row [100, 200, 50] paints R 100, G 200, B 50.
                            case 3: Wind_slot3_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx28.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 29. Example: _slot 2, round_1 = 0 and row 0 = [1, 2, 3] paint
                    // Wind_slot2_ledx29 R 1, G 2, B 3.
                    case 29:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx29.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 30. The table needs at least as many rows as the largest round value
                    // used plus one. With round values 0, 4, 1, 2 and all four slots painted, that
                    // means five rows.
                    case 30:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx30.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 31. Example: _slot 3, round_2 = 1 and row 1 = [255, 0, 0] paint
                    // Wind_slot3_ledx31 pure red.
                    case 31:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            case 3: Wind_slot3_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx31.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    break;

                    // LED 32 is the highest position handled; 33 or more goes to default.
                    case 32:
                        switch (_slot)
                        {
                            case 1: Wind_slot1_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2)))); break;
                            case 2: Wind_slot2_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2)))); break;
                            // Slot 3 of LED 32 is the last slot 3 element this switch can reach.
                            case 3: Wind_slot3_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2)))); break;
                            case 4: Wind_slot4_ledx32.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2)))); break;
                        }
                    // This break ends LED 32. Any _length not listed above, such as 0, 33 or a
                    // negative number, continues to default.
                    break;
                    // The default branch reads no colour at all: it sets the four first-LED
                    // elements to Visible and leaves every Fill as it was. It runs the same way
                    // for any _slot, so _length 0 with _slot 3 still affects all four slots.
                    default:
                        // Setting Visible on an element that is already visible leaves its state
                        // the same, so repeated out-of-range calls are harmless to the display.
                        Wind_slot1_ledx1.Visibility = Visibility.Visible;
                        Wind_slot2_ledx1.Visibility = Visibility.Visible;
                        Wind_slot3_ledx1.Visibility = Visibility.Visible;
                        Wind_slot4_ledx1.Visibility = Visibility.Visible;
                        break;
                }
            }
        }
    }
}
