/*
 * Drives the brightness of four slots of LED elements on this user control by writing one opacity
 * value to all of them at once. SetOpacity is the only method here; it acts only for the mode
 * string "running" and leaves every element untouched for any other mode. It holds no state of its
 * own, so each call simply overwrites whatever opacity the elements had, and the most recent call
 * decides what is shown.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using static DalriLio.Animation.UC_Pannel_DDR4_Beast_SE;

namespace DalriLio.Animation
{
    /// <summary>
    /// Interaction logic for UC_Pannel_DDR4_Beast_SE.xaml
    /// </summary>
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
        #region Method
        /// <summary>
        /// Applies _brightness to all 128 LED elements, 32 in each of four slots, as a plain local
        /// value with no fade of its own; a gradual change needs the caller to call repeatedly with
        /// stepped values, for example 0.2, 0.4, 0.6. Because these are WPF elements, the call has
        /// to run on the thread that owns the control, or WPF throws an InvalidOperationException.
        /// </summary>
        private void SetOpacity(string _mode, double _brightness)
        {
            // The check is an exact, case-sensitive string comparison, so "Running" or a null mode
            // fails it and the method returns without changing anything. There is no else branch,
            // which means a mode other than "running" can never dim or reset the LEDs here.
            if (_mode == "running")
            {
                // Each element gets the same value with no clamping or scaling in this method, so
                // whatever range the caller passes is what WPF receives. WPF multiplies an
                // element's opacity by those of its ancestors when rendering, so a brightness of
                // 0.4 under a parent at 0.5 shows at 0.2.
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
                // A storyboard or other animation running on an element's Opacity outranks the
                // local value written here, so while it runs it wins over this assignment.
                Wind_slot1_ledx32.Opacity = _brightness;

                // The second slot repeats the first slot's pattern with indices 1 through 32; all
                // four blocks get the identical value, so the slots always match after a call.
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

                // Third slot, again 32 elements; adding or removing an LED element on the control
                // means adding or removing its assignment in the matching block here, or that LED
                // will keep its old opacity.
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

                // Fourth and last slot; after its final element the whole panel shows the one
                // brightness value, with no partial state left between slots once the method
                // returns.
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
                // The assignments run in sequence within one call on the UI thread, so layout and
                // rendering see all 128 new values together rather than slot by slot.
                Wind_slot4_ledx32.Opacity = _brightness;
            }
        }
        #endregion
    }
}
