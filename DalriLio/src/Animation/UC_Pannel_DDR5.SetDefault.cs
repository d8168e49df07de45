/*
 * Resets and shows the layered lighting preview of a four-slot panel. SetDefault stops the
 * animation timer and each stored storyboard, detaches its completion handlers and drops it, then
 * hides the effect layers and zeroes the round counters. clear runs that reset and also hides the
 * four module images. ShowDefaultBG maps a mode name, and for two modes the direction field, to
 * one or two sets of four per-slot elements, and ApplySlotVisibility shows the first _slotNum
 * elements of each set and gives the rest a hidden or collapsed state.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DDR5 : UserControl
    {
        public void SetDefault()
        {
            _timerAnimax.Stop();
            // Null entries are skipped, so calling SetDefault again after a reset only repeats the
            // hiding and zeroing.
            for (int i = 0; i < aStoryboard.Length; i++)
            {
                if (aStoryboard[i] != null)
                {
                    aStoryboard[i].Stop();
                    // Index 0 has two handlers detached and indexes 1 to 3 one each. Any index
                    // above 3 is stopped and cleared without detaching anything. Removing a
                    // handler that was never attached is a no-op for a C# event, so this is
                    // harmless on a storyboard that only had some of them.
                    if (i == 0)
                    {
                        aStoryboard[0].Completed -= StoryboardCompleted;
                        aStoryboard[i].Completed -= StoryboardCompleted_0;
                    }
                    else if (i == 1)
                    {
                        aStoryboard[i].Completed -= StoryboardCompleted_1;
                    }
                    else if (i == 2)
                    {
                        aStoryboard[i].Completed -= StoryboardCompleted_2;
                    }
                    else if (i == 3)
                    {
                        aStoryboard[i].Completed -= StoryboardCompleted_3;
                    }
                    // Once cleared, the entry is skipped by later resets, and a new storyboard
                    // must be stored here before it can run again.
                    aStoryboard[i] = null;
                }
            }
            // Hidden keeps each layer's layout space, so the panel does not reflow while effects
            // are switched.
            Rainbow.Visibility = Visibility.Hidden;
            Rainbow_reverse.Visibility = Visibility.Hidden;
            Prism.Visibility = Visibility.Hidden;
            Spectrum.Visibility = Visibility.Hidden;
            Spectrum_reverse.Visibility = Visibility.Hidden;
            Slide_10round.Visibility = Visibility.Hidden;
            Wind_10round.Visibility = Visibility.Hidden;
            Teleport_10round.Visibility = Visibility.Hidden;
            Static.Visibility = Visibility.Hidden;
            Static_12led.Visibility = Visibility.Hidden;
            Lightspeed_10round.Visibility = Visibility.Hidden;
            Rain_slot1_10round.Visibility = Visibility.Hidden;
            Rain_slot2_10round.Visibility = Visibility.Hidden;
            Rain_slot3_10round.Visibility = Visibility.Hidden;
            Rain_slot4_10round.Visibility = Visibility.Hidden;
            Firework_slot1_10round.Visibility = Visibility.Hidden;
            Firework_slot2_10round.Visibility = Visibility.Hidden;
            Firework_slot3_10round.Visibility = Visibility.Hidden;
            Firework_slot4_10round.Visibility = Visibility.Hidden;
            Breath_10round.Visibility = Visibility.Hidden;
            Breath_12led.Visibility = Visibility.Hidden;
            Dynamic_10round.Visibility = Visibility.Hidden;
            Flame.Visibility = Visibility.Hidden;
            Voltage_10round.Visibility = Visibility.Hidden;
            Countdown_10round.Visibility = Visibility.Hidden;
            Rhythm_10round.Visibility = Visibility.Hidden;
            cv_device.Visibility = Visibility.Hidden;
            Snake_12led.Visibility = Visibility.Hidden;
            Snake_10led.Visibility = Visibility.Hidden;
            StarrySky.Visibility = Visibility.Hidden;
            Fury.Visibility = Visibility.Hidden;
            // All five round counters restart from zero, so the next effect begins its count
            // fresh.
            round = 0;
            round_0 = 0;
            round_1 = 0;
            round_2 = 0;
            round_3 = 0;
        }

        /// <summary>
        /// Leaves the newly built panel blank: every effect layer hidden as SetDefault leaves it,
        /// and the four module pictures hidden until SetDevice gives each slot its module.
        /// </summary>
        private void clear()
        {
            SetDefault();
            img_device_1.Visibility = Visibility.Hidden;
            img_device_2.Visibility = Visibility.Hidden;
            img_device_3.Visibility = Visibility.Hidden;
            img_device_4.Visibility = Visibility.Hidden;
        }

        public void ShowDefaultBG(int _slotNum, string _mode)
        {
            // A mode name that matches no case changes nothing. Only rainbow_1 makes its parent
            // layer visible here. The other cases set only the slot children, so their parent
            // layers keep whatever visibility they already had, for example hidden after
            // SetDefault.
            switch (_mode)
            {
                case "rainbow_1":
                    // A direction of 1 selects the reverse element sets. Any other value,
                    // including 0, uses the forward sets.
                    if (direction == 1)
                    {
                        Rainbow_reverse.Visibility = Visibility.Visible;
                        // Rainbow and starry_sky give unused slots Hidden, which keeps their
                        // space. Every other mode gives them Collapsed, which removes them from
                        // layout.
                        ApplySlotVisibility(_slotNum, Visibility.Hidden,
                            Rainbow_slot1_reverse, Rainbow_slot2_reverse, Rainbow_slot3_reverse, Rainbow_slot4_reverse);
                    }
                    else
                    {
                        Rainbow.Visibility = Visibility.Visible;
                        ApplySlotVisibility(_slotNum, Visibility.Hidden,
                            Rainbow_slot1, Rainbow_slot2, Rainbow_slot3, Rainbow_slot4);
                    }
                    break;
                case "rainbow_2":
                    ApplySlotVisibility(_slotNum, Visibility.Collapsed,
                        Prism_slot1, Prism_slot2, Prism_slot3, Prism_slot4);
                    break;
                case "rainbow_3":
                    if (direction == 1)
                    {
                        ApplySlotVisibility(_slotNum, Visibility.Collapsed,
                            Spectrum_slot1_reverse, Spectrum_slot2_reverse, Spectrum_slot3_reverse, Spectrum_slot4_reverse);
                    }
                    else
                    {
                        ApplySlotVisibility(_slotNum, Visibility.Collapsed,
                            Spectrum_slot1, Spectrum_slot2, Spectrum_slot3, Spectrum_slot4);
                    }
                    break;
                case "slide":
                    ApplySlotVisibility(_slotNum, Visibility.Collapsed,
                        Slide_slot1, Slide_slot2, Slide_slot3, Slide_slot4);
                    break;
                case "running":
                    ApplySlotVisibility(_slotNum, Visibility.Collapsed,
                        Wind_slot1, Wind_slot2, Wind_slot3, Wind_slot4);
                    break;
                // Both the base set and the 12led set get the same slot count, so both variants
                // stay in step. The breath case does the same with its two sets.
                case "static_color":
                    ApplySlotVisibility(_slotNum, Visibility.Collapsed,
                        Static_slot1, Static_slot2, Static_slot3, Static_slot4);
                    ApplySlotVisibility(_slotNum, Visibility.Collapsed,
                        Static_12led_slot1, Static_12led_slot2, Static_12led_slot3, Static_12led_slot4);
                    break;
                case "comet":
                    ApplySlotVisibility(_slotNum, Visibility.Collapsed,
                        Lightspeed_slot1, Lightspeed_slot2, Lightspeed_slot3, Lightspeed_slot4);
                    break;
                // These are the same elements SetDefault hides directly by name, so after a reset
                // they come back only through this call.
                case "rain":
                    ApplySlotVisibility(_slotNum, Visibility.Collapsed,
                        Rain_slot1_10round, Rain_slot2_10round, Rain_slot3_10round, Rain_slot4_10round);
                    break;
                case "firework":
                    ApplySlotVisibility(_slotNum, Visibility.Collapsed,
                        Firework_slot1_10round, Firework_slot2_10round, Firework_slot3_10round, Firework_slot4_10round);
                    break;
                case "breath":
                    ApplySlotVisibility(_slotNum, Visibility.Collapsed,
                        Breath_10round_slot1, Breath_10round_slot2, Breath_10round_slot3, Breath_10round_slot4);
                    ApplySlotVisibility(_slotNum, Visibility.Collapsed,
                        Breath_12led_slot1, Breath_12led_slot2, Breath_12led_slot3, Breath_12led_slot4);
                    break;
                case "dynamic_color":
                    ApplySlotVisibility(_slotNum, Visibility.Collapsed,
                        Dynamic_slot1, Dynamic_slot2, Dynamic_slot3, Dynamic_slot4);
                    break;
                case "starry_sky":
                    ApplySlotVisibility(_slotNum, Visibility.Hidden,
                        starrysky_slot1, starrysky_slot2, starrysky_slot3, starrysky_slot4);
                    break;
            }
        }

        /// <summary>
        /// Shows the first _slotNum elements of slots and gives every later one the state passed in
        /// hidden, which callers set to either Hidden or Collapsed. For example, _slotNum 3 with
        /// four slots makes slots 1 to 3 Visible and slot 4 take the hidden value. A count below 1
        /// or above 4 returns at once and leaves every element as it was.
        /// </summary>
        private static void ApplySlotVisibility(int _slotNum, Visibility hidden, params UIElement[] slots)
        {
            if (_slotNum < 1 || _slotNum > 4)
            {
                return;
            }
            for (int i = 0; i < slots.Length; i++)
            {
                // Because i counts from zero, the check i < _slotNum makes exactly _slotNum
                // elements visible. With _slotNum 1, only index 0 passes.
                slots[i].Visibility = i < _slotNum ? Visibility.Visible : hidden;
            }
        }
    }
}
