/*
 * Sets the Visibility of this control's per-slot display elements for one lighting mode, so that
 * only the slots in use show that mode's visuals. ShowDefaultBG takes a slot count and a mode
 * string, and the mode picks which family of named elements is touched. For most modes the count
 * turns on the first N of four slots and hides the rest. Seven modes ignore the count: they
 * collapse their four slots, then show them again one by one from the index values in
 * DataCenter._MainWindow._dic_SE, with the class field part choosing whether indices 4–7 or 0–3
 * are matched. Nothing is returned, and each call changes only the element family of the mode it
 * was given.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DDR4_Beast_SE : System.Windows.Controls.UserControl
    {


        /// <summary>
        /// _slotNum is the number of slots to show and _mode is the mode key. In the count-driven
        /// modes, slots 1 to _slotNum become visible in order. A count of 3 shows slots 1, 2 and 3
        /// and hides slot 4, so a single slot in the middle can never be shown alone through this
        /// path. In most of those modes a count outside 1–4 leaves the elements untouched, but
        /// "running" and "rain" fall to a plain else that shows all four. The index-driven modes do
        /// not read _slotNum at all.
        /// </summary>
        public void ShowDefaultBG(int _slotNum, string _mode)
        {
            // Matching is exact and case-sensitive on the string. A mode spelled any other way, or
            // a null _mode, matches no label and runs the default branch. The default label is
            // written first, but C# takes it only when no other label matches, so its position
            // does not change which branch runs.
            switch (_mode)
            {
                default:
                    // The fallback branch drives two parallel groups, the device_LED_slotN_bg
                    // backgrounds and the img_device_N images. For counts 1 to 4, slot N's
                    // background and image end in the same state. Hidden is used instead of
                    // Collapsed, so a hidden element keeps its layout space and the visible slots
                    // do not move when the count drops.
                    if (_slotNum == 1)
                    {
                        // Example: _slotNum 1 keeps only the first background on and sets
                        // backgrounds 2, 3 and 4 to Hidden. The image row below follows the same
                        // pattern.
                        device_LED_slot1_bg.Visibility = System.Windows.Visibility.Visible;
                        device_LED_slot2_bg.Visibility = System.Windows.Visibility.Hidden;
                        device_LED_slot3_bg.Visibility = System.Windows.Visibility.Hidden;
                        device_LED_slot4_bg.Visibility = System.Windows.Visibility.Hidden;
                        // The image row repeats the background row's pattern in every branch. If
                        // one row's pattern is changed without the other, a slot's image and
                        // background end up in different states.
                        img_device_1.Visibility = System.Windows.Visibility.Visible;
                        img_device_2.Visibility = System.Windows.Visibility.Hidden;
                        img_device_3.Visibility = System.Windows.Visibility.Hidden;
                        img_device_4.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else if (_slotNum == 2)
                    {
                        // With a count of 2, the first two slots of both rows are shown and slots
                        // 3 and 4 are hidden. Each branch writes all eight elements, so the result
                        // does not depend on what an earlier call left.
                        device_LED_slot1_bg.Visibility = System.Windows.Visibility.Visible;
                        device_LED_slot2_bg.Visibility = System.Windows.Visibility.Visible;
                        device_LED_slot3_bg.Visibility = System.Windows.Visibility.Hidden;
                        device_LED_slot4_bg.Visibility = System.Windows.Visibility.Hidden;
                        img_device_1.Visibility = System.Windows.Visibility.Visible;
                        img_device_2.Visibility = System.Windows.Visibility.Visible;
                        img_device_3.Visibility = System.Windows.Visibility.Hidden;
                        img_device_4.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else if (_slotNum == 3)
                    {
                        device_LED_slot1_bg.Visibility = System.Windows.Visibility.Visible;
                        device_LED_slot2_bg.Visibility = System.Windows.Visibility.Visible;
                        device_LED_slot3_bg.Visibility = System.Windows.Visibility.Visible;
                        device_LED_slot4_bg.Visibility = System.Windows.Visibility.Hidden;
                        img_device_1.Visibility = System.Windows.Visibility.Visible;
                        img_device_2.Visibility = System.Windows.Visibility.Visible;
                        img_device_3.Visibility = System.Windows.Visibility.Visible;
                        img_device_4.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else if (_slotNum == 4)
                    {
                        // A count of 4 is the only value that turns on every background and image
                        // in this branch. There is no else after it, so 0, 5 or a negative count
                        // skips all four blocks.
                        device_LED_slot1_bg.Visibility = System.Windows.Visibility.Visible;
                        device_LED_slot2_bg.Visibility = System.Windows.Visibility.Visible;
                        device_LED_slot3_bg.Visibility = System.Windows.Visibility.Visible;
                        device_LED_slot4_bg.Visibility = System.Windows.Visibility.Visible;
                        img_device_1.Visibility = System.Windows.Visibility.Visible;
                        img_device_2.Visibility = System.Windows.Visibility.Visible;
                        img_device_3.Visibility = System.Windows.Visibility.Visible;
                        img_device_4.Visibility = System.Windows.Visibility.Visible;
                    }
                    // If _slotNum was not 1–4, no block above ran, and both groups keep whatever
                    // visibility a previous call gave them.
                    break;

                // "rainbow_1" sets each Rainbow_slotN element and its Rainbow_slotN_reverse
                // partner to the same state, so a slot shows both or neither. Like the fallback
                // branch, it uses Hidden for unused slots, which keeps their layout space.
                case "rainbow_1":
                    if (_slotNum == 1)
                    {
                        // Example for _slotNum 1: only the slot-1 forward and reverse elements
                        // stay Visible, and the other six go Hidden.
                        Rainbow_slot1.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot2.Visibility = System.Windows.Visibility.Hidden;
                        Rainbow_slot3.Visibility = System.Windows.Visibility.Hidden;
                        Rainbow_slot4.Visibility = System.Windows.Visibility.Hidden;

                        // The reverse row is written with the same values as the forward row just
                        // above. Changing only one row would leave a slot half shown.
                        Rainbow_slot1_reverse.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot2_reverse.Visibility = System.Windows.Visibility.Hidden;
                        Rainbow_slot3_reverse.Visibility = System.Windows.Visibility.Hidden;
                        Rainbow_slot4_reverse.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else if (_slotNum == 2)
                    {
                        Rainbow_slot1.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot2.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot3.Visibility = System.Windows.Visibility.Hidden;
                        Rainbow_slot4.Visibility = System.Windows.Visibility.Hidden;

                        Rainbow_slot1_reverse.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot2_reverse.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot3_reverse.Visibility = System.Windows.Visibility.Hidden;
                        Rainbow_slot4_reverse.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else if (_slotNum == 3)
                    {
                        Rainbow_slot1.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot2.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot3.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot4.Visibility = System.Windows.Visibility.Hidden;

                        Rainbow_slot1_reverse.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot2_reverse.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot3_reverse.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot4_reverse.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else if (_slotNum == 4)
                    {
                        // Count 4 shows all eight Rainbow elements. Counts outside 1–4 reach no
                        // block and leave the Rainbow elements as they were.
                        Rainbow_slot1.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot2.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot3.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot4.Visibility = System.Windows.Visibility.Visible;

                        Rainbow_slot1_reverse.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot2_reverse.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot3_reverse.Visibility = System.Windows.Visibility.Visible;
                        Rainbow_slot4_reverse.Visibility = System.Windows.Visibility.Visible;
                    }
                    break;

                // "rainbow_2" works on a single Prism_slotN row and uses Collapsed for unused
                // slots. In WPF, Collapsed takes an element out of layout entirely, unlike the
                // Hidden used by the two branches above. A container that sizes to its children
                // may therefore reflow as the count changes.
                case "rainbow_2":
                    if (_slotNum == 1)
                    {
                        // Example: _slotNum 2 skips this block and reaches the next one, leaving
                        // Prism slots 1 and 2 Visible and slots 3 and 4 Collapsed.
                        Prism_slot1.Visibility = System.Windows.Visibility.Visible;
                        Prism_slot2.Visibility = System.Windows.Visibility.Collapsed;
                        Prism_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Prism_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Prism_slot1.Visibility = System.Windows.Visibility.Visible;
                        Prism_slot2.Visibility = System.Windows.Visibility.Visible;
                        Prism_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Prism_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Prism_slot1.Visibility = System.Windows.Visibility.Visible;
                        Prism_slot2.Visibility = System.Windows.Visibility.Visible;
                        Prism_slot3.Visibility = System.Windows.Visibility.Visible;
                        Prism_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        // No else follows, so a count such as 0 or 5 leaves every Prism element in
                        // its earlier state.
                        Prism_slot1.Visibility = System.Windows.Visibility.Visible;
                        Prism_slot2.Visibility = System.Windows.Visibility.Visible;
                        Prism_slot3.Visibility = System.Windows.Visibility.Visible;
                        Prism_slot4.Visibility = System.Windows.Visibility.Visible;
                    }
                    break;

                // "rainbow_3" sets Spectrum_slotN and Spectrum_slotN_reverse in pairs and
                // collapses both rows for unused slots, so a slot never shows only one of its two
                // elements.
                case "rainbow_3":
                    if (_slotNum == 1)
                    {
                        Spectrum_slot1.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot2.Visibility = System.Windows.Visibility.Collapsed;
                        Spectrum_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Spectrum_slot4.Visibility = System.Windows.Visibility.Collapsed;

                        // The reverse row gets exactly the values of the forward row above in each
                        // of the four count blocks.
                        Spectrum_slot1_reverse.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot2_reverse.Visibility = System.Windows.Visibility.Collapsed;
                        Spectrum_slot3_reverse.Visibility = System.Windows.Visibility.Collapsed;
                        Spectrum_slot4_reverse.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Spectrum_slot1.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot2.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Spectrum_slot4.Visibility = System.Windows.Visibility.Collapsed;

                        Spectrum_slot1_reverse.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot2_reverse.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot3_reverse.Visibility = System.Windows.Visibility.Collapsed;
                        Spectrum_slot4_reverse.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Spectrum_slot1.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot2.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot3.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot4.Visibility = System.Windows.Visibility.Collapsed;

                        Spectrum_slot1_reverse.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot2_reverse.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot3_reverse.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot4_reverse.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        // Count 4 shows all eight Spectrum elements. Other out-of-range counts
                        // reach none of these blocks.
                        Spectrum_slot1.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot2.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot3.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot4.Visibility = System.Windows.Visibility.Visible;

                        Spectrum_slot1_reverse.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot2_reverse.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot3_reverse.Visibility = System.Windows.Visibility.Visible;
                        Spectrum_slot4_reverse.Visibility = System.Windows.Visibility.Visible;
                    }
                    break;

                // "slide" drives one Slide_slotN row. Unused slots are collapsed, and counts
                // outside 1–4 change nothing.
                case "slide":
                    if (_slotNum == 1)
                    {
                        // Example: _slotNum 1 shows Slide_slot1 and collapses slots 2, 3 and 4,
                        // freeing their layout space.
                        Slide_slot1.Visibility = System.Windows.Visibility.Visible;
                        Slide_slot2.Visibility = System.Windows.Visibility.Collapsed;
                        Slide_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Slide_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Slide_slot1.Visibility = System.Windows.Visibility.Visible;
                        Slide_slot2.Visibility = System.Windows.Visibility.Visible;
                        Slide_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Slide_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Slide_slot1.Visibility = System.Windows.Visibility.Visible;
                        Slide_slot2.Visibility = System.Windows.Visibility.Visible;
                        Slide_slot3.Visibility = System.Windows.Visibility.Visible;
                        Slide_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        Slide_slot1.Visibility = System.Windows.Visibility.Visible;
                        Slide_slot2.Visibility = System.Windows.Visibility.Visible;
                        Slide_slot3.Visibility = System.Windows.Visibility.Visible;
                        Slide_slot4.Visibility = System.Windows.Visibility.Visible;
                    }
                    break;

                // "running" drives the Wind_slotN row. Its last block is a plain else instead of a
                // check for 4, which changes how bad counts behave.
                case "running":
                    if (_slotNum == 1)
                    {
                        // Counts 1, 2 and 3 each show that many leading Wind slots and collapse
                        // the rest.
                        Wind_slot1.Visibility = System.Windows.Visibility.Visible;
                        Wind_slot2.Visibility = System.Windows.Visibility.Collapsed;
                        Wind_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Wind_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Wind_slot1.Visibility = System.Windows.Visibility.Visible;
                        Wind_slot2.Visibility = System.Windows.Visibility.Visible;
                        Wind_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Wind_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Wind_slot1.Visibility = System.Windows.Visibility.Visible;
                        Wind_slot2.Visibility = System.Windows.Visibility.Visible;
                        Wind_slot3.Visibility = System.Windows.Visibility.Visible;
                        Wind_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        // This block runs for 4 and for every other count that is not 1–3,
                        // including 0, negatives and values above 4. For example, _slotNum 0 shows
                        // all four Wind slots rather than none.
                        Wind_slot1.Visibility = System.Windows.Visibility.Visible;
                        Wind_slot2.Visibility = System.Windows.Visibility.Visible;
                        Wind_slot3.Visibility = System.Windows.Visibility.Visible;
                        Wind_slot4.Visibility = System.Windows.Visibility.Visible;
                    }
                    break;

                // "static_color" drives two rows together, Static_slotN and Static_10led_slotN.
                // Both are set per slot in the same way, with unused slots collapsed.
                case "static_color":
                    if (_slotNum == 1)
                    {
                        // Example: _slotNum 3 shows Static slots 1–3 in both rows and collapses
                        // slot 4 in both.
                        Static_slot1.Visibility = System.Windows.Visibility.Visible;
                        Static_slot2.Visibility = System.Windows.Visibility.Collapsed;
                        Static_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Static_slot4.Visibility = System.Windows.Visibility.Collapsed;

                        // The 10led row mirrors the row above it in every block. Keeping the two
                        // in step means a slot shows both of its static elements or neither.
                        Static_10led_slot1.Visibility = System.Windows.Visibility.Visible;
                        Static_10led_slot2.Visibility = System.Windows.Visibility.Collapsed;
                        Static_10led_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Static_10led_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Static_slot1.Visibility = System.Windows.Visibility.Visible;
                        Static_slot2.Visibility = System.Windows.Visibility.Visible;
                        Static_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Static_slot4.Visibility = System.Windows.Visibility.Collapsed;

                        Static_10led_slot1.Visibility = System.Windows.Visibility.Visible;
                        Static_10led_slot2.Visibility = System.Windows.Visibility.Visible;
                        Static_10led_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Static_10led_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Static_slot1.Visibility = System.Windows.Visibility.Visible;
                        Static_slot2.Visibility = System.Windows.Visibility.Visible;
                        Static_slot3.Visibility = System.Windows.Visibility.Visible;
                        Static_slot4.Visibility = System.Windows.Visibility.Collapsed;

                        Static_10led_slot1.Visibility = System.Windows.Visibility.Visible;
                        Static_10led_slot2.Visibility = System.Windows.Visibility.Visible;
                        Static_10led_slot3.Visibility = System.Windows.Visibility.Visible;
                        Static_10led_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        Static_slot1.Visibility = System.Windows.Visibility.Visible;
                        Static_slot2.Visibility = System.Windows.Visibility.Visible;
                        Static_slot3.Visibility = System.Windows.Visibility.Visible;
                        Static_slot4.Visibility = System.Windows.Visibility.Visible;

                        Static_10led_slot1.Visibility = System.Windows.Visibility.Visible;
                        Static_10led_slot2.Visibility = System.Windows.Visibility.Visible;
                        Static_10led_slot3.Visibility = System.Windows.Visibility.Visible;
                        Static_10led_slot4.Visibility = System.Windows.Visibility.Visible;
                    }
                    break;

                // "comet" drives the Lightspeed_slotN row. It follows the same first-N pattern
                // with Collapsed, and counts outside 1–4 leave the row unchanged.
                case "comet":
                    if (_slotNum == 1)
                    {
                        // Example: _slotNum 1 leaves only Lightspeed_slot1 visible.
                        Lightspeed_slot1.Visibility = System.Windows.Visibility.Visible;
                        Lightspeed_slot2.Visibility = System.Windows.Visibility.Collapsed;
                        Lightspeed_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Lightspeed_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Lightspeed_slot1.Visibility = System.Windows.Visibility.Visible;
                        Lightspeed_slot2.Visibility = System.Windows.Visibility.Visible;
                        Lightspeed_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Lightspeed_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Lightspeed_slot1.Visibility = System.Windows.Visibility.Visible;
                        Lightspeed_slot2.Visibility = System.Windows.Visibility.Visible;
                        Lightspeed_slot3.Visibility = System.Windows.Visibility.Visible;
                        Lightspeed_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        Lightspeed_slot1.Visibility = System.Windows.Visibility.Visible;
                        Lightspeed_slot2.Visibility = System.Windows.Visibility.Visible;
                        Lightspeed_slot3.Visibility = System.Windows.Visibility.Visible;
                        Lightspeed_slot4.Visibility = System.Windows.Visibility.Visible;
                    }
                    break;

                // "rain" drives the Rain_slotN row. Like "running", it ends in a plain else, so
                // invalid counts are not ignored.
                case "rain":
                    if (_slotNum == 1)
                    {
                        // Counts 1–3 show that many leading Rain slots and collapse the others.
                        Rain_slot1.Visibility = System.Windows.Visibility.Visible;
                        Rain_slot2.Visibility = System.Windows.Visibility.Collapsed;
                        Rain_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Rain_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Rain_slot1.Visibility = System.Windows.Visibility.Visible;
                        Rain_slot2.Visibility = System.Windows.Visibility.Visible;
                        Rain_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Rain_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Rain_slot1.Visibility = System.Windows.Visibility.Visible;
                        Rain_slot2.Visibility = System.Windows.Visibility.Visible;
                        Rain_slot3.Visibility = System.Windows.Visibility.Visible;
                        Rain_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        // Reached for 4 and for any count other than 1–3. For example, _slotNum 7
                        // or -1 gives four visible Rain slots.
                        Rain_slot1.Visibility = System.Windows.Visibility.Visible;
                        Rain_slot2.Visibility = System.Windows.Visibility.Visible;
                        Rain_slot3.Visibility = System.Windows.Visibility.Visible;
                        Rain_slot4.Visibility = System.Windows.Visibility.Visible;
                    }
                    break;

                // "firework" sets Firework_slotN and Firework_slotN_reverse_led together per slot
                // and collapses both for unused slots.
                case "firework":
                    if (_slotNum == 1)
                    {
                        Firework_slot1.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot2.Visibility = System.Windows.Visibility.Collapsed;
                        Firework_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Firework_slot4.Visibility = System.Windows.Visibility.Collapsed;

                        // The reverse_led row is given the same values as the forward row in each
                        // block, so the two rows always agree after a count of 1–4.
                        Firework_slot1_reverse_led.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot2_reverse_led.Visibility = System.Windows.Visibility.Collapsed;
                        Firework_slot3_reverse_led.Visibility = System.Windows.Visibility.Collapsed;
                        Firework_slot4_reverse_led.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Firework_slot1.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot2.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Firework_slot4.Visibility = System.Windows.Visibility.Collapsed;

                        Firework_slot1_reverse_led.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot2_reverse_led.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot3_reverse_led.Visibility = System.Windows.Visibility.Collapsed;
                        Firework_slot4_reverse_led.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Firework_slot1.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot2.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot3.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot4.Visibility = System.Windows.Visibility.Collapsed;

                        Firework_slot1_reverse_led.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot2_reverse_led.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot3_reverse_led.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot4_reverse_led.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        // Count 4 shows all eight Firework elements. Counts outside 1–4 reach no
                        // block.
                        Firework_slot1.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot2.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot3.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot4.Visibility = System.Windows.Visibility.Visible;

                        Firework_slot1_reverse_led.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot2_reverse_led.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot3_reverse_led.Visibility = System.Windows.Visibility.Visible;
                        Firework_slot4_reverse_led.Visibility = System.Windows.Visibility.Visible;
                    }
                    break;

                // "breath" drives two rows, Breath_10round_slotN and Breath_10led_slotN, set in
                // step with unused slots collapsed.
                case "breath":
                    if (_slotNum == 1)
                    {
                        // Example: _slotNum 2 reaches the next block and leaves both rows showing
                        // slots 1 and 2 only.
                        Breath_10round_slot1.Visibility = System.Windows.Visibility.Visible;
                        Breath_10round_slot2.Visibility = System.Windows.Visibility.Collapsed;
                        Breath_10round_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Breath_10round_slot4.Visibility = System.Windows.Visibility.Collapsed;

                        // The 10led row takes the same per-slot values as the 10round row above
                        // it.
                        Breath_10led_slot1.Visibility = System.Windows.Visibility.Visible;
                        Breath_10led_slot2.Visibility = System.Windows.Visibility.Collapsed;
                        Breath_10led_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Breath_10led_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Breath_10round_slot1.Visibility = System.Windows.Visibility.Visible;
                        Breath_10round_slot2.Visibility = System.Windows.Visibility.Visible;
                        Breath_10round_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Breath_10round_slot4.Visibility = System.Windows.Visibility.Collapsed;

                        Breath_10led_slot1.Visibility = System.Windows.Visibility.Visible;
                        Breath_10led_slot2.Visibility = System.Windows.Visibility.Visible;
                        Breath_10led_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Breath_10led_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Breath_10round_slot1.Visibility = System.Windows.Visibility.Visible;
                        Breath_10round_slot2.Visibility = System.Windows.Visibility.Visible;
                        Breath_10round_slot3.Visibility = System.Windows.Visibility.Visible;
                        Breath_10round_slot4.Visibility = System.Windows.Visibility.Collapsed;

                        Breath_10led_slot1.Visibility = System.Windows.Visibility.Visible;
                        Breath_10led_slot2.Visibility = System.Windows.Visibility.Visible;
                        Breath_10led_slot3.Visibility = System.Windows.Visibility.Visible;
                        Breath_10led_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        Breath_10round_slot1.Visibility = System.Windows.Visibility.Visible;
                        Breath_10round_slot2.Visibility = System.Windows.Visibility.Visible;
                        Breath_10round_slot3.Visibility = System.Windows.Visibility.Visible;
                        Breath_10round_slot4.Visibility = System.Windows.Visibility.Visible;

                        Breath_10led_slot1.Visibility = System.Windows.Visibility.Visible;
                        Breath_10led_slot2.Visibility = System.Windows.Visibility.Visible;
                        Breath_10led_slot3.Visibility = System.Windows.Visibility.Visible;
                        Breath_10led_slot4.Visibility = System.Windows.Visibility.Visible;
                    }
                    break;

                // "dynamic_color" drives the single Dynamic_slotN row with the first-N pattern.
                // Counts outside 1–4 change nothing.
                case "dynamic_color":
                    if (_slotNum == 1)
                    {
                        Dynamic_slot1.Visibility = System.Windows.Visibility.Visible;
                        Dynamic_slot2.Visibility = System.Windows.Visibility.Collapsed;
                        Dynamic_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Dynamic_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 2)
                    {
                        Dynamic_slot1.Visibility = System.Windows.Visibility.Visible;
                        Dynamic_slot2.Visibility = System.Windows.Visibility.Visible;
                        Dynamic_slot3.Visibility = System.Windows.Visibility.Collapsed;
                        Dynamic_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 3)
                    {
                        Dynamic_slot1.Visibility = System.Windows.Visibility.Visible;
                        Dynamic_slot2.Visibility = System.Windows.Visibility.Visible;
                        Dynamic_slot3.Visibility = System.Windows.Visibility.Visible;
                        Dynamic_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (_slotNum == 4)
                    {
                        // Count 4 makes all four Dynamic slots visible.
                        Dynamic_slot1.Visibility = System.Windows.Visibility.Visible;
                        Dynamic_slot2.Visibility = System.Windows.Visibility.Visible;
                        Dynamic_slot3.Visibility = System.Windows.Visibility.Visible;
                        Dynamic_slot4.Visibility = System.Windows.Visibility.Visible;
                    }
                    break;

                // "cross" is the first of the modes that pick slots from data instead of from
                // _slotNum. The Teleport slots are chosen by the index values in
                // DataCenter._MainWindow._dic_SE, filtered by part.
                case "cross":
                    // All four slots are collapsed before the loops. The loops below only ever set
                    // Visible, so without this reset a slot shown on an earlier call would stay
                    // shown even when no entry names it now.
                    Teleport_slot1.Visibility= System.Windows.Visibility.Collapsed;
                    Teleport_slot2.Visibility = System.Windows.Visibility.Collapsed;
                    Teleport_slot3.Visibility = System.Windows.Visibility.Collapsed;
                    Teleport_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    // part is an instance field, not a parameter. A value of 0 matches indices 4–7
                    // and a value of 1 matches 0–3. Any other value skips both loops and leaves
                    // all four Teleport slots Collapsed.
                    if (part == 0)
                    {
                        // The loop walks every entry by position. An empty collection runs no
                        // iterations, and the slots stay collapsed from the reset.
                        for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                        {
                            // ElementAt is the System.Linq extension, which is why that using is
                            // at the top. The entry's Value supplies the index read next.
                            var i_slot = DataCenter._MainWindow._dic_SE.ElementAt(i);
                            // Index 4 maps to slot 1, 5 to slot 2, 6 to slot 3 and 7 to slot 4, so
                            // slot = index − 3. Indices 0–3 and any other value match no label and
                            // are passed over. A repeated index only sets the same slot Visible
                            // again. Example: entries with indices 0, 2 and 6 show only
                            // Teleport_slot3.
                            switch (i_slot.Value.index)
                            {
                                case 4:
                                    Teleport_slot1.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 5:
                                    Teleport_slot2.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 6:
                                    Teleport_slot3.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 7:
                                    Teleport_slot4.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                        }
                    }
                    else if (part == 1)
                    {
                        // Here index 0 maps to slot 1, 1 to slot 2, 2 to slot 3 and 3 to slot 4,
                        // so slot = index + 1. With the same entries 0, 2 and 6, Teleport_slot1
                        // and Teleport_slot3 are shown and index 6 is passed over.
                        for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                        {
                            var i_slot = DataCenter._MainWindow._dic_SE.ElementAt(i);
                            switch (i_slot.Value.index)
                            {
                                case 0:
                                    Teleport_slot1.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 1:
                                    Teleport_slot2.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Teleport_slot3.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Teleport_slot4.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                        }
                    }
                    // Whichever part was used, _slotNum never affected the Teleport result.
                    break;

                // "flame" uses the same data-driven scheme as "cross", with a second
                // Flame_slotN_reverse row. The reverse row can become visible only when part is 1.
                case "flame":
                    Flame_slot1.Visibility = System.Windows.Visibility.Collapsed;
                    Flame_slot2.Visibility = System.Windows.Visibility.Collapsed;
                    Flame_slot3.Visibility = System.Windows.Visibility.Collapsed;
                    Flame_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    // The reverse row is reset too, because part 0 never sets a reverse element
                    // Visible. Without this reset, a reverse element shown during a part-1 call
                    // would remain after switching to part 0.
                    Flame_slot1_reverse.Visibility = System.Windows.Visibility.Collapsed;
                    Flame_slot2_reverse.Visibility = System.Windows.Visibility.Collapsed;
                    Flame_slot3_reverse.Visibility = System.Windows.Visibility.Collapsed;
                    Flame_slot4_reverse.Visibility = System.Windows.Visibility.Collapsed;
                    // As in "cross", part 0 reads indices 4–7, part 1 reads 0–3, and any other
                    // part value leaves all eight Flame elements Collapsed.
                    if (part == 0)
                    {
                        for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                        {
                            var i_slot = DataCenter._MainWindow._dic_SE.ElementAt(i);
                            switch (i_slot.Value.index)
                            {
                                // Index 4 shows slot 1, and indices 5, 6 and 7 follow in order up
                                // to slot 4.
                                case 4:
                                    Flame_slot1.Visibility = System.Windows.Visibility.Visible;
                                    // Each part-0 match also collapses its reverse element again,
                                    // matching the reset above, so a matched slot shows only its
                                    // forward element.
                                    Flame_slot1_reverse.Visibility = System.Windows.Visibility.Collapsed;
                                    break;
                                case 5:
                                    Flame_slot2.Visibility = System.Windows.Visibility.Visible;
                                    Flame_slot2_reverse.Visibility = System.Windows.Visibility.Collapsed;
                                    break;
                                case 6:
                                    Flame_slot3.Visibility = System.Windows.Visibility.Visible;
                                    Flame_slot3_reverse.Visibility = System.Windows.Visibility.Collapsed;
                                    break;
                                case 7:
                                    Flame_slot4.Visibility = System.Windows.Visibility.Visible;
                                    Flame_slot4_reverse.Visibility = System.Windows.Visibility.Collapsed;
                                    break;
                            }
                        }
                    }
                    else if (part == 1)
                    {
                        for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                        {
                            var i_slot = DataCenter._MainWindow._dic_SE.ElementAt(i);
                            switch (i_slot.Value.index)
                            {
                                // In part 1, a match turns on both the forward and the reverse
                                // element of the slot. Example: entries with indices 1 and 5 give
                                // Flame_slot2 alone when part is 0, and Flame_slot2 plus
                                // Flame_slot2_reverse when part is 1.
                                case 0:
                                    Flame_slot1.Visibility = System.Windows.Visibility.Visible;
                                    Flame_slot1_reverse.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 1:
                                    Flame_slot2.Visibility = System.Windows.Visibility.Visible;
                                    Flame_slot2_reverse.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Flame_slot3.Visibility = System.Windows.Visibility.Visible;
                                    Flame_slot3_reverse.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Flame_slot4.Visibility = System.Windows.Visibility.Visible;
                                    Flame_slot4_reverse.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                        }
                    }
                    // With part outside 0 and 1, the method still ends here with every Flame
                    // element Collapsed.
                    break;

                // "electric_current" applies the "cross" scheme to the single Voltage_slotN row:
                // collapse all four, then show the slots named by matching indices.
                case "electric_current":
                    Voltage_slot1.Visibility = System.Windows.Visibility.Collapsed;
                    Voltage_slot2.Visibility = System.Windows.Visibility.Collapsed;
                    Voltage_slot3.Visibility = System.Windows.Visibility.Collapsed;
                    Voltage_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    // part selects the index window, 4–7 for 0 and 0–3 for 1. Other part values
                    // leave the Voltage row fully collapsed.
                    if (part == 0)
                    {
                        for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                        {
                            var i_slot = DataCenter._MainWindow._dic_SE.ElementAt(i);
                            switch (i_slot.Value.index)
                            {
                                // slot = index − 3 in this window. Example: an entry with index 7
                                // shows Voltage_slot4, and entries with indices 0–3 are passed
                                // over.
                                case 4:
                                    Voltage_slot1.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 5:
                                    Voltage_slot2.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 6:
                                    Voltage_slot3.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 7:
                                    Voltage_slot4.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                        }
                    }
                    else if (part == 1)
                    {
                        for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                        {
                            var i_slot = DataCenter._MainWindow._dic_SE.ElementAt(i);
                            switch (i_slot.Value.index)
                            {
                                // slot = index + 1 in this window. Example: entries with indices 3
                                // and 3 both land on Voltage_slot4, and the duplicate has no
                                // further effect.
                                case 0:
                                    Voltage_slot1.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 1:
                                    Voltage_slot2.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Voltage_slot3.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Voltage_slot4.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                        }
                    }
                    // The Voltage row ends with at most four visible slots, one for each distinct
                    // matching index.
                    break;

                // "count_down" follows the "flame" layout, with a Countdown_slotN row and a
                // Countdown_slotN_reverse row, both reset to Collapsed first.
                case "count_down":
                    Countdown_slot1.Visibility = System.Windows.Visibility.Collapsed;
                    Countdown_slot2.Visibility = System.Windows.Visibility.Collapsed;
                    Countdown_slot3.Visibility = System.Windows.Visibility.Collapsed;
                    Countdown_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    // The reverse reset matters because only the part-1 loop ever makes reverse
                    // elements visible.
                    Countdown_slot1_reverse.Visibility = System.Windows.Visibility.Collapsed;
                    Countdown_slot2_reverse.Visibility = System.Windows.Visibility.Collapsed;
                    Countdown_slot3_reverse.Visibility = System.Windows.Visibility.Collapsed;
                    Countdown_slot4_reverse.Visibility = System.Windows.Visibility.Collapsed;
                    // part 0 reads indices 4–7 and part 1 reads 0–3. Any other value keeps all
                    // eight Countdown elements Collapsed.
                    if (part == 0)
                    {
                        for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                        {
                            var i_slot = DataCenter._MainWindow._dic_SE.ElementAt(i);
                            switch (i_slot.Value.index)
                            {
                                case 4:
                                    Countdown_slot1.Visibility = System.Windows.Visibility.Visible;
                                    // On a part-0 match the reverse element is collapsed again, so
                                    // only the forward element of the slot appears.
                                    Countdown_slot1_reverse.Visibility = System.Windows.Visibility.Collapsed;
                                    break;
                                case 5:
                                    Countdown_slot2.Visibility = System.Windows.Visibility.Visible;
                                    Countdown_slot2_reverse.Visibility = System.Windows.Visibility.Collapsed;
                                    break;
                                case 6:
                                    Countdown_slot3.Visibility = System.Windows.Visibility.Visible;
                                    Countdown_slot3_reverse.Visibility = System.Windows.Visibility.Collapsed;
                                    break;
                                case 7:
                                    Countdown_slot4.Visibility = System.Windows.Visibility.Visible;
                                    Countdown_slot4_reverse.Visibility = System.Windows.Visibility.Collapsed;
                                    break;
                            }
                        }
                    }
                    else if (part == 1)
                    {
                        for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                        {
                            var i_slot = DataCenter._MainWindow._dic_SE.ElementAt(i);
                            switch (i_slot.Value.index)
                            {
                                // On a part-1 match both elements of the slot appear. Example: an
                                // entry with index 2 shows Countdown_slot3 and
                                // Countdown_slot3_reverse.
                                case 0:
                                    Countdown_slot1.Visibility = System.Windows.Visibility.Visible;
                                    Countdown_slot1_reverse.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 1:
                                    Countdown_slot2.Visibility = System.Windows.Visibility.Visible;
                                    Countdown_slot2_reverse.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Countdown_slot3.Visibility = System.Windows.Visibility.Visible;
                                    Countdown_slot3_reverse.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Countdown_slot4.Visibility = System.Windows.Visibility.Visible;
                                    Countdown_slot4_reverse.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                        }
                    }
                    // _slotNum is not read in this mode. Only the index data and part decide which
                    // Countdown slots show.
                    break;

                // "ecg" applies the single-row data-driven scheme to Rhythm_slotN, with all four
                // collapsed before matching.
                case "ecg":
                    Rhythm_slot1.Visibility = System.Windows.Visibility.Collapsed;
                    Rhythm_slot2.Visibility = System.Windows.Visibility.Collapsed;
                    Rhythm_slot3.Visibility = System.Windows.Visibility.Collapsed;
                    Rhythm_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    // part 0 takes indices 4–7 and part 1 takes 0–3. Any other value leaves every
                    // Rhythm slot Collapsed.
                    if (part == 0)
                    {
                        for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                        {
                            var i_slot = DataCenter._MainWindow._dic_SE.ElementAt(i);
                            switch (i_slot.Value.index)
                            {
                                // Index 4 → Rhythm_slot1 through index 7 → Rhythm_slot4. Lower
                                // indices are passed over in this part.
                                case 4:
                                    Rhythm_slot1.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 5:
                                    Rhythm_slot2.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 6:
                                    Rhythm_slot3.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 7:
                                    Rhythm_slot4.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                        }
                    }
                    else if (part == 1)
                    {
                        for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                        {
                            var i_slot = DataCenter._MainWindow._dic_SE.ElementAt(i);
                            switch (i_slot.Value.index)
                            {
                                // Index 0 → Rhythm_slot1 through index 3 → Rhythm_slot4. Example:
                                // entries 1 and 4 show only Rhythm_slot2 here.
                                case 0:
                                    Rhythm_slot1.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 1:
                                    Rhythm_slot2.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Rhythm_slot3.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Rhythm_slot4.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                        }
                    }
                    break;

                // "snake" applies the same scheme to the Snake_10led_slotN row, collapsing all
                // four first so that slots not named by the data stay hidden.
                case "snake":
                    Snake_10led_slot1.Visibility = System.Windows.Visibility.Collapsed;
                    Snake_10led_slot2.Visibility = System.Windows.Visibility.Collapsed;
                    Snake_10led_slot3.Visibility = System.Windows.Visibility.Collapsed;
                    Snake_10led_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    // part picks the index window exactly as in the modes above. A value other
                    // than 0 or 1 leaves the Snake row collapsed.
                    if (part == 0)
                    {
                        for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                        {
                            var i_slot = DataCenter._MainWindow._dic_SE.ElementAt(i);
                            switch (i_slot.Value.index)
                            {
                                // In part 0, slot = index − 3. Example: entries 5 and 6 show
                                // Snake_10led_slot2 and Snake_10led_slot3.
                                case 4:
                                    Snake_10led_slot1.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 5:
                                    Snake_10led_slot2.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 6:
                                    Snake_10led_slot3.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 7:
                                    Snake_10led_slot4.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                        }
                    }
                    else if (part == 1)
                    {
                        for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                        {
                            var i_slot = DataCenter._MainWindow._dic_SE.ElementAt(i);
                            switch (i_slot.Value.index)
                            {
                                // In part 1, slot = index + 1. Example: entry 0 shows
                                // Snake_10led_slot1, and entries 4–7 are passed over.
                                case 0:
                                    Snake_10led_slot1.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 1:
                                    Snake_10led_slot2.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    Snake_10led_slot3.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    Snake_10led_slot4.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                        }
                    }
                    break;

                // "starry_sky" goes back to the count-driven pattern on the starrysky_slotN row
                // and reads neither part nor _dic_SE. Like the fallback branch and "rainbow_1", it
                // uses Hidden, so unused slots keep their layout space.
                case "starry_sky":
                    if (_slotNum == 1)
                    {
                        // Example: _slotNum 1 shows starrysky_slot1 and hides slots 2, 3 and 4.
                        starrysky_slot1.Visibility = System.Windows.Visibility.Visible;
                        starrysky_slot2.Visibility = System.Windows.Visibility.Hidden;
                        starrysky_slot3.Visibility = System.Windows.Visibility.Hidden;
                        starrysky_slot4.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else if (_slotNum == 2)
                    {
                        starrysky_slot1.Visibility = System.Windows.Visibility.Visible;
                        starrysky_slot2.Visibility = System.Windows.Visibility.Visible;
                        starrysky_slot3.Visibility = System.Windows.Visibility.Hidden;
                        starrysky_slot4.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else if (_slotNum == 3)
                    {
                        starrysky_slot1.Visibility = System.Windows.Visibility.Visible;
                        starrysky_slot2.Visibility = System.Windows.Visibility.Visible;
                        starrysky_slot3.Visibility = System.Windows.Visibility.Visible;
                        starrysky_slot4.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else if (_slotNum == 4)
                    {
                        // Count 4 shows all four. Counts outside 1–4 reach no block and leave the
                        // row as it was.
                        starrysky_slot1.Visibility = System.Windows.Visibility.Visible;
                        starrysky_slot2.Visibility = System.Windows.Visibility.Visible;
                        starrysky_slot3.Visibility = System.Windows.Visibility.Visible;
                        starrysky_slot4.Visibility = System.Windows.Visibility.Visible;
                    }
                    break;

                // "fury" applies the data-driven scheme to the fury35_fury_slotN row: collapse all
                // four, then show each slot named by a matching index.
                case "fury":
                    fury35_fury_slot1.Visibility = System.Windows.Visibility.Collapsed;
                    fury35_fury_slot2.Visibility = System.Windows.Visibility.Collapsed;
                    fury35_fury_slot3.Visibility = System.Windows.Visibility.Collapsed;
                    fury35_fury_slot4.Visibility = System.Windows.Visibility.Collapsed;
                    // part 0 reads indices 4–7 and part 1 reads 0–3. Any other part value leaves
                    // all four fury slots Collapsed, as does an empty collection.
                    if (part == 0)
                    {
                        for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                        {
                            var i_slot = DataCenter._MainWindow._dic_SE.ElementAt(i);
                            switch (i_slot.Value.index)
                            {
                                // slot = index − 3. Example: entries with indices 4 and 7 show
                                // fury35_fury_slot1 and fury35_fury_slot4.
                                case 4:
                                    fury35_fury_slot1.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 5:
                                    fury35_fury_slot2.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 6:
                                    fury35_fury_slot3.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 7:
                                    fury35_fury_slot4.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                        }
                    }
                    else if (part == 1)
                    {
                        for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                        {
                            var i_slot = DataCenter._MainWindow._dic_SE.ElementAt(i);
                            switch (i_slot.Value.index)
                            {
                                // slot = index + 1. Example: entries 0, 1 and 9 show
                                // fury35_fury_slot1 and fury35_fury_slot2, and index 9 matches no
                                // label.
                                case 0:
                                    fury35_fury_slot1.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 1:
                                    fury35_fury_slot2.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 2:
                                    fury35_fury_slot3.Visibility = System.Windows.Visibility.Visible;
                                    break;
                                case 3:
                                    fury35_fury_slot4.Visibility = System.Windows.Visibility.Visible;
                                    break;
                            }
                        }
                    }
                    // After this branch only the fury elements have changed. Elements of every
                    // other mode keep the visibility an earlier call gave them.
                    break;
            }
        }

    }

}
