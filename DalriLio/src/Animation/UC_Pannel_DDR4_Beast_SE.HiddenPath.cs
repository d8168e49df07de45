/*
 * Hides a fixed set of 128 named elements of this user control, 32 in each of four slots, when it
 * is asked to enter the "running" mode. The single private method takes a mode string and compares
 * it against one literal. On a match it sets every element's Visibility to Hidden; any other mode
 * leaves every element as it was. Nothing in this method sets Visibility back to Visible, so
 * showing these elements again depends on other code. Because it writes WPF dependency properties,
 * it must be called on the thread that owns the control, or WPF throws an
 * InvalidOperationException.
 */
using System.Windows;
using System.Windows.Controls;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR4_Beast_SE.xaml 的交互逻辑
    /// </summary>
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
        /// <summary>
        /// Takes the mode as a plain string and returns nothing; its whole effect is on the
        /// Visibility of the 128 elements. Calling it more than once with "running" is harmless,
        /// because each assignment just writes Hidden again. Being private, it can only be reached
        /// from this partial class.
        /// </summary>
        private void HiddenPath(string _mode)
        {
            // String == is an ordinal, case-sensitive comparison, so "Running", " running" or an
            // empty string all fail the test and the method returns with nothing changed. A null
            // mode also just compares unequal here rather than throwing.
            if (_mode == "running")
            {
                // Slot 1 group, Wind_slot1_ledx1 through Wind_slot1_ledx32. Hidden, unlike
                // Collapsed, keeps each element's layout space. The panel's arrangement therefore
                // stays put while they are out of sight, whereas Collapsed could let the
                // surrounding layout reflow into the freed space.
                Wind_slot1_ledx1.Visibility = Visibility.Hidden;
                Wind_slot1_ledx2.Visibility = Visibility.Hidden;
                Wind_slot1_ledx3.Visibility = Visibility.Hidden;
                Wind_slot1_ledx4.Visibility = Visibility.Hidden;
                Wind_slot1_ledx5.Visibility = Visibility.Hidden;
                Wind_slot1_ledx6.Visibility = Visibility.Hidden;
                Wind_slot1_ledx7.Visibility = Visibility.Hidden;
                Wind_slot1_ledx8.Visibility = Visibility.Hidden;
                Wind_slot1_ledx9.Visibility = Visibility.Hidden;
                Wind_slot1_ledx10.Visibility = Visibility.Hidden;
                Wind_slot1_ledx11.Visibility = Visibility.Hidden;
                Wind_slot1_ledx12.Visibility = Visibility.Hidden;
                Wind_slot1_ledx13.Visibility = Visibility.Hidden;
                Wind_slot1_ledx14.Visibility = Visibility.Hidden;
                Wind_slot1_ledx15.Visibility = Visibility.Hidden;
                Wind_slot1_ledx16.Visibility = Visibility.Hidden;
                Wind_slot1_ledx17.Visibility = Visibility.Hidden;
                Wind_slot1_ledx18.Visibility = Visibility.Hidden;
                Wind_slot1_ledx19.Visibility = Visibility.Hidden;
                Wind_slot1_ledx20.Visibility = Visibility.Hidden;
                Wind_slot1_ledx21.Visibility = Visibility.Hidden;
                Wind_slot1_ledx22.Visibility = Visibility.Hidden;
                Wind_slot1_ledx23.Visibility = Visibility.Hidden;
                Wind_slot1_ledx24.Visibility = Visibility.Hidden;
                Wind_slot1_ledx25.Visibility = Visibility.Hidden;
                Wind_slot1_ledx26.Visibility = Visibility.Hidden;
                Wind_slot1_ledx27.Visibility = Visibility.Hidden;
                Wind_slot1_ledx28.Visibility = Visibility.Hidden;
                Wind_slot1_ledx29.Visibility = Visibility.Hidden;
                Wind_slot1_ledx30.Visibility = Visibility.Hidden;
                Wind_slot1_ledx31.Visibility = Visibility.Hidden;
                Wind_slot1_ledx32.Visibility = Visibility.Hidden;

                // Slot 2 group, with the same 32 indices and the same Hidden value, so the four
                // slots all end in one state after a match. The elements are referenced one by one
                // by name rather than through a collection. Adding a slot or an index therefore
                // means adding matching lines to each group by hand, or the new element stays
                // visible.
                Wind_slot2_ledx1.Visibility = Visibility.Hidden;
                Wind_slot2_ledx2.Visibility = Visibility.Hidden;
                Wind_slot2_ledx3.Visibility = Visibility.Hidden;
                Wind_slot2_ledx4.Visibility = Visibility.Hidden;
                Wind_slot2_ledx5.Visibility = Visibility.Hidden;
                Wind_slot2_ledx6.Visibility = Visibility.Hidden;
                Wind_slot2_ledx7.Visibility = Visibility.Hidden;
                Wind_slot2_ledx8.Visibility = Visibility.Hidden;
                Wind_slot2_ledx9.Visibility = Visibility.Hidden;
                Wind_slot2_ledx10.Visibility = Visibility.Hidden;
                Wind_slot2_ledx11.Visibility = Visibility.Hidden;
                Wind_slot2_ledx12.Visibility = Visibility.Hidden;
                Wind_slot2_ledx13.Visibility = Visibility.Hidden;
                Wind_slot2_ledx14.Visibility = Visibility.Hidden;
                Wind_slot2_ledx15.Visibility = Visibility.Hidden;
                Wind_slot2_ledx16.Visibility = Visibility.Hidden;
                Wind_slot2_ledx17.Visibility = Visibility.Hidden;
                Wind_slot2_ledx18.Visibility = Visibility.Hidden;
                Wind_slot2_ledx19.Visibility = Visibility.Hidden;
                Wind_slot2_ledx20.Visibility = Visibility.Hidden;
                Wind_slot2_ledx21.Visibility = Visibility.Hidden;
                Wind_slot2_ledx22.Visibility = Visibility.Hidden;
                Wind_slot2_ledx23.Visibility = Visibility.Hidden;
                Wind_slot2_ledx24.Visibility = Visibility.Hidden;
                Wind_slot2_ledx25.Visibility = Visibility.Hidden;
                Wind_slot2_ledx26.Visibility = Visibility.Hidden;
                Wind_slot2_ledx27.Visibility = Visibility.Hidden;
                Wind_slot2_ledx28.Visibility = Visibility.Hidden;
                Wind_slot2_ledx29.Visibility = Visibility.Hidden;
                Wind_slot2_ledx30.Visibility = Visibility.Hidden;
                Wind_slot2_ledx31.Visibility = Visibility.Hidden;
                Wind_slot2_ledx32.Visibility = Visibility.Hidden;

                // Slot 3 group. The assignments do not depend on each other, so their order within
                // and across slots has no effect on the result. Because they all run inside one
                // synchronous call, WPF shows the combined change after the method returns and the
                // UI thread gets to its layout and render passes, not element by element.
                Wind_slot3_ledx1.Visibility = Visibility.Hidden;
                Wind_slot3_ledx2.Visibility = Visibility.Hidden;
                Wind_slot3_ledx3.Visibility = Visibility.Hidden;
                Wind_slot3_ledx4.Visibility = Visibility.Hidden;
                Wind_slot3_ledx5.Visibility = Visibility.Hidden;
                Wind_slot3_ledx6.Visibility = Visibility.Hidden;
                Wind_slot3_ledx7.Visibility = Visibility.Hidden;
                Wind_slot3_ledx8.Visibility = Visibility.Hidden;
                Wind_slot3_ledx9.Visibility = Visibility.Hidden;
                Wind_slot3_ledx10.Visibility = Visibility.Hidden;
                Wind_slot3_ledx11.Visibility = Visibility.Hidden;
                Wind_slot3_ledx12.Visibility = Visibility.Hidden;
                Wind_slot3_ledx13.Visibility = Visibility.Hidden;
                Wind_slot3_ledx14.Visibility = Visibility.Hidden;
                Wind_slot3_ledx15.Visibility = Visibility.Hidden;
                Wind_slot3_ledx16.Visibility = Visibility.Hidden;
                Wind_slot3_ledx17.Visibility = Visibility.Hidden;
                Wind_slot3_ledx18.Visibility = Visibility.Hidden;
                Wind_slot3_ledx19.Visibility = Visibility.Hidden;
                Wind_slot3_ledx20.Visibility = Visibility.Hidden;
                Wind_slot3_ledx21.Visibility = Visibility.Hidden;
                Wind_slot3_ledx22.Visibility = Visibility.Hidden;
                Wind_slot3_ledx23.Visibility = Visibility.Hidden;
                Wind_slot3_ledx24.Visibility = Visibility.Hidden;
                Wind_slot3_ledx25.Visibility = Visibility.Hidden;
                Wind_slot3_ledx26.Visibility = Visibility.Hidden;
                Wind_slot3_ledx27.Visibility = Visibility.Hidden;
                Wind_slot3_ledx28.Visibility = Visibility.Hidden;
                Wind_slot3_ledx29.Visibility = Visibility.Hidden;
                Wind_slot3_ledx30.Visibility = Visibility.Hidden;
                Wind_slot3_ledx31.Visibility = Visibility.Hidden;
                Wind_slot3_ledx32.Visibility = Visibility.Hidden;

                // Slot 4 group, the last of the four. When Wind_slot4_ledx32 is set, the if block
                // ends and the method returns with 4 × 32 = 128 elements hidden. A mode other than
                // "running" skips all of them and returns at once.
                Wind_slot4_ledx1.Visibility = Visibility.Hidden;
                Wind_slot4_ledx2.Visibility = Visibility.Hidden;
                Wind_slot4_ledx3.Visibility = Visibility.Hidden;
                Wind_slot4_ledx4.Visibility = Visibility.Hidden;
                Wind_slot4_ledx5.Visibility = Visibility.Hidden;
                Wind_slot4_ledx6.Visibility = Visibility.Hidden;
                Wind_slot4_ledx7.Visibility = Visibility.Hidden;
                Wind_slot4_ledx8.Visibility = Visibility.Hidden;
                Wind_slot4_ledx9.Visibility = Visibility.Hidden;
                Wind_slot4_ledx10.Visibility = Visibility.Hidden;
                Wind_slot4_ledx11.Visibility = Visibility.Hidden;
                Wind_slot4_ledx12.Visibility = Visibility.Hidden;
                Wind_slot4_ledx13.Visibility = Visibility.Hidden;
                Wind_slot4_ledx14.Visibility = Visibility.Hidden;
                Wind_slot4_ledx15.Visibility = Visibility.Hidden;
                Wind_slot4_ledx16.Visibility = Visibility.Hidden;
                Wind_slot4_ledx17.Visibility = Visibility.Hidden;
                Wind_slot4_ledx18.Visibility = Visibility.Hidden;
                Wind_slot4_ledx19.Visibility = Visibility.Hidden;
                Wind_slot4_ledx20.Visibility = Visibility.Hidden;
                Wind_slot4_ledx21.Visibility = Visibility.Hidden;
                Wind_slot4_ledx22.Visibility = Visibility.Hidden;
                Wind_slot4_ledx23.Visibility = Visibility.Hidden;
                Wind_slot4_ledx24.Visibility = Visibility.Hidden;
                Wind_slot4_ledx25.Visibility = Visibility.Hidden;
                Wind_slot4_ledx26.Visibility = Visibility.Hidden;
                Wind_slot4_ledx27.Visibility = Visibility.Hidden;
                Wind_slot4_ledx28.Visibility = Visibility.Hidden;
                Wind_slot4_ledx29.Visibility = Visibility.Hidden;
                Wind_slot4_ledx30.Visibility = Visibility.Hidden;
                Wind_slot4_ledx31.Visibility = Visibility.Hidden;
                Wind_slot4_ledx32.Visibility = Visibility.Hidden;
            }
        }
    }
}
