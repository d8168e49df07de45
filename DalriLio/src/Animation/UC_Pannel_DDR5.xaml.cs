/*
 * Builds, entirely in code, a tree of named Canvas, Path and Image elements under one root Canvas:
 * one group canvas per effect name, four slot canvases per group, and in each slot a background
 * path plus one or more LED paths. Every element is kept in a field and registered by name in a
 * NameScope set on the control itself, so lookups by string find the same objects the fields hold.
 * Before the tree is built, the control's Resources are filled with empty one-second Storyboards
 * whose keys combine effect, slot, ledx number and direction. The constructor does all of this
 * first, then attaches _timerAnimax_Tick and calls clear(). The int fields and the bg_colorValue
 * list are shared instance state for the control's other methods.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DDR5 : UserControl
    {
        #region 成员变量
        /// <summary>
        /// Each of these ints starts at 0 through its initializer, so any method that reads one
        /// before something assigns it sees zero. None of the layout or storyboard code below reads
        /// them, so the tree and the resource keys built by InitializeComponent are the same
        /// whatever values these fields later take.
        /// </summary>
        int speedValue = 0;
        int direction = 0;
        int delayTime = 0;
        int length = 0;
        int slotNum = 0;
        /// <summary>
        /// The list is created by the field initializer, which runs before the constructor body, so
        /// it already exists, empty with Count 0, when InitializeComponent and clear() run. Reading
        /// bg_colorValue[0] while it is still empty throws ArgumentOutOfRangeException, so any
        /// index into it needs Count to be larger than that index first.
        /// </summary>
        List<int> bg_colorValue = new List<int>();
        /// <summary>
        /// startCount has no initializer, but as an instance field of a class it is
        /// zero-initialised, so it starts at 0 exactly like the fields that spell out = 0.
        /// </summary>
        int startCount;
        int tempInterval =0;
        /// <summary>
        /// round and round_0 through round_3 are five separate int fields with no shared storage,
        /// so writing one never changes another; all five begin at 0.
        /// </summary>
        int round = 0;
        int round_0 = 0;
        int round_1 = 0;
        int round_2 = 0;
        int round_3 = 0;
        /// <summary>
        /// number_colorValue is a single int and is not tied to bg_colorValue: its value does not
        /// follow the list's Count, and each must be updated on its own.
        /// </summary>
        int number_colorValue = 0;
        #endregion

        #region 界面元素
        /// <summary>
        /// Most effect groups below share one shape: a group Canvas, four slot canvases numbered
        /// slot1 to slot4, and inside each slot a background Path followed by one or more LED
        /// paths. Every field here is null until InitializeComponent assigns it through one of the
        /// Create...Layout methods, and each field holds the very object registered under the
        /// identical name string.
        /// </summary>
        internal Canvas Rainbow;
        internal Canvas Rainbow_slot1, Rainbow_slot2, Rainbow_slot3, Rainbow_slot4;
        internal Path Rainbow_slot1_bg, Rainbow_slot1_led, Rainbow_slot2_bg, Rainbow_slot2_led;
        internal Path Rainbow_slot3_bg, Rainbow_slot3_led, Rainbow_slot4_bg, Rainbow_slot4_led;

        /// <summary>
        /// Rainbow_reverse is a sibling of Rainbow under the root, not a child of it, so both the
        /// forward and the reverse slot trees exist at the same time, and a property set on the
        /// Rainbow canvas does not reach the reverse slots.
        /// </summary>
        internal Canvas Rainbow_reverse;
        internal Canvas Rainbow_slot1_reverse, Rainbow_slot2_reverse, Rainbow_slot3_reverse, Rainbow_slot4_reverse;
        internal Path Rainbow_slot1_reverse_bg, Rainbow_slot1_reverse_led, Rainbow_slot2_reverse_bg, Rainbow_slot2_reverse_led;
        internal Path Rainbow_slot3_reverse_bg, Rainbow_slot3_reverse_led, Rainbow_slot4_reverse_bg, Rainbow_slot4_reverse_led;

        /// <summary>
        /// Prism has no reverse tree. CreateStoryboards gives it one key per slot, Prism_slot1 to
        /// Prism_slot4, rather than one key for the whole group as Rainbow has.
        /// </summary>
        internal Canvas Prism;
        internal Canvas Prism_slot1, Prism_slot2, Prism_slot3, Prism_slot4;
        internal Path Prism_slot1_bg, Prism_slot1_led, Prism_slot2_bg, Prism_slot2_led;
        internal Path Prism_slot3_bg, Prism_slot3_led, Prism_slot4_bg, Prism_slot4_led;

        /// <summary>
        /// Spectrum mirrors Rainbow with a separate reverse tree, but its storyboards are keyed per
        /// slot in both directions, eight keys in all: Spectrum_slot1 to Spectrum_slot4, and the
        /// same four with _reverse appended.
        /// </summary>
        internal Canvas Spectrum;
        internal Canvas Spectrum_slot1, Spectrum_slot2, Spectrum_slot3, Spectrum_slot4;
        internal Path Spectrum_slot1_bg, Spectrum_slot1_led, Spectrum_slot2_bg, Spectrum_slot2_led;
        internal Path Spectrum_slot3_bg, Spectrum_slot3_led, Spectrum_slot4_bg, Spectrum_slot4_led;

        /// <summary>
        /// The reverse slot canvases put _reverse right after the slot number, as in
        /// Spectrum_slot2_reverse, which is the same string as the storyboard key for that slot and
        /// direction.
        /// </summary>
        internal Canvas Spectrum_reverse;
        internal Canvas Spectrum_slot1_reverse, Spectrum_slot2_reverse, Spectrum_slot3_reverse, Spectrum_slot4_reverse;
        internal Path Spectrum_slot1_reverse_bg, Spectrum_slot1_reverse_led, Spectrum_slot2_reverse_bg, Spectrum_slot2_reverse_led;
        internal Path Spectrum_slot3_reverse_bg, Spectrum_slot3_reverse_led, Spectrum_slot4_reverse_bg, Spectrum_slot4_reverse_led;

        /// <summary>
        /// The group canvas is named Slide_10round while its slots are Slide_slot1 to Slide_slot4,
        /// so a name built from the group name plus "_slotN" would not match any slot. The
        /// storyboard keys use the slot form, Slide_slotN_ledxM.
        /// </summary>
        internal Canvas Slide_10round;
        internal Canvas Slide_slot1, Slide_slot2, Slide_slot3, Slide_slot4;
        internal Path Slide_slot1_bg, Slide_slot1_led, Slide_slot2_bg, Slide_slot2_led;
        internal Path Slide_slot3_bg, Slide_slot3_led, Slide_slot4_bg, Slide_slot4_led;

        /// <summary>
        /// Wind's background path in each slot is named with _led_bg rather than the _bg every
        /// other group uses, so a background name built by appending "_bg" to the slot name finds
        /// nothing here.
        /// </summary>
        internal Canvas Wind_10round;
        internal Canvas Wind_slot1, Wind_slot2, Wind_slot3, Wind_slot4;
        internal Path Wind_slot1_led_bg, Wind_slot2_led_bg, Wind_slot3_led_bg, Wind_slot4_led_bg;
        /// <summary>
        /// Thirty-two LED paths per slot, 128 across the four slots. Their numbers 1 to 32 line up
        /// with the ledx1 to ledx32 storyboard keys added per slot and direction, for example
        /// Wind_slot3_ledx20 and Wind_slot3_ledx20_reverse.
        /// </summary>
        internal Path Wind_slot1_ledx1, Wind_slot1_ledx2, Wind_slot1_ledx3, Wind_slot1_ledx4, Wind_slot1_ledx5, Wind_slot1_ledx6, Wind_slot1_ledx7, Wind_slot1_ledx8;
        internal Path Wind_slot1_ledx9, Wind_slot1_ledx10, Wind_slot1_ledx11, Wind_slot1_ledx12, Wind_slot1_ledx13, Wind_slot1_ledx14, Wind_slot1_ledx15, Wind_slot1_ledx16;
        internal Path Wind_slot1_ledx17, Wind_slot1_ledx18, Wind_slot1_ledx19, Wind_slot1_ledx20, Wind_slot1_ledx21, Wind_slot1_ledx22, Wind_slot1_ledx23, Wind_slot1_ledx24;
        internal Path Wind_slot1_ledx25, Wind_slot1_ledx26, Wind_slot1_ledx27, Wind_slot1_ledx28, Wind_slot1_ledx29, Wind_slot1_ledx30, Wind_slot1_ledx31, Wind_slot1_ledx32;
        internal Path Wind_slot2_ledx1, Wind_slot2_ledx2, Wind_slot2_ledx3, Wind_slot2_ledx4, Wind_slot2_ledx5, Wind_slot2_ledx6, Wind_slot2_ledx7, Wind_slot2_ledx8;
        internal Path Wind_slot2_ledx9, Wind_slot2_ledx10, Wind_slot2_ledx11, Wind_slot2_ledx12, Wind_slot2_ledx13, Wind_slot2_ledx14, Wind_slot2_ledx15, Wind_slot2_ledx16;
        internal Path Wind_slot2_ledx17, Wind_slot2_ledx18, Wind_slot2_ledx19, Wind_slot2_ledx20, Wind_slot2_ledx21, Wind_slot2_ledx22, Wind_slot2_ledx23, Wind_slot2_ledx24;
        internal Path Wind_slot2_ledx25, Wind_slot2_ledx26, Wind_slot2_ledx27, Wind_slot2_ledx28, Wind_slot2_ledx29, Wind_slot2_ledx30, Wind_slot2_ledx31, Wind_slot2_ledx32;
        internal Path Wind_slot3_ledx1, Wind_slot3_ledx2, Wind_slot3_ledx3, Wind_slot3_ledx4, Wind_slot3_ledx5, Wind_slot3_ledx6, Wind_slot3_ledx7, Wind_slot3_ledx8;
        internal Path Wind_slot3_ledx9, Wind_slot3_ledx10, Wind_slot3_ledx11, Wind_slot3_ledx12, Wind_slot3_ledx13, Wind_slot3_ledx14, Wind_slot3_ledx15, Wind_slot3_ledx16;
        internal Path Wind_slot3_ledx17, Wind_slot3_ledx18, Wind_slot3_ledx19, Wind_slot3_ledx20, Wind_slot3_ledx21, Wind_slot3_ledx22, Wind_slot3_ledx23, Wind_slot3_ledx24;
        internal Path Wind_slot3_ledx25, Wind_slot3_ledx26, Wind_slot3_ledx27, Wind_slot3_ledx28, Wind_slot3_ledx29, Wind_slot3_ledx30, Wind_slot3_ledx31, Wind_slot3_ledx32;
        internal Path Wind_slot4_ledx1, Wind_slot4_ledx2, Wind_slot4_ledx3, Wind_slot4_ledx4, Wind_slot4_ledx5, Wind_slot4_ledx6, Wind_slot4_ledx7, Wind_slot4_ledx8;
        internal Path Wind_slot4_ledx9, Wind_slot4_ledx10, Wind_slot4_ledx11, Wind_slot4_ledx12, Wind_slot4_ledx13, Wind_slot4_ledx14, Wind_slot4_ledx15, Wind_slot4_ledx16;
        internal Path Wind_slot4_ledx17, Wind_slot4_ledx18, Wind_slot4_ledx19, Wind_slot4_ledx20, Wind_slot4_ledx21, Wind_slot4_ledx22, Wind_slot4_ledx23, Wind_slot4_ledx24;
        internal Path Wind_slot4_ledx25, Wind_slot4_ledx26, Wind_slot4_ledx27, Wind_slot4_ledx28, Wind_slot4_ledx29, Wind_slot4_ledx30, Wind_slot4_ledx31, Wind_slot4_ledx32;

        /// <summary>
        /// Static slots hold one LED path each, the same shape as Rainbow. CreateStoryboards adds
        /// no key that begins with "Static", so TryFindResource on such a name returns null.
        /// </summary>
        internal Canvas Static;
        internal Canvas Static_slot1, Static_slot2, Static_slot3, Static_slot4;
        internal Path Static_slot1_bg, Static_slot1_led, Static_slot2_bg, Static_slot2_led;
        internal Path Static_slot3_bg, Static_slot3_led, Static_slot4_bg, Static_slot4_led;

        /// <summary>
        /// The twelve LED paths of each Static_12led slot sit inside an extra canvas,
        /// cv_Static_12led_slotN_led, next to the background path. A property set on that inner
        /// canvas reaches all twelve LEDs of the slot and leaves the background untouched.
        /// </summary>
        internal Canvas Static_12led;
        internal Canvas Static_12led_slot1, Static_12led_slot2, Static_12led_slot3, Static_12led_slot4;
        internal Path Static_12led_slot1_bg, Static_12led_slot2_bg, Static_12led_slot3_bg, Static_12led_slot4_bg;
        internal Canvas cv_Static_12led_slot1_led, cv_Static_12led_slot2_led, cv_Static_12led_slot3_led, cv_Static_12led_slot4_led;
        /// <summary>
        /// Forty-eight paths, twelve per slot, numbered led1 to led12 in the order they are added
        /// to their inner canvas.
        /// </summary>
        internal Path Static_12led_slot1_led1, Static_12led_slot1_led2, Static_12led_slot1_led3, Static_12led_slot1_led4, Static_12led_slot1_led5, Static_12led_slot1_led6;
        internal Path Static_12led_slot1_led7, Static_12led_slot1_led8, Static_12led_slot1_led9, Static_12led_slot1_led10, Static_12led_slot1_led11, Static_12led_slot1_led12;
        internal Path Static_12led_slot2_led1, Static_12led_slot2_led2, Static_12led_slot2_led3, Static_12led_slot2_led4, Static_12led_slot2_led5, Static_12led_slot2_led6;
        internal Path Static_12led_slot2_led7, Static_12led_slot2_led8, Static_12led_slot2_led9, Static_12led_slot2_led10, Static_12led_slot2_led11, Static_12led_slot2_led12;
        internal Path Static_12led_slot3_led1, Static_12led_slot3_led2, Static_12led_slot3_led3, Static_12led_slot3_led4, Static_12led_slot3_led5, Static_12led_slot3_led6;
        internal Path Static_12led_slot3_led7, Static_12led_slot3_led8, Static_12led_slot3_led9, Static_12led_slot3_led10, Static_12led_slot3_led11, Static_12led_slot3_led12;
        internal Path Static_12led_slot4_led1, Static_12led_slot4_led2, Static_12led_slot4_led3, Static_12led_slot4_led4, Static_12led_slot4_led5, Static_12led_slot4_led6;
        internal Path Static_12led_slot4_led7, Static_12led_slot4_led8, Static_12led_slot4_led9, Static_12led_slot4_led10, Static_12led_slot4_led11, Static_12led_slot4_led12;

        /// <summary>
        /// Each Lightspeed slot has a single LED path, yet CreateStoryboards adds 18 lengths per
        /// slot in each direction, 144 keys for the group, so the length is carried by the key
        /// string and not by the number of paths.
        /// </summary>
        internal Canvas Lightspeed_10round;
        internal Canvas Lightspeed_slot1, Lightspeed_slot2, Lightspeed_slot3, Lightspeed_slot4;
        internal Path Lightspeed_slot1_bg, Lightspeed_slot1_led, Lightspeed_slot2_bg, Lightspeed_slot2_led;
        internal Path Lightspeed_slot3_bg, Lightspeed_slot3_led, Lightspeed_slot4_bg, Lightspeed_slot4_led;

        /// <summary>
        /// Rain has no group canvas: each slot canvas is itself a direct child of the root, so
        /// there are four separate Rain canvases to handle and no single parent that covers them.
        /// </summary>
        internal Canvas Rain_slot1_10round, Rain_slot2_10round, Rain_slot3_10round, Rain_slot4_10round;
        internal Path Rain_slot1_bg, Rain_slot1_led, Rain_slot2_bg, Rain_slot2_led;
        internal Path Rain_slot3_bg, Rain_slot3_led, Rain_slot4_bg, Rain_slot4_led;

        /// <summary>
        /// Firework is built like Rain, four root-level slot canvases, and its storyboard keys are
        /// exactly these canvas names, Firework_slot1_10round to Firework_slot4_10round.
        /// </summary>
        internal Canvas Firework_slot1_10round, Firework_slot2_10round, Firework_slot3_10round, Firework_slot4_10round;
        internal Path Firework_slot1_bg, Firework_slot1_led, Firework_slot2_bg, Firework_slot2_led;
        internal Path Firework_slot3_bg, Firework_slot3_led, Firework_slot4_bg, Firework_slot4_led;

        /// <summary>
        /// Breath_10round keeps the group prefix in its slot names, Breath_10round_slotN, unlike
        /// Slide and Wind, whose slot canvases drop the _10round part.
        /// </summary>
        internal Canvas Breath_10round;
        internal Canvas Breath_10round_slot1, Breath_10round_slot2, Breath_10round_slot3, Breath_10round_slot4;
        internal Path Breath_10round_slot1_bg, Breath_10round_slot1_led, Breath_10round_slot2_bg, Breath_10round_slot2_led;
        internal Path Breath_10round_slot3_bg, Breath_10round_slot3_led, Breath_10round_slot4_bg, Breath_10round_slot4_led;

        /// <summary>
        /// The twelve LED paths of each Breath_12led slot are direct children of the slot canvas
        /// beside the background, with no inner canvas as Static_12led has. Anything meant for all
        /// twelve must be set on each path, or on the slot canvas, which also carries the
        /// background.
        /// </summary>
        internal Canvas Breath_12led;
        internal Canvas Breath_12led_slot1, Breath_12led_slot2, Breath_12led_slot3, Breath_12led_slot4;
        internal Path Breath_12led_slot1_bg, Breath_12led_slot2_bg, Breath_12led_slot3_bg, Breath_12led_slot4_bg;
        /// <summary>
        /// Forty-eight paths in all. Breath_12led has one storyboard key for the whole group,
        /// Breath_12led, not one per slot or per LED.
        /// </summary>
        internal Path Breath_12led_slot1_led1, Breath_12led_slot1_led2, Breath_12led_slot1_led3, Breath_12led_slot1_led4, Breath_12led_slot1_led5, Breath_12led_slot1_led6;
        internal Path Breath_12led_slot1_led7, Breath_12led_slot1_led8, Breath_12led_slot1_led9, Breath_12led_slot1_led10, Breath_12led_slot1_led11, Breath_12led_slot1_led12;
        internal Path Breath_12led_slot2_led1, Breath_12led_slot2_led2, Breath_12led_slot2_led3, Breath_12led_slot2_led4, Breath_12led_slot2_led5, Breath_12led_slot2_led6;
        internal Path Breath_12led_slot2_led7, Breath_12led_slot2_led8, Breath_12led_slot2_led9, Breath_12led_slot2_led10, Breath_12led_slot2_led11, Breath_12led_slot2_led12;
        internal Path Breath_12led_slot3_led1, Breath_12led_slot3_led2, Breath_12led_slot3_led3, Breath_12led_slot3_led4, Breath_12led_slot3_led5, Breath_12led_slot3_led6;
        internal Path Breath_12led_slot3_led7, Breath_12led_slot3_led8, Breath_12led_slot3_led9, Breath_12led_slot3_led10, Breath_12led_slot3_led11, Breath_12led_slot3_led12;
        internal Path Breath_12led_slot4_led1, Breath_12led_slot4_led2, Breath_12led_slot4_led3, Breath_12led_slot4_led4, Breath_12led_slot4_led5, Breath_12led_slot4_led6;
        internal Path Breath_12led_slot4_led7, Breath_12led_slot4_led8, Breath_12led_slot4_led9, Breath_12led_slot4_led10, Breath_12led_slot4_led11, Breath_12led_slot4_led12;

        /// <summary>
        /// Each Dynamic slot has a background and two colour paths instead of an LED path. color2
        /// is added after color1 and so draws above it wherever the two overlap.
        /// </summary>
        internal Canvas Dynamic_10round;
        internal Canvas Dynamic_slot1, Dynamic_slot2, Dynamic_slot3, Dynamic_slot4;
        internal Path Dynamic_slot1_bg, Dynamic_slot1_color1, Dynamic_slot1_color2;
        internal Path Dynamic_slot2_bg, Dynamic_slot2_color1, Dynamic_slot2_color2;
        internal Path Dynamic_slot3_bg, Dynamic_slot3_color1, Dynamic_slot3_color2;
        internal Path Dynamic_slot4_bg, Dynamic_slot4_color1, Dynamic_slot4_color2;

        /// <summary>
        /// Teleport has four slots, but CreateStoryboards adds keys only for slot 1,
        /// Teleport_slot1_ledx1 to Teleport_slot1_ledx12; a key such as Teleport_slot2_ledx1 is
        /// never added.
        /// </summary>
        internal Canvas Teleport_10round;
        internal Canvas Teleport_slot1, Teleport_slot2, Teleport_slot3, Teleport_slot4;
        internal Path Teleport_slot1_bg, Teleport_slot1_led, Teleport_slot2_bg, Teleport_slot2_led;
        internal Path Teleport_slot3_bg, Teleport_slot3_led, Teleport_slot4_bg, Teleport_slot4_led;

        /// <summary>
        /// Flame slots carry three paths: background, bg_led and LED, added in that order, so
        /// bg_led is the middle layer and the LED path lies over both.
        /// </summary>
        internal Canvas Flame;
        internal Canvas Flame_slot1, Flame_slot2, Flame_slot3, Flame_slot4;
        internal Path Flame_slot1_bg, Flame_slot1_bg_led, Flame_slot1_led;
        internal Path Flame_slot2_bg, Flame_slot2_bg_led, Flame_slot2_led;
        internal Path Flame_slot3_bg, Flame_slot3_bg_led, Flame_slot3_led;
        internal Path Flame_slot4_bg, Flame_slot4_bg_led, Flame_slot4_led;

        /// <summary>
        /// Voltage uses one storyboard key for the whole group, Voltage_10round, which is the same
        /// string as the group canvas name.
        /// </summary>
        internal Canvas Voltage_10round;
        internal Canvas Voltage_slot1, Voltage_slot2, Voltage_slot3, Voltage_slot4;
        internal Path Voltage_slot1_bg, Voltage_slot1_led, Voltage_slot2_bg, Voltage_slot2_led;
        internal Path Voltage_slot3_bg, Voltage_slot3_led, Voltage_slot4_bg, Voltage_slot4_led;

        /// <summary>
        /// Countdown has one pair of group-level keys, Countdown_10round and
        /// Countdown_10round_reserve, rather than keys per slot.
        /// </summary>
        internal Canvas Countdown_10round;
        internal Canvas Countdown_slot1, Countdown_slot2, Countdown_slot3, Countdown_slot4;
        internal Path Countdown_slot1_bg, Countdown_slot1_led, Countdown_slot2_bg, Countdown_slot2_led;
        internal Path Countdown_slot3_bg, Countdown_slot3_led, Countdown_slot4_bg, Countdown_slot4_led;

        /// <summary>
        /// Rhythm has one key per slot, Rhythm_slot1 to Rhythm_slot4, with no direction suffix, the
        /// same strings as the slot canvas names.
        /// </summary>
        internal Canvas Rhythm_10round;
        internal Canvas Rhythm_slot1, Rhythm_slot2, Rhythm_slot3, Rhythm_slot4;
        internal Path Rhythm_slot1_bg, Rhythm_slot1_led, Rhythm_slot2_bg, Rhythm_slot2_led;
        internal Path Rhythm_slot3_bg, Rhythm_slot3_led, Rhythm_slot4_bg, Rhythm_slot4_led;

        /// <summary>
        /// Snake_12led keys carry no slot number, Snake_12led_ledx1 to Snake_12led_ledx32, so one
        /// key string serves every slot that asks for that length.
        /// </summary>
        internal Canvas Snake_12led;
        internal Canvas Snake_12led_slot1, Snake_12led_slot2, Snake_12led_slot3, Snake_12led_slot4;
        internal Path Snake_12led_slot1_bg, Snake_12led_slot1_led, Snake_12led_slot2_bg, Snake_12led_slot2_led;
        internal Path Snake_12led_slot3_bg, Snake_12led_slot3_led, Snake_12led_slot4_bg, Snake_12led_slot4_led;

        /// <summary>
        /// Snake_10led has the same shape as Snake_12led but its own tree. CreateStoryboards adds
        /// no key beginning with Snake_10led.
        /// </summary>
        internal Canvas Snake_10led;
        internal Canvas Snake_10led_slot1, Snake_10led_slot2, Snake_10led_slot3, Snake_10led_slot4;
        internal Path Snake_10led_slot1_bg, Snake_10led_slot1_led, Snake_10led_slot2_bg, Snake_10led_slot2_led;
        internal Path Snake_10led_slot3_bg, Snake_10led_slot3_led, Snake_10led_slot4_bg, Snake_10led_slot4_led;

        /// <summary>
        /// The slot canvases and paths use lowercase starrysky while the group and inner canvases
        /// use StarrySky. The registered names copy these spellings exactly, and a string lookup
        /// must match them exactly, capitals included.
        /// </summary>
        internal Canvas StarrySky;
        internal Canvas starrysky_slot1, starrysky_slot2, starrysky_slot3, starrysky_slot4;
        internal Path starrysky_slot1_bg, starrysky_slot2_bg, starrysky_slot3_bg, starrysky_slot4_bg;
        /// <summary>
        /// gr_StarrySky_slotN is an inner canvas inside each slot that holds that slot's twenty LED
        /// paths, with the background path kept outside it.
        /// </summary>
        internal Canvas gr_StarrySky_slot1, gr_StarrySky_slot2, gr_StarrySky_slot3, gr_StarrySky_slot4;
        /// <summary>
        /// Eighty paths, twenty per slot, numbered led1 to led20 in the order they are added.
        /// </summary>
        internal Path starrysky_slot1_led1, starrysky_slot1_led2, starrysky_slot1_led3, starrysky_slot1_led4, starrysky_slot1_led5, starrysky_slot1_led6, starrysky_slot1_led7, starrysky_slot1_led8, starrysky_slot1_led9, starrysky_slot1_led10;
        internal Path starrysky_slot1_led11, starrysky_slot1_led12, starrysky_slot1_led13, starrysky_slot1_led14, starrysky_slot1_led15, starrysky_slot1_led16, starrysky_slot1_led17, starrysky_slot1_led18, starrysky_slot1_led19, starrysky_slot1_led20;
        internal Path starrysky_slot2_led1, starrysky_slot2_led2, starrysky_slot2_led3, starrysky_slot2_led4, starrysky_slot2_led5, starrysky_slot2_led6, starrysky_slot2_led7, starrysky_slot2_led8, starrysky_slot2_led9, starrysky_slot2_led10;
        internal Path starrysky_slot2_led11, starrysky_slot2_led12, starrysky_slot2_led13, starrysky_slot2_led14, starrysky_slot2_led15, starrysky_slot2_led16, starrysky_slot2_led17, starrysky_slot2_led18, starrysky_slot2_led19, starrysky_slot2_led20;
        internal Path starrysky_slot3_led1, starrysky_slot3_led2, starrysky_slot3_led3, starrysky_slot3_led4, starrysky_slot3_led5, starrysky_slot3_led6, starrysky_slot3_led7, starrysky_slot3_led8, starrysky_slot3_led9, starrysky_slot3_led10;
        internal Path starrysky_slot3_led11, starrysky_slot3_led12, starrysky_slot3_led13, starrysky_slot3_led14, starrysky_slot3_led15, starrysky_slot3_led16, starrysky_slot3_led17, starrysky_slot3_led18, starrysky_slot3_led19, starrysky_slot3_led20;
        internal Path starrysky_slot4_led1, starrysky_slot4_led2, starrysky_slot4_led3, starrysky_slot4_led4, starrysky_slot4_led5, starrysky_slot4_led6, starrysky_slot4_led7, starrysky_slot4_led8, starrysky_slot4_led9, starrysky_slot4_led10;
        internal Path starrysky_slot4_led11, starrysky_slot4_led12, starrysky_slot4_led13, starrysky_slot4_led14, starrysky_slot4_led15, starrysky_slot4_led16, starrysky_slot4_led17, starrysky_slot4_led18, starrysky_slot4_led19, starrysky_slot4_led20;

        /// <summary>
        /// Fury's slot canvases and paths carry the fury35_fury prefix while the group is Fury and
        /// the inner canvases are gr_fury_slotN; each name must be used exactly as written.
        /// </summary>
        internal Canvas Fury;
        internal Canvas fury35_fury_slot1, fury35_fury_slot2, fury35_fury_slot3, fury35_fury_slot4;
        internal Path fury35_fury_slot1_bg, fury35_fury_slot2_bg, fury35_fury_slot3_bg, fury35_fury_slot4_bg;
        internal Canvas gr_fury_slot1, gr_fury_slot2, gr_fury_slot3, gr_fury_slot4;
        /// <summary>
        /// Ten LED paths per slot, forty in all, each held inside its slot's gr_fury_slotN canvas.
        /// </summary>
        internal Path fury35_fury_slot1_led1, fury35_fury_slot1_led2, fury35_fury_slot1_led3, fury35_fury_slot1_led4, fury35_fury_slot1_led5, fury35_fury_slot1_led6, fury35_fury_slot1_led7, fury35_fury_slot1_led8, fury35_fury_slot1_led9, fury35_fury_slot1_led10;
        internal Path fury35_fury_slot2_led1, fury35_fury_slot2_led2, fury35_fury_slot2_led3, fury35_fury_slot2_led4, fury35_fury_slot2_led5, fury35_fury_slot2_led6, fury35_fury_slot2_led7, fury35_fury_slot2_led8, fury35_fury_slot2_led9, fury35_fury_slot2_led10;
        internal Path fury35_fury_slot3_led1, fury35_fury_slot3_led2, fury35_fury_slot3_led3, fury35_fury_slot3_led4, fury35_fury_slot3_led5, fury35_fury_slot3_led6, fury35_fury_slot3_led7, fury35_fury_slot3_led8, fury35_fury_slot3_led9, fury35_fury_slot3_led10;
        internal Path fury35_fury_slot4_led1, fury35_fury_slot4_led2, fury35_fury_slot4_led3, fury35_fury_slot4_led4, fury35_fury_slot4_led5, fury35_fury_slot4_led6, fury35_fury_slot4_led7, fury35_fury_slot4_led8, fury35_fury_slot4_led9, fury35_fury_slot4_led10;

        /// <summary>
        /// cv_device is added to the root after every effect group, so it draws on top of all of
        /// them where they overlap.
        /// </summary>
        internal Canvas cv_device;
        /// <summary>
        /// One background path and one Image per slot, all four pairs sharing the single cv_device
        /// canvas rather than having slot canvases of their own.
        /// </summary>
        internal Path device_LED_slot1_bg, device_LED_slot2_bg, device_LED_slot3_bg, device_LED_slot4_bg;
        /// <summary>
        /// As created here the Images have no Source, so they occupy the tree but show nothing.
        /// </summary>
        internal Image img_device_1, img_device_2, img_device_3, img_device_4;
        #endregion

        #region 构造函数
        /// <summary>
        /// Layout has to exist before clear() runs, because every field it could touch is assigned
        /// inside InitializeComponent. Swapping these two calls would leave the element fields null
        /// when clear() runs. The Tick handler is attached once here; attaching it again elsewhere
        /// would run each tick twice.
        /// </summary>
        public UC_Pannel_DDR5()
        {
            InitializeComponent();
            this._timerAnimax.Tick += new System.EventHandler(_timerAnimax_Tick);
            // By this point every element field is assigned and all 573 storyboard keys are
            // already in Resources, so clear() can reach any of them.
            clear();
        }
        #endregion

        #region 界面布局
        /// <summary>
        /// Builds the whole visual tree in code. Every effect group is created up front and stays
        /// in the tree, so previewing an effect means changing properties on existing elements, not
        /// adding or removing them. Element names are registered so that code looking them up by
        /// string, such as storyboard targets or FindName, can resolve them. The storyboards the
        /// effects look up go into this control's own Resources first.
        /// </summary>
        private void InitializeComponent()
        {
            NameScope.SetNameScope(this, new NameScope());
            CreateStoryboards();
            Canvas root = new Canvas();
            Content = root;

            CreateRainbowLayout(root);
            CreatePrismLayout(root);
            CreateSpectrumLayout(root);
            CreateSlideLayout(root);
            CreateWindLayout(root);
            CreateStaticLayout(root);
            CreateLightspeedLayout(root);
            CreateRainLayout(root);
            CreateFireworkLayout(root);
            CreateBreathLayout(root);
            CreateDynamicLayout(root);
            CreateTeleportLayout(root);
            CreateFlameLayout(root);
            CreateVoltageLayout(root);
            CreateCountdownLayout(root);
            CreateRhythmLayout(root);
            CreateSnakeLayout(root);
            CreateStarrySkyLayout(root);
            CreateFuryLayout(root);
            CreateDeviceLayout(root);
        }

        /// <summary>
        /// Puts every storyboard that SetLEDLength, SetDirection, SetAnimax and
        /// JudgementLengthSlotBG look up with TryFindResource into this control's Resources, keyed
        /// as those methods spell them: Lightspeed, Slide, Rainbow and Countdown use "_reserve",
        /// Wind, Spectrum and Rain use "_reverse". A missing key would make the caller throw on
        /// SpeedRatio or Completed.
        /// </summary>
        private void CreateStoryboards()
        {
            // Rainbow and its reverse get one key each for the whole group, with no slot number,
            // unlike Prism or Spectrum, which are keyed per slot.
            AddStoryboard("Rainbow");
            AddStoryboard("Rainbow_reserve");
            // Breath_10round, Breath_12led, Dynamic_10round, Flame and Voltage_10round each get a
            // single key equal to their group canvas name, with no direction variant.
            AddStoryboard("Breath_10round");
            AddStoryboard("Breath_12led");
            AddStoryboard("Dynamic_10round");
            AddStoryboard("Flame");
            AddStoryboard("Voltage_10round");
            // Countdown is the only group besides Rainbow with a group-level direction pair, and
            // like Rainbow it spells the second key with _reserve.
            AddStoryboard("Countdown_10round");
            AddStoryboard("Countdown_10round_reserve");
            // slot runs 1 to 4 inclusive, and the int is turned into text by concatenation, so
            // slot 3 gives "Prism_slot3". Each pass adds 130 keys: 6 fixed ones, then 36
            // Lightspeed, 24 Slide and 64 Wind, which makes 520 over the four slots.
            for (int slot = 1; slot <= 4; slot++)
            {
                AddStoryboard("Prism_slot" + slot);
                AddStoryboard("Spectrum_slot" + slot);
                AddStoryboard("Spectrum_slot" + slot + "_reverse");
                // Rain gets only the _reverse key per slot; no plain Rain_slotN key is added, so
                // TryFindResource("Rain_slot1") returns null.
                AddStoryboard("Rain_slot" + slot + "_reverse");
                // The Firework key carries the _10round suffix, so it is exactly the name of that
                // slot's root-level Firework canvas.
                AddStoryboard("Firework_slot" + slot + "_10round");
                // Rhythm's key is identical to its slot canvas name, Rhythm_slot1 to Rhythm_slot4.
                AddStoryboard("Rhythm_slot" + slot);
                // Comet lengths 1 to 18, slide 1 to 12 and running 1 to 32, each in both
                // directions.
                for (int led = 1; led <= 18; led++)
                {
                    // For slot 2 and led 7 this adds "Lightspeed_slot2_ledx7" and
                    // "Lightspeed_slot2_ledx7_reserve"; 18 lengths in two directions give 36 keys
                    // per slot.
                    AddStoryboard("Lightspeed_slot" + slot + "_ledx" + led);
                    AddStoryboard("Lightspeed_slot" + slot + "_ledx" + led + "_reserve");
                }
                for (int led = 1; led <= 12; led++)
                {
                    // Twelve Slide lengths in two directions give 24 keys per slot; the second key
                    // uses the _reserve spelling, as Lightspeed does.
                    AddStoryboard("Slide_slot" + slot + "_ledx" + led);
                    AddStoryboard("Slide_slot" + slot + "_ledx" + led + "_reserve");
                }
                for (int led = 1; led <= 32; led++)
                {
                    // Thirty-two Wind lengths in two directions give 64 keys per slot and 256 for
                    // the group; here the second key is spelled _reverse.
                    AddStoryboard("Wind_slot" + slot + "_ledx" + led);
                    AddStoryboard("Wind_slot" + slot + "_ledx" + led + "_reverse");
                }
            }
            // Cross has only slot 1 keys, lengths 1 to 12. Snake builds its key from the length,
            // 1 to 32.
            for (int led = 1; led <= 12; led++)
            {
                // Twelve keys, slot 1 only, added once outside the slot loop so they are not
                // repeated for slots 2 to 4.
                AddStoryboard("Teleport_slot1_ledx" + led);
            }
            for (int led = 1; led <= 32; led++)
            {
                // Thirty-two keys with no slot in them. The total is now 9 group keys, 520 slot
                // keys, 12 Teleport and 32 Snake keys: 573.
                AddStoryboard("Snake_12led_ledx" + led);
            }
        }

        /// <summary>
        /// Adds one storyboard under key. It has no animations: a pass lasts one second, then
        /// Completed fires, so the effects that restart it from Completed step one colour a second.
        /// </summary>
        private void AddStoryboard(string key)
        {
            // A fresh Storyboard is created for every key, so no two keys share one instance and
            // starting, stopping or changing the SpeedRatio of one does not affect another. The
            // dictionary rejects a key that is already present, so each key string built above
            // must be unique.
            Resources.Add(key, new Storyboard { Duration = new Duration(TimeSpan.FromSeconds(1)) });
        }

        /// <summary>
        /// The one name string is used both as the element's Name and as its registered name, so
        /// the two cannot differ. RegisterName is called on the control, not on the new element, so
        /// every name lands in the NameScope set on the control, wherever the element sits in the
        /// tree. A second element with a name already registered makes RegisterName throw, so the
        /// 663 names across all layout methods must all be distinct.
        /// </summary>
        private Canvas AddCanvas(Panel parent, string name)
        {
            Canvas canvas = new Canvas();
            canvas.Name = name;
            parent.Children.Add(canvas);
            RegisterName(name, canvas);
            return canvas;
        }

        /// <summary>
        /// Paths are created with no Data, Fill or Stroke, so nothing is drawn until those are set.
        /// Among the children of one panel a later child draws above an earlier one, so the order
        /// of AddPath calls sets the stacking inside each slot.
        /// </summary>
        private Path AddPath(Panel parent, string name)
        {
            Path path = new Path();
            path.Name = name;
            parent.Children.Add(path);
            RegisterName(name, path);
            return path;
        }

        /// <summary>
        /// Same pattern for Image: named, added to the parent, registered in the control's scope,
        /// and left with no Source.
        /// </summary>
        private Image AddImage(Panel parent, string name)
        {
            Image image = new Image();
            image.Name = name;
            parent.Children.Add(image);
            RegisterName(name, image);
            return image;
        }

        /// <summary>
        /// Registers 26 elements, thirteen per direction. No Canvas.Left or Canvas.Top is set here,
        /// so every group and slot sits at its parent's origin and all of them overlap on the root.
        /// </summary>
        private void CreateRainbowLayout(Canvas root)
        {
            Rainbow = AddCanvas(root, "Rainbow");
            Rainbow_slot1 = AddCanvas(Rainbow, "Rainbow_slot1");
            // The background is added first and the LED second, at indexes 0 and 1 of the slot
            // canvas, so the LED path draws above the background. Every two-path slot below
            // follows this order.
            Rainbow_slot1_bg = AddPath(Rainbow_slot1, "Rainbow_slot1_bg");
            Rainbow_slot1_led = AddPath(Rainbow_slot1, "Rainbow_slot1_led");
            Rainbow_slot2 = AddCanvas(Rainbow, "Rainbow_slot2");
            Rainbow_slot2_bg = AddPath(Rainbow_slot2, "Rainbow_slot2_bg");
            Rainbow_slot2_led = AddPath(Rainbow_slot2, "Rainbow_slot2_led");
            Rainbow_slot3 = AddCanvas(Rainbow, "Rainbow_slot3");
            Rainbow_slot3_bg = AddPath(Rainbow_slot3, "Rainbow_slot3_bg");
            Rainbow_slot3_led = AddPath(Rainbow_slot3, "Rainbow_slot3_led");
            Rainbow_slot4 = AddCanvas(Rainbow, "Rainbow_slot4");
            Rainbow_slot4_bg = AddPath(Rainbow_slot4, "Rainbow_slot4_bg");
            Rainbow_slot4_led = AddPath(Rainbow_slot4, "Rainbow_slot4_led");

            // The reverse group is added to the root after Rainbow, so where the two overlap the
            // reverse tree draws on top.
            Rainbow_reverse = AddCanvas(root, "Rainbow_reverse");
            Rainbow_slot1_reverse = AddCanvas(Rainbow_reverse, "Rainbow_slot1_reverse");
            Rainbow_slot1_reverse_bg = AddPath(Rainbow_slot1_reverse, "Rainbow_slot1_reverse_bg");
            Rainbow_slot1_reverse_led = AddPath(Rainbow_slot1_reverse, "Rainbow_slot1_reverse_led");
            Rainbow_slot2_reverse = AddCanvas(Rainbow_reverse, "Rainbow_slot2_reverse");
            Rainbow_slot2_reverse_bg = AddPath(Rainbow_slot2_reverse, "Rainbow_slot2_reverse_bg");
            Rainbow_slot2_reverse_led = AddPath(Rainbow_slot2_reverse, "Rainbow_slot2_reverse_led");
            Rainbow_slot3_reverse = AddCanvas(Rainbow_reverse, "Rainbow_slot3_reverse");
            Rainbow_slot3_reverse_bg = AddPath(Rainbow_slot3_reverse, "Rainbow_slot3_reverse_bg");
            Rainbow_slot3_reverse_led = AddPath(Rainbow_slot3_reverse, "Rainbow_slot3_reverse_led");
            Rainbow_slot4_reverse = AddCanvas(Rainbow_reverse, "Rainbow_slot4_reverse");
            Rainbow_slot4_reverse_bg = AddPath(Rainbow_slot4_reverse, "Rainbow_slot4_reverse_bg");
            Rainbow_slot4_reverse_led = AddPath(Rainbow_slot4_reverse, "Rainbow_slot4_reverse_led");
        }

        private void CreatePrismLayout(Canvas root)
        {
            // Thirteen elements: the group, four slot canvases, and a background and LED path in
            // each slot.
            Prism = AddCanvas(root, "Prism");
            Prism_slot1 = AddCanvas(Prism, "Prism_slot1");
            Prism_slot1_bg = AddPath(Prism_slot1, "Prism_slot1_bg");
            Prism_slot1_led = AddPath(Prism_slot1, "Prism_slot1_led");
            Prism_slot2 = AddCanvas(Prism, "Prism_slot2");
            Prism_slot2_bg = AddPath(Prism_slot2, "Prism_slot2_bg");
            Prism_slot2_led = AddPath(Prism_slot2, "Prism_slot2_led");
            Prism_slot3 = AddCanvas(Prism, "Prism_slot3");
            Prism_slot3_bg = AddPath(Prism_slot3, "Prism_slot3_bg");
            Prism_slot3_led = AddPath(Prism_slot3, "Prism_slot3_led");
            Prism_slot4 = AddCanvas(Prism, "Prism_slot4");
            Prism_slot4_bg = AddPath(Prism_slot4, "Prism_slot4_bg");
            Prism_slot4_led = AddPath(Prism_slot4, "Prism_slot4_led");
        }

        private void CreateSpectrumLayout(Canvas root)
        {
            // Spectrum is built before Spectrum_reverse, so the reverse group comes later among
            // the root's children and draws above it.
            Spectrum = AddCanvas(root, "Spectrum");
            Spectrum_slot1 = AddCanvas(Spectrum, "Spectrum_slot1");
            Spectrum_slot1_bg = AddPath(Spectrum_slot1, "Spectrum_slot1_bg");
            Spectrum_slot1_led = AddPath(Spectrum_slot1, "Spectrum_slot1_led");
            Spectrum_slot2 = AddCanvas(Spectrum, "Spectrum_slot2");
            Spectrum_slot2_bg = AddPath(Spectrum_slot2, "Spectrum_slot2_bg");
            Spectrum_slot2_led = AddPath(Spectrum_slot2, "Spectrum_slot2_led");
            Spectrum_slot3 = AddCanvas(Spectrum, "Spectrum_slot3");
            Spectrum_slot3_bg = AddPath(Spectrum_slot3, "Spectrum_slot3_bg");
            Spectrum_slot3_led = AddPath(Spectrum_slot3, "Spectrum_slot3_led");
            Spectrum_slot4 = AddCanvas(Spectrum, "Spectrum_slot4");
            Spectrum_slot4_bg = AddPath(Spectrum_slot4, "Spectrum_slot4_bg");
            Spectrum_slot4_led = AddPath(Spectrum_slot4, "Spectrum_slot4_led");

            // The reverse slots are children of Spectrum_reverse, not of Spectrum, so they share
            // no parent with the forward slots.
            Spectrum_reverse = AddCanvas(root, "Spectrum_reverse");
            Spectrum_slot1_reverse = AddCanvas(Spectrum_reverse, "Spectrum_slot1_reverse");
            Spectrum_slot1_reverse_bg = AddPath(Spectrum_slot1_reverse, "Spectrum_slot1_reverse_bg");
            Spectrum_slot1_reverse_led = AddPath(Spectrum_slot1_reverse, "Spectrum_slot1_reverse_led");
            Spectrum_slot2_reverse = AddCanvas(Spectrum_reverse, "Spectrum_slot2_reverse");
            Spectrum_slot2_reverse_bg = AddPath(Spectrum_slot2_reverse, "Spectrum_slot2_reverse_bg");
            Spectrum_slot2_reverse_led = AddPath(Spectrum_slot2_reverse, "Spectrum_slot2_reverse_led");
            Spectrum_slot3_reverse = AddCanvas(Spectrum_reverse, "Spectrum_slot3_reverse");
            Spectrum_slot3_reverse_bg = AddPath(Spectrum_slot3_reverse, "Spectrum_slot3_reverse_bg");
            Spectrum_slot3_reverse_led = AddPath(Spectrum_slot3_reverse, "Spectrum_slot3_reverse_led");
            Spectrum_slot4_reverse = AddCanvas(Spectrum_reverse, "Spectrum_slot4_reverse");
            Spectrum_slot4_reverse_bg = AddPath(Spectrum_slot4_reverse, "Spectrum_slot4_reverse_bg");
            Spectrum_slot4_reverse_led = AddPath(Spectrum_slot4_reverse, "Spectrum_slot4_reverse_led");
        }

        private void CreateSlideLayout(Canvas root)
        {
            // Thirteen elements under Slide_10round, slots named without the _10round part.
            Slide_10round = AddCanvas(root, "Slide_10round");
            Slide_slot1 = AddCanvas(Slide_10round, "Slide_slot1");
            Slide_slot1_bg = AddPath(Slide_slot1, "Slide_slot1_bg");
            Slide_slot1_led = AddPath(Slide_slot1, "Slide_slot1_led");
            Slide_slot2 = AddCanvas(Slide_10round, "Slide_slot2");
            Slide_slot2_bg = AddPath(Slide_slot2, "Slide_slot2_bg");
            Slide_slot2_led = AddPath(Slide_slot2, "Slide_slot2_led");
            Slide_slot3 = AddCanvas(Slide_10round, "Slide_slot3");
            Slide_slot3_bg = AddPath(Slide_slot3, "Slide_slot3_bg");
            Slide_slot3_led = AddPath(Slide_slot3, "Slide_slot3_led");
            Slide_slot4 = AddCanvas(Slide_10round, "Slide_slot4");
            Slide_slot4_bg = AddPath(Slide_slot4, "Slide_slot4_bg");
            Slide_slot4_led = AddPath(Slide_slot4, "Slide_slot4_led");
        }

        private void CreateWindLayout(Canvas root)
        {
            // Registers 137 elements: the group, and for each of four slots the slot canvas, its
            // led_bg path and 32 LED paths.
            Wind_10round = AddCanvas(root, "Wind_10round");

            Wind_slot1 = AddCanvas(Wind_10round, "Wind_slot1");
            // led_bg goes in first so that it sits at index 0 and each ledxN sits at Children[N];
            // Wind_slot1.Children[5] is Wind_slot1_ledx5. Moving these lines would break that
            // match between index and number.
            Wind_slot1_led_bg = AddPath(Wind_slot1, "Wind_slot1_led_bg");
            // The LED paths are added in numeric order, so each draws above the lower-numbered
            // ones in the same slot.
            Wind_slot1_ledx1 = AddPath(Wind_slot1, "Wind_slot1_ledx1");
            Wind_slot1_ledx2 = AddPath(Wind_slot1, "Wind_slot1_ledx2");
            Wind_slot1_ledx3 = AddPath(Wind_slot1, "Wind_slot1_ledx3");
            Wind_slot1_ledx4 = AddPath(Wind_slot1, "Wind_slot1_ledx4");
            Wind_slot1_ledx5 = AddPath(Wind_slot1, "Wind_slot1_ledx5");
            Wind_slot1_ledx6 = AddPath(Wind_slot1, "Wind_slot1_ledx6");
            Wind_slot1_ledx7 = AddPath(Wind_slot1, "Wind_slot1_ledx7");
            Wind_slot1_ledx8 = AddPath(Wind_slot1, "Wind_slot1_ledx8");
            Wind_slot1_ledx9 = AddPath(Wind_slot1, "Wind_slot1_ledx9");
            Wind_slot1_ledx10 = AddPath(Wind_slot1, "Wind_slot1_ledx10");
            Wind_slot1_ledx11 = AddPath(Wind_slot1, "Wind_slot1_ledx11");
            Wind_slot1_ledx12 = AddPath(Wind_slot1, "Wind_slot1_ledx12");
            Wind_slot1_ledx13 = AddPath(Wind_slot1, "Wind_slot1_ledx13");
            Wind_slot1_ledx14 = AddPath(Wind_slot1, "Wind_slot1_ledx14");
            Wind_slot1_ledx15 = AddPath(Wind_slot1, "Wind_slot1_ledx15");
            Wind_slot1_ledx16 = AddPath(Wind_slot1, "Wind_slot1_ledx16");
            Wind_slot1_ledx17 = AddPath(Wind_slot1, "Wind_slot1_ledx17");
            Wind_slot1_ledx18 = AddPath(Wind_slot1, "Wind_slot1_ledx18");
            Wind_slot1_ledx19 = AddPath(Wind_slot1, "Wind_slot1_ledx19");
            Wind_slot1_ledx20 = AddPath(Wind_slot1, "Wind_slot1_ledx20");
            Wind_slot1_ledx21 = AddPath(Wind_slot1, "Wind_slot1_ledx21");
            Wind_slot1_ledx22 = AddPath(Wind_slot1, "Wind_slot1_ledx22");
            Wind_slot1_ledx23 = AddPath(Wind_slot1, "Wind_slot1_ledx23");
            Wind_slot1_ledx24 = AddPath(Wind_slot1, "Wind_slot1_ledx24");
            Wind_slot1_ledx25 = AddPath(Wind_slot1, "Wind_slot1_ledx25");
            Wind_slot1_ledx26 = AddPath(Wind_slot1, "Wind_slot1_ledx26");
            Wind_slot1_ledx27 = AddPath(Wind_slot1, "Wind_slot1_ledx27");
            Wind_slot1_ledx28 = AddPath(Wind_slot1, "Wind_slot1_ledx28");
            Wind_slot1_ledx29 = AddPath(Wind_slot1, "Wind_slot1_ledx29");
            Wind_slot1_ledx30 = AddPath(Wind_slot1, "Wind_slot1_ledx30");
            Wind_slot1_ledx31 = AddPath(Wind_slot1, "Wind_slot1_ledx31");
            Wind_slot1_ledx32 = AddPath(Wind_slot1, "Wind_slot1_ledx32");

            // Slot 2 repeats slot 1 exactly: 33 children, led_bg at 0 and ledx1 to ledx32 at
            // indexes 1 to 32.
            Wind_slot2 = AddCanvas(Wind_10round, "Wind_slot2");
            Wind_slot2_led_bg = AddPath(Wind_slot2, "Wind_slot2_led_bg");
            Wind_slot2_ledx1 = AddPath(Wind_slot2, "Wind_slot2_ledx1");
            Wind_slot2_ledx2 = AddPath(Wind_slot2, "Wind_slot2_ledx2");
            Wind_slot2_ledx3 = AddPath(Wind_slot2, "Wind_slot2_ledx3");
            Wind_slot2_ledx4 = AddPath(Wind_slot2, "Wind_slot2_ledx4");
            Wind_slot2_ledx5 = AddPath(Wind_slot2, "Wind_slot2_ledx5");
            Wind_slot2_ledx6 = AddPath(Wind_slot2, "Wind_slot2_ledx6");
            Wind_slot2_ledx7 = AddPath(Wind_slot2, "Wind_slot2_ledx7");
            Wind_slot2_ledx8 = AddPath(Wind_slot2, "Wind_slot2_ledx8");
            Wind_slot2_ledx9 = AddPath(Wind_slot2, "Wind_slot2_ledx9");
            Wind_slot2_ledx10 = AddPath(Wind_slot2, "Wind_slot2_ledx10");
            Wind_slot2_ledx11 = AddPath(Wind_slot2, "Wind_slot2_ledx11");
            Wind_slot2_ledx12 = AddPath(Wind_slot2, "Wind_slot2_ledx12");
            Wind_slot2_ledx13 = AddPath(Wind_slot2, "Wind_slot2_ledx13");
            Wind_slot2_ledx14 = AddPath(Wind_slot2, "Wind_slot2_ledx14");
            Wind_slot2_ledx15 = AddPath(Wind_slot2, "Wind_slot2_ledx15");
            Wind_slot2_ledx16 = AddPath(Wind_slot2, "Wind_slot2_ledx16");
            Wind_slot2_ledx17 = AddPath(Wind_slot2, "Wind_slot2_ledx17");
            Wind_slot2_ledx18 = AddPath(Wind_slot2, "Wind_slot2_ledx18");
            Wind_slot2_ledx19 = AddPath(Wind_slot2, "Wind_slot2_ledx19");
            Wind_slot2_ledx20 = AddPath(Wind_slot2, "Wind_slot2_ledx20");
            Wind_slot2_ledx21 = AddPath(Wind_slot2, "Wind_slot2_ledx21");
            Wind_slot2_ledx22 = AddPath(Wind_slot2, "Wind_slot2_ledx22");
            Wind_slot2_ledx23 = AddPath(Wind_slot2, "Wind_slot2_ledx23");
            Wind_slot2_ledx24 = AddPath(Wind_slot2, "Wind_slot2_ledx24");
            Wind_slot2_ledx25 = AddPath(Wind_slot2, "Wind_slot2_ledx25");
            Wind_slot2_ledx26 = AddPath(Wind_slot2, "Wind_slot2_ledx26");
            Wind_slot2_ledx27 = AddPath(Wind_slot2, "Wind_slot2_ledx27");
            Wind_slot2_ledx28 = AddPath(Wind_slot2, "Wind_slot2_ledx28");
            Wind_slot2_ledx29 = AddPath(Wind_slot2, "Wind_slot2_ledx29");
            Wind_slot2_ledx30 = AddPath(Wind_slot2, "Wind_slot2_ledx30");
            Wind_slot2_ledx31 = AddPath(Wind_slot2, "Wind_slot2_ledx31");
            Wind_slot2_ledx32 = AddPath(Wind_slot2, "Wind_slot2_ledx32");

            // Slot 3, same 33-child layout as the slots before it.
            Wind_slot3 = AddCanvas(Wind_10round, "Wind_slot3");
            Wind_slot3_led_bg = AddPath(Wind_slot3, "Wind_slot3_led_bg");
            Wind_slot3_ledx1 = AddPath(Wind_slot3, "Wind_slot3_ledx1");
            Wind_slot3_ledx2 = AddPath(Wind_slot3, "Wind_slot3_ledx2");
            Wind_slot3_ledx3 = AddPath(Wind_slot3, "Wind_slot3_ledx3");
            Wind_slot3_ledx4 = AddPath(Wind_slot3, "Wind_slot3_ledx4");
            Wind_slot3_ledx5 = AddPath(Wind_slot3, "Wind_slot3_ledx5");
            Wind_slot3_ledx6 = AddPath(Wind_slot3, "Wind_slot3_ledx6");
            Wind_slot3_ledx7 = AddPath(Wind_slot3, "Wind_slot3_ledx7");
            Wind_slot3_ledx8 = AddPath(Wind_slot3, "Wind_slot3_ledx8");
            Wind_slot3_ledx9 = AddPath(Wind_slot3, "Wind_slot3_ledx9");
            Wind_slot3_ledx10 = AddPath(Wind_slot3, "Wind_slot3_ledx10");
            Wind_slot3_ledx11 = AddPath(Wind_slot3, "Wind_slot3_ledx11");
            Wind_slot3_ledx12 = AddPath(Wind_slot3, "Wind_slot3_ledx12");
            Wind_slot3_ledx13 = AddPath(Wind_slot3, "Wind_slot3_ledx13");
            Wind_slot3_ledx14 = AddPath(Wind_slot3, "Wind_slot3_ledx14");
            Wind_slot3_ledx15 = AddPath(Wind_slot3, "Wind_slot3_ledx15");
            Wind_slot3_ledx16 = AddPath(Wind_slot3, "Wind_slot3_ledx16");
            Wind_slot3_ledx17 = AddPath(Wind_slot3, "Wind_slot3_ledx17");
            Wind_slot3_ledx18 = AddPath(Wind_slot3, "Wind_slot3_ledx18");
            Wind_slot3_ledx19 = AddPath(Wind_slot3, "Wind_slot3_ledx19");
            Wind_slot3_ledx20 = AddPath(Wind_slot3, "Wind_slot3_ledx20");
            Wind_slot3_ledx21 = AddPath(Wind_slot3, "Wind_slot3_ledx21");
            Wind_slot3_ledx22 = AddPath(Wind_slot3, "Wind_slot3_ledx22");
            Wind_slot3_ledx23 = AddPath(Wind_slot3, "Wind_slot3_ledx23");
            Wind_slot3_ledx24 = AddPath(Wind_slot3, "Wind_slot3_ledx24");
            Wind_slot3_ledx25 = AddPath(Wind_slot3, "Wind_slot3_ledx25");
            Wind_slot3_ledx26 = AddPath(Wind_slot3, "Wind_slot3_ledx26");
            Wind_slot3_ledx27 = AddPath(Wind_slot3, "Wind_slot3_ledx27");
            Wind_slot3_ledx28 = AddPath(Wind_slot3, "Wind_slot3_ledx28");
            Wind_slot3_ledx29 = AddPath(Wind_slot3, "Wind_slot3_ledx29");
            Wind_slot3_ledx30 = AddPath(Wind_slot3, "Wind_slot3_ledx30");
            Wind_slot3_ledx31 = AddPath(Wind_slot3, "Wind_slot3_ledx31");
            Wind_slot3_ledx32 = AddPath(Wind_slot3, "Wind_slot3_ledx32");

            // Slot 4, the last Wind slot; after it the group holds 4 slot canvases.
            Wind_slot4 = AddCanvas(Wind_10round, "Wind_slot4");
            Wind_slot4_led_bg = AddPath(Wind_slot4, "Wind_slot4_led_bg");
            Wind_slot4_ledx1 = AddPath(Wind_slot4, "Wind_slot4_ledx1");
            Wind_slot4_ledx2 = AddPath(Wind_slot4, "Wind_slot4_ledx2");
            Wind_slot4_ledx3 = AddPath(Wind_slot4, "Wind_slot4_ledx3");
            Wind_slot4_ledx4 = AddPath(Wind_slot4, "Wind_slot4_ledx4");
            Wind_slot4_ledx5 = AddPath(Wind_slot4, "Wind_slot4_ledx5");
            Wind_slot4_ledx6 = AddPath(Wind_slot4, "Wind_slot4_ledx6");
            Wind_slot4_ledx7 = AddPath(Wind_slot4, "Wind_slot4_ledx7");
            Wind_slot4_ledx8 = AddPath(Wind_slot4, "Wind_slot4_ledx8");
            Wind_slot4_ledx9 = AddPath(Wind_slot4, "Wind_slot4_ledx9");
            Wind_slot4_ledx10 = AddPath(Wind_slot4, "Wind_slot4_ledx10");
            Wind_slot4_ledx11 = AddPath(Wind_slot4, "Wind_slot4_ledx11");
            Wind_slot4_ledx12 = AddPath(Wind_slot4, "Wind_slot4_ledx12");
            Wind_slot4_ledx13 = AddPath(Wind_slot4, "Wind_slot4_ledx13");
            Wind_slot4_ledx14 = AddPath(Wind_slot4, "Wind_slot4_ledx14");
            Wind_slot4_ledx15 = AddPath(Wind_slot4, "Wind_slot4_ledx15");
            Wind_slot4_ledx16 = AddPath(Wind_slot4, "Wind_slot4_ledx16");
            Wind_slot4_ledx17 = AddPath(Wind_slot4, "Wind_slot4_ledx17");
            Wind_slot4_ledx18 = AddPath(Wind_slot4, "Wind_slot4_ledx18");
            Wind_slot4_ledx19 = AddPath(Wind_slot4, "Wind_slot4_ledx19");
            Wind_slot4_ledx20 = AddPath(Wind_slot4, "Wind_slot4_ledx20");
            Wind_slot4_ledx21 = AddPath(Wind_slot4, "Wind_slot4_ledx21");
            Wind_slot4_ledx22 = AddPath(Wind_slot4, "Wind_slot4_ledx22");
            Wind_slot4_ledx23 = AddPath(Wind_slot4, "Wind_slot4_ledx23");
            Wind_slot4_ledx24 = AddPath(Wind_slot4, "Wind_slot4_ledx24");
            Wind_slot4_ledx25 = AddPath(Wind_slot4, "Wind_slot4_ledx25");
            Wind_slot4_ledx26 = AddPath(Wind_slot4, "Wind_slot4_ledx26");
            Wind_slot4_ledx27 = AddPath(Wind_slot4, "Wind_slot4_ledx27");
            Wind_slot4_ledx28 = AddPath(Wind_slot4, "Wind_slot4_ledx28");
            Wind_slot4_ledx29 = AddPath(Wind_slot4, "Wind_slot4_ledx29");
            Wind_slot4_ledx30 = AddPath(Wind_slot4, "Wind_slot4_ledx30");
            Wind_slot4_ledx31 = AddPath(Wind_slot4, "Wind_slot4_ledx31");
            Wind_slot4_ledx32 = AddPath(Wind_slot4, "Wind_slot4_ledx32");
        }

        private void CreateStaticLayout(Canvas root)
        {
            // Thirteen elements for the plain Static group, background and one LED path per slot.
            Static = AddCanvas(root, "Static");
            Static_slot1 = AddCanvas(Static, "Static_slot1");
            Static_slot1_bg = AddPath(Static_slot1, "Static_slot1_bg");
            Static_slot1_led = AddPath(Static_slot1, "Static_slot1_led");
            Static_slot2 = AddCanvas(Static, "Static_slot2");
            Static_slot2_bg = AddPath(Static_slot2, "Static_slot2_bg");
            Static_slot2_led = AddPath(Static_slot2, "Static_slot2_led");
            Static_slot3 = AddCanvas(Static, "Static_slot3");
            Static_slot3_bg = AddPath(Static_slot3, "Static_slot3_bg");
            Static_slot3_led = AddPath(Static_slot3, "Static_slot3_led");
            Static_slot4 = AddCanvas(Static, "Static_slot4");
            Static_slot4_bg = AddPath(Static_slot4, "Static_slot4_bg");
            Static_slot4_led = AddPath(Static_slot4, "Static_slot4_led");

            // Static_12led is a separate root child from Static, added right after it, so it draws
            // above Static where they overlap.
            Static_12led = AddCanvas(root, "Static_12led");

            Static_12led_slot1 = AddCanvas(Static_12led, "Static_12led_slot1");
            Static_12led_slot1_bg = AddPath(Static_12led_slot1, "Static_12led_slot1_bg");
            // The inner canvas is added after the background, at index 1 of the slot, so all
            // twelve LEDs draw above the background path.
            cv_Static_12led_slot1_led = AddCanvas(Static_12led_slot1, "cv_Static_12led_slot1_led");
            // Inside the inner canvas ledN sits at Children[N-1];
            // cv_Static_12led_slot1_led.Children[11] is Static_12led_slot1_led12.
            Static_12led_slot1_led1 = AddPath(cv_Static_12led_slot1_led, "Static_12led_slot1_led1");
            Static_12led_slot1_led2 = AddPath(cv_Static_12led_slot1_led, "Static_12led_slot1_led2");
            Static_12led_slot1_led3 = AddPath(cv_Static_12led_slot1_led, "Static_12led_slot1_led3");
            Static_12led_slot1_led4 = AddPath(cv_Static_12led_slot1_led, "Static_12led_slot1_led4");
            Static_12led_slot1_led5 = AddPath(cv_Static_12led_slot1_led, "Static_12led_slot1_led5");
            Static_12led_slot1_led6 = AddPath(cv_Static_12led_slot1_led, "Static_12led_slot1_led6");
            Static_12led_slot1_led7 = AddPath(cv_Static_12led_slot1_led, "Static_12led_slot1_led7");
            Static_12led_slot1_led8 = AddPath(cv_Static_12led_slot1_led, "Static_12led_slot1_led8");
            Static_12led_slot1_led9 = AddPath(cv_Static_12led_slot1_led, "Static_12led_slot1_led9");
            Static_12led_slot1_led10 = AddPath(cv_Static_12led_slot1_led, "Static_12led_slot1_led10");
            Static_12led_slot1_led11 = AddPath(cv_Static_12led_slot1_led, "Static_12led_slot1_led11");
            Static_12led_slot1_led12 = AddPath(cv_Static_12led_slot1_led, "Static_12led_slot1_led12");

            // Slot 2 repeats slot 1: background, inner canvas, then twelve LEDs in numeric order.
            Static_12led_slot2 = AddCanvas(Static_12led, "Static_12led_slot2");
            Static_12led_slot2_bg = AddPath(Static_12led_slot2, "Static_12led_slot2_bg");
            cv_Static_12led_slot2_led = AddCanvas(Static_12led_slot2, "cv_Static_12led_slot2_led");
            Static_12led_slot2_led1 = AddPath(cv_Static_12led_slot2_led, "Static_12led_slot2_led1");
            Static_12led_slot2_led2 = AddPath(cv_Static_12led_slot2_led, "Static_12led_slot2_led2");
            Static_12led_slot2_led3 = AddPath(cv_Static_12led_slot2_led, "Static_12led_slot2_led3");
            Static_12led_slot2_led4 = AddPath(cv_Static_12led_slot2_led, "Static_12led_slot2_led4");
            Static_12led_slot2_led5 = AddPath(cv_Static_12led_slot2_led, "Static_12led_slot2_led5");
            Static_12led_slot2_led6 = AddPath(cv_Static_12led_slot2_led, "Static_12led_slot2_led6");
            Static_12led_slot2_led7 = AddPath(cv_Static_12led_slot2_led, "Static_12led_slot2_led7");
            Static_12led_slot2_led8 = AddPath(cv_Static_12led_slot2_led, "Static_12led_slot2_led8");
            Static_12led_slot2_led9 = AddPath(cv_Static_12led_slot2_led, "Static_12led_slot2_led9");
            Static_12led_slot2_led10 = AddPath(cv_Static_12led_slot2_led, "Static_12led_slot2_led10");
            Static_12led_slot2_led11 = AddPath(cv_Static_12led_slot2_led, "Static_12led_slot2_led11");
            Static_12led_slot2_led12 = AddPath(cv_Static_12led_slot2_led, "Static_12led_slot2_led12");

            // Slot 3, same layout; its LEDs are children of cv_Static_12led_slot3_led only.
            Static_12led_slot3 = AddCanvas(Static_12led, "Static_12led_slot3");
            Static_12led_slot3_bg = AddPath(Static_12led_slot3, "Static_12led_slot3_bg");
            cv_Static_12led_slot3_led = AddCanvas(Static_12led_slot3, "cv_Static_12led_slot3_led");
            Static_12led_slot3_led1 = AddPath(cv_Static_12led_slot3_led, "Static_12led_slot3_led1");
            Static_12led_slot3_led2 = AddPath(cv_Static_12led_slot3_led, "Static_12led_slot3_led2");
            Static_12led_slot3_led3 = AddPath(cv_Static_12led_slot3_led, "Static_12led_slot3_led3");
            Static_12led_slot3_led4 = AddPath(cv_Static_12led_slot3_led, "Static_12led_slot3_led4");
            Static_12led_slot3_led5 = AddPath(cv_Static_12led_slot3_led, "Static_12led_slot3_led5");
            Static_12led_slot3_led6 = AddPath(cv_Static_12led_slot3_led, "Static_12led_slot3_led6");
            Static_12led_slot3_led7 = AddPath(cv_Static_12led_slot3_led, "Static_12led_slot3_led7");
            Static_12led_slot3_led8 = AddPath(cv_Static_12led_slot3_led, "Static_12led_slot3_led8");
            Static_12led_slot3_led9 = AddPath(cv_Static_12led_slot3_led, "Static_12led_slot3_led9");
            Static_12led_slot3_led10 = AddPath(cv_Static_12led_slot3_led, "Static_12led_slot3_led10");
            Static_12led_slot3_led11 = AddPath(cv_Static_12led_slot3_led, "Static_12led_slot3_led11");
            Static_12led_slot3_led12 = AddPath(cv_Static_12led_slot3_led, "Static_12led_slot3_led12");

            // Slot 4 completes Static_12led at 61 registered elements: the group and 15 per slot.
            Static_12led_slot4 = AddCanvas(Static_12led, "Static_12led_slot4");
            Static_12led_slot4_bg = AddPath(Static_12led_slot4, "Static_12led_slot4_bg");
            cv_Static_12led_slot4_led = AddCanvas(Static_12led_slot4, "cv_Static_12led_slot4_led");
            Static_12led_slot4_led1 = AddPath(cv_Static_12led_slot4_led, "Static_12led_slot4_led1");
            Static_12led_slot4_led2 = AddPath(cv_Static_12led_slot4_led, "Static_12led_slot4_led2");
            Static_12led_slot4_led3 = AddPath(cv_Static_12led_slot4_led, "Static_12led_slot4_led3");
            Static_12led_slot4_led4 = AddPath(cv_Static_12led_slot4_led, "Static_12led_slot4_led4");
            Static_12led_slot4_led5 = AddPath(cv_Static_12led_slot4_led, "Static_12led_slot4_led5");
            Static_12led_slot4_led6 = AddPath(cv_Static_12led_slot4_led, "Static_12led_slot4_led6");
            Static_12led_slot4_led7 = AddPath(cv_Static_12led_slot4_led, "Static_12led_slot4_led7");
            Static_12led_slot4_led8 = AddPath(cv_Static_12led_slot4_led, "Static_12led_slot4_led8");
            Static_12led_slot4_led9 = AddPath(cv_Static_12led_slot4_led, "Static_12led_slot4_led9");
            Static_12led_slot4_led10 = AddPath(cv_Static_12led_slot4_led, "Static_12led_slot4_led10");
            Static_12led_slot4_led11 = AddPath(cv_Static_12led_slot4_led, "Static_12led_slot4_led11");
            Static_12led_slot4_led12 = AddPath(cv_Static_12led_slot4_led, "Static_12led_slot4_led12");
        }

        private void CreateLightspeedLayout(Canvas root)
        {
            // Thirteen elements; the single LED path per slot is all the tree holds for the 18
            // lengths the storyboard keys name.
            Lightspeed_10round = AddCanvas(root, "Lightspeed_10round");
            Lightspeed_slot1 = AddCanvas(Lightspeed_10round, "Lightspeed_slot1");
            Lightspeed_slot1_bg = AddPath(Lightspeed_slot1, "Lightspeed_slot1_bg");
            Lightspeed_slot1_led = AddPath(Lightspeed_slot1, "Lightspeed_slot1_led");
            Lightspeed_slot2 = AddCanvas(Lightspeed_10round, "Lightspeed_slot2");
            Lightspeed_slot2_bg = AddPath(Lightspeed_slot2, "Lightspeed_slot2_bg");
            Lightspeed_slot2_led = AddPath(Lightspeed_slot2, "Lightspeed_slot2_led");
            Lightspeed_slot3 = AddCanvas(Lightspeed_10round, "Lightspeed_slot3");
            Lightspeed_slot3_bg = AddPath(Lightspeed_slot3, "Lightspeed_slot3_bg");
            Lightspeed_slot3_led = AddPath(Lightspeed_slot3, "Lightspeed_slot3_led");
            Lightspeed_slot4 = AddCanvas(Lightspeed_10round, "Lightspeed_slot4");
            Lightspeed_slot4_bg = AddPath(Lightspeed_slot4, "Lightspeed_slot4_bg");
            Lightspeed_slot4_led = AddPath(Lightspeed_slot4, "Lightspeed_slot4_led");
        }

        private void CreateRainLayout(Canvas root)
        {
            // Each Rain canvas is added straight to the root, so the four come one after another
            // among the root's children, right after Lightspeed_10round; 12 elements in all.
            Rain_slot1_10round = AddCanvas(root, "Rain_slot1_10round");
            Rain_slot1_bg = AddPath(Rain_slot1_10round, "Rain_slot1_bg");
            Rain_slot1_led = AddPath(Rain_slot1_10round, "Rain_slot1_led");
            Rain_slot2_10round = AddCanvas(root, "Rain_slot2_10round");
            Rain_slot2_bg = AddPath(Rain_slot2_10round, "Rain_slot2_bg");
            Rain_slot2_led = AddPath(Rain_slot2_10round, "Rain_slot2_led");
            Rain_slot3_10round = AddCanvas(root, "Rain_slot3_10round");
            Rain_slot3_bg = AddPath(Rain_slot3_10round, "Rain_slot3_bg");
            Rain_slot3_led = AddPath(Rain_slot3_10round, "Rain_slot3_led");
            Rain_slot4_10round = AddCanvas(root, "Rain_slot4_10round");
            Rain_slot4_bg = AddPath(Rain_slot4_10round, "Rain_slot4_bg");
            Rain_slot4_led = AddPath(Rain_slot4_10round, "Rain_slot4_led");
        }

        private void CreateFireworkLayout(Canvas root)
        {
            // Firework repeats Rain's shape: four root-level canvases, each with a background at
            // index 0 and an LED at index 1.
            Firework_slot1_10round = AddCanvas(root, "Firework_slot1_10round");
            Firework_slot1_bg = AddPath(Firework_slot1_10round, "Firework_slot1_bg");
            Firework_slot1_led = AddPath(Firework_slot1_10round, "Firework_slot1_led");
            Firework_slot2_10round = AddCanvas(root, "Firework_slot2_10round");
            Firework_slot2_bg = AddPath(Firework_slot2_10round, "Firework_slot2_bg");
            Firework_slot2_led = AddPath(Firework_slot2_10round, "Firework_slot2_led");
            Firework_slot3_10round = AddCanvas(root, "Firework_slot3_10round");
            Firework_slot3_bg = AddPath(Firework_slot3_10round, "Firework_slot3_bg");
            Firework_slot3_led = AddPath(Firework_slot3_10round, "Firework_slot3_led");
            Firework_slot4_10round = AddCanvas(root, "Firework_slot4_10round");
            Firework_slot4_bg = AddPath(Firework_slot4_10round, "Firework_slot4_bg");
            Firework_slot4_led = AddPath(Firework_slot4_10round, "Firework_slot4_led");
        }

        private void CreateBreathLayout(Canvas root)
        {
            // Thirteen elements; slot canvases keep the Breath_10round prefix in their names.
            Breath_10round = AddCanvas(root, "Breath_10round");
            Breath_10round_slot1 = AddCanvas(Breath_10round, "Breath_10round_slot1");
            Breath_10round_slot1_bg = AddPath(Breath_10round_slot1, "Breath_10round_slot1_bg");
            Breath_10round_slot1_led = AddPath(Breath_10round_slot1, "Breath_10round_slot1_led");
            Breath_10round_slot2 = AddCanvas(Breath_10round, "Breath_10round_slot2");
            Breath_10round_slot2_bg = AddPath(Breath_10round_slot2, "Breath_10round_slot2_bg");
            Breath_10round_slot2_led = AddPath(Breath_10round_slot2, "Breath_10round_slot2_led");
            Breath_10round_slot3 = AddCanvas(Breath_10round, "Breath_10round_slot3");
            Breath_10round_slot3_bg = AddPath(Breath_10round_slot3, "Breath_10round_slot3_bg");
            Breath_10round_slot3_led = AddPath(Breath_10round_slot3, "Breath_10round_slot3_led");
            Breath_10round_slot4 = AddCanvas(Breath_10round, "Breath_10round_slot4");
            Breath_10round_slot4_bg = AddPath(Breath_10round_slot4, "Breath_10round_slot4_bg");
            Breath_10round_slot4_led = AddPath(Breath_10round_slot4, "Breath_10round_slot4_led");

            // Registers 57 elements: the group, and for each of four slots the slot canvas, a
            // background and twelve LEDs.
            Breath_12led = AddCanvas(root, "Breath_12led");

            Breath_12led_slot1 = AddCanvas(Breath_12led, "Breath_12led_slot1");
            // The background is added first, so it sits at index 0 and ledN at Children[N];
            // Breath_12led_slot1.Children[12] is Breath_12led_slot1_led12.
            Breath_12led_slot1_bg = AddPath(Breath_12led_slot1, "Breath_12led_slot1_bg");
            Breath_12led_slot1_led1 = AddPath(Breath_12led_slot1, "Breath_12led_slot1_led1");
            Breath_12led_slot1_led2 = AddPath(Breath_12led_slot1, "Breath_12led_slot1_led2");
            Breath_12led_slot1_led3 = AddPath(Breath_12led_slot1, "Breath_12led_slot1_led3");
            Breath_12led_slot1_led4 = AddPath(Breath_12led_slot1, "Breath_12led_slot1_led4");
            Breath_12led_slot1_led5 = AddPath(Breath_12led_slot1, "Breath_12led_slot1_led5");
            Breath_12led_slot1_led6 = AddPath(Breath_12led_slot1, "Breath_12led_slot1_led6");
            Breath_12led_slot1_led7 = AddPath(Breath_12led_slot1, "Breath_12led_slot1_led7");
            Breath_12led_slot1_led8 = AddPath(Breath_12led_slot1, "Breath_12led_slot1_led8");
            Breath_12led_slot1_led9 = AddPath(Breath_12led_slot1, "Breath_12led_slot1_led9");
            Breath_12led_slot1_led10 = AddPath(Breath_12led_slot1, "Breath_12led_slot1_led10");
            Breath_12led_slot1_led11 = AddPath(Breath_12led_slot1, "Breath_12led_slot1_led11");
            Breath_12led_slot1_led12 = AddPath(Breath_12led_slot1, "Breath_12led_slot1_led12");

            // Slot 2 repeats slot 1: 13 children, background first and LEDs in numeric order.
            Breath_12led_slot2 = AddCanvas(Breath_12led, "Breath_12led_slot2");
            Breath_12led_slot2_bg = AddPath(Breath_12led_slot2, "Breath_12led_slot2_bg");
            Breath_12led_slot2_led1 = AddPath(Breath_12led_slot2, "Breath_12led_slot2_led1");
            Breath_12led_slot2_led2 = AddPath(Breath_12led_slot2, "Breath_12led_slot2_led2");
            Breath_12led_slot2_led3 = AddPath(Breath_12led_slot2, "Breath_12led_slot2_led3");
            Breath_12led_slot2_led4 = AddPath(Breath_12led_slot2, "Breath_12led_slot2_led4");
            Breath_12led_slot2_led5 = AddPath(Breath_12led_slot2, "Breath_12led_slot2_led5");
            Breath_12led_slot2_led6 = AddPath(Breath_12led_slot2, "Breath_12led_slot2_led6");
            Breath_12led_slot2_led7 = AddPath(Breath_12led_slot2, "Breath_12led_slot2_led7");
            Breath_12led_slot2_led8 = AddPath(Breath_12led_slot2, "Breath_12led_slot2_led8");
            Breath_12led_slot2_led9 = AddPath(Breath_12led_slot2, "Breath_12led_slot2_led9");
            Breath_12led_slot2_led10 = AddPath(Breath_12led_slot2, "Breath_12led_slot2_led10");
            Breath_12led_slot2_led11 = AddPath(Breath_12led_slot2, "Breath_12led_slot2_led11");
            Breath_12led_slot2_led12 = AddPath(Breath_12led_slot2, "Breath_12led_slot2_led12");

            // Slot 3, same 13-child layout with no inner canvas.
            Breath_12led_slot3 = AddCanvas(Breath_12led, "Breath_12led_slot3");
            Breath_12led_slot3_bg = AddPath(Breath_12led_slot3, "Breath_12led_slot3_bg");
            Breath_12led_slot3_led1 = AddPath(Breath_12led_slot3, "Breath_12led_slot3_led1");
            Breath_12led_slot3_led2 = AddPath(Breath_12led_slot3, "Breath_12led_slot3_led2");
            Breath_12led_slot3_led3 = AddPath(Breath_12led_slot3, "Breath_12led_slot3_led3");
            Breath_12led_slot3_led4 = AddPath(Breath_12led_slot3, "Breath_12led_slot3_led4");
            Breath_12led_slot3_led5 = AddPath(Breath_12led_slot3, "Breath_12led_slot3_led5");
            Breath_12led_slot3_led6 = AddPath(Breath_12led_slot3, "Breath_12led_slot3_led6");
            Breath_12led_slot3_led7 = AddPath(Breath_12led_slot3, "Breath_12led_slot3_led7");
            Breath_12led_slot3_led8 = AddPath(Breath_12led_slot3, "Breath_12led_slot3_led8");
            Breath_12led_slot3_led9 = AddPath(Breath_12led_slot3, "Breath_12led_slot3_led9");
            Breath_12led_slot3_led10 = AddPath(Breath_12led_slot3, "Breath_12led_slot3_led10");
            Breath_12led_slot3_led11 = AddPath(Breath_12led_slot3, "Breath_12led_slot3_led11");
            Breath_12led_slot3_led12 = AddPath(Breath_12led_slot3, "Breath_12led_slot3_led12");

            // Slot 4, last of the Breath_12led slots.
            Breath_12led_slot4 = AddCanvas(Breath_12led, "Breath_12led_slot4");
            Breath_12led_slot4_bg = AddPath(Breath_12led_slot4, "Breath_12led_slot4_bg");
            Breath_12led_slot4_led1 = AddPath(Breath_12led_slot4, "Breath_12led_slot4_led1");
            Breath_12led_slot4_led2 = AddPath(Breath_12led_slot4, "Breath_12led_slot4_led2");
            Breath_12led_slot4_led3 = AddPath(Breath_12led_slot4, "Breath_12led_slot4_led3");
            Breath_12led_slot4_led4 = AddPath(Breath_12led_slot4, "Breath_12led_slot4_led4");
            Breath_12led_slot4_led5 = AddPath(Breath_12led_slot4, "Breath_12led_slot4_led5");
            Breath_12led_slot4_led6 = AddPath(Breath_12led_slot4, "Breath_12led_slot4_led6");
            Breath_12led_slot4_led7 = AddPath(Breath_12led_slot4, "Breath_12led_slot4_led7");
            Breath_12led_slot4_led8 = AddPath(Breath_12led_slot4, "Breath_12led_slot4_led8");
            Breath_12led_slot4_led9 = AddPath(Breath_12led_slot4, "Breath_12led_slot4_led9");
            Breath_12led_slot4_led10 = AddPath(Breath_12led_slot4, "Breath_12led_slot4_led10");
            Breath_12led_slot4_led11 = AddPath(Breath_12led_slot4, "Breath_12led_slot4_led11");
            Breath_12led_slot4_led12 = AddPath(Breath_12led_slot4, "Breath_12led_slot4_led12");
        }

        private void CreateDynamicLayout(Canvas root)
        {
            // Seventeen elements: the group and four per slot, the slot canvas, its background and
            // two colour paths.
            Dynamic_10round = AddCanvas(root, "Dynamic_10round");
            Dynamic_slot1 = AddCanvas(Dynamic_10round, "Dynamic_slot1");
            Dynamic_slot1_bg = AddPath(Dynamic_slot1, "Dynamic_slot1_bg");
            // color1 is added before color2, so at indexes 1 and 2 color2 draws above color1 and
            // both above the background.
            Dynamic_slot1_color1 = AddPath(Dynamic_slot1, "Dynamic_slot1_color1");
            Dynamic_slot1_color2 = AddPath(Dynamic_slot1, "Dynamic_slot1_color2");
            Dynamic_slot2 = AddCanvas(Dynamic_10round, "Dynamic_slot2");
            Dynamic_slot2_bg = AddPath(Dynamic_slot2, "Dynamic_slot2_bg");
            Dynamic_slot2_color1 = AddPath(Dynamic_slot2, "Dynamic_slot2_color1");
            Dynamic_slot2_color2 = AddPath(Dynamic_slot2, "Dynamic_slot2_color2");
            Dynamic_slot3 = AddCanvas(Dynamic_10round, "Dynamic_slot3");
            Dynamic_slot3_bg = AddPath(Dynamic_slot3, "Dynamic_slot3_bg");
            Dynamic_slot3_color1 = AddPath(Dynamic_slot3, "Dynamic_slot3_color1");
            Dynamic_slot3_color2 = AddPath(Dynamic_slot3, "Dynamic_slot3_color2");
            Dynamic_slot4 = AddCanvas(Dynamic_10round, "Dynamic_slot4");
            Dynamic_slot4_bg = AddPath(Dynamic_slot4, "Dynamic_slot4_bg");
            Dynamic_slot4_color1 = AddPath(Dynamic_slot4, "Dynamic_slot4_color1");
            Dynamic_slot4_color2 = AddPath(Dynamic_slot4, "Dynamic_slot4_color2");
        }

        private void CreateTeleportLayout(Canvas root)
        {
            // Thirteen elements across four slots, though the storyboard keys exist for slot 1
            // only.
            Teleport_10round = AddCanvas(root, "Teleport_10round");
            Teleport_slot1 = AddCanvas(Teleport_10round, "Teleport_slot1");
            Teleport_slot1_bg = AddPath(Teleport_slot1, "Teleport_slot1_bg");
            Teleport_slot1_led = AddPath(Teleport_slot1, "Teleport_slot1_led");
            Teleport_slot2 = AddCanvas(Teleport_10round, "Teleport_slot2");
            Teleport_slot2_bg = AddPath(Teleport_slot2, "Teleport_slot2_bg");
            Teleport_slot2_led = AddPath(Teleport_slot2, "Teleport_slot2_led");
            Teleport_slot3 = AddCanvas(Teleport_10round, "Teleport_slot3");
            Teleport_slot3_bg = AddPath(Teleport_slot3, "Teleport_slot3_bg");
            Teleport_slot3_led = AddPath(Teleport_slot3, "Teleport_slot3_led");
            Teleport_slot4 = AddCanvas(Teleport_10round, "Teleport_slot4");
            Teleport_slot4_bg = AddPath(Teleport_slot4, "Teleport_slot4_bg");
            Teleport_slot4_led = AddPath(Teleport_slot4, "Teleport_slot4_led");
        }

        private void CreateFlameLayout(Canvas root)
        {
            // Seventeen elements: the group and, per slot, the slot canvas and three paths.
            Flame = AddCanvas(root, "Flame");
            Flame_slot1 = AddCanvas(Flame, "Flame_slot1");
            Flame_slot1_bg = AddPath(Flame_slot1, "Flame_slot1_bg");
            // bg_led is added between the background and the LED path, so it sits at index 1 and
            // draws above the background but below the LED.
            Flame_slot1_bg_led = AddPath(Flame_slot1, "Flame_slot1_bg_led");
            Flame_slot1_led = AddPath(Flame_slot1, "Flame_slot1_led");
            Flame_slot2 = AddCanvas(Flame, "Flame_slot2");
            Flame_slot2_bg = AddPath(Flame_slot2, "Flame_slot2_bg");
            Flame_slot2_bg_led = AddPath(Flame_slot2, "Flame_slot2_bg_led");
            Flame_slot2_led = AddPath(Flame_slot2, "Flame_slot2_led");
            Flame_slot3 = AddCanvas(Flame, "Flame_slot3");
            Flame_slot3_bg = AddPath(Flame_slot3, "Flame_slot3_bg");
            Flame_slot3_bg_led = AddPath(Flame_slot3, "Flame_slot3_bg_led");
            Flame_slot3_led = AddPath(Flame_slot3, "Flame_slot3_led");
            Flame_slot4 = AddCanvas(Flame, "Flame_slot4");
            Flame_slot4_bg = AddPath(Flame_slot4, "Flame_slot4_bg");
            Flame_slot4_bg_led = AddPath(Flame_slot4, "Flame_slot4_bg_led");
            Flame_slot4_led = AddPath(Flame_slot4, "Flame_slot4_led");
        }

        private void CreateVoltageLayout(Canvas root)
        {
            // Thirteen elements, two paths per slot in the usual background-then-LED order.
            Voltage_10round = AddCanvas(root, "Voltage_10round");
            Voltage_slot1 = AddCanvas(Voltage_10round, "Voltage_slot1");
            Voltage_slot1_bg = AddPath(Voltage_slot1, "Voltage_slot1_bg");
            Voltage_slot1_led = AddPath(Voltage_slot1, "Voltage_slot1_led");
            Voltage_slot2 = AddCanvas(Voltage_10round, "Voltage_slot2");
            Voltage_slot2_bg = AddPath(Voltage_slot2, "Voltage_slot2_bg");
            Voltage_slot2_led = AddPath(Voltage_slot2, "Voltage_slot2_led");
            Voltage_slot3 = AddCanvas(Voltage_10round, "Voltage_slot3");
            Voltage_slot3_bg = AddPath(Voltage_slot3, "Voltage_slot3_bg");
            Voltage_slot3_led = AddPath(Voltage_slot3, "Voltage_slot3_led");
            Voltage_slot4 = AddCanvas(Voltage_10round, "Voltage_slot4");
            Voltage_slot4_bg = AddPath(Voltage_slot4, "Voltage_slot4_bg");
            Voltage_slot4_led = AddPath(Voltage_slot4, "Voltage_slot4_led");
        }

        private void CreateCountdownLayout(Canvas root)
        {
            // Thirteen elements; the group canvas name Countdown_10round matches its forward
            // storyboard key.
            Countdown_10round = AddCanvas(root, "Countdown_10round");
            Countdown_slot1 = AddCanvas(Countdown_10round, "Countdown_slot1");
            Countdown_slot1_bg = AddPath(Countdown_slot1, "Countdown_slot1_bg");
            Countdown_slot1_led = AddPath(Countdown_slot1, "Countdown_slot1_led");
            Countdown_slot2 = AddCanvas(Countdown_10round, "Countdown_slot2");
            Countdown_slot2_bg = AddPath(Countdown_slot2, "Countdown_slot2_bg");
            Countdown_slot2_led = AddPath(Countdown_slot2, "Countdown_slot2_led");
            Countdown_slot3 = AddCanvas(Countdown_10round, "Countdown_slot3");
            Countdown_slot3_bg = AddPath(Countdown_slot3, "Countdown_slot3_bg");
            Countdown_slot3_led = AddPath(Countdown_slot3, "Countdown_slot3_led");
            Countdown_slot4 = AddCanvas(Countdown_10round, "Countdown_slot4");
            Countdown_slot4_bg = AddPath(Countdown_slot4, "Countdown_slot4_bg");
            Countdown_slot4_led = AddPath(Countdown_slot4, "Countdown_slot4_led");
        }

        private void CreateRhythmLayout(Canvas root)
        {
            // Thirteen elements; each slot canvas name matches that slot's storyboard key.
            Rhythm_10round = AddCanvas(root, "Rhythm_10round");
            Rhythm_slot1 = AddCanvas(Rhythm_10round, "Rhythm_slot1");
            Rhythm_slot1_bg = AddPath(Rhythm_slot1, "Rhythm_slot1_bg");
            Rhythm_slot1_led = AddPath(Rhythm_slot1, "Rhythm_slot1_led");
            Rhythm_slot2 = AddCanvas(Rhythm_10round, "Rhythm_slot2");
            Rhythm_slot2_bg = AddPath(Rhythm_slot2, "Rhythm_slot2_bg");
            Rhythm_slot2_led = AddPath(Rhythm_slot2, "Rhythm_slot2_led");
            Rhythm_slot3 = AddCanvas(Rhythm_10round, "Rhythm_slot3");
            Rhythm_slot3_bg = AddPath(Rhythm_slot3, "Rhythm_slot3_bg");
            Rhythm_slot3_led = AddPath(Rhythm_slot3, "Rhythm_slot3_led");
            Rhythm_slot4 = AddCanvas(Rhythm_10round, "Rhythm_slot4");
            Rhythm_slot4_bg = AddPath(Rhythm_slot4, "Rhythm_slot4_bg");
            Rhythm_slot4_led = AddPath(Rhythm_slot4, "Rhythm_slot4_led");
        }

        private void CreateSnakeLayout(Canvas root)
        {
            // Thirteen elements for Snake_12led, one LED path per slot.
            Snake_12led = AddCanvas(root, "Snake_12led");
            Snake_12led_slot1 = AddCanvas(Snake_12led, "Snake_12led_slot1");
            Snake_12led_slot1_bg = AddPath(Snake_12led_slot1, "Snake_12led_slot1_bg");
            Snake_12led_slot1_led = AddPath(Snake_12led_slot1, "Snake_12led_slot1_led");
            Snake_12led_slot2 = AddCanvas(Snake_12led, "Snake_12led_slot2");
            Snake_12led_slot2_bg = AddPath(Snake_12led_slot2, "Snake_12led_slot2_bg");
            Snake_12led_slot2_led = AddPath(Snake_12led_slot2, "Snake_12led_slot2_led");
            Snake_12led_slot3 = AddCanvas(Snake_12led, "Snake_12led_slot3");
            Snake_12led_slot3_bg = AddPath(Snake_12led_slot3, "Snake_12led_slot3_bg");
            Snake_12led_slot3_led = AddPath(Snake_12led_slot3, "Snake_12led_slot3_led");
            Snake_12led_slot4 = AddCanvas(Snake_12led, "Snake_12led_slot4");
            Snake_12led_slot4_bg = AddPath(Snake_12led_slot4, "Snake_12led_slot4_bg");
            Snake_12led_slot4_led = AddPath(Snake_12led_slot4, "Snake_12led_slot4_led");

            // Snake_10led is added after Snake_12led, so it draws above it where the two overlap.
            Snake_10led = AddCanvas(root, "Snake_10led");
            Snake_10led_slot1 = AddCanvas(Snake_10led, "Snake_10led_slot1");
            Snake_10led_slot1_bg = AddPath(Snake_10led_slot1, "Snake_10led_slot1_bg");
            Snake_10led_slot1_led = AddPath(Snake_10led_slot1, "Snake_10led_slot1_led");
            Snake_10led_slot2 = AddCanvas(Snake_10led, "Snake_10led_slot2");
            Snake_10led_slot2_bg = AddPath(Snake_10led_slot2, "Snake_10led_slot2_bg");
            Snake_10led_slot2_led = AddPath(Snake_10led_slot2, "Snake_10led_slot2_led");
            Snake_10led_slot3 = AddCanvas(Snake_10led, "Snake_10led_slot3");
            Snake_10led_slot3_bg = AddPath(Snake_10led_slot3, "Snake_10led_slot3_bg");
            Snake_10led_slot3_led = AddPath(Snake_10led_slot3, "Snake_10led_slot3_led");
            Snake_10led_slot4 = AddCanvas(Snake_10led, "Snake_10led_slot4");
            Snake_10led_slot4_bg = AddPath(Snake_10led_slot4, "Snake_10led_slot4_bg");
            Snake_10led_slot4_led = AddPath(Snake_10led_slot4, "Snake_10led_slot4_led");
        }

        private void CreateStarrySkyLayout(Canvas root)
        {
            // Registers 93 elements: the group, and for each slot the slot canvas, background,
            // inner canvas and twenty LEDs.
            StarrySky = AddCanvas(root, "StarrySky");

            starrysky_slot1 = AddCanvas(StarrySky, "starrysky_slot1");
            starrysky_slot1_bg = AddPath(starrysky_slot1, "starrysky_slot1_bg");
            // The inner canvas comes after the background, at index 1 of the slot, so the twenty
            // LEDs it holds draw above the background.
            gr_StarrySky_slot1 = AddCanvas(starrysky_slot1, "gr_StarrySky_slot1");
            // Inside gr_StarrySky_slot1, ledN sits at Children[N-1]; Children[19] is
            // starrysky_slot1_led20.
            starrysky_slot1_led1 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led1");
            starrysky_slot1_led2 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led2");
            starrysky_slot1_led3 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led3");
            starrysky_slot1_led4 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led4");
            starrysky_slot1_led5 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led5");
            starrysky_slot1_led6 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led6");
            starrysky_slot1_led7 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led7");
            starrysky_slot1_led8 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led8");
            starrysky_slot1_led9 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led9");
            starrysky_slot1_led10 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led10");
            starrysky_slot1_led11 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led11");
            starrysky_slot1_led12 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led12");
            starrysky_slot1_led13 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led13");
            starrysky_slot1_led14 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led14");
            starrysky_slot1_led15 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led15");
            starrysky_slot1_led16 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led16");
            starrysky_slot1_led17 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led17");
            starrysky_slot1_led18 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led18");
            starrysky_slot1_led19 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led19");
            starrysky_slot1_led20 = AddPath(gr_StarrySky_slot1, "starrysky_slot1_led20");

            // Slot 2 repeats slot 1, background beside the inner canvas and twenty LEDs inside it.
            starrysky_slot2 = AddCanvas(StarrySky, "starrysky_slot2");
            starrysky_slot2_bg = AddPath(starrysky_slot2, "starrysky_slot2_bg");
            gr_StarrySky_slot2 = AddCanvas(starrysky_slot2, "gr_StarrySky_slot2");
            starrysky_slot2_led1 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led1");
            starrysky_slot2_led2 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led2");
            starrysky_slot2_led3 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led3");
            starrysky_slot2_led4 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led4");
            starrysky_slot2_led5 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led5");
            starrysky_slot2_led6 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led6");
            starrysky_slot2_led7 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led7");
            starrysky_slot2_led8 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led8");
            starrysky_slot2_led9 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led9");
            starrysky_slot2_led10 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led10");
            starrysky_slot2_led11 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led11");
            starrysky_slot2_led12 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led12");
            starrysky_slot2_led13 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led13");
            starrysky_slot2_led14 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led14");
            starrysky_slot2_led15 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led15");
            starrysky_slot2_led16 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led16");
            starrysky_slot2_led17 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led17");
            starrysky_slot2_led18 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led18");
            starrysky_slot2_led19 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led19");
            starrysky_slot2_led20 = AddPath(gr_StarrySky_slot2, "starrysky_slot2_led20");

            // Slot 3, same layout, LEDs held only by gr_StarrySky_slot3.
            starrysky_slot3 = AddCanvas(StarrySky, "starrysky_slot3");
            starrysky_slot3_bg = AddPath(starrysky_slot3, "starrysky_slot3_bg");
            gr_StarrySky_slot3 = AddCanvas(starrysky_slot3, "gr_StarrySky_slot3");
            starrysky_slot3_led1 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led1");
            starrysky_slot3_led2 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led2");
            starrysky_slot3_led3 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led3");
            starrysky_slot3_led4 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led4");
            starrysky_slot3_led5 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led5");
            starrysky_slot3_led6 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led6");
            starrysky_slot3_led7 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led7");
            starrysky_slot3_led8 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led8");
            starrysky_slot3_led9 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led9");
            starrysky_slot3_led10 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led10");
            starrysky_slot3_led11 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led11");
            starrysky_slot3_led12 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led12");
            starrysky_slot3_led13 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led13");
            starrysky_slot3_led14 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led14");
            starrysky_slot3_led15 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led15");
            starrysky_slot3_led16 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led16");
            starrysky_slot3_led17 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led17");
            starrysky_slot3_led18 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led18");
            starrysky_slot3_led19 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led19");
            starrysky_slot3_led20 = AddPath(gr_StarrySky_slot3, "starrysky_slot3_led20");

            // Slot 4 completes StarrySky at 93 registered elements.
            starrysky_slot4 = AddCanvas(StarrySky, "starrysky_slot4");
            starrysky_slot4_bg = AddPath(starrysky_slot4, "starrysky_slot4_bg");
            gr_StarrySky_slot4 = AddCanvas(starrysky_slot4, "gr_StarrySky_slot4");
            starrysky_slot4_led1 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led1");
            starrysky_slot4_led2 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led2");
            starrysky_slot4_led3 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led3");
            starrysky_slot4_led4 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led4");
            starrysky_slot4_led5 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led5");
            starrysky_slot4_led6 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led6");
            starrysky_slot4_led7 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led7");
            starrysky_slot4_led8 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led8");
            starrysky_slot4_led9 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led9");
            starrysky_slot4_led10 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led10");
            starrysky_slot4_led11 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led11");
            starrysky_slot4_led12 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led12");
            starrysky_slot4_led13 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led13");
            starrysky_slot4_led14 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led14");
            starrysky_slot4_led15 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led15");
            starrysky_slot4_led16 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led16");
            starrysky_slot4_led17 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led17");
            starrysky_slot4_led18 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led18");
            starrysky_slot4_led19 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led19");
            starrysky_slot4_led20 = AddPath(gr_StarrySky_slot4, "starrysky_slot4_led20");
        }

        private void CreateFuryLayout(Canvas root)
        {
            // Registers 53 elements: the group, and per slot the slot canvas, background, inner
            // canvas and ten LEDs.
            Fury = AddCanvas(root, "Fury");

            fury35_fury_slot1 = AddCanvas(Fury, "fury35_fury_slot1");
            fury35_fury_slot1_bg = AddPath(fury35_fury_slot1, "fury35_fury_slot1_bg");
            // The inner canvas is added after the background, at index 1, so all ten LEDs of the
            // slot draw above it.
            gr_fury_slot1 = AddCanvas(fury35_fury_slot1, "gr_fury_slot1");
            // Inside gr_fury_slot1, ledN sits at Children[N-1]; Children[9] is
            // fury35_fury_slot1_led10.
            fury35_fury_slot1_led1 = AddPath(gr_fury_slot1, "fury35_fury_slot1_led1");
            fury35_fury_slot1_led2 = AddPath(gr_fury_slot1, "fury35_fury_slot1_led2");
            fury35_fury_slot1_led3 = AddPath(gr_fury_slot1, "fury35_fury_slot1_led3");
            fury35_fury_slot1_led4 = AddPath(gr_fury_slot1, "fury35_fury_slot1_led4");
            fury35_fury_slot1_led5 = AddPath(gr_fury_slot1, "fury35_fury_slot1_led5");
            fury35_fury_slot1_led6 = AddPath(gr_fury_slot1, "fury35_fury_slot1_led6");
            fury35_fury_slot1_led7 = AddPath(gr_fury_slot1, "fury35_fury_slot1_led7");
            fury35_fury_slot1_led8 = AddPath(gr_fury_slot1, "fury35_fury_slot1_led8");
            fury35_fury_slot1_led9 = AddPath(gr_fury_slot1, "fury35_fury_slot1_led9");
            fury35_fury_slot1_led10 = AddPath(gr_fury_slot1, "fury35_fury_slot1_led10");

            // Slot 2 repeats slot 1: background, inner canvas, ten LEDs in numeric order.
            fury35_fury_slot2 = AddCanvas(Fury, "fury35_fury_slot2");
            fury35_fury_slot2_bg = AddPath(fury35_fury_slot2, "fury35_fury_slot2_bg");
            gr_fury_slot2 = AddCanvas(fury35_fury_slot2, "gr_fury_slot2");
            fury35_fury_slot2_led1 = AddPath(gr_fury_slot2, "fury35_fury_slot2_led1");
            fury35_fury_slot2_led2 = AddPath(gr_fury_slot2, "fury35_fury_slot2_led2");
            fury35_fury_slot2_led3 = AddPath(gr_fury_slot2, "fury35_fury_slot2_led3");
            fury35_fury_slot2_led4 = AddPath(gr_fury_slot2, "fury35_fury_slot2_led4");
            fury35_fury_slot2_led5 = AddPath(gr_fury_slot2, "fury35_fury_slot2_led5");
            fury35_fury_slot2_led6 = AddPath(gr_fury_slot2, "fury35_fury_slot2_led6");
            fury35_fury_slot2_led7 = AddPath(gr_fury_slot2, "fury35_fury_slot2_led7");
            fury35_fury_slot2_led8 = AddPath(gr_fury_slot2, "fury35_fury_slot2_led8");
            fury35_fury_slot2_led9 = AddPath(gr_fury_slot2, "fury35_fury_slot2_led9");
            fury35_fury_slot2_led10 = AddPath(gr_fury_slot2, "fury35_fury_slot2_led10");

            // Slot 3, same layout, LEDs held by gr_fury_slot3.
            fury35_fury_slot3 = AddCanvas(Fury, "fury35_fury_slot3");
            fury35_fury_slot3_bg = AddPath(fury35_fury_slot3, "fury35_fury_slot3_bg");
            gr_fury_slot3 = AddCanvas(fury35_fury_slot3, "gr_fury_slot3");
            fury35_fury_slot3_led1 = AddPath(gr_fury_slot3, "fury35_fury_slot3_led1");
            fury35_fury_slot3_led2 = AddPath(gr_fury_slot3, "fury35_fury_slot3_led2");
            fury35_fury_slot3_led3 = AddPath(gr_fury_slot3, "fury35_fury_slot3_led3");
            fury35_fury_slot3_led4 = AddPath(gr_fury_slot3, "fury35_fury_slot3_led4");
            fury35_fury_slot3_led5 = AddPath(gr_fury_slot3, "fury35_fury_slot3_led5");
            fury35_fury_slot3_led6 = AddPath(gr_fury_slot3, "fury35_fury_slot3_led6");
            fury35_fury_slot3_led7 = AddPath(gr_fury_slot3, "fury35_fury_slot3_led7");
            fury35_fury_slot3_led8 = AddPath(gr_fury_slot3, "fury35_fury_slot3_led8");
            fury35_fury_slot3_led9 = AddPath(gr_fury_slot3, "fury35_fury_slot3_led9");
            fury35_fury_slot3_led10 = AddPath(gr_fury_slot3, "fury35_fury_slot3_led10");

            // Slot 4, the last Fury slot.
            fury35_fury_slot4 = AddCanvas(Fury, "fury35_fury_slot4");
            fury35_fury_slot4_bg = AddPath(fury35_fury_slot4, "fury35_fury_slot4_bg");
            gr_fury_slot4 = AddCanvas(fury35_fury_slot4, "gr_fury_slot4");
            fury35_fury_slot4_led1 = AddPath(gr_fury_slot4, "fury35_fury_slot4_led1");
            fury35_fury_slot4_led2 = AddPath(gr_fury_slot4, "fury35_fury_slot4_led2");
            fury35_fury_slot4_led3 = AddPath(gr_fury_slot4, "fury35_fury_slot4_led3");
            fury35_fury_slot4_led4 = AddPath(gr_fury_slot4, "fury35_fury_slot4_led4");
            fury35_fury_slot4_led5 = AddPath(gr_fury_slot4, "fury35_fury_slot4_led5");
            fury35_fury_slot4_led6 = AddPath(gr_fury_slot4, "fury35_fury_slot4_led6");
            fury35_fury_slot4_led7 = AddPath(gr_fury_slot4, "fury35_fury_slot4_led7");
            fury35_fury_slot4_led8 = AddPath(gr_fury_slot4, "fury35_fury_slot4_led8");
            fury35_fury_slot4_led9 = AddPath(gr_fury_slot4, "fury35_fury_slot4_led9");
            fury35_fury_slot4_led10 = AddPath(gr_fury_slot4, "fury35_fury_slot4_led10");
        }

        /// <summary>
        /// cv_device is the 31st and last child of the root, after 29 group or slot canvases from
        /// the effects, so it is drawn last and lies over every effect group.
        /// </summary>
        private void CreateDeviceLayout(Canvas root)
        {
            cv_device = AddCanvas(root, "cv_device");
            // Paths and Images alternate inside cv_device: for slot k the path sits at index 2k-2
            // and the image at 2k-1, so slot 3's path is Children[4] and its image Children[5].
            // Each image draws above its own path and above every earlier slot's elements.
            device_LED_slot1_bg = AddPath(cv_device, "device_LED_slot1_bg");
            img_device_1 = AddImage(cv_device, "img_device_1");
            device_LED_slot2_bg = AddPath(cv_device, "device_LED_slot2_bg");
            img_device_2 = AddImage(cv_device, "img_device_2");
            device_LED_slot3_bg = AddPath(cv_device, "device_LED_slot3_bg");
            img_device_3 = AddImage(cv_device, "img_device_3");
            device_LED_slot4_bg = AddPath(cv_device, "device_LED_slot4_bg");
            img_device_4 = AddImage(cv_device, "img_device_4");
        }
        #endregion
    }
}
