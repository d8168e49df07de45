/*
 * Hides a fixed grid of 128 indicator elements on this WPF user control, four slots of 32 each,
 * when the mode string is "running". The single method compares its string argument and, on a
 * match, sets each element's Visibility to Hidden one assignment at a time; any other value leaves
 * the control untouched. No state is read or stored beyond the elements' own Visibility, so the
 * outcome depends only on the argument and repeated calls are harmless. Nothing here makes the
 * elements visible again, so restoring them depends on whatever else sets their Visibility.
 */
using System.Windows.Controls;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR5_Renegade.xaml 的交互逻辑
    /// </summary>
    public partial class UC_Pannel_DDR5_Renegade : UserControl
    {
        /// <summary>
        /// Takes a mode string and returns nothing; its only effect is on the Visibility of the
        /// slot elements. Because these are WPF elements, the call must run on the control's UI
        /// thread, since touching a DependencyObject from another thread throws
        /// InvalidOperationException. Each referenced element must also be non-null at call time,
        /// or the first null one throws NullReferenceException and leaves the elements before it
        /// hidden and those after it unchanged.
        /// </summary>
        private void HiddenPath(string _mode)
        {
            // String == is an ordinal, case-sensitive comparison, so "Running" or " running" do
            // not match and fall through with no change, and a null argument compares false rather
            // than throwing. For example, HiddenPath("running") hides all 128 elements, while
            // HiddenPath("idle") or HiddenPath(null) does nothing at all.
            if (_mode == "running")
            {

                // Hidden, unlike Collapsed, keeps each element's layout space, so the panel's
                // arrangement does not shift when the indicators disappear; hidden elements are
                // not drawn and do not receive mouse input. Slot 1 covers ledx1 through ledx32.
                Wind_slot1_ledx1.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx2.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx3.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx4.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx5.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx6.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx7.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx8.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx9.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx10.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx11.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx12.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx13.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx14.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx15.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx16.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx17.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx18.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx19.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx20.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx21.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx22.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx23.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx24.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx25.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx26.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx27.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx28.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx29.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx30.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot1_ledx31.Visibility = System.Windows.Visibility.Hidden;
                // Slot 1 ends at ledx32. Each of the four slots uses the same 1 to 32 numbering,
                // so a change to one indicator position has to be repeated in every slot block
                // that should change with it.
                Wind_slot1_ledx32.Visibility = System.Windows.Visibility.Hidden;

                // Slot 2 repeats the same 32 assignments. The order of assignments within and
                // across slots has no visible effect when the method completes, because WPF lays
                // out and renders after this method returns, so the user does not see a partly
                // hidden panel.
                Wind_slot2_ledx1.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx2.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx3.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx4.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx5.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx6.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx7.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx8.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx9.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx10.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx11.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx12.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx13.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx14.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx15.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx16.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx17.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx18.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx19.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx20.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx21.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx22.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx23.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx24.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx25.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx26.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx27.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx28.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx29.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx30.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx31.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot2_ledx32.Visibility = System.Windows.Visibility.Hidden;

                // Slot 3, ledx1 to ledx32, is handled exactly like slots 1 and 2, with the same
                // Hidden value and the same layout-preserving effect.
                Wind_slot3_ledx1.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx2.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx3.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx4.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx5.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx6.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx7.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx8.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx9.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx10.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx11.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx12.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx13.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx14.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx15.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx16.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx17.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx18.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx19.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx20.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx21.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx22.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx23.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx24.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx25.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx26.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx27.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx28.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx29.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx30.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx31.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot3_ledx32.Visibility = System.Windows.Visibility.Hidden;

                // Slot 4 is the last block; after it all 4 × 32 = 128 elements are Hidden. Setting
                // Hidden on an element that is already Hidden changes nothing, so calling this
                // method twice in a row gives the same result as calling it once.
                Wind_slot4_ledx1.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx2.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx3.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx4.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx5.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx6.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx7.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx8.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx9.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx10.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx11.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx12.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx13.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx14.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx15.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx16.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx17.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx18.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx19.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx20.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx21.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx22.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx23.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx24.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx25.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx26.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx27.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx28.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx29.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx30.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx31.Visibility = System.Windows.Visibility.Hidden;
                Wind_slot4_ledx32.Visibility = System.Windows.Visibility.Hidden;
            }
            // Both paths end here: after the hiding block for "running", or straight away for any
            // other mode. Nothing is returned and no flag records which path was taken, so a
            // caller cannot tell from the call alone whether anything was hidden.
            return;
        }
    }
}
