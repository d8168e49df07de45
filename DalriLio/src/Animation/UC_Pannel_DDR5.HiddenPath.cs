/*
 * Hides a fixed set of 128 named elements of the DDR5 panel control, grouped as four slots of 32,
 * when it is called with the mode string "running". The single method keeps no state of its own
 * and reads nothing but its argument. Its only effect is on the Visibility property of those
 * elements. Nothing here makes them visible again, so once hidden they stay hidden until other
 * code of the control sets their Visibility back. It must run on the thread that owns the control,
 * because WPF elements reject property changes from other threads.
 */
using System.Windows;
using System.Windows.Controls;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DDR5 : UserControl
    {
        /// <summary>
        /// Compares the mode string against a single literal. Any other value, including null or an
        /// empty string, leaves every element untouched and returns without error. The method
        /// returns nothing, so callers cannot tell whether anything was hidden.
        /// </summary>
        private void HiddenPath(string _mode)
        {
            // String equality here is ordinal and case-sensitive, so "Running" or "running " with
            // a trailing space do not match. A null _mode simply compares unequal rather than
            // throwing.
            if (_mode == "running")
            {
                // Hidden, unlike Collapsed, keeps each element's layout slot, so the surrounding
                // layout does not shift when the LEDs disappear. Switching to Collapsed would let
                // neighbouring elements move into the freed space. Hidden elements also stop
                // taking part in hit testing, so they no longer receive mouse input. Slot 1 covers
                // indices 1 to 32.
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
                // The last index in each slot is 32. No loop or collection drives this list, so
                // adding or removing an element in any slot means editing these lines by hand.
                Wind_slot1_ledx32.Visibility = Visibility.Hidden;


                // Slot 2 repeats the same 32 indices. The four blocks are independent and each
                // element is assigned once, so the order of the blocks has no effect on the
                // result.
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


                // Slot 3 again covers indices 1 to 32. Setting Visibility to a value it already
                // has does no harm, so calling the method twice with "running" gives the same
                // state as calling it once.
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


                // Slot 4 completes the set: 4 slots times 32 indices gives the 128 assignments
                // made on a matching call.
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
                // After this final assignment every listed element is Hidden. The whole sequence
                // runs synchronously on the UI thread, and WPF renders only after the method
                // returns, so the screen never shows a partial state with some slots still
                // visible.
                Wind_slot4_ledx32.Visibility = Visibility.Hidden;
            }
        }
    }
}
