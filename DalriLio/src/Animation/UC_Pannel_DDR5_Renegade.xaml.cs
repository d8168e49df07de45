/*
 * Resets and lays out the visible state of a preview panel made of named XAML elements. SetDefault
 * stops running animation and hides the effect layers. ShowDefaultBG then shows the per-slot
 * elements that match a mode string and a slot count from 1 to 4. Both methods share the
 * aStoryboard array, the _timerAnimax timer, the round counters and the named elements from the
 * control's markup. SetDefault hides the Rainbow container that ShowDefaultBG's rainbow_1 case
 * makes visible, so the reset has to come first; calling it afterwards would hide that layer
 * again.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using System.Runtime;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DDR5_Renegade : UserControl
    {
        /// <summary>
        /// Returns the panel to an idle state in three stages: stop the timer and each stored
        /// storyboard, hide the effect containers and cv_device, then zero the round counters. It
        /// does not touch the slot-level elements that ShowDefaultBG sets, such as Rainbow_slot1 or
        /// device_LED_slot1_bg, so their last visibility survives the reset. A second call in a row
        /// finds every array entry already null and skips all storyboard work.
        /// </summary>
        public void SetDefault()
        {
            // The timer is halted before the storyboard loop starts.
            _timerAnimax.Stop();
            // The loop walks the whole array by index, and the index alone decides which Completed
            // handlers are detached below. The array itself must not be null, because Length is
            // read before any check. Entries past index 3 are stopped and cleared but have no
            // handler removed.
            for (int i = 0; i < aStoryboard.Length; i++)
            {
                // Empty entries are skipped entirely: no Stop, no unsubscription and no
                // reassignment, so the loop never dereferences a null storyboard.
                if (aStoryboard[i] != null)
                {
                    // Playback is halted first, and only then are the handlers detached and the
                    // reference dropped.
                    aStoryboard[i].Stop();
                    // Each index has its own completion handler, so the switch must name the one
                    // that matches.
                    switch (i)
                    {
                        case 0:
                            {
                                // Index 0 is the only entry with two handlers to detach,
                                // StoryboardCompleted and StoryboardCompleted_0. Here
                                // aStoryboard[0] and aStoryboard[i] name the same entry, since i
                                // is 0.
                                aStoryboard[0].Completed -= StoryboardCompleted;
                                // The second handler for index 0 follows the suffix pattern used
                                // by the other indexes.
                                aStoryboard[i].Completed -= StoryboardCompleted_0;
                                break;
                            }
                        // Indexes 1 to 3 each lose one handler whose suffix matches the index; for
                        // example, i = 2 removes StoryboardCompleted_2.
                        case 1:
                            {
                                aStoryboard[i].Completed -= StoryboardCompleted_1;
                                break;
                            }
                        case 2:
                            {
                                aStoryboard[i].Completed -= StoryboardCompleted_2;
                                break;
                            }
                        case 3:
                            {
                                aStoryboard[i].Completed -= StoryboardCompleted_3;
                                break;
                            }
                    }

                    // Clearing the slot after unsubscribing means this array no longer holds the
                    // storyboard. Later passes of SetDefault then treat the slot as empty.
                    aStoryboard[i] = null;
                }

            }

            // Each container is set to Hidden rather than Collapsed, so in WPF it keeps its layout
            // space while invisible. Only the containers listed here change, not their per-slot
            // counterparts.
            this.Rainbow.Visibility = Visibility.Hidden;
            this.Prism.Visibility = Visibility.Hidden;
            this.Spectrum.Visibility = Visibility.Hidden;
            this.Slide_10round.Visibility = Visibility.Hidden;
            this.Wind_10round.Visibility = Visibility.Hidden;
            this.Teleport_10round.Visibility = Visibility.Hidden;
            // Both Static layers are hidden here, matching the two element sets that
            // ShowDefaultBG's static_color case drives.
            this.Static.Visibility = Visibility.Hidden;
            this.Static_12led.Visibility = Visibility.Hidden;
            this.Lightspeed_10round.Visibility = Visibility.Hidden;
            // The Rain and Firework elements are hidden one per slot, not through a single
            // container. These are the same names ShowDefaultBG sets Visible in its rain and
            // firework cases.
            this.Rain_slot1_10round.Visibility = Visibility.Hidden;
            this.Rain_slot2_10round.Visibility = Visibility.Hidden;
            this.Rain_slot3_10round.Visibility = Visibility.Hidden;
            this.Rain_slot4_10round.Visibility = Visibility.Hidden;
            this.Firework_slot1_10round.Visibility = Visibility.Hidden;
            this.Firework_slot2_10round.Visibility = Visibility.Hidden;
            this.Firework_slot3_10round.Visibility = Visibility.Hidden;
            this.Firework_slot4_10round.Visibility = Visibility.Hidden;
            // Both Breath layers are hidden, matching the two slot sets in ShowDefaultBG's breath
            // case.
            this.Breath_10round.Visibility = Visibility.Hidden;
            this.Breath_12led.Visibility = Visibility.Hidden;
            this.Dynamic_10round.Visibility = Visibility.Hidden;
            this.Flame.Visibility = Visibility.Hidden;
            this.Voltage_10round.Visibility = Visibility.Hidden;
            this.Countdown_10round.Visibility = Visibility.Hidden;
            this.Rhythm_10round.Visibility = Visibility.Hidden;
            // cv_device is hidden as well. The device_LED_slotN_bg and img_device_N elements set
            // by ShowDefaultBG's default branch keep their current visibility.
            this.cv_device.Visibility = Visibility.Hidden;

            // All five counters, round and round_0 to round_3, go back to zero together, so the
            // next run starts counting afresh.
            this.round = 0;
            this.round_0 = 0;
            this.round_1 = 0;
            this.round_2 = 0;
            this.round_3 = 0;
        }

        /// <summary>
        /// Shows the first _slotNum slot elements of the layer chosen by _mode and hides the rest,
        /// without starting any animation or touching the storyboards. _slotNum is compared only
        /// with 1, 2, 3 and 4; any other value, such as 0 or 5, passes every branch and changes
        /// nothing. For example, _slotNum = 3 with mode "slide" shows Slide_slot1 to Slide_slot3
        /// and collapses Slide_slot4.
        /// </summary>
        public void ShowDefaultBG(int _slotNum, string _mode)
        {
            // A C# string switch compares exactly and case-sensitively, so "Rainbow_1" matches no
            // case label. A null _mode also matches none of them, and both go to default.
            switch (_mode)
            {
                // Default handles every mode not named below and shows device backgrounds and
                // images instead of an effect layer. Its place first in the switch does not
                // matter, because C# checks every case label before it falls back to default.
                // Unused slots here are Hidden, so they still take up layout space.
                default:
                    // Slots fill from 1 upward: slot k is Visible when k <= _slotNum and Hidden
                    // otherwise. For example, _slotNum = 2 shows slots 1 and 2 and hides 3 and 4.
                    if (_slotNum == 1)
                    {
                        // Each slot pairs an LED background with a device image, and this branch
                        // switches both together for every slot count.
                        device_LED_slot1_bg.Visibility = Visibility.Visible;
                        device_LED_slot2_bg.Visibility = Visibility.Hidden;
                        device_LED_slot3_bg.Visibility = Visibility.Hidden;
                        device_LED_slot4_bg.Visibility = Visibility.Hidden;
                        img_device_1.Visibility = Visibility.Visible;
                        img_device_2.Visibility = Visibility.Hidden;
                        img_device_3.Visibility = Visibility.Hidden;
                        img_device_4.Visibility = Visibility.Hidden;
                    }
                    else if(_slotNum == 2)
                    {
                        device_LED_slot1_bg.Visibility = Visibility.Visible;
                        device_LED_slot2_bg.Visibility = Visibility.Visible;
                        device_LED_slot3_bg.Visibility = Visibility.Hidden;
                        device_LED_slot4_bg.Visibility = Visibility.Hidden;
                        img_device_1.Visibility = Visibility.Visible;
                        img_device_2.Visibility = Visibility.Visible;
                        img_device_3.Visibility = Visibility.Hidden;
                        img_device_4.Visibility = Visibility.Hidden;
                    }
                    else if (_slotNum == 3)
                    {
                        device_LED_slot1_bg.Visibility = Visibility.Visible;
                        device_LED_slot2_bg.Visibility = Visibility.Visible;
                        device_LED_slot3_bg.Visibility = Visibility.Visible;
                        device_LED_slot4_bg.Visibility = Visibility.Hidden;
                        img_device_1.Visibility = Visibility.Visible;
                        img_device_2.Visibility = Visibility.Visible;
                        img_device_3.Visibility = Visibility.Visible;
                        img_device_4.Visibility = Visibility.Hidden;
                    }
                    else if (_slotNum == 4)
                    {
                        // With all four slots present nothing is hidden, so elements hidden by an
                        // earlier call with a smaller count become visible again.
                        device_LED_slot1_bg.Visibility = Visibility.Visible;
                        device_LED_slot2_bg.Visibility = Visibility.Visible;
                        device_LED_slot3_bg.Visibility = Visibility.Visible;
                        device_LED_slot4_bg.Visibility = Visibility.Visible;
                        img_device_1.Visibility = Visibility.Visible;
                        img_device_2.Visibility = Visibility.Visible;
                        img_device_3.Visibility = Visibility.Visible;
                        img_device_4.Visibility = Visibility.Visible;
                    }
                    break;
                // rainbow_1 is the only case that also sets its own container, Rainbow, to
                // Visible. Every other case changes slot elements only and leaves a container such
                // as Prism as it was, which is Hidden after SetDefault.
                case "rainbow_1":
                    Rainbow.Visibility = Visibility.Visible;
                    // The same fill-from-slot-1 rule applies here and in every case below:
                    // _slotNum = 1 keeps only slot 1, and _slotNum = 4 shows all four.
                    if (_slotNum == 1)
                    {
                        Rainbow_slot1.Visibility = Visibility.Visible;
                        // Unlike the effect cases below, unused Rainbow slots become Hidden, not
                        // Collapsed, so they keep their place in the layout.
                        Rainbow_slot2.Visibility = Visibility.Hidden;
                        Rainbow_slot3.Visibility = Visibility.Hidden;
                        Rainbow_slot4.Visibility = Visibility.Hidden;
                    }
                    else if (_slotNum == 2)
                    {
                        Rainbow_slot1.Visibility = Visibility.Visible;
                        Rainbow_slot2.Visibility = Visibility.Visible;
                        Rainbow_slot3.Visibility = Visibility.Hidden;
                        Rainbow_slot4.Visibility = Visibility.Hidden;
                    }
                    else if (_slotNum == 3)
                    {
                        Rainbow_slot1.Visibility = Visibility.Visible;
                        Rainbow_slot2.Visibility = Visibility.Visible;
                        Rainbow_slot3.Visibility = Visibility.Visible;
                        Rainbow_slot4.Visibility = Visibility.Hidden;
                    }
                    else if (_slotNum == 4)
                    {
                        Rainbow_slot1.Visibility = Visibility.Visible;
                        Rainbow_slot2.Visibility = Visibility.Visible;
                        Rainbow_slot3.Visibility = Visibility.Visible;
                        Rainbow_slot4.Visibility = Visibility.Visible;
                    }
                    break;
                // rainbow_2 drives the Prism_slotN elements. Unused slots are Collapsed, so they
                // give up their layout space and the visible ones can close up.
                case "rainbow_2":
                    if (_slotNum == 1)
                    {
                        Prism_slot1.Visibility = Visibility.Visible;
                        Prism_slot2.Visibility = Visibility.Collapsed;
                        Prism_slot3.Visibility = Visibility.Collapsed;
                        Prism_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Prism_slot1.Visibility = Visibility.Visible;
                        Prism_slot2.Visibility = Visibility.Visible;
                        Prism_slot3.Visibility = Visibility.Collapsed;
                        Prism_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Prism_slot1.Visibility = Visibility.Visible;
                        Prism_slot2.Visibility = Visibility.Visible;
                        Prism_slot3.Visibility = Visibility.Visible;
                        Prism_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        Prism_slot1.Visibility = Visibility.Visible;
                        Prism_slot2.Visibility = Visibility.Visible;
                        Prism_slot3.Visibility = Visibility.Visible;
                        Prism_slot4.Visibility = Visibility.Visible;
                    }
                    break;
                // rainbow_3 drives the Spectrum_slotN elements. With _slotNum = 1, only
                // Spectrum_slot1 stays visible and the other three collapse.
                case "rainbow_3":
                    if (_slotNum == 1)
                    {
                        Spectrum_slot1.Visibility = Visibility.Visible;
                        Spectrum_slot2.Visibility = Visibility.Collapsed;
                        Spectrum_slot3.Visibility = Visibility.Collapsed;
                        Spectrum_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Spectrum_slot1.Visibility = Visibility.Visible;
                        Spectrum_slot2.Visibility = Visibility.Visible;
                        Spectrum_slot3.Visibility = Visibility.Collapsed;
                        Spectrum_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Spectrum_slot1.Visibility = Visibility.Visible;
                        Spectrum_slot2.Visibility = Visibility.Visible;
                        Spectrum_slot3.Visibility = Visibility.Visible;
                        Spectrum_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        Spectrum_slot1.Visibility = Visibility.Visible;
                        Spectrum_slot2.Visibility = Visibility.Visible;
                        Spectrum_slot3.Visibility = Visibility.Visible;
                        Spectrum_slot4.Visibility = Visibility.Visible;
                    }
                    break;
                // slide drives the Slide_slotN elements. The Slide_10round element that SetDefault
                // hides is not changed here.
                case "slide":
                    if (_slotNum == 1)
                    {
                        Slide_slot1.Visibility = Visibility.Visible;
                        Slide_slot2.Visibility = Visibility.Collapsed;
                        Slide_slot3.Visibility = Visibility.Collapsed;
                        Slide_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Slide_slot1.Visibility = Visibility.Visible;
                        Slide_slot2.Visibility = Visibility.Visible;
                        Slide_slot3.Visibility = Visibility.Collapsed;
                        Slide_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Slide_slot1.Visibility = Visibility.Visible;
                        Slide_slot2.Visibility = Visibility.Visible;
                        Slide_slot3.Visibility = Visibility.Visible;
                        Slide_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        Slide_slot1.Visibility = Visibility.Visible;
                        Slide_slot2.Visibility = Visibility.Visible;
                        Slide_slot3.Visibility = Visibility.Visible;
                        Slide_slot4.Visibility = Visibility.Visible;
                    }
                    break;
                // The mode key running selects the Wind_slotN elements, so any rename on either
                // side must keep this pairing.
                case "running":
                    if (_slotNum == 1)
                    {
                        Wind_slot1.Visibility = Visibility.Visible;
                        Wind_slot2.Visibility = Visibility.Collapsed;
                        Wind_slot3.Visibility = Visibility.Collapsed;
                        Wind_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Wind_slot1.Visibility = Visibility.Visible;
                        Wind_slot2.Visibility = Visibility.Visible;
                        Wind_slot3.Visibility = Visibility.Collapsed;
                        Wind_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Wind_slot1.Visibility = Visibility.Visible;
                        Wind_slot2.Visibility = Visibility.Visible;
                        Wind_slot3.Visibility = Visibility.Visible;
                        Wind_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        Wind_slot1.Visibility = Visibility.Visible;
                        Wind_slot2.Visibility = Visibility.Visible;
                        Wind_slot3.Visibility = Visibility.Visible;
                        Wind_slot4.Visibility = Visibility.Visible;
                    }
                    break;
                // static_color updates two sets, Static_slotN and Static_12led_slotN, giving each
                // slot the same visibility in both, so the sets stay in step for any _slotNum from
                // 1 to 4.
                case "static_color":
                    if (_slotNum == 1)
                    {
                        Static_slot1.Visibility = Visibility.Visible;
                        Static_slot2.Visibility = Visibility.Collapsed;
                        Static_slot3.Visibility = Visibility.Collapsed;
                        Static_slot4.Visibility = Visibility.Collapsed;

                        // The Static_12led set follows the same count. For example, _slotNum = 1
                        // leaves only Static_12led_slot1 visible and collapses the other three.
                        Static_12led_slot1.Visibility = Visibility.Visible;
                        Static_12led_slot2.Visibility = Visibility.Collapsed;
                        Static_12led_slot3.Visibility = Visibility.Collapsed;
                        Static_12led_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Static_slot1.Visibility = Visibility.Visible;
                        Static_slot2.Visibility = Visibility.Visible;
                        Static_slot3.Visibility = Visibility.Collapsed;
                        Static_slot4.Visibility = Visibility.Collapsed;

                        Static_12led_slot1.Visibility = Visibility.Visible;
                        Static_12led_slot2.Visibility = Visibility.Visible;
                        Static_12led_slot3.Visibility = Visibility.Collapsed;
                        Static_12led_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Static_slot1.Visibility = Visibility.Visible;
                        Static_slot2.Visibility = Visibility.Visible;
                        Static_slot3.Visibility = Visibility.Visible;
                        Static_slot4.Visibility = Visibility.Collapsed;

                        Static_12led_slot1.Visibility = Visibility.Visible;
                        Static_12led_slot2.Visibility = Visibility.Visible;
                        Static_12led_slot3.Visibility = Visibility.Visible;
                        Static_12led_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        Static_slot1.Visibility = Visibility.Visible;
                        Static_slot2.Visibility = Visibility.Visible;
                        Static_slot3.Visibility = Visibility.Visible;
                        Static_slot4.Visibility = Visibility.Visible;

                        Static_12led_slot1.Visibility = Visibility.Visible;
                        Static_12led_slot2.Visibility = Visibility.Visible;
                        Static_12led_slot3.Visibility = Visibility.Visible;
                        Static_12led_slot4.Visibility = Visibility.Visible;
                    }
                    break;
                // comet selects the Lightspeed_slotN elements; the mode key and the element names
                // differ, as they do for running.
                case "comet":
                    if (_slotNum == 1)
                    {
                        Lightspeed_slot1.Visibility = Visibility.Visible;
                        Lightspeed_slot2.Visibility = Visibility.Collapsed;
                        Lightspeed_slot3.Visibility = Visibility.Collapsed;
                        Lightspeed_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Lightspeed_slot1.Visibility = Visibility.Visible;
                        Lightspeed_slot2.Visibility = Visibility.Visible;
                        Lightspeed_slot3.Visibility = Visibility.Collapsed;
                        Lightspeed_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Lightspeed_slot1.Visibility = Visibility.Visible;
                        Lightspeed_slot2.Visibility = Visibility.Visible;
                        Lightspeed_slot3.Visibility = Visibility.Visible;
                        Lightspeed_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        Lightspeed_slot1.Visibility = Visibility.Visible;
                        Lightspeed_slot2.Visibility = Visibility.Visible;
                        Lightspeed_slot3.Visibility = Visibility.Visible;
                        Lightspeed_slot4.Visibility = Visibility.Visible;
                    }
                    break;
                // rain drives the Rain_slotN_10round elements, the same ones SetDefault hides one
                // by one. After a reset, this case alone makes the chosen rain slots Visible
                // again.
                case "rain":
                    if (_slotNum == 1)
                    {
                        Rain_slot1_10round.Visibility = Visibility.Visible;
                        Rain_slot2_10round.Visibility = Visibility.Collapsed;
                        Rain_slot3_10round.Visibility = Visibility.Collapsed;
                        Rain_slot4_10round.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Rain_slot1_10round.Visibility = Visibility.Visible;
                        Rain_slot2_10round.Visibility = Visibility.Visible;
                        Rain_slot3_10round.Visibility = Visibility.Collapsed;
                        Rain_slot4_10round.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Rain_slot1_10round.Visibility = Visibility.Visible;
                        Rain_slot2_10round.Visibility = Visibility.Visible;
                        Rain_slot3_10round.Visibility = Visibility.Visible;
                        Rain_slot4_10round.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        Rain_slot1_10round.Visibility = Visibility.Visible;
                        Rain_slot2_10round.Visibility = Visibility.Visible;
                        Rain_slot3_10round.Visibility = Visibility.Visible;
                        Rain_slot4_10round.Visibility = Visibility.Visible;
                    }
                    break;
                // firework works like rain. SetDefault hides Firework_slotN_10round directly, and
                // this case shows the first _slotNum of them again.
                case "firework":
                    if (_slotNum == 1)
                    {
                        Firework_slot1_10round.Visibility = Visibility.Visible;
                        Firework_slot2_10round.Visibility = Visibility.Collapsed;
                        Firework_slot3_10round.Visibility = Visibility.Collapsed;
                        Firework_slot4_10round.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Firework_slot1_10round.Visibility = Visibility.Visible;
                        Firework_slot2_10round.Visibility = Visibility.Visible;
                        Firework_slot3_10round.Visibility = Visibility.Collapsed;
                        Firework_slot4_10round.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Firework_slot1_10round.Visibility = Visibility.Visible;
                        Firework_slot2_10round.Visibility = Visibility.Visible;
                        Firework_slot3_10round.Visibility = Visibility.Visible;
                        Firework_slot4_10round.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        Firework_slot1_10round.Visibility = Visibility.Visible;
                        Firework_slot2_10round.Visibility = Visibility.Visible;
                        Firework_slot3_10round.Visibility = Visibility.Visible;
                        Firework_slot4_10round.Visibility = Visibility.Visible;
                    }
                    break;
                // breath, like static_color, keeps two sets in step: Breath_10round_slotN and
                // Breath_12led_slotN.
                case "breath":
                    if (_slotNum == 1)
                    {
                        Breath_10round_slot1.Visibility = Visibility.Visible;
                        Breath_10round_slot2.Visibility = Visibility.Collapsed;
                        Breath_10round_slot3.Visibility = Visibility.Collapsed;
                        Breath_10round_slot4.Visibility = Visibility.Collapsed;

                        // The Breath_12led set follows the same slot count as the Breath_10round
                        // set above, so both sets show the same slots.
                        Breath_12led_slot1.Visibility = Visibility.Visible;
                        Breath_12led_slot2.Visibility = Visibility.Collapsed;
                        Breath_12led_slot3.Visibility = Visibility.Collapsed;
                        Breath_12led_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Breath_10round_slot1.Visibility = Visibility.Visible;
                        Breath_10round_slot2.Visibility = Visibility.Visible;
                        Breath_10round_slot3.Visibility = Visibility.Collapsed;
                        Breath_10round_slot4.Visibility = Visibility.Collapsed;

                        Breath_12led_slot1.Visibility = Visibility.Visible;
                        Breath_12led_slot2.Visibility = Visibility.Visible;
                        Breath_12led_slot3.Visibility = Visibility.Collapsed;
                        Breath_12led_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Breath_10round_slot1.Visibility = Visibility.Visible;
                        Breath_10round_slot2.Visibility = Visibility.Visible;
                        Breath_10round_slot3.Visibility = Visibility.Visible;
                        Breath_10round_slot4.Visibility = Visibility.Collapsed;

                        Breath_12led_slot1.Visibility = Visibility.Visible;
                        Breath_12led_slot2.Visibility = Visibility.Visible;
                        Breath_12led_slot3.Visibility = Visibility.Visible;
                        Breath_12led_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        Breath_10round_slot1.Visibility = Visibility.Visible;
                        Breath_10round_slot2.Visibility = Visibility.Visible;
                        Breath_10round_slot3.Visibility = Visibility.Visible;
                        Breath_10round_slot4.Visibility = Visibility.Visible;

                        Breath_12led_slot1.Visibility = Visibility.Visible;
                        Breath_12led_slot2.Visibility = Visibility.Visible;
                        Breath_12led_slot3.Visibility = Visibility.Visible;
                        Breath_12led_slot4.Visibility = Visibility.Visible;
                    }
                    break;
                // dynamic_color drives the Dynamic_slotN elements. The Dynamic_10round element
                // that SetDefault hides keeps its visibility here.
                case "dynamic_color":
                    if (_slotNum == 1)
                    {
                        Dynamic_slot1.Visibility = Visibility.Visible;
                        Dynamic_slot2.Visibility = Visibility.Collapsed;
                        Dynamic_slot3.Visibility = Visibility.Collapsed;
                        Dynamic_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Dynamic_slot1.Visibility = Visibility.Visible;
                        Dynamic_slot2.Visibility = Visibility.Visible;
                        Dynamic_slot3.Visibility = Visibility.Collapsed;
                        Dynamic_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Dynamic_slot1.Visibility = Visibility.Visible;
                        Dynamic_slot2.Visibility = Visibility.Visible;
                        Dynamic_slot3.Visibility = Visibility.Visible;
                        Dynamic_slot4.Visibility = Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        Dynamic_slot1.Visibility = Visibility.Visible;
                        Dynamic_slot2.Visibility = Visibility.Visible;
                        Dynamic_slot3.Visibility = Visibility.Visible;
                        Dynamic_slot4.Visibility = Visibility.Visible;
                    }
                    break;
                // These five modes are named only to keep them out of default. They change no
                // element, so neither the device backgrounds nor any effect slots are touched, and
                // the panel keeps whatever SetDefault and earlier calls left.
                case "cross":
                case "flame":
                case "electric_current":
                case "count_down":
                case "ecg":
                    break;
            }
        }
    }
}
