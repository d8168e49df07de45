/*
 * Drives the panel's preview of one lighting effect for four memory slots. SetStyleEffect resets
 * the panel, stores the settings in shared fields, shows the mode's layer and hands off to three
 * helpers. SetDirection picks a layer and storyboard by direction, or mirrors shapes. SetAnimax
 * loads storyboards into aStoryboard, hooks their Completed handlers, sets their speed and begins
 * most of them. SetIRDelay arms _timerAnimax, whose Tick begins one slot's storyboard per tick and
 * counts startCount up to four, so the slots start staggered. Where SetDirection loads a mode's
 * storyboards it must run before SetAnimax, and SetAnimax must run before SetIRDelay.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media;
using System.Windows.Threading;
using System.Linq;

namespace DalriLio.Animation
{
    /// <summary>
    /// Interaction logic for DRAM Panel
    /// </summary>
    public partial class UC_Pannel_DDR5 : System.Windows.Controls.UserControl
    {
        #region Method
        /// <summary>
        /// Shows the preview of one effect, the way UC_DDR5 sets it. It stops what runs and hides
        /// every layer, keeps the settings in the fields the per-mode methods and the Completed
        /// handlers read, then shows the mode's layer at the given brightness and starts it through
        /// SetDirection, SetAnimax, SetIRDelay and JudgementLengthSlotBG. "default" (sent before
        /// the first effect is known) and "all_off" show the modules alone. A mode with no case
        /// below is left hidden.
        /// </summary>
        public void SetStyleEffect(string sMode, string sOption, List<List<int>> color_table, int number_colors, List<int> background_color,
            List<List<List<int>>> color_independent, int slotNum, int direction, double speed, double brightness, int ir_delay, int speedValue, int led_num)
        {
            SetDefault();

            // These fields must be set before the calls below. SetAnimax reads Option for breath,
            // SetIRDelay reads delayTime, speedValue and color_table, and the Tick handler reads
            // Mode. Setting them later would start the new effect with the previous effect's
            // values.
            Mode = sMode;
            Option = sOption;
            this.color_table = color_table;
            number_colorValue = number_colors;
            bg_colorValue = background_color;
            this.slotNum = slotNum;
            this.direction = direction;
            this.speedValue = speedValue;
            delayTime = ir_delay;
            length = led_num;

            // As in the DDR4 panels, the UI thread waits SleepTime milliseconds between hiding the
            // old effect and showing the new one.
            System.Threading.Thread.Sleep(SleepTime);

            // This runs for every mode before the switch, so a mode with no case still gets its
            // background call.
            ShowDefaultBG(slotNum, sMode);
            switch (sMode)
            {
                case "default":
                case "all_off":
                    cv_device.Visibility = Visibility.Visible;
                    break;
                case "rainbow_1":
                    // SetDirection shows Rainbow or Rainbow_reverse and loads its storyboard.
                    SetDirection(sMode, direction);
                    // Both layers take the brightness because SetDirection decides which one is
                    // visible; the other stays hidden.
                    Rainbow.Opacity = brightness;
                    Rainbow_reverse.Opacity = brightness;
                    SetAnimax(sMode, speed);
                    // For rainbow_1, SetAnimax only sets SpeedRatio, so the storyboard that
                    // SetDirection loaded is begun here.
                    aStoryboard[0].Begin();
                    break;
                case "rainbow_2":
                    Prism.Visibility = Visibility.Visible;
                    Prism.Opacity = brightness;
                    SetAnimax(sMode, speed);
                    // SetAnimax loads the four Prism storyboards without beginning them.
                    // SetIRDelay arms the timer, whose ticks begin slot 1 through slot 4 in turn,
                    // ir_delay × 50 ms apart.
                    SetIRDelay(sMode, ir_delay, speedValue);
                    break;
                case "rainbow_3":
                    // SetDirection loads the four Spectrum storyboards: forward for direction 2,
                    // reverse for any other value. SetAnimax then sets their speed, and the timer
                    // begins them in ascending slot order.
                    SetDirection(sMode, direction);
                    Spectrum.Opacity = brightness;
                    Spectrum_reverse.Opacity = brightness;
                    SetAnimax(sMode, speed);
                    SetIRDelay(sMode, ir_delay, speedValue);
                    break;
                case "slide":
                    Slide_10round.Visibility = Visibility.Visible;
                    Slide_10round.Opacity = brightness;
                    // SetAnimax leaves the slot storyboards unstarted. SetIRDelay starts all four
                    // together when ir_delay is 1; otherwise it staggers them from slot 4 down to
                    // slot 1.
                    SetAnimax(sMode, speed);
                    SetIRDelay(sMode, ir_delay, speedValue);
                    break;
                case "running":
                    // Only the ledx layers of the chosen length show, at the given brightness.
                    Wind_10round.Visibility = Visibility.Visible;
                    HiddenPath(sMode);
                    JudgementLengthSlotBG(sMode, led_num, slotNum, color_table);
                    SetOpacity(sMode, brightness);
                    // As with slide, SetAnimax only hooks the storyboards and sets their speed.
                    // Unless ir_delay is 0, SetIRDelay begins slot 4 at once and leaves the other
                    // three to the timer.
                    SetAnimax(sMode, speed);
                    SetIRDelay(sMode, ir_delay, speedValue);
                    break;
                case "static_color":
                    // No storyboard: the LEDs only take their colours, per LED from
                    // color_independent, otherwise the first colour of color_table.
                    if (sOption == "independence")
                    {
                        Static_12led.Visibility = Visibility.Visible;
                        Static_12led.Opacity = brightness;
                        SetIndependentFill("Static_12led", color_independent);
                    }
                    else
                    {
                        Static.Visibility = Visibility.Visible;
                        Static.Opacity = brightness;
                        // The one brush is shared by all four slot shapes. color_table needs at
                        // least one entry holding three values, each from 0 to 255; otherwise
                        // ElementAt or Convert.ToByte throws.
                        SolidColorBrush brush = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(0).ElementAt(2))));
                        Static_slot1_led.Fill = brush;
                        Static_slot2_led.Fill = brush;
                        Static_slot3_led.Fill = brush;
                        Static_slot4_led.Fill = brush;
                    }
                    break;
                case "comet":
                    Lightspeed_10round.Visibility = Visibility.Visible;
                    Lightspeed_10round.Opacity = brightness;
                    SetAnimax(sMode, speed);
                    // Follows the same path as running: SetAnimax hooks the storyboards and sets
                    // their speed, and SetIRDelay starts slot 4 first unless ir_delay is 0.
                    SetIRDelay(sMode, ir_delay, speedValue);
                    break;
                case "rain":
                    // ShowDefaultBG shows the four slot canvases; SetAnimax begins them.
                    Rain_slot1_10round.Opacity = brightness;
                    Rain_slot2_10round.Opacity = brightness;
                    Rain_slot3_10round.Opacity = brightness;
                    Rain_slot4_10round.Opacity = brightness;
                    // For rain, SetAnimax loads and begins the four storyboards itself at slightly
                    // different speeds; no stagger timer is used.
                    SetAnimax(sMode, speed);
                    break;
                case "firework":
                    Firework_slot1_10round.Opacity = brightness;
                    Firework_slot2_10round.Opacity = brightness;
                    Firework_slot3_10round.Opacity = brightness;
                    Firework_slot4_10round.Opacity = brightness;
                    // SetDirection only mirrors the LED shapes here, before SetAnimax loads and
                    // begins the four storyboards. The animations therefore play on shapes that
                    // are already flipped.
                    SetDirection(sMode, direction);
                    SetAnimax(sMode, speed);
                    break;
                case "breath":
                    // SetAnimax runs Breath_12led for independence and Breath_10round for
                    // ctrl_color.
                    if (sOption == "independence")
                    {
                        Breath_12led.Visibility = Visibility.Visible;
                        Breath_12led.Opacity = brightness;
                        SetIndependentFill("Breath_12led", color_independent);
                    }
                    else
                    {
                        Breath_10round.Visibility = Visibility.Visible;
                        Breath_10round.Opacity = brightness;
                    }
                    SetAnimax(sMode, speed);
                    break;
                case "dynamic_color":
                    Dynamic_10round.Visibility = Visibility.Visible;
                    Dynamic_10round.Opacity = brightness;
                    // SetAnimax loads Dynamic_10round, hooks StoryboardCompleted, sets its speed
                    // and begins it; no direction or delay applies.
                    SetAnimax(sMode, speed);
                    break;
                case "cross":
                    Teleport_10round.Visibility = Visibility.Visible;
                    Teleport_10round.Opacity = brightness;
                    // For cross, SetAnimax runs SetLEDLength and then sets the speed of
                    // aStoryboard[0] and begins it; no direction or delay applies.
                    SetAnimax(sMode, speed);
                    break;
                case "flame":
                    Flame.Visibility = Visibility.Visible;
                    Flame.Opacity = brightness;
                    // SetDirection mirrors the twelve flame shapes when direction is 2, before
                    // SetAnimax loads and begins the Flame storyboard.
                    SetDirection(sMode, direction);
                    SetAnimax(sMode, speed);
                    break;
                case "electric_current":
                    Voltage_10round.Visibility = Visibility.Visible;
                    Voltage_10round.Opacity = brightness;
                    SetAnimax(sMode, speed);
                    break;
                case "count_down":
                    Countdown_10round.Visibility = Visibility.Visible;
                    Countdown_10round.Opacity = brightness;
                    // Order matters: SetDirection loads the storyboard for direction 1 or 2 into
                    // aStoryboard[0], and SetAnimax only sets its speed and begins it. For any
                    // other direction, aStoryboard[0] keeps whatever it held before.
                    SetDirection(sMode, direction);
                    SetAnimax(sMode, speed);
                    break;
                case "ecg":
                    Rhythm_10round.Visibility = Visibility.Visible;
                    Rhythm_10round.Opacity = brightness;
                    SetAnimax(sMode, speed);
                    // SetAnimax loads the four Rhythm storyboards unstarted. SetIRDelay colours
                    // the slot LEDs and arms the timer. The timer has no ecg case, so it begins
                    // the slots in ascending order.
                    SetIRDelay(sMode, ir_delay, speedValue);
                    break;
                case "snake":
                    // JudgementLengthSlotBG colours the strips and loads the storyboard for the
                    // length; StoryboardCompleted_0 restarts it.
                    Snake_12led.Visibility = Visibility.Visible;
                    Snake_12led.Opacity = brightness;
                    JudgementLengthSlotBG(sMode, led_num, slotNum, color_table);
                    // The speed is applied here directly because snake has no case in SetAnimax.
                    aStoryboard[0].SpeedRatio = speed;
                    aStoryboard[0].Begin();
                    break;
                case "starry_sky":
                    // No storyboard of its own: the layer is only shown.
                    StarrySky.Visibility = Visibility.Visible;
                    StarrySky.Opacity = brightness;
                    break;
                case "fury":
                    // No storyboard of its own and the screen hides brightness: the layer is only
                    // shown.
                    Fury.Visibility = Visibility.Visible;
                    break;
            }
        }
        /// <summary>
        /// Paints the twelve LEDs of each module's slot, named _prefix + "_slotN_ledM", from that
        /// module's list of twelve RGB colours in _color_independent. The panel has four slots, so
        /// a fifth module or later is not drawn.
        /// </summary>
        private void SetIndependentFill(string _prefix, List<List<List<int>>> _color_independent)
        {
            for (int slot = 0; slot < _color_independent.Count && slot < 4; slot++)
            {
                // Each module's list must hold at least twelve entries, each with three values
                // from 0 to 255. Otherwise ElementAt or Convert.ToByte throws.
                for (int led = 0; led < 12; led++)
                {
                    List<int> rgb = _color_independent.ElementAt(slot).ElementAt(led);
                    // For example, slot 0 and led 4 with prefix "Static_12led" look up
                    // "Static_12led_slot1_led5". That name must exist in the control's namescope,
                    // because FindName returns null otherwise.
                    System.Windows.Shapes.Path path = FindName(_prefix + "_slot" + (slot + 1) + "_led" + (led + 1)) as System.Windows.Shapes.Path;
                    path.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(rgb.ElementAt(0)), Convert.ToByte(rgb.ElementAt(1)), Convert.ToByte(rgb.ElementAt(2))));
                }
            }
        }
        /// <summary>
        /// Applies the direction setting for each mode. rainbow_1 and rainbow_3 show the forward
        /// layer and load its storyboards for direction 2, and the reverse ones for any other
        /// value. firework and flame mirror their shapes horizontally for direction 2. count_down
        /// picks one of two storyboards. Other modes are ignored. Storyboards loaded here are only
        /// stored in aStoryboard; SetAnimax, SetStyleEffect or the timer begin them.
        /// </summary>
        public void SetDirection(string _mode, int _Direction)
        {
            // RenderTransformOrigin is relative to each element's own bounds. A centre origin
            // makes ScaleX = -1 flip each shape in place about its middle, instead of about its
            // left edge, which would move it off its slot.
            Point point = new Point(0.5, 0.5);

            //Rainbow
            if (_mode == "rainbow_1")
            {
                switch (_Direction)
                {
                    // Although default is listed first, it catches every value except 2, including
                    // 0 and 1, so all of those select the reverse layer.
                    default:
                        Rainbow_reverse.Visibility = Visibility.Visible;
                        aStoryboard[0] = TryFindResource("Rainbow_reserve") as Storyboard;
                        break;
                    case 2:
                        Rainbow.Visibility = Visibility.Visible;
                        aStoryboard[0] = TryFindResource("Rainbow") as Storyboard;
                        break;
                }
            }
            //Spcetrum
            else if (_mode == "rainbow_3")
            {
                switch (_Direction)
                {
                    default:
                        Spectrum_reverse.Visibility = Visibility.Visible;
                        aStoryboard[0] = TryFindResource("Spectrum_slot1_reverse") as Storyboard;
                        aStoryboard[1] = TryFindResource("Spectrum_slot2_reverse") as Storyboard;
                        aStoryboard[2] = TryFindResource("Spectrum_slot3_reverse") as Storyboard;
                        aStoryboard[3] = TryFindResource("Spectrum_slot4_reverse") as Storyboard;
                        break;
                    case 2:
                        Spectrum.Visibility = Visibility.Visible;
                        aStoryboard[0] = TryFindResource("Spectrum_slot1") as Storyboard;
                        aStoryboard[1] = TryFindResource("Spectrum_slot2") as Storyboard;
                        aStoryboard[2] = TryFindResource("Spectrum_slot3") as Storyboard;
                        aStoryboard[3] = TryFindResource("Spectrum_slot4") as Storyboard;
                        break;
                }
            }
            //Firework
            else if (_mode == "firework")
            {
                Firework_slot1_led.RenderTransformOrigin = point;
                Firework_slot2_led.RenderTransformOrigin = point;
                Firework_slot3_led.RenderTransformOrigin = point;
                Firework_slot4_led.RenderTransformOrigin = point;

                ScaleTransform _st = new ScaleTransform();
                TransformGroup _tg = new TransformGroup();
                // A new ScaleTransform starts at scale 1 on both axes. Any direction other than 1
                // or 2 therefore ends up unmirrored, the same as 1.
                switch (_Direction)
                {
                    case 1:
                        _st.ScaleX = 1.0;
                        _st.ScaleY = 1.0;
                        break;
                    case 2:
                        _st.ScaleX = -1.0;
                        _st.ScaleY = 1.0;
                        break;
                }
                _tg.Children.Add(_st);
                // One TransformGroup instance is shared by all four shapes. Each shape still flips
                // about its own centre, because every shape has its own origin.
                Firework_slot1_led.RenderTransform = _tg;
                Firework_slot2_led.RenderTransform = _tg;
                Firework_slot3_led.RenderTransform = _tg;
                Firework_slot4_led.RenderTransform = _tg;
            }
            //Flame
            else if (_mode == "flame")
            {
                Flame_slot1_bg_led.RenderTransformOrigin = point;
                Flame_slot2_bg_led.RenderTransformOrigin = point;
                Flame_slot3_bg_led.RenderTransformOrigin = point;
                Flame_slot4_bg_led.RenderTransformOrigin = point;
                Flame_slot1_bg.RenderTransformOrigin = point;
                Flame_slot2_bg.RenderTransformOrigin = point;
                Flame_slot3_bg.RenderTransformOrigin = point;
                Flame_slot4_bg.RenderTransformOrigin = point;
                Flame_slot1_led.RenderTransformOrigin = point;
                Flame_slot2_led.RenderTransformOrigin = point;
                Flame_slot3_led.RenderTransformOrigin = point;
                Flame_slot4_led.RenderTransformOrigin = point;

                ScaleTransform _st = new ScaleTransform();
                TransformGroup _tg = new TransformGroup();
                // Same rule as firework: only direction 2 mirrors. The one group goes to the
                // bg_led, bg and led shapes of all four slots, so the three layers stay aligned.
                switch (_Direction)
                {
                    case 1:
                        _st.ScaleX = 1.0;
                        _st.ScaleY = 1.0;
                        break;
                    case 2:
                        _st.ScaleX = -1.0;
                        _st.ScaleY = 1.0;
                        break;
                }
                _tg.Children.Add(_st);

                Flame_slot1_bg_led.RenderTransform = _tg;
                Flame_slot2_bg_led.RenderTransform = _tg;
                Flame_slot3_bg_led.RenderTransform = _tg;
                Flame_slot4_bg_led.RenderTransform = _tg;
                Flame_slot1_bg.RenderTransform = _tg;
                Flame_slot2_bg.RenderTransform = _tg;
                Flame_slot3_bg.RenderTransform = _tg;
                Flame_slot4_bg.RenderTransform = _tg;
                Flame_slot1_led.RenderTransform = _tg;
                Flame_slot2_led.RenderTransform = _tg;
                Flame_slot3_led.RenderTransform = _tg;
                Flame_slot4_led.RenderTransform = _tg;
            }
            //Countdown
            else if (_mode == "count_down")
            {
                // Only directions 1 and 2 load a storyboard, and each load also adds
                // StoryboardCompleted to its Completed event. Any other value leaves
                // aStoryboard[0] unchanged for SetAnimax to speed up and begin.
                switch (_Direction)
                {
                    case 1:
                        aStoryboard[0] = TryFindResource("Countdown_10round") as Storyboard;
                        aStoryboard[0].Completed += StoryboardCompleted;
                        break;
                    case 2:
                        aStoryboard[0] = TryFindResource("Countdown_10round_reserve") as Storyboard;
                        aStoryboard[0].Completed += StoryboardCompleted;
                        break;
                }
            }
        }
        /// <summary>
        /// Loads, hooks and sets the speed of the storyboards for a mode. rainbow_1, rainbow_3 and
        /// count_down get their storyboards from SetDirection and only receive a speed here, so
        /// SetDirection must run first. For rainbow_2, rainbow_3, slide, running, comet and ecg,
        /// the storyboards are left unstarted for SetStyleEffect or SetIRDelay. The other cases
        /// begin theirs here, and a mode with no case is left untouched.
        /// </summary>
        public void SetAnimax(string _mode, double _speed)
        {
            switch (_mode)
            {
                case "rainbow_1":
                    aStoryboard[0].SpeedRatio = _speed;
                    break;
                case "rainbow_2":
                    // The Prism storyboards are loaded and sped up here but not begun; the stagger
                    // timer armed by SetIRDelay starts them.
                    aStoryboard[0] = TryFindResource("Prism_slot1") as Storyboard;
                    aStoryboard[1] = TryFindResource("Prism_slot2") as Storyboard;
                    aStoryboard[2] = TryFindResource("Prism_slot3") as Storyboard;
                    aStoryboard[3] = TryFindResource("Prism_slot4") as Storyboard;
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[1].SpeedRatio = _speed;
                    aStoryboard[2].SpeedRatio = _speed;
                    aStoryboard[3].SpeedRatio = _speed;
                    break;
                case "rainbow_3":
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[1].SpeedRatio = _speed;
                    aStoryboard[2].SpeedRatio = _speed;
                    aStoryboard[3].SpeedRatio = _speed;
                    break;
                case "slide":
                    // This case loads no storyboard itself. It hooks and sets the speed of
                    // whatever the four aStoryboard entries hold after SetLEDLength has run.
                    SetLEDLength();
                    aStoryboard[0].Completed += StoryboardCompleted_0;
                    aStoryboard[1].Completed += StoryboardCompleted_1;
                    aStoryboard[2].Completed += StoryboardCompleted_2;
                    aStoryboard[3].Completed += StoryboardCompleted_3;
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[1].SpeedRatio = _speed;
                    aStoryboard[2].SpeedRatio = _speed;
                    aStoryboard[3].SpeedRatio = _speed;
                    break;
                case "running":
                    SetLEDLength();
                    aStoryboard[0].Completed += StoryboardCompleted_0;
                    aStoryboard[1].Completed += StoryboardCompleted_1;
                    aStoryboard[2].Completed += StoryboardCompleted_2;
                    aStoryboard[3].Completed += StoryboardCompleted_3;
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[1].SpeedRatio = _speed;
                    aStoryboard[2].SpeedRatio = _speed;
                    aStoryboard[3].SpeedRatio = _speed;
                    break;
                case "comet":
                    SetLEDLength();
                    aStoryboard[0].Completed += StoryboardCompleted_0;
                    aStoryboard[1].Completed += StoryboardCompleted_1;
                    aStoryboard[2].Completed += StoryboardCompleted_2;
                    aStoryboard[3].Completed += StoryboardCompleted_3;
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[1].SpeedRatio = _speed;
                    aStoryboard[2].SpeedRatio = _speed;
                    aStoryboard[3].SpeedRatio = _speed;
                    break;
                case "rain":
                    aStoryboard[0] = TryFindResource("Rain_slot1_reverse") as Storyboard;
                    aStoryboard[1] = TryFindResource("Rain_slot2_reverse") as Storyboard;
                    aStoryboard[2] = TryFindResource("Rain_slot3_reverse") as Storyboard;
                    aStoryboard[3] = TryFindResource("Rain_slot4_reverse") as Storyboard;

                    aStoryboard[0].Completed += StoryboardCompleted_0;
                    aStoryboard[1].Completed += StoryboardCompleted_1;
                    aStoryboard[2].Completed += StoryboardCompleted_2;
                    aStoryboard[3].Completed += StoryboardCompleted_3;

                    // For example, with speed 1.0 the ratios are 0.98, 1.1, 0.95 and 1.0, so the
                    // four slots drift apart after starting together. WPF requires SpeedRatio
                    // above zero, so _speed must exceed 0.05 for all four ratios to be accepted.
                    aStoryboard[0].SpeedRatio = _speed - 0.02;
                    aStoryboard[1].SpeedRatio = _speed + 0.1;
                    aStoryboard[2].SpeedRatio = _speed - 0.05;
                    aStoryboard[3].SpeedRatio = _speed;

                    aStoryboard[0].Begin();
                    aStoryboard[1].Begin();
                    aStoryboard[2].Begin();
                    aStoryboard[3].Begin();
                    break;
                case "firework":
                    aStoryboard[0] = TryFindResource("Firework_slot1_10round") as Storyboard;
                    aStoryboard[1] = TryFindResource("Firework_slot2_10round") as Storyboard;
                    aStoryboard[2] = TryFindResource("Firework_slot3_10round") as Storyboard;
                    aStoryboard[3] = TryFindResource("Firework_slot4_10round") as Storyboard;

                    aStoryboard[0].Completed += StoryboardCompleted_0;
                    aStoryboard[1].Completed += StoryboardCompleted_1;
                    aStoryboard[2].Completed += StoryboardCompleted_2;
                    aStoryboard[3].Completed += StoryboardCompleted_3;

                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[1].SpeedRatio = _speed;
                    aStoryboard[2].SpeedRatio = _speed;
                    aStoryboard[3].SpeedRatio = _speed;

                    aStoryboard[0].Begin();
                    aStoryboard[1].Begin();
                    aStoryboard[2].Begin();
                    aStoryboard[3].Begin();
                    break;
                case "breath":
                    // Option is the field that SetStyleEffect stored. An Option that is neither
                    // value starts nothing here, even though SetStyleEffect still shows
                    // Breath_10round.
                    if (Option == "ctrl_color")
                    {
                        aStoryboard[0] = TryFindResource("Breath_10round") as Storyboard;
                        aStoryboard[0].Completed += StoryboardCompleted;
                        aStoryboard[0].SpeedRatio = _speed;
                        aStoryboard[0].Begin();
                    }
                    else if (Option == "independence")
                    {
                        aStoryboard[0] = TryFindResource("Breath_12led") as Storyboard;
                        aStoryboard[0].Completed += StoryboardCompleted;
                        aStoryboard[0].SpeedRatio = _speed;
                        aStoryboard[0].Begin();
                    }
                    break;
                case "dynamic_color":
                    aStoryboard[0] = TryFindResource("Dynamic_10round") as Storyboard;
                    aStoryboard[0].Completed += StoryboardCompleted;
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[0].Begin();
                    break;
                case "cross":
                    // cross uses only aStoryboard[0], as it stands after SetLEDLength, and begins
                    // it at once.
                    SetLEDLength();
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[0].Begin();
                    break;
                case "flame":
                    aStoryboard[0] = TryFindResource("Flame") as Storyboard;
                    aStoryboard[0].Completed += StoryboardCompleted;
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[0].Begin();
                    break;
                case "electric_current":
                    aStoryboard[0] = TryFindResource("Voltage_10round") as Storyboard;
                    aStoryboard[0].Completed += StoryboardCompleted;
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[0].Begin();
                    break;
                case "count_down":
                    // Relies on SetDirection having already put the Countdown storyboard for the
                    // chosen direction into aStoryboard[0].
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[0].Begin();
                    break;
                case "ecg":
                    // The Rhythm storyboards are loaded unstarted. The timer's default branch
                    // later begins them from slot 1 to slot 4.
                    aStoryboard[0] = TryFindResource("Rhythm_slot1") as Storyboard;
                    aStoryboard[1] = TryFindResource("Rhythm_slot2") as Storyboard;
                    aStoryboard[2] = TryFindResource("Rhythm_slot3") as Storyboard;
                    aStoryboard[3] = TryFindResource("Rhythm_slot4") as Storyboard;
                    aStoryboard[0].Completed += StoryboardCompleted_0;
                    aStoryboard[1].Completed += StoryboardCompleted_1;
                    aStoryboard[2].Completed += StoryboardCompleted_2;
                    aStoryboard[3].Completed += StoryboardCompleted_3;
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[1].SpeedRatio = _speed;
                    aStoryboard[2].SpeedRatio = _speed;
                    aStoryboard[3].SpeedRatio = _speed;
                    break;
            }
        }
        /// <summary>
        /// Arms the stagger timer that starts the four slot storyboards one by one. It resets
        /// tempInterval and startCount first, so a mode with no case here starts the timer at a zero
        /// interval with the count at zero.
        /// </summary>
        private void SetIRDelay(string _Mode, int _delayTime, int _speedValue)
        {
            tempInterval = 0;
            startCount = 0;
            switch (_Mode)
            {
                case "rainbow_2":
                    // This reads the field delayTime, which SetStyleEffect set to ir_delay before
                    // calling here. For example, ir_delay 3 gives 150 ms between slot starts.
                    tempInterval = (delayTime * 50);
                    break;
                case "rainbow_3":
                    // Only delays 3 and 4 give a gap: 4 gives 16 ms and 3 gives 6 ms. Any other
                    // delay starts the timer at 0 ms.
                    tempInterval = delayTime == 4 ? (delayTime * 4) : (delayTime == 3 ? (delayTime * 2) : 0);
                    break;
                case "slide":
                    // Delay 1 starts all four slots together and returns before the timer is
                    // armed. Any other delay is multiplied by 6; for example, 2 gives 12 ms.
                    if (_delayTime == 1)
                    {
                        aStoryboard[3].Begin(); aStoryboard[2].Begin(); aStoryboard[1].Begin(); aStoryboard[0].Begin();
                        return;
                    }
                    tempInterval = _delayTime * 6;
                    break;
                case "ecg":
                    // Delay 2 gives 0 ms; any other delay is multiplied by 5, so 3 gives 15 ms.
                    // Each slot LED takes the color_table entry at index round_0 to round_3. Those
                    // indices must lie inside the table, and the values must be from 0 to 255.
                    tempInterval = _delayTime == 2 ? 0 : _delayTime * 5;
                    Rhythm_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                    Rhythm_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                    Rhythm_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                    Rhythm_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                    break;
                case "running":
                    // Delay 0 starts every slot at once and returns without arming the timer.
                    if (_delayTime == 0)
                    {
                        aStoryboard[3].Begin(); aStoryboard[2].Begin(); aStoryboard[1].Begin(); aStoryboard[0].Begin();
                        return;
                    }
                    // Example: delay 2 and speedValue 100 give 2×10 + (120−100)×10 = 220 ms. Slot
                    // 4 begins now and startCount is set to 1, so the timer's ticks begin slots 3,
                    // 2 and 1. The field speedValue is read here; SetStyleEffect set it from the
                    // same argument as _speedValue.
                    tempInterval = ((_delayTime) * 10) + ((120 - speedValue) * 10); aStoryboard[3].Begin(); startCount = 1; break;
                case "comet":
                    if (_delayTime == 0)
                    {
                        aStoryboard[3].Begin(); aStoryboard[2].Begin(); aStoryboard[1].Begin(); aStoryboard[0].Begin();
                        return;
                    }
                    // Uses the same formula and starts slot 4 early just as running does; only the
                    // statement order differs, and it has no effect.
                    startCount = 1; aStoryboard[3].Begin(); tempInterval = ((_delayTime) * 10) + ((120 - speedValue) * 10); break;
                default: break;
            }
            // Every case that does not return reaches this line, and so does any mode that falls
            // to default.
            _timerAnimax.Interval = new TimeSpan(0, 0, 0, 0, tempInterval);
            _timerAnimax.Start();
        }
        /// <summary>
        /// Begins one slot storyboard per tick, chosen by startCount, then advances startCount and
        /// stops the timer after the fourth start. running, slide and comet go down from
        /// aStoryboard[3] to [0]; rainbow_2 and every other mode go up from [0] to [3].
        /// </summary>
        private void _timerAnimax_Tick(object sender, EventArgs e)
        {
            // If any of the four entries is null, the tick returns before the switch and does not
            // advance startCount.
            for (int i = 0; i < 4; i++)
            {
                if (aStoryboard[i] == null)
                    return;
            }

            switch (Mode)
            {
                case "rainbow_2":
                    // Each break inside an if leaves the switch, so only one storyboard begins per
                    // tick.
                    if (startCount == 0) { aStoryboard[0].Begin(); break; }
                    if (startCount == 1) { aStoryboard[1].Begin(); break; }
                    if (startCount == 2) { aStoryboard[2].Begin(); break; }
                    if (startCount == 3) { aStoryboard[3].Begin(); break; }
                    break;
                case "running":
                    if (startCount == 0) { aStoryboard[3].Begin(); break; }
                    if (startCount == 1) { aStoryboard[2].Begin(); break; }
                    if (startCount == 2) { aStoryboard[1].Begin(); break; }
                    if (startCount == 3) { aStoryboard[0].Begin(); break; } break;
                case "slide":
                    if (startCount == 0) { aStoryboard[3].Begin(); break; }
                    if (startCount == 1) { aStoryboard[2].Begin(); break; }
                    if (startCount == 2) { aStoryboard[1].Begin(); break; }
                    if (startCount == 3) { aStoryboard[0].Begin(); break; } break;
                case "comet":
                    if (startCount == 0) { aStoryboard[3].Begin(); break; }
                    if (startCount == 1) { aStoryboard[2].Begin(); break; }
                    if (startCount == 2) { aStoryboard[1].Begin(); break; }
                    if (startCount == 3) { aStoryboard[0].Begin(); break; } break;
                default:
                    if (startCount == 0) { aStoryboard[0].Begin(); break; }
                    if (startCount == 1) { aStoryboard[1].Begin(); break; }
                    if (startCount == 2) { aStoryboard[2].Begin(); break; }
                    if (startCount == 3) { aStoryboard[3].Begin(); break; }
                    break;
            }

            // Example for running: SetIRDelay began [3] and set startCount to 1. The ticks then
            // begin [2], [1] and [0], and startCount reaching 4 stops the timer after three ticks.
            // rainbow_2 starts at 0 and needs four ticks.
            startCount++;
            if (startCount == 4)
                _timerAnimax.Stop();
        }
        #endregion
    }
}
