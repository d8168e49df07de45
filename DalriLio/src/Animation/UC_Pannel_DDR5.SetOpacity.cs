/*
 * Sets one shared opacity on every LED element of the panel's four slots in a single pass, so the
 * whole panel shows the same brightness. The caller passes a mode and a brightness, and only the
 * mode "running" changes anything. Any other mode leaves the current opacities as they were. Each
 * slot has 32 elements, numbered ledx1 to ledx32, for 128 assignments in all. The method keeps no
 * state of its own, so the last call with "running" decides what is shown.
 */
using System.Windows.Controls;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DDR5 : UserControl
    {
        /// <summary>
        /// Takes _mode as a state word and _brightness as the opacity to apply. In WPF an Opacity
        /// of 0.0 draws an element fully transparent and 1.0 fully opaque, so passing 0.5 shows
        /// every LED at half strength. Because it writes WPF element properties, it must run on the
        /// thread that owns the control, or WPF raises an InvalidOperationException.
        /// </summary>
        void SetOpacity(string _mode, double _brightness)
        {
            // The string == operator compares ordinally and case-sensitively, so "Running" or
            // "running " with a trailing space do not match. A null _mode compares as false rather
            // than throwing, and the method then returns with nothing changed.
            if (_mode == "running")
            {
                // Slot 1 comes first, though the order of the slots has no effect on the result.
                // Every element gets the same value, and the screen is redrawn only after this
                // method returns control to the dispatcher.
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

                // Slot 2 repeats the same 32 assignments. Each element keeps its own Opacity, so
                // dropping a line here would leave that one LED at its previous brightness while
                // the rest change.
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

                // Slot 3 follows the same pattern. Nothing enumerates the elements by number, so
                // adding an LED element to a slot means adding a matching line here by hand.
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

                // Slot 4 closes the set. After its last line, all 128 elements share the value of
                // _brightness until the next call that passes "running".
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
                // This is the last assignment. Any element not listed in these four blocks keeps
                // whatever opacity it already had, no matter what mode or brightness is passed.
                Wind_slot4_ledx32.Opacity = _brightness;
            }
        }
    }
}
