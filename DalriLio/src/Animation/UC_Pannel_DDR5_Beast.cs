/*
 * Paints and reveals LED markers on a panel of four slot rows, where each row holds LED positions
 * numbered 1 to 32 and the elements are named Wind_slotK_ledxN. The one method here acts only when
 * its mode argument is exactly "running". It picks a single LED position N from the length
 * argument and colours that position in all four rows with the RGB triple at index round of the
 * supplied colour table. It then makes position N visible in the first slotNum rows. The index
 * round is read from the class's own state rather than passed in, so it must hold the wanted row
 * before each call; the method only ever sets Visibility to Visible and never hides anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DalriLio.Animation
{
	/// <summary>
	/// UC_Pannel_DDR5_Beast.xaml 的交互逻辑
	/// </summary>
	public partial class UC_Pannel_DDR5_Beast : UserControl
	{
        /// <summary>
        /// Handles one step for one LED position. _length selects the position N, _slotNum sets how
        /// many rows from slot1 down are shown, and color_table supplies RGB rows, of which only
        /// the row at index round is read. On the colouring path, color_table must be non-null and
        /// have an element at index round, and that element must have at least three ints in
        /// 0..255; otherwise ElementAt or Convert.ToByte throws partway through. Example: _mode
        /// "running", _length 3, _slotNum 2 colours Wind_slot1_ledx3 through Wind_slot4_ledx3 and
        /// shows only Wind_slot1_ledx3 and Wind_slot2_ledx3.
        /// </summary>
        private void JudgementLengthSlotBG(string _mode, int _length, int _slotNum, List<List<int>> color_table)
        {
            // This is ordinal, case-sensitive string equality. "Running", " running" and null all
            // skip the whole body, with no element changed and no exception thrown. There is no
            // else branch, so any other mode leaves the panel exactly as it was.
            if (_mode == "running") {
                //判定长度，会判定插槽，不用循环了
                //length 1~32
                switch (_length)
                {
                    // Length 1 works on the first LED position in every row. Inside each case all
                    // four Fill assignments run before the slot switch. A bad colour row, for
                    // example a component of 300 that makes Convert.ToByte throw
                    // OverflowException, can therefore leave some rows already recoloured while no
                    // Visibility has been set yet.
                    case 1:
                        // Each brush takes index 0 of the selected row as red, index 1 as green
                        // and index 2 as blue, following the argument order of Color.FromRgb, with
                        // alpha fixed at 255. For color_table[round] = {255, 128, 0} the Fill
                        // becomes R 255, G 128, B 0, fully opaque. Entries past index 2 are
                        // ignored. Each assignment creates its own SolidColorBrush, so the four
                        // rows never share one brush instance.
                        Wind_slot1_ledx1.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row 2 is coloured even when _slotNum is 1. Colouring never depends on
                        // _slotNum; only visibility does, so hidden rows still carry the newest
                        // colour when they are later shown.
                        Wind_slot2_ledx1.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row 3 repeats the same lookup of color_table at index round. That index
                        // is read again for every component, so all twelve conversions in this
                        // case use whatever value round holds during this call.
                        Wind_slot3_ledx1.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row 4 is the last Fill of this case, and after it all four ledx1
                        // elements hold the same colour. Only then does the visibility step below
                        // run.
                        Wind_slot4_ledx1.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // _slotNum counts rows from slot1 downward. Values outside 1..4, such as
                        // 0, -1 or 5, fall to the empty default, so the rows are recoloured but
                        // none is revealed. Rows past _slotNum keep whatever Visibility they
                        // already had, because no branch sets Hidden or Collapsed.
                        switch (_slotNum)
                        {
                            // With one row, only Wind_slot1_ledx1 is shown. Rows 2 to 4 were still
                            // given the new colour above.
                            case 1:
                                Wind_slot1_ledx1.Visibility = Visibility.Visible;
                                break;
                            // With two rows, slots 1 and 2 are shown at position 1, and slots 3
                            // and 4 keep their previous state.
                            case 2:
                                Wind_slot1_ledx1.Visibility = Visibility.Visible;
                                Wind_slot2_ledx1.Visibility = Visibility.Visible;
                                break;
                            // With three rows, slots 1 to 3 are shown. Wind_slot4_ledx1 keeps its
                            // previous Visibility even though its Fill has just changed.
                            case 3:
                                Wind_slot1_ledx1.Visibility = Visibility.Visible;
                                Wind_slot2_ledx1.Visibility = Visibility.Visible;
                                Wind_slot3_ledx1.Visibility = Visibility.Visible;
                                break;
                            // With four rows, all four rows at position 1 are shown, the most any
                            // _slotNum can reveal.
                            case 4:
                                Wind_slot1_ledx1.Visibility = Visibility.Visible;
                                Wind_slot2_ledx1.Visibility = Visibility.Visible;
                                Wind_slot3_ledx1.Visibility = Visibility.Visible;
                                Wind_slot4_ledx1.Visibility = Visibility.Visible;
                                break;
                            // This branch catches any _slotNum other than 1..4. The colours set
                            // above stay applied, and no visibility changes.
                            default:
                                break;
                        }
                        // This ends the length 1 branch. Each length case stands alone, so exactly
                        // one LED position is handled per call.
                        break;
                    // Length 2 moves to the second LED position, the ledx2 elements. The sequence
                    // is the same as for position 1: four fills from color_table at index round,
                    // then reveal by row count. Example: round 1 and color_table[1] = {0, 200, 50}
                    // give all four ledx2 elements R 0, G 200, B 50.
                    case 2:
                        // The first of the four ledx2 brushes. A row with fewer than three entries
                        // makes ElementAt(2) throw here, before any ledx2 element changes.
                        Wind_slot1_ledx2.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx2.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx2.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx2.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 2. Example: _slotNum 3 shows Wind_slot1_ledx2,
                        // Wind_slot2_ledx2 and Wind_slot3_ledx2, while Wind_slot4_ledx2 stays as
                        // it was. _slotNum 0 reveals none of them.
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
                            // Any _slotNum outside 1..4 leaves every ledx2 element's Visibility
                            // unchanged, though all four were recoloured.
                            default:
                                break;
                        }
                        break;
                    // Length 3 handles the third LED position, the ledx3 elements. Earlier
                    // positions are not touched, so whatever ledx1 and ledx2 showed on earlier
                    // calls stays on screen. Example: _length 3 after _length 2 with the same
                    // _slotNum leaves both positions lit.
                    case 3:
                        Wind_slot1_ledx3.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx3.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx3.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx3.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 3. Example: _slotNum 1 shows only
                        // Wind_slot1_ledx3. The other three ledx3 elements keep their prior state
                        // but already carry the new colour.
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
                            default:
                                break;
                        }
                        // Leaves the length 3 branch. None of the later positions are changed on
                        // this call.
                        break;
                    // Length 4 handles the fourth LED position. Example: round 2 with
                    // color_table[2] = {12, 34, 56} colours Wind_slot1_ledx4 to Wind_slot4_ledx4
                    // as R 12, G 34, B 56.
                    case 4:
                        Wind_slot1_ledx4.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx4.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx4.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx4.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 4. Example: _slotNum 4 reveals all four ledx4
                        // elements, and _slotNum 2 reveals only slots 1 and 2.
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
                            default:
                                break;
                        }
                        break;
                    // Length 5 handles the fifth LED position, the ledx5 elements. All four are
                    // recoloured first; a value of -1 in the row would throw OverflowException at
                    // the first Convert.ToByte, leaving every ledx5 element unchanged.
                    case 5:
                        Wind_slot1_ledx5.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx5.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx5.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx5.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 5. Example: _slotNum 3 shows slots 1 to 3 at
                        // ledx5. Slot 4's ledx5 keeps its earlier Visibility, since nothing here
                        // hides it.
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
                            default:
                                break;
                        }
                        break;
                    // Length 6 handles the sixth LED position. The colour still comes from the
                    // single row at index round, so every row of the panel shows the same colour
                    // at this position. There is no per-slot colour.
                    case 6:
                        Wind_slot1_ledx6.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx6.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx6.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx6.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 6. Example: _slotNum 2 shows Wind_slot1_ledx6 and
                        // Wind_slot2_ledx6; slots 3 and 4 are recoloured but not revealed.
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
                            default:
                                break;
                        }
                        break;
                    // Length 7 handles the seventh LED position. Example: color_table[round] =
                    // {255, 255, 255} makes all four ledx7 elements opaque white, since FromRgb
                    // fixes alpha at 255.
                    case 7:
                        Wind_slot1_ledx7.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx7.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx7.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx7.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 7. Example: _slotNum 5 matches no branch, so the
                        // ledx7 elements are recoloured with no visibility change.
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
                            default:
                                break;
                        }
                        break;
                    // Length 8 handles the eighth LED position, the ledx8 elements. The four fills
                    // come first, in the order slot1 to slot4, and the slot switch comes after
                    // them.
                    case 8:
                        Wind_slot1_ledx8.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx8.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx8.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx8.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 8. Example: _slotNum 1 reveals only
                        // Wind_slot1_ledx8.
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
                            default:
                                break;
                        }
                        break;
                    // Length 9 handles the ninth LED position. Example: round 0 with
                    // color_table[0] = {100, 0, 100} gives each ledx9 element R 100, G 0, B 100.
                    case 9:
                        Wind_slot1_ledx9.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx9.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx9.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx9.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 9. Example: _slotNum 4 shows every ledx9 element,
                        // and _slotNum 3 leaves slot 4's ledx9 as it was.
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
                            default:
                                break;
                        }
                        break;
                    // Length 10 handles the tenth LED position, the ledx10 elements. No other
                    // position is read or written, so calling with lengths 1, 2, ... 10 in turn
                    // lights the positions one after another.
                    case 10:
                        Wind_slot1_ledx10.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx10.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx10.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx10.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 10. Example: _slotNum 2 reveals slots 1 and 2 at
                        // ledx10; slots 3 and 4 keep their previous Visibility.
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
                            default:
                                break;
                        }
                        break;
                    // Length 11 handles the eleventh LED position. If round is negative or not
                    // less than color_table.Count, ElementAt throws ArgumentOutOfRangeException at
                    // the first fill, before any ledx11 element changes.
                    case 11:
                        Wind_slot1_ledx11.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx11.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx11.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx11.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 11. Example: _slotNum 3 shows Wind_slot1_ledx11
                        // through Wind_slot3_ledx11.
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
                            default:
                                break;
                        }
                        break;
                    // Length 12 handles the twelfth LED position. Example: color_table[round] =
                    // {0, 0, 255} turns all four ledx12 elements R 0, G 0, B 255.
                    case 12:
                        Wind_slot1_ledx12.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx12.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx12.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx12.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 12. Example: _slotNum 0 falls to the default,
                        // leaving all four ledx12 elements recoloured but with unchanged
                        // Visibility.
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
                            default:
                                break;
                        }
                        break;
                    // Length 13 handles the thirteenth LED position, the ledx13 elements. As
                    // everywhere, each Fill gets a new brush, so the earlier brush object is
                    // simply replaced.
                    case 13:
                        Wind_slot1_ledx13.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx13.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx13.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx13.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 13. Example: _slotNum 1 reveals Wind_slot1_ledx13
                        // alone.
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
                            default:
                                break;
                        }
                        break;
                    // Length 14 handles the fourteenth LED position. Example: round 3 and
                    // color_table[3] = {40, 80, 120} colour every ledx14 element R 40, G 80, B
                    // 120.
                    case 14:
                        Wind_slot1_ledx14.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx14.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx14.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx14.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 14. Example: _slotNum 4 reveals all four rows at
                        // ledx14, and _slotNum 2 reveals the first two.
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
                            default:
                                break;
                        }
                        break;
                    // Length 15 handles the fifteenth LED position. The four ledx15 fills run
                    // whatever _slotNum is, so even with _slotNum 1 all four rows hold the new
                    // colour.
                    case 15:
                        Wind_slot1_ledx15.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx15.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx15.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx15.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 15. Example: _slotNum 3 shows slots 1 to 3 at
                        // ledx15, and slot 4 keeps its prior Visibility.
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
                            default:
                                break;
                        }
                        break;
                    // Length 16 handles the sixteenth LED position, the ledx16 elements. Example:
                    // color_table[round] = {255, 0, 0} gives each of the four R 255, G 0, B 0.
                    case 16:
                        Wind_slot1_ledx16.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx16.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx16.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx16.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 16. Example: _slotNum 2 reveals Wind_slot1_ledx16
                        // and Wind_slot2_ledx16 only.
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
                            default:
                                break;
                        }
                        break;
                    // Length 17 handles the seventeenth LED position. A table row of {10, 20} has
                    // no index 2, so ElementAt throws on the blue component of the first brush,
                    // and no ledx17 element is changed.
                    case 17:
                        Wind_slot1_ledx17.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx17.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx17.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx17.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 17. Example: _slotNum 4 reveals all four ledx17
                        // elements.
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
                            default:
                                break;
                        }
                        break;
                    // Length 18 handles the eighteenth LED position. Example: round 1 with
                    // color_table[1] = {60, 60, 60} colours the four ledx18 elements R 60, G 60, B
                    // 60.
                    case 18:
                        Wind_slot1_ledx18.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx18.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx18.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx18.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 18. Example: _slotNum 1 shows slot 1 only; the
                        // three lower rows keep their state.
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
                            default:
                                break;
                        }
                        break;
                    // Length 19 handles the nineteenth LED position, the ledx19 elements, with the
                    // same fill-then-reveal order as the other lengths.
                    case 19:
                        Wind_slot1_ledx19.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx19.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx19.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx19.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 19. Example: _slotNum 3 reveals the top three
                        // ledx19 elements.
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
                            default:
                                break;
                        }
                        break;
                    // Length 20 handles the twentieth LED position. Example: color_table[round] =
                    // {0, 128, 128} gives the four ledx20 elements R 0, G 128, B 128.
                    case 20:
                        Wind_slot1_ledx20.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx20.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx20.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx20.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 20. Example: _slotNum 2 shows slots 1 and 2, and
                        // slots 3 and 4 are recoloured but keep their prior Visibility.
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
                            default:
                                break;
                        }
                        break;
                    // Length 21 handles the twenty-first LED position. Earlier positions stay as
                    // they were, so lit LEDs pile up unless some other caller hides them.
                    case 21:
                        Wind_slot1_ledx21.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx21.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx21.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx21.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 21. Example: _slotNum 4 reveals every ledx21
                        // element.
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
                            default:
                                break;
                        }
                        break;
                    // Length 22 handles the twenty-second LED position. Example: round 0 with
                    // color_table[0] = {200, 100, 50} colours the four ledx22 elements R 200, G
                    // 100, B 50.
                    case 22:
                        Wind_slot1_ledx22.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx22.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx22.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx22.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 22. Example: _slotNum 1 shows only
                        // Wind_slot1_ledx22.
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
                            default:
                                break;
                        }
                        break;
                    // Length 23 handles the twenty-third LED position, the ledx23 elements. A
                    // value of 256 in the selected row makes Convert.ToByte throw
                    // OverflowException at the first brush.
                    case 23:
                        Wind_slot1_ledx23.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx23.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx23.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx23.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 23. Example: _slotNum 3 shows slots 1 to 3, and
                        // slot 4 at ledx23 keeps its state.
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
                            default:
                                break;
                        }
                        break;
                    // Length 24 handles the twenty-fourth LED position. Example:
                    // color_table[round] = {255, 255, 0} sets all four ledx24 elements to R 255, G
                    // 255, B 0.
                    case 24:
                        Wind_slot1_ledx24.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx24.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx24.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx24.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 24. Example: _slotNum 2 reveals Wind_slot1_ledx24
                        // and Wind_slot2_ledx24.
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
                            default:
                                break;
                        }
                        break;
                    // Length 25 handles the twenty-fifth LED position. Every row is recoloured
                    // first, and only then does _slotNum decide which rows are revealed.
                    case 25:
                        Wind_slot1_ledx25.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx25.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx25.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx25.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 25. Example: _slotNum 4 shows all four ledx25
                        // elements; _slotNum 6 shows none of them.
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
                            default:
                                break;
                        }
                        break;
                    // Length 26 handles the twenty-sixth LED position. Example: round 2 with
                    // color_table[2] = {30, 90, 150} gives each ledx26 element R 30, G 90, B 150.
                    case 26:
                        Wind_slot1_ledx26.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx26.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx26.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx26.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 26. Example: _slotNum 1 reveals slot 1 only.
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
                            default:
                                break;
                        }
                        break;
                    // Length 27 handles the twenty-seventh LED position, the ledx27 elements, with
                    // the same single colour row applied to all four slots.
                    case 27:
                        Wind_slot1_ledx27.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx27.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx27.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx27.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 27. Example: _slotNum 3 shows the top three
                        // ledx27 elements.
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
                            default:
                                break;
                        }
                        break;
                    // Length 28 handles the twenty-eighth LED position. Example:
                    // color_table[round] = {128, 0, 255} colours the four ledx28 elements R 128, G
                    // 0, B 255.
                    case 28:
                        Wind_slot1_ledx28.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx28.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx28.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx28.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 28. Example: _slotNum 2 reveals slots 1 and 2 at
                        // ledx28.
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
                            default:
                                break;
                        }
                        break;
                    // Length 29 handles the twenty-ninth LED position. As in every case, a null
                    // color_table makes ElementAt throw ArgumentNullException before any fill is
                    // assigned.
                    case 29:
                        Wind_slot1_ledx29.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx29.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx29.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx29.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 29. Example: _slotNum 4 shows every ledx29
                        // element.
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
                            default:
                                break;
                        }
                        break;
                    // Length 30 handles the thirtieth LED position. Example: round 1 with
                    // color_table[1] = {5, 10, 15} gives the four ledx30 elements R 5, G 10, B 15.
                    case 30:
                        Wind_slot1_ledx30.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx30.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx30.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx30.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 30. Example: _slotNum 1 reveals Wind_slot1_ledx30
                        // alone.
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
                            default:
                                break;
                        }
                        break;
                    // Length 31 handles the thirty-first LED position, the ledx31 elements. This
                    // is the second-to-last position the switch knows.
                    case 31:
                        Wind_slot1_ledx31.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx31.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx31.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx31.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 31. Example: _slotNum 3 shows slots 1 to 3 at
                        // ledx31.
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
                            default:
                                break;
                        }
                        break;
                    // Length 32 is the highest position handled. Example: color_table[round] =
                    // {90, 180, 255} colours the four ledx32 elements R 90, G 180, B 255. A
                    // _length of 33 does not reach this case; it goes to the default below.
                    case 32:
                        Wind_slot1_ledx32.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot2_ledx32.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot3_ledx32.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        Wind_slot4_ledx32.Fill = new SolidColorBrush(Color.FromRgb(
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(0)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(1)),
                            Convert.ToByte(color_table.ElementAt(round).ElementAt(2))
                            ));
                        // Row count for position 32. Example: _slotNum 4 reveals all four ledx32
                        // elements, and _slotNum 2 only the first two.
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
                            default:
                                break;
                        }
                        break;
                    // Any _length outside 1..32, such as 0, a negative value or 33, lands here. No
                    // colour is applied and _slotNum is ignored: all four rows at LED position 1
                    // are made visible with whatever Fill they already had. color_table and round
                    // are not read on this path, so a null or empty table does not throw here.
                    default:
                        // Slot 1 at position 1 is shown even when _slotNum is 0 or out of range,
                        // unlike in the numbered cases.
                        Wind_slot1_ledx1.Visibility = Visibility.Visible;
                        Wind_slot2_ledx1.Visibility = Visibility.Visible;
                        Wind_slot3_ledx1.Visibility = Visibility.Visible;
                        Wind_slot4_ledx1.Visibility = Visibility.Visible;
                        // Ends the default branch after all four rows at position 1 have been
                        // shown, which is the same visible result as _length 1 with _slotNum 4 but
                        // without any recolouring.
                        break;
                }
            }
        }
    }
}
