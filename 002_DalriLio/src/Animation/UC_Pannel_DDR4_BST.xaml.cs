using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Path = System.Windows.Shapes.Path;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR4_BST.xaml 的互動邏輯
    /// </summary>
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
        // Rainbow
        internal Canvas Rainbow;
        /// <summary>
        /// Each effect follows one pattern: an outer Canvas for the whole effect, then one Canvas
        /// per memory slot (1 to 4) holding a background Path and one or more lit Paths. Code that
        /// switches effects by the outer Canvas shows or hides all four slots together.
        /// </summary>
        internal Canvas Rainbow_slot1;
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
        /// This is a separate reverse-direction copy of the Rainbow layer, with the same per-slot
        /// shape as the forward layer. A change to one slot's geometry has to be made in both
        /// layers, or the two directions will no longer line up.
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

        // Prism
        internal Canvas Prism;
        /// <summary>
        /// Prism has no reverse layer. Only the forward slot set exists for this effect.
        /// </summary>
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

        // Spectrum
        internal Canvas Spectrum;
        /// <summary>
        /// Spectrum's forward slots use the same bg and led pairing as Rainbow, so code that loops
        /// over slot names can treat the two effects alike.
        /// </summary>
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
        /// This is the reverse-direction Spectrum layer. Slot numbering matches the forward layer,
        /// so slot N here belongs to the same module as slot N there.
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

        // Slide
        internal Canvas Slide_10round;
        /// <summary>
        /// Slide sits under a Canvas named with "10round" rather than the effect name alone.
        /// Look-ups by name must use that exact container name.
        /// </summary>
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

        // Wind
        internal Canvas Wind_10round;
        /// <summary>
        /// Wind does not use the single-led pattern. Each slot has one background named led_bg and
        /// 32 separately addressable segments, ledx1 through ledx32. Per-segment code for this
        /// effect must cover all 32 in every slot.
        /// </summary>
        internal Canvas Wind_slot1;
        internal Path Wind_slot1_led_bg;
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
        /// Slot 2 repeats slot 1's 32-segment layout. Indexes run from 1, not 0, so a loop building
        /// these names must run from 1 to 32 inclusive.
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

        // Static
        internal Canvas Static;
        /// <summary>
        /// The plain Static layer has one lit Path per slot, and the 10led layer below has ten. The
        /// two are separate canvases that show the same effect at different granularity.
        /// </summary>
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
        /// This is Static with ten individual segments per slot, led1 through led10, indexed from
        /// 1.
        /// </summary>
        internal Canvas Static_10led;
        internal Canvas Static_10led_slot1;
        internal Path Static_10led_slot1_bg;
        internal Path Static_10led_slot1_led1;
        internal Path Static_10led_slot1_led2;
        internal Path Static_10led_slot1_led3;
        internal Path Static_10led_slot1_led4;
        internal Path Static_10led_slot1_led5;
        internal Path Static_10led_slot1_led6;
        internal Path Static_10led_slot1_led7;
        internal Path Static_10led_slot1_led8;
        internal Path Static_10led_slot1_led9;
        internal Path Static_10led_slot1_led10;
        internal Canvas Static_10led_slot2;
        internal Path Static_10led_slot2_bg;
        internal Path Static_10led_slot2_led1;
        internal Path Static_10led_slot2_led2;
        internal Path Static_10led_slot2_led3;
        internal Path Static_10led_slot2_led4;
        internal Path Static_10led_slot2_led5;
        internal Path Static_10led_slot2_led6;
        internal Path Static_10led_slot2_led7;
        internal Path Static_10led_slot2_led8;
        internal Path Static_10led_slot2_led9;
        internal Path Static_10led_slot2_led10;
        internal Canvas Static_10led_slot3;
        internal Path Static_10led_slot3_bg;
        internal Path Static_10led_slot3_led1;
        internal Path Static_10led_slot3_led2;
        internal Path Static_10led_slot3_led3;
        internal Path Static_10led_slot3_led4;
        internal Path Static_10led_slot3_led5;
        internal Path Static_10led_slot3_led6;
        internal Path Static_10led_slot3_led7;
        internal Path Static_10led_slot3_led8;
        internal Path Static_10led_slot3_led9;
        internal Path Static_10led_slot3_led10;
        internal Canvas Static_10led_slot4;
        internal Path Static_10led_slot4_bg;
        internal Path Static_10led_slot4_led1;
        internal Path Static_10led_slot4_led2;
        internal Path Static_10led_slot4_led3;
        internal Path Static_10led_slot4_led4;
        internal Path Static_10led_slot4_led5;
        internal Path Static_10led_slot4_led6;
        internal Path Static_10led_slot4_led7;
        internal Path Static_10led_slot4_led8;
        internal Path Static_10led_slot4_led9;
        internal Path Static_10led_slot4_led10;

        // Lightspeed
        internal Canvas Lightspeed_10round;
        /// <summary>
        /// Lightspeed follows the plain single bg and led pattern under a "10round" container.
        /// </summary>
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

        // Rain
        internal Canvas Rain_slot1;
        internal Path Rain_slot1_bg;
        internal Path Rain_slot1_led;
        internal Canvas Rain_slot2;
        internal Path Rain_slot2_bg;
        internal Path Rain_slot2_led;
        internal Canvas Rain_slot3;
        internal Path Rain_slot3_bg;
        internal Path Rain_slot3_led;
        internal Canvas Rain_slot4;
        internal Path Rain_slot4_bg;
        internal Path Rain_slot4_led;

        // Firework
        internal Canvas cv_Firework;
        /// <summary>
        /// The Firework container carries a "cv_" prefix, unlike most effect containers. Name-based
        /// look-ups must include that prefix.
        /// </summary>
        internal Canvas Firework_slot1;
        internal Path Firework_slot1_bg;
        internal Path Firework_slot1_led;
        internal Canvas Firework_slot2;
        internal Path Firework_slot2_bg;
        internal Path Firework_slot2_led;
        internal Canvas Firework_slot3;
        internal Path Firework_slot3_bg;
        internal Path Firework_slot3_led;
        internal Canvas Firework_slot4;
        internal Path Firework_slot4_bg;
        internal Path Firework_slot4_led;

        internal Canvas cv_Firework_reverse;
        /// <summary>
        /// This is the reverse-direction Firework layer, with the same "cv_" naming convention on
        /// its container.
        /// </summary>
        internal Canvas Firework_slot1_reverse;
        internal Path Firework_slot1_reverse_bg;
        internal Path Firework_slot1_reverse_led;
        internal Canvas Firework_slot2_reverse;
        internal Path Firework_slot2_reverse_bg;
        internal Path Firework_slot2_reverse_led;
        internal Canvas Firework_slot3_reverse;
        internal Path Firework_slot3_reverse_bg;
        internal Path Firework_slot3_reverse_led;
        internal Canvas Firework_slot4_reverse;
        internal Path Firework_slot4_reverse_bg;
        internal Path Firework_slot4_reverse_led;

        // Breath
        internal Canvas Breath_10led;
        /// <summary>
        /// Breath has two variants. This one has ten separate segments per slot, led1 through
        /// led10, and the "10round" variant further down has a single lit Path per slot.
        /// </summary>
        internal Canvas Breath_10led_slot1;
        internal Path Breath_10led_slot1_bg;
        internal Path Breath_10led_slot1_led1;
        internal Path Breath_10led_slot1_led2;
        internal Path Breath_10led_slot1_led3;
        internal Path Breath_10led_slot1_led4;
        internal Path Breath_10led_slot1_led5;
        internal Path Breath_10led_slot1_led6;
        internal Path Breath_10led_slot1_led7;
        internal Path Breath_10led_slot1_led8;
        internal Path Breath_10led_slot1_led9;
        internal Path Breath_10led_slot1_led10;
        internal Canvas Breath_10led_slot2;
        internal Path Breath_10led_slot2_bg;
        internal Path Breath_10led_slot2_led1;
        internal Path Breath_10led_slot2_led2;
        internal Path Breath_10led_slot2_led3;
        internal Path Breath_10led_slot2_led4;
        internal Path Breath_10led_slot2_led5;
        internal Path Breath_10led_slot2_led6;
        internal Path Breath_10led_slot2_led7;
        internal Path Breath_10led_slot2_led8;
        internal Path Breath_10led_slot2_led9;
        internal Path Breath_10led_slot2_led10;
        internal Canvas Breath_10led_slot3;
        internal Path Breath_10led_slot3_bg;
        internal Path Breath_10led_slot3_led1;
        internal Path Breath_10led_slot3_led2;
        internal Path Breath_10led_slot3_led3;
        internal Path Breath_10led_slot3_led4;
        internal Path Breath_10led_slot3_led5;
        internal Path Breath_10led_slot3_led6;
        internal Path Breath_10led_slot3_led7;
        internal Path Breath_10led_slot3_led8;
        internal Path Breath_10led_slot3_led9;
        internal Path Breath_10led_slot3_led10;
        internal Canvas Breath_10led_slot4;
        internal Path Breath_10led_slot4_bg;
        internal Path Breath_10led_slot4_led1;
        internal Path Breath_10led_slot4_led2;
        internal Path Breath_10led_slot4_led3;
        internal Path Breath_10led_slot4_led4;
        internal Path Breath_10led_slot4_led5;
        internal Path Breath_10led_slot4_led6;
        internal Path Breath_10led_slot4_led7;
        internal Path Breath_10led_slot4_led8;
        internal Path Breath_10led_slot4_led9;
        internal Path Breath_10led_slot4_led10;

        internal Canvas Breath_10round;
        /// <summary>
        /// This is the single-Path Breath variant. Its slot canvases carry the "10round" infix,
        /// which keeps them distinct from the 10led slot names above.
        /// </summary>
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

        // Dynamic
        internal Canvas Dynamic_10round;
        /// <summary>
        /// Dynamic slots hold two colour Paths, color1 and color2, instead of an led Path. Code
        /// that sets one colour per slot has to set both.
        /// </summary>
        internal Canvas Dynamic_slot1;
        internal Path Dynamic_slot1_bg;
        internal Path Dynamic_slot1_color1;
        internal Path Dynamic_slot1_color2;
        internal Canvas Dynamic_slot2;
        internal Path Dynamic_slot2_bg;
        internal Path Dynamic_slot2_color1;
        internal Path Dynamic_slot2_color2;
        internal Canvas Dynamic_slot3;
        internal Path Dynamic_slot3_bg;
        internal Path Dynamic_slot3_color1;
        internal Path Dynamic_slot3_color2;
        internal Canvas Dynamic_slot4;
        internal Path Dynamic_slot4_bg;
        internal Path Dynamic_slot4_color1;
        internal Path Dynamic_slot4_color2;

        // Teleport
        internal Canvas Teleport_10round;
        /// <summary>
        /// Teleport follows the plain single bg and led pattern.
        /// </summary>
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

        // Flame
        internal Canvas Flame;
        /// <summary>
        /// Each Flame slot has three Paths: the background, a bg_led layer, and the led layer. Both
        /// lit layers need updating when the effect colour changes.
        /// </summary>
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

        internal Canvas Flame_reverse;
        /// <summary>
        /// This is the reverse Flame layer. It mirrors the forward layer's three-Path structure per
        /// slot.
        /// </summary>
        internal Canvas Flame_slot1_reverse;
        internal Path Flame_slot1_reverse_bg;
        internal Path Flame_slot1_reverse_bg_led;
        internal Path Flame_slot1_reverse_led;
        internal Canvas Flame_slot2_reverse;
        internal Path Flame_slot2_reverse_bg;
        internal Path Flame_slot2_reverse_bg_led;
        internal Path Flame_slot2_reverse_led;
        internal Canvas Flame_slot3_reverse;
        internal Path Flame_slot3_reverse_bg;
        internal Path Flame_slot3_reverse_bg_led;
        internal Path Flame_slot3_reverse_led;
        internal Canvas Flame_slot4_reverse;
        internal Path Flame_slot4_reverse_bg;
        internal Path Flame_slot4_reverse_bg_led;
        internal Path Flame_slot4_reverse_led;

        // Voltage
        internal Canvas Voltage_10round;
        /// <summary>
        /// Voltage follows the plain single bg and led pattern.
        /// </summary>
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

        // Countdown
        internal Canvas Countdown_10round;
        /// <summary>
        /// Countdown has forward and reverse layers. The reverse container keeps the "10round"
        /// infix followed by "_reverse".
        /// </summary>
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

        internal Canvas Countdown_10round_reverse;
        /// <summary>
        /// The reverse Countdown slots use "_reverse" between the slot number and the part name,
        /// matching the other reverse layers.
        /// </summary>
        internal Canvas Countdown_slot1_reverse;
        internal Path Countdown_slot1_reverse_bg;
        internal Path Countdown_slot1_reverse_led;
        internal Canvas Countdown_slot2_reverse;
        internal Path Countdown_slot2_reverse_bg;
        internal Path Countdown_slot2_reverse_led;
        internal Canvas Countdown_slot3_reverse;
        internal Path Countdown_slot3_reverse_bg;
        internal Path Countdown_slot3_reverse_led;
        internal Canvas Countdown_slot4_reverse;
        internal Path Countdown_slot4_reverse_bg;
        internal Path Countdown_slot4_reverse_led;

        // Rhythm
        internal Canvas Rhythm_10round;
        /// <summary>
        /// Rhythm follows the plain single bg and led pattern.
        /// </summary>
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

        // Snake
        internal Canvas Snake_12led;
        /// <summary>
        /// Snake comes in 12led and 10led variants. Each is a separate canvas with a single lit
        /// Path per slot, and the count appears only in the name.
        /// </summary>
        internal Canvas Snake_12led_slot1;
        internal Path Snake_12led_slot1_bg;
        internal Path Snake_12led_slot1_led;
        internal Canvas Snake_12led_slot2;
        internal Path Snake_12led_slot2_bg;
        internal Path Snake_12led_slot2_led;
        internal Canvas Snake_12led_slot3;
        internal Path Snake_12led_slot3_bg;
        internal Path Snake_12led_slot3_led;
        internal Canvas Snake_12led_slot4;
        internal Path Snake_12led_slot4_bg;
        internal Path Snake_12led_slot4_led;

        internal Canvas Snake_10led;
        /// <summary>
        /// This is the 10led Snake variant, held apart from the 12led one so that either can be
        /// shown on its own.
        /// </summary>
        internal Canvas Snake_10led_slot1;
        internal Path Snake_10led_slot1_bg;
        internal Path Snake_10led_slot1_led;
        internal Canvas Snake_10led_slot2;
        internal Path Snake_10led_slot2_bg;
        internal Path Snake_10led_slot2_led;
        internal Canvas Snake_10led_slot3;
        internal Path Snake_10led_slot3_bg;
        internal Path Snake_10led_slot3_led;
        internal Canvas Snake_10led_slot4;
        internal Path Snake_10led_slot4_bg;
        internal Path Snake_10led_slot4_led;

        // StarrySky
        internal Canvas StarrySky;
        /// <summary>
        /// StarrySky names are lower-case apart from the container and the grid. Each slot has a
        /// background, a Grid, and individually named star Paths.
        /// </summary>
        internal Canvas starrysky_slot1;
        internal Path starrysky_slot1_bg;
        internal Grid gr_StarrySky_slot1;
        /// <summary>
        /// In slot 1 the numbered star fields begin at led2, while slots 2 to 4 begin at led1. Code
        /// that builds these names by index must follow that difference for slot 1.
        /// </summary>
        internal Path starrysky_slot1_led2;
        internal Path starrysky_slot1_led3;
        internal Path starrysky_slot1_led4;
        internal Path starrysky_slot1_led5;
        internal Path starrysky_slot1_led6;
        internal Path starrysky_slot1_led7;
        internal Path starrysky_slot1_led8;
        internal Path starrysky_slot1_led9;
        internal Path starrysky_slot1_led10;
        internal Path starrysky_slot1_led11;
        internal Path starrysky_slot1_led12;
        internal Path starrysky_slot1_led13;
        internal Path starrysky_slot1_led14;
        internal Path starrysky_slot1_led15;
        internal Path starrysky_slot1_led16;
        internal Path starrysky_slot1_led17;
        internal Path starrysky_slot1_led18;
        internal Path starrysky_slot1_led19;
        internal Path starrysky_slot1_led20;
        internal Canvas starrysky_slot2;
        /// <summary>
        /// Slot 2 holds the full set from led1 to led20, plus a Grid of its own.
        /// </summary>
        internal Path starrysky_slot2_bg;
        internal Grid gr_StarrySky_slot2;
        internal Path starrysky_slot2_led1;
        internal Path starrysky_slot2_led2;
        internal Path starrysky_slot2_led3;
        internal Path starrysky_slot2_led4;
        internal Path starrysky_slot2_led5;
        internal Path starrysky_slot2_led6;
        internal Path starrysky_slot2_led7;
        internal Path starrysky_slot2_led8;
        internal Path starrysky_slot2_led9;
        internal Path starrysky_slot2_led10;
        internal Path starrysky_slot2_led11;
        internal Path starrysky_slot2_led12;
        internal Path starrysky_slot2_led13;
        internal Path starrysky_slot2_led14;
        internal Path starrysky_slot2_led15;
        internal Path starrysky_slot2_led16;
        internal Path starrysky_slot2_led17;
        internal Path starrysky_slot2_led18;
        internal Path starrysky_slot2_led19;
        internal Path starrysky_slot2_led20;
        internal Canvas starrysky_slot3;
        internal Path starrysky_slot3_bg;
        internal Grid gr_StarrySky_slot3;
        internal Path starrysky_slot3_led1;
        internal Path starrysky_slot3_led2;
        internal Path starrysky_slot3_led3;
        internal Path starrysky_slot3_led4;
        internal Path starrysky_slot3_led5;
        internal Path starrysky_slot3_led6;
        internal Path starrysky_slot3_led7;
        internal Path starrysky_slot3_led8;
        internal Path starrysky_slot3_led9;
        internal Path starrysky_slot3_led10;
        internal Path starrysky_slot3_led11;
        internal Path starrysky_slot3_led12;
        internal Path starrysky_slot3_led13;
        internal Path starrysky_slot3_led14;
        internal Path starrysky_slot3_led15;
        internal Path starrysky_slot3_led16;
        internal Path starrysky_slot3_led17;
        internal Path starrysky_slot3_led18;
        internal Path starrysky_slot3_led19;
        internal Path starrysky_slot3_led20;
        internal Canvas starrysky_slot4;
        internal Path starrysky_slot4_bg;
        internal Grid gr_StarrySky_slot4;
        internal Path starrysky_slot4_led1;
        internal Path starrysky_slot4_led2;
        internal Path starrysky_slot4_led3;
        internal Path starrysky_slot4_led4;
        internal Path starrysky_slot4_led5;
        internal Path starrysky_slot4_led6;
        internal Path starrysky_slot4_led7;
        internal Path starrysky_slot4_led8;
        internal Path starrysky_slot4_led9;
        internal Path starrysky_slot4_led10;
        internal Path starrysky_slot4_led11;
        internal Path starrysky_slot4_led12;
        internal Path starrysky_slot4_led13;
        internal Path starrysky_slot4_led14;
        internal Path starrysky_slot4_led15;
        internal Path starrysky_slot4_led16;
        internal Path starrysky_slot4_led17;
        internal Path starrysky_slot4_led18;
        internal Path starrysky_slot4_led19;
        internal Path starrysky_slot4_led20;

        // Fury
        internal Canvas Fury;
        internal Canvas fury35_fury_slot1;
        /// <summary>
        /// Fury slots use a "fury35_fury_" prefix with a Grid and ten segments per slot, led1
        /// through led10. Name-based code must include the whole prefix.
        /// </summary>
        internal Path fury35_fury_slot1_bg;
        internal Grid gr_fury_slot1;
        internal Path fury35_fury_slot1_led1;
        internal Path fury35_fury_slot1_led2;
        internal Path fury35_fury_slot1_led3;
        internal Path fury35_fury_slot1_led4;
        internal Path fury35_fury_slot1_led5;
        internal Path fury35_fury_slot1_led6;
        internal Path fury35_fury_slot1_led7;
        internal Path fury35_fury_slot1_led8;
        internal Path fury35_fury_slot1_led9;
        internal Path fury35_fury_slot1_led10;
        internal Canvas fury35_fury_slot2;
        internal Path fury35_fury_slot2_bg;
        internal Grid gr_fury_slot2;
        internal Path fury35_fury_slot2_led1;
        internal Path fury35_fury_slot2_led2;
        internal Path fury35_fury_slot2_led3;
        internal Path fury35_fury_slot2_led4;
        internal Path fury35_fury_slot2_led5;
        internal Path fury35_fury_slot2_led6;
        internal Path fury35_fury_slot2_led7;
        internal Path fury35_fury_slot2_led8;
        internal Path fury35_fury_slot2_led9;
        internal Path fury35_fury_slot2_led10;
        internal Canvas fury35_fury_slot3;
        internal Path fury35_fury_slot3_bg;
        internal Grid gr_fury_slot3;
        internal Path fury35_fury_slot3_led1;
        internal Path fury35_fury_slot3_led2;
        internal Path fury35_fury_slot3_led3;
        internal Path fury35_fury_slot3_led4;
        internal Path fury35_fury_slot3_led5;
        internal Path fury35_fury_slot3_led6;
        internal Path fury35_fury_slot3_led7;
        internal Path fury35_fury_slot3_led8;
        internal Path fury35_fury_slot3_led9;
        internal Path fury35_fury_slot3_led10;
        internal Canvas fury35_fury_slot4;
        internal Path fury35_fury_slot4_bg;
        internal Grid gr_fury_slot4;
        internal Path fury35_fury_slot4_led1;
        internal Path fury35_fury_slot4_led2;
        internal Path fury35_fury_slot4_led3;
        internal Path fury35_fury_slot4_led4;
        internal Path fury35_fury_slot4_led5;
        internal Path fury35_fury_slot4_led6;
        internal Path fury35_fury_slot4_led7;
        internal Path fury35_fury_slot4_led8;
        internal Path fury35_fury_slot4_led9;
        internal Path fury35_fury_slot4_led10;

        // Device
        internal Canvas cv_device;
        /// <summary>
        /// The device layer pairs each slot's background Path with an Image for the installed
        /// module. Slots 1 to 4 map to img_device_1 to img_device_4, so a slot index from code that
        /// counts from 0 needs 1 added.
        /// </summary>
        internal Path device_LED_slot1_bg;
        /// <summary>
        /// The module image for slot 1 sits in the same cv_device canvas as the LED backgrounds.
        /// Hiding cv_device hides both the images and the backgrounds.
        /// </summary>
        internal Image img_device_1;
        internal Path device_LED_slot2_bg;
        internal Image img_device_2;
        internal Path device_LED_slot3_bg;
        internal Image img_device_3;
        internal Path device_LED_slot4_bg;
        internal Image img_device_4;

        /// <summary>
        /// Every field in this class is null until InitializeComponent has run, so no member may
        /// touch these elements before that call or from a field initializer.
        /// </summary>
        public UC_Pannel_DDR4_Beast_SE()
        {
            // This loads the XAML and connects each named element to its field. Removing the call
            // or moving code above it leaves every field null.
            InitializeComponent();
        }
    }
}
