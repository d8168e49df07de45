/*
 * Shows the per-slot background visuals on this panel for one lighting mode and a slot count from
 * 1 to 4. ShowDefaultBG chooses a group of named elements from the mode string, then makes
 * elements 1 through N visible and hides the rest, where N is the slot count. Only the group for
 * the given mode is changed. Elements that belong to other modes keep their current visibility, so
 * code that switches modes must clear the previous mode's visuals itself. A slot count outside 1
 * to 4, or one of the five modes grouped at the end, leaves every element unchanged.
 */
using System.Windows;
using System.Windows.Controls;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR5_Beast.xaml 的互動邏輯
    /// </summary>
    public partial class UC_Pannel_DDR5_Beast : UserControl
    {
        /// <summary>
        /// Sets the visibility of one mode's slot elements from the slot count and returns nothing.
        /// Within the chosen group, element k is visible exactly when k is no greater than
        /// _slotNum, so the visible slots always form a prefix starting at slot 1. For example,
        /// _slotNum 3 shows slots 1, 2 and 3 and hides slot 4. No mode string or other value is
        /// stored, so each call depends only on its two arguments and on what earlier calls left
        /// visible.
        /// </summary>
        public void ShowDefaultBG(int _slotNum, string _mode)
        {
            // Switching on a string compares the labels with ordinal, case-sensitive equality. A
            // null _mode matches no case label and goes to default, so it is handled like any
            // unknown string. A differently cased name such as "Rainbow_1" also goes to default,
            // and therefore shows the LED backgrounds and device images instead of the rainbow
            // group.
            switch (_mode)
            {
                // The default label comes first in the text, but C# still checks every case label
                // before using it. This branch therefore runs only for strings that match none of
                // the labels below. It is the only branch that changes two kinds of element
                // together: the LED slot backgrounds and the device images.
                default:
                    //Default
                    if (_slotNum == 1)
                    {
                        // The four slot checks are separate if statements rather than an else-if
                        // chain. Because the values 1, 2, 3 and 4 exclude one another, at most one
                        // block runs per call. A value such as 0, 5 or -1 runs none of them and
                        // falls through to break with nothing changed.
                        device_LED_slot1_bg.Visibility = Visibility.Visible;
                        // In this group the unused slots are set to Collapsed. In WPF, Collapsed
                        // removes the element from layout, while Hidden, used by most later
                        // groups, keeps its space. Layout in the default mode can therefore shift
                        // with the slot count, but not in groups that use Hidden.
                        device_LED_slot2_bg.Visibility = Visibility.Collapsed;
                        device_LED_slot3_bg.Visibility = Visibility.Collapsed;
                        device_LED_slot4_bg.Visibility = Visibility.Collapsed;

                        // The device images follow the same count as the LED backgrounds, so each
                        // visible slot background has a matching visible device image. When
                        // changing one list, change the other in the same way to keep them paired.
                        img_device_1.Visibility = Visibility.Visible;
                        img_device_2.Visibility = Visibility.Collapsed;
                        img_device_3.Visibility = Visibility.Collapsed;
                        img_device_4.Visibility = Visibility.Collapsed;
                    }
                    // With _slotNum 2, slots 1 and 2 of both the background list and the image
                    // list become Visible, and slots 3 and 4 become Collapsed.
                    if (_slotNum == 2)
                    {
                        device_LED_slot1_bg.Visibility = Visibility.Visible;
                        device_LED_slot2_bg.Visibility = Visibility.Visible;
                        device_LED_slot3_bg.Visibility = Visibility.Collapsed;
                        device_LED_slot4_bg.Visibility = Visibility.Collapsed;

                        img_device_1.Visibility = Visibility.Visible;
                        img_device_2.Visibility = Visibility.Visible;
                        img_device_3.Visibility = Visibility.Collapsed;
                        img_device_4.Visibility = Visibility.Collapsed;
                    }
                    // With _slotNum 3, only slot 4 of each list stays Collapsed.
                    if (_slotNum == 3)
                    {
                        device_LED_slot1_bg.Visibility = Visibility.Visible;
                        device_LED_slot2_bg.Visibility = Visibility.Visible;
                        device_LED_slot3_bg.Visibility = Visibility.Visible;
                        device_LED_slot4_bg.Visibility = Visibility.Collapsed;

                        img_device_1.Visibility = Visibility.Visible;
                        img_device_2.Visibility = Visibility.Visible;
                        img_device_3.Visibility = Visibility.Visible;
                        img_device_4.Visibility = Visibility.Collapsed;
                    }
                    // With _slotNum 4, all eight elements in this group become Visible and none
                    // are collapsed.
                    if (_slotNum == 4)
                    {
                        device_LED_slot1_bg.Visibility = Visibility.Visible;
                        device_LED_slot2_bg.Visibility = Visibility.Visible;
                        device_LED_slot3_bg.Visibility = Visibility.Visible;
                        device_LED_slot4_bg.Visibility = Visibility.Visible;

                        img_device_1.Visibility = Visibility.Visible;
                        img_device_2.Visibility = Visibility.Visible;
                        img_device_3.Visibility = Visibility.Visible;
                        img_device_4.Visibility = Visibility.Visible;
                    }
                    // Any _slotNum outside 1 to 4 reaches this break having changed no element.
                    // The panel then keeps whatever a previous call left visible.
                    break;
                // This group has two parallel sets, the forward rainbow elements and the reverse
                // ones. Both follow the same slot count and, like the default group, use Collapsed
                // for unused slots.
                case "rainbow_1":
                    //radio_dram_RGB_Effect_1
                    if (_slotNum == 1)
                    {
                        Rainbow_slot1.Visibility = Visibility.Visible;
                        Rainbow_slot2.Visibility = Visibility.Collapsed;
                        Rainbow_slot3.Visibility = Visibility.Collapsed;
                        Rainbow_slot4.Visibility = Visibility.Collapsed;

                        // The reverse set repeats the forward pattern exactly. For _slotNum 1,
                        // only Rainbow_slot1 and Rainbow_slot1_reverse are Visible, and the other
                        // six elements are Collapsed.
                        Rainbow_slot1_reverse.Visibility = Visibility.Visible;
                        Rainbow_slot2_reverse.Visibility = Visibility.Collapsed;
                        Rainbow_slot3_reverse.Visibility = Visibility.Collapsed;
                        Rainbow_slot4_reverse.Visibility = Visibility.Collapsed;
                    }
                    if (_slotNum == 2)
                    {
                        Rainbow_slot1.Visibility = Visibility.Visible;
                        Rainbow_slot2.Visibility = Visibility.Visible;
                        Rainbow_slot3.Visibility = Visibility.Collapsed;
                        Rainbow_slot4.Visibility = Visibility.Collapsed;

                        // With _slotNum 2, slots 1 and 2 in both the forward and reverse sets are
                        // Visible, and slots 3 and 4 are Collapsed.
                        Rainbow_slot1_reverse.Visibility = Visibility.Visible;
                        Rainbow_slot2_reverse.Visibility = Visibility.Visible;
                        Rainbow_slot3_reverse.Visibility = Visibility.Collapsed;
                        Rainbow_slot4_reverse.Visibility = Visibility.Collapsed;
                    }
                    if (_slotNum == 3)
                    {
                        Rainbow_slot1.Visibility = Visibility.Visible;
                        Rainbow_slot2.Visibility = Visibility.Visible;
                        Rainbow_slot3.Visibility = Visibility.Visible;
                        Rainbow_slot4.Visibility = Visibility.Collapsed;

                        Rainbow_slot1_reverse.Visibility = Visibility.Visible;
                        Rainbow_slot2_reverse.Visibility = Visibility.Visible;
                        Rainbow_slot3_reverse.Visibility = Visibility.Visible;
                        Rainbow_slot4_reverse.Visibility = Visibility.Collapsed;
                    }
                    if (_slotNum == 4)
                    {
                        Rainbow_slot1.Visibility = Visibility.Visible;
                        Rainbow_slot2.Visibility = Visibility.Visible;
                        Rainbow_slot3.Visibility = Visibility.Visible;
                        Rainbow_slot4.Visibility = Visibility.Visible;

                        // With _slotNum 4, all eight rainbow elements become Visible.
                        Rainbow_slot1_reverse.Visibility = Visibility.Visible;
                        Rainbow_slot2_reverse.Visibility = Visibility.Visible;
                        Rainbow_slot3_reverse.Visibility = Visibility.Visible;
                        Rainbow_slot4_reverse.Visibility = Visibility.Visible;
                    }
                    break;
                case "rainbow_2":
                    //radio_dram_RGB_Effect_2
                    if (_slotNum == 1)
                    {
                        // From this group on, unused slots are set to Hidden, not Collapsed. The
                        // hidden elements keep their layout space, so the visible slots stay in
                        // place whatever the count.
                        Prism_slot1.Visibility = Visibility.Visible;
                        Prism_slot2.Visibility = Visibility.Hidden;
                        Prism_slot3.Visibility = Visibility.Hidden;
                        Prism_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 2)
                    {
                        // With _slotNum 2, Prism_slot1 and Prism_slot2 are shown, and Prism_slot3
                        // and Prism_slot4 are hidden but still take up space.
                        Prism_slot1.Visibility = Visibility.Visible;
                        Prism_slot2.Visibility = Visibility.Visible;
                        Prism_slot3.Visibility = Visibility.Hidden;
                        Prism_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 3)
                    {
                        Prism_slot1.Visibility = Visibility.Visible;
                        Prism_slot2.Visibility = Visibility.Visible;
                        Prism_slot3.Visibility = Visibility.Visible;
                        Prism_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 4)
                    {
                        Prism_slot1.Visibility = Visibility.Visible;
                        Prism_slot2.Visibility = Visibility.Visible;
                        Prism_slot3.Visibility = Visibility.Visible;
                        Prism_slot4.Visibility = Visibility.Visible;
                    }
                    break;
                // Like the rainbow group, this group has a forward set and a reverse set that
                // follow the same count, but it uses Hidden instead of Collapsed for unused slots.
                case "rainbow_3":
                    //radio_dram_RGB_Effect_3
                    if (_slotNum == 1)
                    {
                        Spectrum_slot1.Visibility = Visibility.Visible;
                        Spectrum_slot2.Visibility = Visibility.Hidden;
                        Spectrum_slot3.Visibility = Visibility.Hidden;
                        Spectrum_slot4.Visibility = Visibility.Hidden;

                        // The reverse set mirrors the forward set for each count. For _slotNum 1,
                        // only Spectrum_slot1 and Spectrum_slot1_reverse are Visible.
                        Spectrum_slot1_reverse.Visibility = Visibility.Visible;
                        Spectrum_slot2_reverse.Visibility = Visibility.Hidden;
                        Spectrum_slot3_reverse.Visibility = Visibility.Hidden;
                        Spectrum_slot4_reverse.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 2)
                    {
                        Spectrum_slot1.Visibility = Visibility.Visible;
                        Spectrum_slot2.Visibility = Visibility.Visible;
                        Spectrum_slot3.Visibility = Visibility.Hidden;
                        Spectrum_slot4.Visibility = Visibility.Hidden;

                        Spectrum_slot1_reverse.Visibility = Visibility.Visible;
                        Spectrum_slot2_reverse.Visibility = Visibility.Visible;
                        Spectrum_slot3_reverse.Visibility = Visibility.Hidden;
                        Spectrum_slot4_reverse.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 3)
                    {
                        // With _slotNum 3, Spectrum slots 1 to 3 in both sets are Visible, and
                        // only Spectrum_slot4 and Spectrum_slot4_reverse are Hidden.
                        Spectrum_slot1.Visibility = Visibility.Visible;
                        Spectrum_slot2.Visibility = Visibility.Visible;
                        Spectrum_slot3.Visibility = Visibility.Visible;
                        Spectrum_slot4.Visibility = Visibility.Hidden;

                        Spectrum_slot1_reverse.Visibility = Visibility.Visible;
                        Spectrum_slot2_reverse.Visibility = Visibility.Visible;
                        Spectrum_slot3_reverse.Visibility = Visibility.Visible;
                        Spectrum_slot4_reverse.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 4)
                    {
                        Spectrum_slot1.Visibility = Visibility.Visible;
                        Spectrum_slot2.Visibility = Visibility.Visible;
                        Spectrum_slot3.Visibility = Visibility.Visible;
                        Spectrum_slot4.Visibility = Visibility.Visible;

                        Spectrum_slot1_reverse.Visibility = Visibility.Visible;
                        Spectrum_slot2_reverse.Visibility = Visibility.Visible;
                        Spectrum_slot3_reverse.Visibility = Visibility.Visible;
                        Spectrum_slot4_reverse.Visibility = Visibility.Visible;
                    }
                    break;
                case "slide":
                    //radio_dram_RGB_Effect_5
                    if (_slotNum == 1)
                    {
                        // This group has a single set of four elements. Slots above the count are
                        // Hidden.
                        Slide_slot1.Visibility = Visibility.Visible;
                        Slide_slot2.Visibility = Visibility.Hidden;
                        Slide_slot3.Visibility = Visibility.Hidden;
                        Slide_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 2)
                    {
                        Slide_slot1.Visibility = Visibility.Visible;
                        Slide_slot2.Visibility = Visibility.Visible;
                        Slide_slot3.Visibility = Visibility.Hidden;
                        Slide_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 3)
                    {
                        Slide_slot1.Visibility = Visibility.Visible;
                        Slide_slot2.Visibility = Visibility.Visible;
                        Slide_slot3.Visibility = Visibility.Visible;
                        Slide_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 4)
                    {
                        // With _slotNum 4, all four Slide elements are shown. With any other count
                        // only the first N are shown.
                        Slide_slot1.Visibility = Visibility.Visible;
                        Slide_slot2.Visibility = Visibility.Visible;
                        Slide_slot3.Visibility = Visibility.Visible;
                        Slide_slot4.Visibility = Visibility.Visible;
                    }
                    break;
                // The "running" mode string selects the Wind elements. This group has a single set
                // of four, and unused slots are Hidden.
                case "running":
                    //radio_dram_RGB_Effect_6
                    if (_slotNum == 1)
                    {
                        Wind_slot1.Visibility = Visibility.Visible;
                        Wind_slot2.Visibility = Visibility.Hidden;
                        Wind_slot3.Visibility = Visibility.Hidden;
                        Wind_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 2)
                    {
                        Wind_slot1.Visibility = Visibility.Visible;
                        Wind_slot2.Visibility = Visibility.Visible;
                        Wind_slot3.Visibility = Visibility.Hidden;
                        Wind_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 3)
                    {
                        // With _slotNum 3, Wind_slot1 to Wind_slot3 are shown and Wind_slot4 is
                        // hidden but keeps its space.
                        Wind_slot1.Visibility = Visibility.Visible;
                        Wind_slot2.Visibility = Visibility.Visible;
                        Wind_slot3.Visibility = Visibility.Visible;
                        Wind_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 4)
                    {
                        Wind_slot1.Visibility = Visibility.Visible;
                        Wind_slot2.Visibility = Visibility.Visible;
                        Wind_slot3.Visibility = Visibility.Visible;
                        Wind_slot4.Visibility = Visibility.Visible;
                    }
                    break;
                // This group has two sets, Static and Static_12led. Both follow the same count so
                // that each visible slot shows both layers.
                case "static_color":
                    //radio_dram_RGB_Effect_8
                    if (_slotNum == 1)
                    {
                        Static_slot1.Visibility = Visibility.Visible;
                        Static_slot2.Visibility = Visibility.Hidden;
                        Static_slot3.Visibility = Visibility.Hidden;
                        Static_slot4.Visibility = Visibility.Hidden;

                        // The second set matches the first slot for slot. For _slotNum 1, only
                        // Static_slot1 and Static_12led_slot1 are Visible, and the other six are
                        // Hidden.
                        Static_12led_slot1.Visibility = Visibility.Visible;
                        Static_12led_slot2.Visibility = Visibility.Hidden;
                        Static_12led_slot3.Visibility = Visibility.Hidden;
                        Static_12led_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 2)
                    {
                        Static_slot1.Visibility = Visibility.Visible;
                        Static_slot2.Visibility = Visibility.Visible;
                        Static_slot3.Visibility = Visibility.Hidden;
                        Static_slot4.Visibility = Visibility.Hidden;

                        Static_12led_slot1.Visibility = Visibility.Visible;
                        Static_12led_slot2.Visibility = Visibility.Visible;
                        Static_12led_slot3.Visibility = Visibility.Hidden;
                        Static_12led_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 3)
                    {
                        Static_slot1.Visibility = Visibility.Visible;
                        Static_slot2.Visibility = Visibility.Visible;
                        Static_slot3.Visibility = Visibility.Visible;
                        Static_slot4.Visibility = Visibility.Hidden;

                        Static_12led_slot1.Visibility = Visibility.Visible;
                        Static_12led_slot2.Visibility = Visibility.Visible;
                        Static_12led_slot3.Visibility = Visibility.Visible;
                        Static_12led_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 4)
                    {
                        // With _slotNum 4, both Static sets become fully visible, which is eight
                        // elements in all.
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
                // The "comet" mode string selects the Lightspeed elements. This group has a single
                // set, and unused slots are Hidden.
                case "comet":
                    //radio_dram_RGB_Effect_9
                    if (_slotNum == 1)
                    {
                        Lightspeed_slot1.Visibility = Visibility.Visible;
                        Lightspeed_slot2.Visibility = Visibility.Hidden;
                        Lightspeed_slot3.Visibility = Visibility.Hidden;
                        Lightspeed_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 2)
                    {
                        // With _slotNum 2, Lightspeed_slot1 and Lightspeed_slot2 are Visible, and
                        // Lightspeed_slot3 and Lightspeed_slot4 are Hidden.
                        Lightspeed_slot1.Visibility = Visibility.Visible;
                        Lightspeed_slot2.Visibility = Visibility.Visible;
                        Lightspeed_slot3.Visibility = Visibility.Hidden;
                        Lightspeed_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 3)
                    {
                        Lightspeed_slot1.Visibility = Visibility.Visible;
                        Lightspeed_slot2.Visibility = Visibility.Visible;
                        Lightspeed_slot3.Visibility = Visibility.Visible;
                        Lightspeed_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 4)
                    {
                        Lightspeed_slot1.Visibility = Visibility.Visible;
                        Lightspeed_slot2.Visibility = Visibility.Visible;
                        Lightspeed_slot3.Visibility = Visibility.Visible;
                        Lightspeed_slot4.Visibility = Visibility.Visible;
                    }
                    break;
                // The Rain elements carry a _10round suffix after the slot number. They are set
                // with the same first-N rule, and unused slots are Hidden.
                case "rain":
                    //radio_dram_RGB_Effect_10
                    if (_slotNum == 1)
                    {
                        Rain_slot1_10round.Visibility = Visibility.Visible;
                        Rain_slot2_10round.Visibility = Visibility.Hidden;
                        Rain_slot3_10round.Visibility = Visibility.Hidden;
                        Rain_slot4_10round.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 2)
                    {
                        Rain_slot1_10round.Visibility = Visibility.Visible;
                        Rain_slot2_10round.Visibility = Visibility.Visible;
                        Rain_slot3_10round.Visibility = Visibility.Hidden;
                        Rain_slot4_10round.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 3)
                    {
                        // With _slotNum 3, the first three Rain elements are shown and the fourth
                        // is hidden.
                        Rain_slot1_10round.Visibility = Visibility.Visible;
                        Rain_slot2_10round.Visibility = Visibility.Visible;
                        Rain_slot3_10round.Visibility = Visibility.Visible;
                        Rain_slot4_10round.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 4)
                    {
                        Rain_slot1_10round.Visibility = Visibility.Visible;
                        Rain_slot2_10round.Visibility = Visibility.Visible;
                        Rain_slot3_10round.Visibility = Visibility.Visible;
                        Rain_slot4_10round.Visibility = Visibility.Visible;
                    }
                    break;
                // The Firework group is set with the same first-N rule as Rain, with Hidden for
                // unused slots.
                case "firework":
                    //radio_dram_RGB_Effect_11
                    if (_slotNum == 1)
                    {
                        Firework_slot1_10round.Visibility = Visibility.Visible;
                        Firework_slot2_10round.Visibility = Visibility.Hidden;
                        Firework_slot3_10round.Visibility = Visibility.Hidden;
                        Firework_slot4_10round.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 2)
                    {
                        Firework_slot1_10round.Visibility = Visibility.Visible;
                        Firework_slot2_10round.Visibility = Visibility.Visible;
                        Firework_slot3_10round.Visibility = Visibility.Hidden;
                        Firework_slot4_10round.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 3)
                    {
                        Firework_slot1_10round.Visibility = Visibility.Visible;
                        Firework_slot2_10round.Visibility = Visibility.Visible;
                        Firework_slot3_10round.Visibility = Visibility.Visible;
                        Firework_slot4_10round.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 4)
                    {
                        // With _slotNum 4, all four Firework elements become Visible.
                        Firework_slot1_10round.Visibility = Visibility.Visible;
                        Firework_slot2_10round.Visibility = Visibility.Visible;
                        Firework_slot3_10round.Visibility = Visibility.Visible;
                        Firework_slot4_10round.Visibility = Visibility.Visible;
                    }
                    break;
                // This group has two sets, Breath_10round and Breath_12led, both driven by the
                // same count. The _10round suffix comes before the slot number here, unlike the
                // Rain and Firework names.
                case "breath":
                    //radio_dram_RGB_Effect_12
                    if (_slotNum == 1)
                    {
                        Breath_10round_slot1.Visibility = Visibility.Visible;
                        Breath_10round_slot2.Visibility = Visibility.Hidden;
                        Breath_10round_slot3.Visibility = Visibility.Hidden;
                        Breath_10round_slot4.Visibility = Visibility.Hidden;

                        // The second set follows the first slot for slot. For _slotNum 1, only
                        // Breath_10round_slot1 and Breath_12led_slot1 are shown.
                        Breath_12led_slot1.Visibility = Visibility.Visible;
                        Breath_12led_slot2.Visibility = Visibility.Hidden;
                        Breath_12led_slot3.Visibility = Visibility.Hidden;
                        Breath_12led_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 2)
                    {
                        // With _slotNum 2, slots 1 and 2 of both Breath sets are Visible, and
                        // slots 3 and 4 of both are Hidden.
                        Breath_10round_slot1.Visibility = Visibility.Visible;
                        Breath_10round_slot2.Visibility = Visibility.Visible;
                        Breath_10round_slot3.Visibility = Visibility.Hidden;
                        Breath_10round_slot4.Visibility = Visibility.Hidden;

                        Breath_12led_slot1.Visibility = Visibility.Visible;
                        Breath_12led_slot2.Visibility = Visibility.Visible;
                        Breath_12led_slot3.Visibility = Visibility.Hidden;
                        Breath_12led_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 3)
                    {
                        Breath_10round_slot1.Visibility = Visibility.Visible;
                        Breath_10round_slot2.Visibility = Visibility.Visible;
                        Breath_10round_slot3.Visibility = Visibility.Visible;
                        Breath_10round_slot4.Visibility = Visibility.Hidden;

                        Breath_12led_slot1.Visibility = Visibility.Visible;
                        Breath_12led_slot2.Visibility = Visibility.Visible;
                        Breath_12led_slot3.Visibility = Visibility.Visible;
                        Breath_12led_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 4)
                    {
                        // With _slotNum 4, all eight Breath elements become Visible.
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
                // The Dynamic group has a single set of four elements, and slots above the count
                // are Hidden.
                case "dynamic_color":
                    //radio_dram_RGB_Effect_15
                    if (_slotNum == 1)
                    {
                        Dynamic_slot1.Visibility = Visibility.Visible;
                        Dynamic_slot2.Visibility = Visibility.Hidden;
                        Dynamic_slot3.Visibility = Visibility.Hidden;
                        Dynamic_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 2)
                    {
                        Dynamic_slot1.Visibility = Visibility.Visible;
                        Dynamic_slot2.Visibility = Visibility.Visible;
                        Dynamic_slot3.Visibility = Visibility.Hidden;
                        Dynamic_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 3)
                    {
                        // With _slotNum 3, Dynamic_slot1 to Dynamic_slot3 are shown and
                        // Dynamic_slot4 is hidden.
                        Dynamic_slot1.Visibility = Visibility.Visible;
                        Dynamic_slot2.Visibility = Visibility.Visible;
                        Dynamic_slot3.Visibility = Visibility.Visible;
                        Dynamic_slot4.Visibility = Visibility.Hidden;
                    }
                    if (_slotNum == 4)
                    {
                        Dynamic_slot1.Visibility = Visibility.Visible;
                        Dynamic_slot2.Visibility = Visibility.Visible;
                        Dynamic_slot3.Visibility = Visibility.Visible;
                        Dynamic_slot4.Visibility = Visibility.Visible;
                    }
                    break;
                // These five stacked labels all share the single break below, and no element is
                // changed for them. Because these strings match a case, they do not reach default,
                // so the LED backgrounds and device images are not shown for these modes either.
                // Whatever visibility earlier calls set stays as it was.
                case "cross":
                case "flame":
                case "electric_current":
                case "count_down":
                case "ecg":
                    //radio_dram_RGB_Effect_14
                    //radio_dram_RGB_Effect_13
                    //radio_dram_RGB_Effect_16
                    //radio_dram_RGB_Effect_18
                    //radio_dram_RGB_Effect_20
                    break;
            }
        }
    }
}
