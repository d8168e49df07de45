/*
 * Sets one shared opacity on the Wind_slot1 to Wind_slot4 elements of this UserControl, ledx1
 * through ledx32 in each, 128 in all, but only when the mode string is "running". Every element
 * gets the same _brightness value, so there is no per-slot or per-element variation, and no state
 * is kept between calls. Any other mode leaves every opacity as it was. Opacity is a WPF
 * dependency property, so calls must come from the thread that owns the control, normally the UI
 * dispatcher thread, or WPF throws InvalidOperationException.
 */
using System.Windows;
using System.Windows.Controls;

namespace DalriLio.Animation
{
    /// <summary>
    /// Logique d'interaction pour UC_Pannel_DDR5_Renegade.xaml
    /// </summary>
    public partial class UC_Pannel_DDR5_Renegade : UserControl
    {
        /// <summary>
        /// Takes a mode word and a brightness and writes _brightness unchanged to each element's
        /// Opacity. WPF reads 0.0 as fully transparent and 1.0 as fully opaque, so a call with
        /// "running" and 0.5 renders all 128 elements at half strength, and a call with 0.0 hides
        /// them while they still take up layout space. The method returns nothing and does not
        /// report whether anything changed.
        /// </summary>
        private void SetOpacity(string _mode, double _brightness)
        {
            #region Running
            // The == test on strings is ordinal and case-sensitive, so "Running", " running" or
            // null all skip the block and leave every opacity untouched. A null _mode is simply
            // unequal here and does not throw.
            if (_mode == "running")
            {
                // Slot 1 writes ledx1 to ledx32 in order. All of them receive the same value, so
                // the order has no visible effect once the call returns.
                Wind_slot1_ledx1.Opacity = _brightness;
                Wind_slot1_ledx2.Opacity = _brightness;
                Wind_slot1_ledx3.Opacity = _brightness;
                Wind_slot1_ledx4.Opacity = _brightness;
                Wind_slot1_ledx5.Opacity = _brightness;
                Wind_slot1_ledx6.Opacity = _brightness;
                Wind_slot1_ledx7.Opacity = _brightness;
                Wind_slot1_ledx8.Opacity = _brightness;
                Wind_slot1_ledx9.Opacity = _brightness;
                Wind_slot1_ledx10.Opacity = _brightness;
                Wind_slot1_ledx11.Opacity = _brightness;
                Wind_slot1_ledx12.Opacity = _brightness;
                Wind_slot1_ledx13.Opacity = _brightness;
                Wind_slot1_ledx14.Opacity = _brightness;
                Wind_slot1_ledx15.Opacity = _brightness;
                Wind_slot1_ledx16.Opacity = _brightness;
                Wind_slot1_ledx17.Opacity = _brightness;
                Wind_slot1_ledx18.Opacity = _brightness;
                Wind_slot1_ledx19.Opacity = _brightness;
                Wind_slot1_ledx20.Opacity = _brightness;
                Wind_slot1_ledx21.Opacity = _brightness;
                Wind_slot1_ledx22.Opacity = _brightness;
                Wind_slot1_ledx23.Opacity = _brightness;
                Wind_slot1_ledx24.Opacity = _brightness;
                Wind_slot1_ledx25.Opacity = _brightness;
                Wind_slot1_ledx26.Opacity = _brightness;
                Wind_slot1_ledx27.Opacity = _brightness;
                Wind_slot1_ledx28.Opacity = _brightness;
                Wind_slot1_ledx29.Opacity = _brightness;
                Wind_slot1_ledx30.Opacity = _brightness;
                Wind_slot1_ledx31.Opacity = _brightness;
                Wind_slot1_ledx32.Opacity = _brightness;

                // Slot 2 repeats the same 32 assignments. Nothing here loops over a collection, so
                // adding or removing an element in any slot means editing that slot's own block.
                Wind_slot2_ledx1.Opacity = _brightness;
                Wind_slot2_ledx2.Opacity = _brightness;
                Wind_slot2_ledx3.Opacity = _brightness;
                Wind_slot2_ledx4.Opacity = _brightness;
                Wind_slot2_ledx5.Opacity = _brightness;
                Wind_slot2_ledx6.Opacity = _brightness;
                Wind_slot2_ledx7.Opacity = _brightness;
                Wind_slot2_ledx8.Opacity = _brightness;
                Wind_slot2_ledx9.Opacity = _brightness;
                Wind_slot2_ledx10.Opacity = _brightness;
                Wind_slot2_ledx11.Opacity = _brightness;
                Wind_slot2_ledx12.Opacity = _brightness;
                Wind_slot2_ledx13.Opacity = _brightness;
                Wind_slot2_ledx14.Opacity = _brightness;
                Wind_slot2_ledx15.Opacity = _brightness;
                Wind_slot2_ledx16.Opacity = _brightness;
                Wind_slot2_ledx17.Opacity = _brightness;
                Wind_slot2_ledx18.Opacity = _brightness;
                Wind_slot2_ledx19.Opacity = _brightness;
                Wind_slot2_ledx20.Opacity = _brightness;
                Wind_slot2_ledx21.Opacity = _brightness;
                Wind_slot2_ledx22.Opacity = _brightness;
                Wind_slot2_ledx23.Opacity = _brightness;
                Wind_slot2_ledx24.Opacity = _brightness;
                Wind_slot2_ledx25.Opacity = _brightness;
                Wind_slot2_ledx26.Opacity = _brightness;
                Wind_slot2_ledx27.Opacity = _brightness;
                Wind_slot2_ledx28.Opacity = _brightness;
                Wind_slot2_ledx29.Opacity = _brightness;
                Wind_slot2_ledx30.Opacity = _brightness;
                Wind_slot2_ledx31.Opacity = _brightness;
                Wind_slot2_ledx32.Opacity = _brightness;

                // Slot 3 follows the same pattern with the same value, so all four slots stay in
                // step with each other after every call.
                Wind_slot3_ledx1.Opacity = _brightness;
                Wind_slot3_ledx2.Opacity = _brightness;
                Wind_slot3_ledx3.Opacity = _brightness;
                Wind_slot3_ledx4.Opacity = _brightness;
                Wind_slot3_ledx5.Opacity = _brightness;
                Wind_slot3_ledx6.Opacity = _brightness;
                Wind_slot3_ledx7.Opacity = _brightness;
                Wind_slot3_ledx8.Opacity = _brightness;
                Wind_slot3_ledx9.Opacity = _brightness;
                Wind_slot3_ledx10.Opacity = _brightness;
                Wind_slot3_ledx11.Opacity = _brightness;
                Wind_slot3_ledx12.Opacity = _brightness;
                Wind_slot3_ledx13.Opacity = _brightness;
                Wind_slot3_ledx14.Opacity = _brightness;
                Wind_slot3_ledx15.Opacity = _brightness;
                Wind_slot3_ledx16.Opacity = _brightness;
                Wind_slot3_ledx17.Opacity = _brightness;
                Wind_slot3_ledx18.Opacity = _brightness;
                Wind_slot3_ledx19.Opacity = _brightness;
                Wind_slot3_ledx20.Opacity = _brightness;
                Wind_slot3_ledx21.Opacity = _brightness;
                Wind_slot3_ledx22.Opacity = _brightness;
                Wind_slot3_ledx23.Opacity = _brightness;
                Wind_slot3_ledx24.Opacity = _brightness;
                Wind_slot3_ledx25.Opacity = _brightness;
                Wind_slot3_ledx26.Opacity = _brightness;
                Wind_slot3_ledx27.Opacity = _brightness;
                Wind_slot3_ledx28.Opacity = _brightness;
                Wind_slot3_ledx29.Opacity = _brightness;
                Wind_slot3_ledx30.Opacity = _brightness;
                Wind_slot3_ledx31.Opacity = _brightness;
                Wind_slot3_ledx32.Opacity = _brightness;

                // Slot 4 is the last block, and after it runs all 128 elements hold _brightness.
                // If an assignment throws partway through, the elements before it keep the new
                // value and those after it keep their old one, leaving the slots out of step until
                // the next successful call.
                Wind_slot4_ledx1.Opacity = _brightness;
                Wind_slot4_ledx2.Opacity = _brightness;
                Wind_slot4_ledx3.Opacity = _brightness;
                Wind_slot4_ledx4.Opacity = _brightness;
                Wind_slot4_ledx5.Opacity = _brightness;
                Wind_slot4_ledx6.Opacity = _brightness;
                Wind_slot4_ledx7.Opacity = _brightness;
                Wind_slot4_ledx8.Opacity = _brightness;
                Wind_slot4_ledx9.Opacity = _brightness;
                Wind_slot4_ledx10.Opacity = _brightness;
                Wind_slot4_ledx11.Opacity = _brightness;
                Wind_slot4_ledx12.Opacity = _brightness;
                Wind_slot4_ledx13.Opacity = _brightness;
                Wind_slot4_ledx14.Opacity = _brightness;
                Wind_slot4_ledx15.Opacity = _brightness;
                Wind_slot4_ledx16.Opacity = _brightness;
                Wind_slot4_ledx17.Opacity = _brightness;
                Wind_slot4_ledx18.Opacity = _brightness;
                Wind_slot4_ledx19.Opacity = _brightness;
                Wind_slot4_ledx20.Opacity = _brightness;
                Wind_slot4_ledx21.Opacity = _brightness;
                Wind_slot4_ledx22.Opacity = _brightness;
                Wind_slot4_ledx23.Opacity = _brightness;
                Wind_slot4_ledx24.Opacity = _brightness;
                Wind_slot4_ledx25.Opacity = _brightness;
                Wind_slot4_ledx26.Opacity = _brightness;
                Wind_slot4_ledx27.Opacity = _brightness;
                Wind_slot4_ledx28.Opacity = _brightness;
                Wind_slot4_ledx29.Opacity = _brightness;
                Wind_slot4_ledx30.Opacity = _brightness;
                Wind_slot4_ledx31.Opacity = _brightness;
                Wind_slot4_ledx32.Opacity = _brightness;
            } // Close mode running 
            #endregion
        }
}
}
