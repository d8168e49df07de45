/*
 * Switches a fixed set of named elements between states by writing the same property to every one
 * of them. The elements are four groups of thirty-two, Wind_slot1_ledx1 through Wind_slot4_ledx32,
 * which makes 128 in all. HiddenPath sets each element's Visibility to Hidden, and SetOpacity
 * writes one shared opacity value to each. Both methods act only when the mode string is exactly
 * "running". The two methods work on the same 128 elements but on different properties, so they
 * are independent: hiding does not reset opacity, and setting opacity does not make a hidden
 * element visible again. Like all WPF element writes, both methods must run on the thread that
 * owns the control.
 */
using System;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DDR5_Beast : UserControl
    {
        /// <summary>
        /// Hides all 128 elements in one pass so that none of them is drawn, without removing them
        /// or changing any other property. Hidden, unlike Collapsed, keeps each element's layout
        /// space, so the surrounding layout does not shift when they disappear. Calling the method
        /// twice does no harm, because the second pass writes the same value again.
        /// </summary>
        private void HiddenPath(string _mode)
        {
            // The test is ordinal and case-sensitive. Only "running" passes; "Running", "
            // running", an empty string or null all fail, and the method returns without touching
            // any element. A null argument does not throw, because == on strings handles null.
            if (_mode == "running")
            {
                // First group: the thirty-two elements named with slot1, in index order 1 to 32.
                // The order of writes has no visible effect, because all of them finish within
                // this one call on the UI thread before the next render pass.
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

                // Second group, slot2, follows the same pattern. Both this method and SetOpacity
                // name every element explicitly. To add or remove an element in any group, edit
                // this list and the matching list in SetOpacity, or the two methods will cover
                // different sets.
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

                // Third group, slot3. If any name here refers to an element that is null when the
                // method runs, the assignment throws NullReferenceException. Every element later
                // in the list then keeps its previous state, which leaves the set partly hidden.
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

                // Fourth and last group, slot4. After its thirty-second element, the total reaches
                // 4 × 32 = 128 hidden elements.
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
                // After this line, all 128 elements are Hidden, whatever state each was in before.
                // An element that was Collapsed also becomes Hidden and so takes its layout space
                // back.
                Wind_slot4_ledx32.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Applies one opacity value to all 128 elements so they fade or brighten together. WPF
        /// multiplies an element's Opacity into how strongly it is drawn. For example, 1.0 draws it
        /// fully, 0.5 draws it at half strength, and 0.0 makes it fully transparent while it still
        /// occupies its layout space.
        /// </summary>
        private void SetOpacity(string _mode, Double _brightness)
        {
            // Uses the same exact, case-sensitive mode check as HiddenPath: any other mode,
            // including null, leaves every opacity as it was. This method writes the value as
            // given, with no clamping or checking. The caller must therefore supply the value it
            // wants shown, normally between 0.0 and 1.0.
            if (_mode == "running")
            {
                // Worked example: SetOpacity("running", 0.3) sets each of the 128 elements,
                // Wind_slot1_ledx1 through Wind_slot4_ledx32, to 0.3, while SetOpacity("Running",
                // 0.3) changes none of them. If HiddenPath ran earlier, these elements stay
                // hidden, because Opacity and Visibility are separate properties. The new value
                // only shows once something sets them visible again.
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

                // Slot2 group. The element names and their order mirror HiddenPath exactly, so the
                // two methods cover the same set.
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

                // Slot3 group. As in HiddenPath, a null element here would throw partway through.
                // The earlier groups would then hold the new value and the later ones their old
                // value.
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

                // Slot4 group, the last of the four. When this block finishes, every one of the
                // 128 elements holds the same Opacity, and any earlier differences between
                // elements are overwritten.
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
                // The method returns nothing and raises no event, so callers get no signal of
                // whether the mode matched. Its only effect is the new Opacity on each element.
                Wind_slot4_ledx32.Opacity = _brightness;
            }
        }
    }
}
