/*
 * Holds the state and the element references of a WPF user control whose visuals are laid out as
 * repeated sets of four slots. Fourteen private fields hold numeric and color state. Every visual
 * part is an internal Canvas, Path or Image field that starts out null. The element fields are
 * grouped by a leading name: most groups have an outer Canvas, then for each of four slots a slot
 * Canvas with a background Path and one or more LED Paths or Canvases. A final group pairs four
 * background Paths with four Images.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR5_Beast.xaml 的互動邏輯
    /// </summary>
    public partial class UC_Pannel_DDR5_Beast : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// None of the private fields has an initializer, so the numeric ones start at 0 (0.0 for
        /// speedAni). Each keeps its value for the life of the control instance until something
        /// assigns it.
        /// </summary>
        private double speedAni;
        /// <summary>
        /// speedValue is an int while speedAni is a double, so moving a value from speedAni into
        /// speedValue needs an explicit cast, which drops the fraction (2.75 becomes 2).
        /// </summary>
        private int speedValue;
        private int delayTime;
        private int length;
        /// <summary>
        /// slotNum has no range limit of its own. If it is used to choose among the slot fields
        /// below, only 1 through 4 have matching element sets.
        /// </summary>
        private int slotNum;
        /// <summary>
        /// bg_colorValue is null until a List&lt;int&gt; is assigned, so calling Add or reading
        /// Count before then throws NullReferenceException. After assignment, an index at or past
        /// Count throws ArgumentOutOfRangeException.
        /// </summary>
        private List<int> bg_colorValue;
        /// <summary>
        /// round and the four numbered round_0 to round_3 are separate ints. Writing one leaves the
        /// others unchanged, and all five start at 0.
        /// </summary>
        private int round;
        private int round_0;
        private int round_1;
        private int round_2;
        private int round_3;
        /// <summary>
        /// number_colorValue is a single int, unlike bg_colorValue, which is a list, so it holds
        /// one value at a time.
        /// </summary>
        private int number_colorValue;
        /// <summary>
        /// startCount and tempInterval also start at 0 and are not reset by anything declared here.
        /// </summary>
        private int startCount;
        private int tempInterval;

        /// <summary>
        /// From here on the fields are internal and not readonly, so any type in the same assembly
        /// can read or replace them. Each is null until assigned, so using a member of one before
        /// then throws NullReferenceException. The Rainbow group shows the common layout: an outer
        /// Canvas, then per slot a Canvas, a background Path and one LED Path.
        /// </summary>
        internal Canvas Rainbow;
        internal Canvas Rainbow_slot1;
        /// <summary>
        /// Path binds to System.Windows.Shapes.Path because System.IO is not imported. Adding a
        /// using for System.IO would make every unqualified Path in this class an ambiguous
        /// reference and stop the build.
        /// </summary>
        internal Path Rainbow_slot1_bg;
        internal Path Rainbow_slot1_led;
        internal Canvas Rainbow_slot2;
        internal Path Rainbow_slot2_bg;
        internal Path Rainbow_slot2_led;
        internal Canvas Rainbow_slot3;
        internal Path Rainbow_slot3_bg;
        internal Path Rainbow_slot3_led;
        internal Canvas Rainbow_slot4;
        internal Path Rainbow_slot4_bg;
        internal Path Rainbow_slot4_led;
        /// <summary>
        /// The reverse group repeats the Rainbow layout with _reverse inserted before the _bg and
        /// _led suffixes. It is a second, separate set of four slots, so assigning a Rainbow slot
        /// field does not touch its reverse counterpart.
        /// </summary>
        internal Canvas Rainbow_reverse;
        internal Canvas Rainbow_slot1_reverse;
        internal Path Rainbow_slot1_reverse_bg;
        internal Path Rainbow_slot1_reverse_led;
        internal Canvas Rainbow_slot2_reverse;
        internal Path Rainbow_slot2_reverse_bg;
        internal Path Rainbow_slot2_reverse_led;
        internal Canvas Rainbow_slot3_reverse;
        internal Path Rainbow_slot3_reverse_bg;
        internal Path Rainbow_slot3_reverse_led;
        internal Canvas Rainbow_slot4_reverse;
        internal Path Rainbow_slot4_reverse_bg;
        internal Path Rainbow_slot4_reverse_led;
        /// <summary>
        /// Prism follows the same four-slot Canvas, background Path and LED Path layout, and has no
        /// reverse set.
        /// </summary>
        internal Canvas Prism;
        internal Canvas Prism_slot1;
        internal Path Prism_slot1_bg;
        internal Path Prism_slot1_led;
        internal Canvas Prism_slot2;
        internal Path Prism_slot2_bg;
        internal Path Prism_slot2_led;
        internal Canvas Prism_slot3;
        internal Path Prism_slot3_bg;
        internal Path Prism_slot3_led;
        internal Canvas Prism_slot4;
        internal Path Prism_slot4_bg;
        internal Path Prism_slot4_led;
        /// <summary>
        /// Spectrum repeats the Rainbow layout, including a reverse set that follows it.
        /// </summary>
        internal Canvas Spectrum;
        internal Canvas Spectrum_slot1;
        internal Path Spectrum_slot1_bg;
        internal Path Spectrum_slot1_led;
        internal Canvas Spectrum_slot2;
        internal Path Spectrum_slot2_bg;
        internal Path Spectrum_slot2_led;
        internal Canvas Spectrum_slot3;
        internal Path Spectrum_slot3_bg;
        internal Path Spectrum_slot3_led;
        internal Canvas Spectrum_slot4;
        internal Path Spectrum_slot4_bg;
        internal Path Spectrum_slot4_led;
        /// <summary>
        /// As with Rainbow_reverse, the Spectrum reverse slot fields carry _reverse before their
        /// suffix, e.g. Spectrum_slot3_reverse_led.
        /// </summary>
        internal Canvas Spectrum_reverse;
        internal Canvas Spectrum_slot1_reverse;
        internal Path Spectrum_slot1_reverse_bg;
        internal Path Spectrum_slot1_reverse_led;
        internal Canvas Spectrum_slot2_reverse;
        internal Path Spectrum_slot2_reverse_bg;
        internal Path Spectrum_slot2_reverse_led;
        internal Canvas Spectrum_slot3_reverse;
        internal Path Spectrum_slot3_reverse_bg;
        internal Path Spectrum_slot3_reverse_led;
        internal Canvas Spectrum_slot4_reverse;
        internal Path Spectrum_slot4_reverse_bg;
        internal Path Spectrum_slot4_reverse_led;
        /// <summary>
        /// The outer Canvas carries a _10round suffix but the slot Canvases and Paths do not, e.g.
        /// Slide_slot1_bg, so the container's suffix cannot be used to build the slot field names.
        /// </summary>
        internal Canvas Slide_10round;
        internal Canvas Slide_slot1;
        internal Path Slide_slot1_bg;
        internal Path Slide_slot1_led;
        internal Canvas Slide_slot2;
        internal Path Slide_slot2_bg;
        internal Path Slide_slot2_led;
        internal Canvas Slide_slot3;
        internal Path Slide_slot3_bg;
        internal Path Slide_slot3_led;
        internal Canvas Slide_slot4;
        internal Path Slide_slot4_bg;
        internal Path Slide_slot4_led;
        /// <summary>
        /// Each Wind slot has a Canvas, one Path named led_bg rather than _bg, and 32 LED Paths
        /// ledx1 to ledx32. That is 33 Paths per slot and 132 in the group.
        /// </summary>
        internal Canvas Wind_10round;
        internal Canvas Wind_slot1;
        internal Path Wind_slot1_led_bg;
        /// <summary>
        /// The 32 LEDs are separate fields, not an array or list. Code that steps through them in
        /// order must name each of ledx1 to ledx32 or first gather them into a collection, because
        /// the number is only part of the name and gives no index.
        /// </summary>
        internal Path Wind_slot1_ledx1;
        internal Path Wind_slot1_ledx2;
        internal Path Wind_slot1_ledx3;
        internal Path Wind_slot1_ledx4;
        internal Path Wind_slot1_ledx5;
        internal Path Wind_slot1_ledx6;
        internal Path Wind_slot1_ledx7;
        internal Path Wind_slot1_ledx8;
        internal Path Wind_slot1_ledx9;
        internal Path Wind_slot1_ledx10;
        internal Path Wind_slot1_ledx11;
        internal Path Wind_slot1_ledx12;
        internal Path Wind_slot1_ledx13;
        internal Path Wind_slot1_ledx14;
        internal Path Wind_slot1_ledx15;
        internal Path Wind_slot1_ledx16;
        internal Path Wind_slot1_ledx17;
        internal Path Wind_slot1_ledx18;
        internal Path Wind_slot1_ledx19;
        internal Path Wind_slot1_ledx20;
        internal Path Wind_slot1_ledx21;
        internal Path Wind_slot1_ledx22;
        internal Path Wind_slot1_ledx23;
        internal Path Wind_slot1_ledx24;
        internal Path Wind_slot1_ledx25;
        internal Path Wind_slot1_ledx26;
        internal Path Wind_slot1_ledx27;
        internal Path Wind_slot1_ledx28;
        internal Path Wind_slot1_ledx29;
        internal Path Wind_slot1_ledx30;
        internal Path Wind_slot1_ledx31;
        internal Path Wind_slot1_ledx32;
        /// <summary>
        /// Slot 2 repeats slot 1's 33 Paths with slot2 in each name. Slots 3 and 4 follow the same
        /// way.
        /// </summary>
        internal Canvas Wind_slot2;
        internal Path Wind_slot2_led_bg;
        internal Path Wind_slot2_ledx1;
        internal Path Wind_slot2_ledx2;
        internal Path Wind_slot2_ledx3;
        internal Path Wind_slot2_ledx4;
        internal Path Wind_slot2_ledx5;
        internal Path Wind_slot2_ledx6;
        internal Path Wind_slot2_ledx7;
        internal Path Wind_slot2_ledx8;
        internal Path Wind_slot2_ledx9;
        internal Path Wind_slot2_ledx10;
        internal Path Wind_slot2_ledx11;
        internal Path Wind_slot2_ledx12;
        internal Path Wind_slot2_ledx13;
        internal Path Wind_slot2_ledx14;
        internal Path Wind_slot2_ledx15;
        internal Path Wind_slot2_ledx16;
        internal Path Wind_slot2_ledx17;
        internal Path Wind_slot2_ledx18;
        internal Path Wind_slot2_ledx19;
        internal Path Wind_slot2_ledx20;
        internal Path Wind_slot2_ledx21;
        internal Path Wind_slot2_ledx22;
        internal Path Wind_slot2_ledx23;
        internal Path Wind_slot2_ledx24;
        internal Path Wind_slot2_ledx25;
        internal Path Wind_slot2_ledx26;
        internal Path Wind_slot2_ledx27;
        internal Path Wind_slot2_ledx28;
        internal Path Wind_slot2_ledx29;
        internal Path Wind_slot2_ledx30;
        internal Path Wind_slot2_ledx31;
        internal Path Wind_slot2_ledx32;
        internal Canvas Wind_slot3;
        internal Path Wind_slot3_led_bg;
        internal Path Wind_slot3_ledx1;
        internal Path Wind_slot3_ledx2;
        internal Path Wind_slot3_ledx3;
        internal Path Wind_slot3_ledx4;
        internal Path Wind_slot3_ledx5;
        internal Path Wind_slot3_ledx6;
        internal Path Wind_slot3_ledx7;
        internal Path Wind_slot3_ledx8;
        internal Path Wind_slot3_ledx9;
        internal Path Wind_slot3_ledx10;
        internal Path Wind_slot3_ledx11;
        internal Path Wind_slot3_ledx12;
        internal Path Wind_slot3_ledx13;
        internal Path Wind_slot3_ledx14;
        internal Path Wind_slot3_ledx15;
        internal Path Wind_slot3_ledx16;
        internal Path Wind_slot3_ledx17;
        internal Path Wind_slot3_ledx18;
        internal Path Wind_slot3_ledx19;
        internal Path Wind_slot3_ledx20;
        internal Path Wind_slot3_ledx21;
        internal Path Wind_slot3_ledx22;
        internal Path Wind_slot3_ledx23;
        internal Path Wind_slot3_ledx24;
        internal Path Wind_slot3_ledx25;
        internal Path Wind_slot3_ledx26;
        internal Path Wind_slot3_ledx27;
        internal Path Wind_slot3_ledx28;
        internal Path Wind_slot3_ledx29;
        internal Path Wind_slot3_ledx30;
        internal Path Wind_slot3_ledx31;
        internal Path Wind_slot3_ledx32;
        internal Canvas Wind_slot4;
        internal Path Wind_slot4_led_bg;
        internal Path Wind_slot4_ledx1;
        internal Path Wind_slot4_ledx2;
        internal Path Wind_slot4_ledx3;
        internal Path Wind_slot4_ledx4;
        internal Path Wind_slot4_ledx5;
        internal Path Wind_slot4_ledx6;
        internal Path Wind_slot4_ledx7;
        internal Path Wind_slot4_ledx8;
        internal Path Wind_slot4_ledx9;
        internal Path Wind_slot4_ledx10;
        internal Path Wind_slot4_ledx11;
        internal Path Wind_slot4_ledx12;
        internal Path Wind_slot4_ledx13;
        internal Path Wind_slot4_ledx14;
        internal Path Wind_slot4_ledx15;
        internal Path Wind_slot4_ledx16;
        internal Path Wind_slot4_ledx17;
        internal Path Wind_slot4_ledx18;
        internal Path Wind_slot4_ledx19;
        internal Path Wind_slot4_ledx20;
        internal Path Wind_slot4_ledx21;
        internal Path Wind_slot4_ledx22;
        internal Path Wind_slot4_ledx23;
        internal Path Wind_slot4_ledx24;
        internal Path Wind_slot4_ledx25;
        internal Path Wind_slot4_ledx26;
        internal Path Wind_slot4_ledx27;
        internal Path Wind_slot4_ledx28;
        internal Path Wind_slot4_ledx29;
        internal Path Wind_slot4_ledx30;
        internal Path Wind_slot4_ledx31;
        internal Path Wind_slot4_ledx32;
        /// <summary>
        /// Teleport uses the plain layout: an outer _10round Canvas and, per slot, a Canvas with a
        /// background Path and an LED Path.
        /// </summary>
        internal Canvas Teleport_10round;
        internal Canvas Teleport_slot1;
        internal Path Teleport_slot1_bg;
        internal Path Teleport_slot1_led;
        internal Canvas Teleport_slot2;
        internal Path Teleport_slot2_bg;
        internal Path Teleport_slot2_led;
        internal Canvas Teleport_slot3;
        internal Path Teleport_slot3_bg;
        internal Path Teleport_slot3_led;
        internal Canvas Teleport_slot4;
        internal Path Teleport_slot4_bg;
        internal Path Teleport_slot4_led;
        /// <summary>
        /// Each Flame slot has three Paths, not two: bg, bg_led and led. Code written for the
        /// two-Path groups needs the extra bg_led field here.
        /// </summary>
        internal Canvas Flame;
        internal Canvas Flame_slot1;
        internal Path Flame_slot1_bg;
        internal Path Flame_slot1_bg_led;
        internal Path Flame_slot1_led;
        internal Canvas Flame_slot2;
        internal Path Flame_slot2_bg;
        internal Path Flame_slot2_bg_led;
        internal Path Flame_slot2_led;
        internal Canvas Flame_slot3;
        internal Path Flame_slot3_bg;
        internal Path Flame_slot3_bg_led;
        internal Path Flame_slot3_led;
        internal Canvas Flame_slot4;
        internal Path Flame_slot4_bg;
        internal Path Flame_slot4_bg_led;
        internal Path Flame_slot4_led;
        /// <summary>
        /// Flame_reverse is followed by slot Canvases numbered 5 to 8, but their Paths reuse slot
        /// numbers 1 to 4 with a trailing 1. For example, Flame_slot5 is followed by
        /// Flame_slot1_bg1, Flame_slot1_bg_led1 and Flame_slot1_led1, so the Path's slot number
        /// plus 4 gives the number of the Canvas declared just before it.
        /// </summary>
        internal Canvas Flame_reverse;
        internal Canvas Flame_slot5;
        internal Path Flame_slot1_bg1;
        internal Path Flame_slot1_bg_led1;
        internal Path Flame_slot1_led1;
        internal Canvas Flame_slot6;
        internal Path Flame_slot2_bg1;
        internal Path Flame_slot2_bg_led1;
        internal Path Flame_slot2_led1;
        internal Canvas Flame_slot7;
        internal Path Flame_slot3_bg1;
        internal Path Flame_slot3_bg_led1;
        internal Path Flame_slot3_led1;
        internal Canvas Flame_slot8;
        internal Path Flame_slot4_bg1;
        internal Path Flame_slot4_bg_led1;
        internal Path Flame_slot4_led1;
        /// <summary>
        /// Voltage uses the plain two-Path-per-slot layout under one _10round Canvas.
        /// </summary>
        internal Canvas Voltage_10round;
        internal Canvas Voltage_slot1;
        internal Path Voltage_slot1_bg;
        internal Path Voltage_slot1_led;
        internal Canvas Voltage_slot2;
        internal Path Voltage_slot2_bg;
        internal Path Voltage_slot2_led;
        internal Canvas Voltage_slot3;
        internal Path Voltage_slot3_bg;
        internal Path Voltage_slot3_led;
        internal Canvas Voltage_slot4;
        internal Path Voltage_slot4_bg;
        internal Path Voltage_slot4_led;
        /// <summary>
        /// Countdown uses the plain layout, and a second set follows it under
        /// Countdown_10round_reverse.
        /// </summary>
        internal Canvas Countdown_10round;
        internal Canvas Countdown_slot1;
        internal Path Countdown_slot1_bg;
        internal Path Countdown_slot1_led;
        internal Canvas Countdown_slot2;
        internal Path Countdown_slot2_bg;
        internal Path Countdown_slot2_led;
        internal Canvas Countdown_slot3;
        internal Path Countdown_slot3_bg;
        internal Path Countdown_slot3_led;
        internal Canvas Countdown_slot4;
        internal Path Countdown_slot4_bg;
        internal Path Countdown_slot4_led;
        /// <summary>
        /// The reverse Countdown set numbers its Path fields the same way as Flame_reverse:
        /// Countdown_slot6 is followed by Countdown_slot2_bg1 and Countdown_slot2_led1, with two
        /// Paths per slot instead of Flame's three.
        /// </summary>
        internal Canvas Countdown_10round_reverse;
        internal Canvas Countdown_slot5;
        internal Path Countdown_slot1_bg1;
        internal Path Countdown_slot1_led1;
        internal Canvas Countdown_slot6;
        internal Path Countdown_slot2_bg1;
        internal Path Countdown_slot2_led1;
        internal Canvas Countdown_slot7;
        internal Path Countdown_slot3_bg1;
        internal Path Countdown_slot3_led1;
        internal Canvas Countdown_slot8;
        internal Path Countdown_slot4_bg1;
        internal Path Countdown_slot4_led1;
        /// <summary>
        /// Rhythm uses the plain two-Path-per-slot layout.
        /// </summary>
        internal Canvas Rhythm_10round;
        internal Canvas Rhythm_slot1;
        internal Path Rhythm_slot1_bg;
        internal Path Rhythm_slot1_led;
        internal Canvas Rhythm_slot2;
        internal Path Rhythm_slot2_bg;
        internal Path Rhythm_slot2_led;
        internal Canvas Rhythm_slot3;
        internal Path Rhythm_slot3_bg;
        internal Path Rhythm_slot3_led;
        internal Canvas Rhythm_slot4;
        internal Path Rhythm_slot4_bg;
        internal Path Rhythm_slot4_led;
        /// <summary>
        /// Static uses the plain layout with an outer Canvas whose name has no _10round suffix.
        /// </summary>
        internal Canvas Static;
        internal Canvas Static_slot1;
        internal Path Static_slot1_bg;
        internal Path Static_slot1_led;
        internal Canvas Static_slot2;
        internal Path Static_slot2_bg;
        internal Path Static_slot2_led;
        internal Canvas Static_slot3;
        internal Path Static_slot3_bg;
        internal Path Static_slot3_led;
        internal Canvas Static_slot4;
        internal Path Static_slot4_bg;
        internal Path Static_slot4_led;
        /// <summary>
        /// Each Static_12led slot has a Canvas, a background Path, an inner Canvas, and twelve LED
        /// Paths led1 to led12, giving 48 LED Paths in the group. Like the Wind LEDs, they are
        /// separate fields with no index.
        /// </summary>
        internal Canvas Static_12led;
        internal Canvas Static_12led_slot1;
        internal Path Static_12led_slot1_bg;
        /// <summary>
        /// This inner Canvas has a cv_ prefix, unlike its neighbors, so its name cannot be built
        /// from the slot Canvas name by adding _led.
        /// </summary>
        internal Canvas cv_Static_12led_slot1_led;
        internal Path Static_12led_slot1_led1;
        internal Path Static_12led_slot1_led2;
        internal Path Static_12led_slot1_led3;
        internal Path Static_12led_slot1_led4;
        internal Path Static_12led_slot1_led5;
        internal Path Static_12led_slot1_led6;
        internal Path Static_12led_slot1_led7;
        internal Path Static_12led_slot1_led8;
        internal Path Static_12led_slot1_led9;
        internal Path Static_12led_slot1_led10;
        internal Path Static_12led_slot1_led11;
        internal Path Static_12led_slot1_led12;
        internal Canvas Static_12led_slot2;
        internal Path Static_12led_slot2_bg;
        internal Canvas cv_Static_12led_slot2_led;
        internal Path Static_12led_slot2_led1;
        internal Path Static_12led_slot2_led2;
        internal Path Static_12led_slot2_led3;
        internal Path Static_12led_slot2_led4;
        internal Path Static_12led_slot2_led5;
        internal Path Static_12led_slot2_led6;
        internal Path Static_12led_slot2_led7;
        internal Path Static_12led_slot2_led8;
        internal Path Static_12led_slot2_led9;
        internal Path Static_12led_slot2_led10;
        internal Path Static_12led_slot2_led11;
        internal Path Static_12led_slot2_led12;
        internal Canvas Static_12led_slot3;
        internal Path Static_12led_slot3_bg;
        internal Canvas cv_Static_12led_slot3_led;
        internal Path Static_12led_slot3_led1;
        internal Path Static_12led_slot3_led2;
        internal Path Static_12led_slot3_led3;
        internal Path Static_12led_slot3_led4;
        internal Path Static_12led_slot3_led5;
        internal Path Static_12led_slot3_led6;
        internal Path Static_12led_slot3_led7;
        internal Path Static_12led_slot3_led8;
        internal Path Static_12led_slot3_led9;
        internal Path Static_12led_slot3_led10;
        internal Path Static_12led_slot3_led11;
        internal Path Static_12led_slot3_led12;
        internal Canvas Static_12led_slot4;
        internal Path Static_12led_slot4_bg;
        internal Canvas cv_Static_12led_slot4_led;
        internal Path Static_12led_slot4_led1;
        internal Path Static_12led_slot4_led2;
        internal Path Static_12led_slot4_led3;
        internal Path Static_12led_slot4_led4;
        internal Path Static_12led_slot4_led5;
        internal Path Static_12led_slot4_led6;
        internal Path Static_12led_slot4_led7;
        internal Path Static_12led_slot4_led8;
        internal Path Static_12led_slot4_led9;
        internal Path Static_12led_slot4_led10;
        internal Path Static_12led_slot4_led11;
        internal Path Static_12led_slot4_led12;
        /// <summary>
        /// Lightspeed uses the plain layout under one _10round Canvas.
        /// </summary>
        internal Canvas Lightspeed_10round;
        internal Canvas Lightspeed_slot1;
        internal Path Lightspeed_slot1_bg;
        internal Path Lightspeed_slot1_led;
        internal Canvas Lightspeed_slot2;
        internal Path Lightspeed_slot2_bg;
        internal Path Lightspeed_slot2_led;
        internal Canvas Lightspeed_slot3;
        internal Path Lightspeed_slot3_bg;
        internal Path Lightspeed_slot3_led;
        internal Canvas Lightspeed_slot4;
        internal Path Lightspeed_slot4_bg;
        internal Path Lightspeed_slot4_led;
        /// <summary>
        /// Rain has no field for a shared outer Canvas. Each slot has its own Canvas carrying the
        /// _10round suffix, so code that handles the effect as a whole works through four separate
        /// Canvas fields.
        /// </summary>
        internal Canvas Rain_slot1_10round;
        internal Path Rain_slot1_bg;
        internal Path Rain_slot1_led;
        internal Canvas Rain_slot2_10round;
        internal Path Rain_slot2_bg;
        internal Path Rain_slot2_led;
        internal Canvas Rain_slot3_10round;
        internal Path Rain_slot3_bg;
        internal Path Rain_slot3_led;
        internal Canvas Rain_slot4_10round;
        internal Path Rain_slot4_bg;
        internal Path Rain_slot4_led;
        /// <summary>
        /// Firework is laid out like Rain: one _10round Canvas per slot, each followed by a
        /// background Path and an LED Path, with no shared container field.
        /// </summary>
        internal Canvas Firework_slot1_10round;
        internal Path Firework_slot1_bg;
        internal Path Firework_slot1_led;
        internal Canvas Firework_slot2_10round;
        internal Path Firework_slot2_bg;
        internal Path Firework_slot2_led;
        internal Canvas Firework_slot3_10round;
        internal Path Firework_slot3_bg;
        internal Path Firework_slot3_led;
        internal Canvas Firework_slot4_10round;
        internal Path Firework_slot4_bg;
        internal Path Firework_slot4_led;
        /// <summary>
        /// Unlike Slide and the others, Breath_10round repeats the _10round suffix in its slot
        /// field names, e.g. Breath_10round_slot2_bg.
        /// </summary>
        internal Canvas Breath_10round;
        internal Canvas Breath_10round_slot1;
        internal Path Breath_10round_slot1_bg;
        internal Path Breath_10round_slot1_led;
        internal Canvas Breath_10round_slot2;
        internal Path Breath_10round_slot2_bg;
        internal Path Breath_10round_slot2_led;
        internal Canvas Breath_10round_slot3;
        internal Path Breath_10round_slot3_bg;
        internal Path Breath_10round_slot3_led;
        internal Canvas Breath_10round_slot4;
        internal Path Breath_10round_slot4_bg;
        internal Path Breath_10round_slot4_led;
        /// <summary>
        /// Breath_12led matches the Static_12led layout, but the inner Canvas has no cv_ prefix.
        /// Its name ends in _led, so here _led names a Canvas, while in the plain groups it names a
        /// Path. Code written against one group's _led field type does not fit the other's.
        /// </summary>
        internal Canvas Breath_12led;
        internal Canvas Breath_12led_slot1;
        internal Path Breath_12led_slot1_bg;
        internal Canvas Breath_12led_slot1_led;
        internal Path Breath_12led_slot1_led1;
        internal Path Breath_12led_slot1_led2;
        internal Path Breath_12led_slot1_led3;
        internal Path Breath_12led_slot1_led4;
        internal Path Breath_12led_slot1_led5;
        internal Path Breath_12led_slot1_led6;
        internal Path Breath_12led_slot1_led7;
        internal Path Breath_12led_slot1_led8;
        internal Path Breath_12led_slot1_led9;
        internal Path Breath_12led_slot1_led10;
        internal Path Breath_12led_slot1_led11;
        internal Path Breath_12led_slot1_led12;
        internal Canvas Breath_12led_slot2;
        internal Path Breath_12led_slot2_bg;
        internal Canvas Breath_12led_slot2_led;
        internal Path Breath_12led_slot2_led1;
        internal Path Breath_12led_slot2_led2;
        internal Path Breath_12led_slot2_led3;
        internal Path Breath_12led_slot2_led4;
        internal Path Breath_12led_slot2_led5;
        internal Path Breath_12led_slot2_led6;
        internal Path Breath_12led_slot2_led7;
        internal Path Breath_12led_slot2_led8;
        internal Path Breath_12led_slot2_led9;
        internal Path Breath_12led_slot2_led10;
        internal Path Breath_12led_slot2_led11;
        internal Path Breath_12led_slot2_led12;
        internal Canvas Breath_12led_slot3;
        internal Path Breath_12led_slot3_bg;
        internal Canvas Breath_12led_slot3_led;
        internal Path Breath_12led_slot3_led1;
        internal Path Breath_12led_slot3_led2;
        internal Path Breath_12led_slot3_led3;
        internal Path Breath_12led_slot3_led4;
        internal Path Breath_12led_slot3_led5;
        internal Path Breath_12led_slot3_led6;
        internal Path Breath_12led_slot3_led7;
        internal Path Breath_12led_slot3_led8;
        internal Path Breath_12led_slot3_led9;
        internal Path Breath_12led_slot3_led10;
        internal Path Breath_12led_slot3_led11;
        internal Path Breath_12led_slot3_led12;
        internal Canvas Breath_12led_slot4;
        internal Path Breath_12led_slot4_bg;
        internal Canvas Breath_12led_slot4_led;
        internal Path Breath_12led_slot4_led1;
        internal Path Breath_12led_slot4_led2;
        internal Path Breath_12led_slot4_led3;
        internal Path Breath_12led_slot4_led4;
        internal Path Breath_12led_slot4_led5;
        internal Path Breath_12led_slot4_led6;
        internal Path Breath_12led_slot4_led7;
        internal Path Breath_12led_slot4_led8;
        internal Path Breath_12led_slot4_led9;
        internal Path Breath_12led_slot4_led10;
        internal Path Breath_12led_slot4_led11;
        internal Path Breath_12led_slot4_led12;
        /// <summary>
        /// Each Dynamic slot has a Canvas, a background Path and an inner LED Canvas holding two
        /// Paths, color1 and color2, in place of the single LED Path used elsewhere.
        /// </summary>
        internal Canvas Dynamic_10round;
        internal Canvas Dynamic_slot1;
        internal Path Dynamic_slot1_bg;
        /// <summary>
        /// Dynamic_slot1_led is a Canvas, like Breath_12led_slot1_led, not a Path. Its drawn parts
        /// are the two color Paths that follow it.
        /// </summary>
        internal Canvas Dynamic_slot1_led;
        internal Path Dynamic_slot1_color1;
        internal Path Dynamic_slot1_color2;
        internal Canvas Dynamic_slot2;
        internal Path Dynamic_slot2_bg;
        internal Canvas Dynamic_slot2_led;
        internal Path Dynamic_slot2_color1;
        internal Path Dynamic_slot2_color2;
        internal Canvas Dynamic_slot3;
        internal Path Dynamic_slot3_bg;
        internal Canvas Dynamic_slot3_led;
        internal Path Dynamic_slot3_color1;
        internal Path Dynamic_slot3_color2;
        internal Canvas Dynamic_slot4;
        internal Path Dynamic_slot4_bg;
        internal Canvas Dynamic_slot4_led;
        internal Path Dynamic_slot4_color1;
        internal Path Dynamic_slot4_color2;
        /// <summary>
        /// cv_device ends the list with four pairs, each a background Path and an Image. Image
        /// binds to System.Windows.Controls.Image because that namespace is imported and
        /// System.Drawing is not. Importing System.Drawing would make Image ambiguous.
        /// </summary>
        internal Canvas cv_device;
        /// <summary>
        /// The background Paths put slot in their names, e.g. device_LED_slot1_bg, while the Images
        /// are numbered without it, e.g. img_device_1. The shared digit is the only thing in the
        /// names that links each Path with an Image.
        /// </summary>
        internal Path device_LED_slot1_bg;
        internal Image img_device_1;
        internal Path device_LED_slot2_bg;
        internal Image img_device_2;
        internal Path device_LED_slot3_bg;
        internal Image img_device_3;
        internal Path device_LED_slot4_bg;
        /// <summary>
        /// img_device_4 is the last declared field. Like every element field above, it is null
        /// until assigned and open to replacement from anywhere in the assembly.
        /// </summary>
        internal Image img_device_4;
    }
}
