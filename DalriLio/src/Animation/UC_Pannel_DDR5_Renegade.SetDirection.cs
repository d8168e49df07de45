/*
 * Drives the LED-slot animations of a four-slot panel control. SetDirection mirrors the slot
 * graphics horizontally for the chosen mode, or picks the count_down storyboard. SetAnimax loads
 * each mode's storyboards into aStoryboard, sets their SpeedRatio and attaches Completed handlers,
 * and begins some modes at once. For rainbow_2, rainbow_3, slide, running, comet and ecg it leaves
 * starting to SetIRDelay, which works out a gap and starts _timerAnimax. Each timer tick then
 * begins one more slot, advancing the shared startCount until four slots have started.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System.Windows.Media.Animation;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DDR5_Renegade : UserControl
    {
        /// <summary>
        /// Flips the slot elements of one mode by giving them a shared ScaleTransform, or, for
        /// count_down, picks which storyboard goes into aStoryboard[0]; modes not matched here are
        /// left untouched.
        /// </summary>
        public void SetDirection(string _mode, int _Direction)
        {
            // A centred origin makes a ScaleX of -1 mirror each element in place instead of
            // swinging it about its top-left corner.
            Point origin = new Point(0.5, 0.5);
            RotateTransform rotateTransform1 = new RotateTransform(180, 1, 1);
            RotateTransform rotateTransform2 = new RotateTransform(0, 1, 1);


            if (_mode == "rainbow_1")
            {
                // Origins are set before the transform is assigned so the flip is taken about each
                // element's centre.
                Rainbow_slot1_led.RenderTransformOrigin = origin;
                Rainbow_slot2_led.RenderTransformOrigin = origin;
                Rainbow_slot3_led.RenderTransformOrigin = origin;
                Rainbow_slot4_led.RenderTransformOrigin = origin;
                ScaleTransform scaleTransform;
                // One TransformGroup holding one ScaleTransform is built and handed to all four
                // slot elements, so all four always carry the same scale.
                TransformGroup myTransforms = new TransformGroup();

                scaleTransform = new ScaleTransform();
                // For rainbow_1, 1 mirrors (ScaleX -1) and 2 restores ScaleX 1. Case 0, like any
                // unlisted value, keeps the new ScaleTransform's default scale of 1, 1, which
                // draws the element unflipped.
                switch (_Direction)
                {
                    case 0:
                        break;
                    case 1:
                        scaleTransform.ScaleX = -1;
                        scaleTransform.ScaleY = 1;
                        break;
                    case 2:
                        scaleTransform.ScaleX = 1;
                        scaleTransform.ScaleY = 1;
                        break;
                }
                myTransforms.Children.Add(scaleTransform);
                Rainbow_slot1_led.RenderTransform = myTransforms;
                Rainbow_slot2_led.RenderTransform = myTransforms;
                Rainbow_slot3_led.RenderTransform = myTransforms;
                Rainbow_slot4_led.RenderTransform = myTransforms;
            }
            else if (_mode == "rainbow_3")
            {
                // rainbow_3 uses the same direction mapping as rainbow_1, applied to the Spectrum
                // slot elements.
                Spectrum_slot1_led.RenderTransformOrigin = origin;
                Spectrum_slot2_led.RenderTransformOrigin = origin;
                Spectrum_slot3_led.RenderTransformOrigin = origin;
                Spectrum_slot4_led.RenderTransformOrigin = origin;
                ScaleTransform scaleTransform;
                TransformGroup myTransforms = new TransformGroup();

                scaleTransform = new ScaleTransform();
                switch (_Direction)
                {
                    case 0:
                        break;
                    case 1:
                        scaleTransform.ScaleX = -1;
                        scaleTransform.ScaleY = 1;
                        break;
                    case 2:
                        scaleTransform.ScaleX = 1;
                        scaleTransform.ScaleY = 1;
                        break;
                }
                myTransforms.Children.Add(scaleTransform);
                Spectrum_slot1_led.RenderTransform = myTransforms;
                Spectrum_slot2_led.RenderTransform = myTransforms;
                Spectrum_slot3_led.RenderTransform = myTransforms;
                Spectrum_slot4_led.RenderTransform = myTransforms;
            }
            else if (_mode == "slide" || _mode == "running" || _mode == "comet")
            {
                //這三個沒有反轉
            }
            else if (_mode == "rain")
            {

                // For rain the mapping is the other way round from the rainbow modes: 1 keeps
                // ScaleX 1 and 2 mirrors with ScaleX -1.
                Rain_slot1_led.RenderTransformOrigin = origin;
                Rain_slot2_led.RenderTransformOrigin = origin;
                Rain_slot3_led.RenderTransformOrigin = origin;
                Rain_slot4_led.RenderTransformOrigin = origin;
                ScaleTransform scaleTransform;
                TransformGroup myTransforms = new TransformGroup();

                scaleTransform = new ScaleTransform();
                switch (_Direction)
                {
                    case 0:
                        break;
                    case 1:
                        scaleTransform.ScaleX = 1;
                        scaleTransform.ScaleY = 1;
                        break;
                    case 2:
                        scaleTransform.ScaleX = -1;
                        scaleTransform.ScaleY = 1;
                        break;
                }
                myTransforms.Children.Add(scaleTransform);
                Rain_slot1_led.RenderTransform = myTransforms;
                Rain_slot2_led.RenderTransform = myTransforms;
                Rain_slot3_led.RenderTransform = myTransforms;
                Rain_slot4_led.RenderTransform = myTransforms;
            }
            else if (_mode == "firework")
            {
                // firework follows the rain mapping: 2 mirrors, while 0, 1 and any other value
                // leave the elements unflipped.
                Firework_slot1_led.RenderTransformOrigin = origin;
                Firework_slot2_led.RenderTransformOrigin = origin;
                Firework_slot3_led.RenderTransformOrigin = origin;
                Firework_slot4_led.RenderTransformOrigin = origin;
                ScaleTransform scaleTransform;
                TransformGroup myTransforms = new TransformGroup();

                scaleTransform = new ScaleTransform();
                switch (_Direction)
                {
                    case 0:
                        break;
                    case 1:
                        scaleTransform.ScaleX = 1;
                        scaleTransform.ScaleY = 1;
                        break;
                    case 2:
                        scaleTransform.ScaleX = -1;
                        scaleTransform.ScaleY = 1;
                        break;
                }
                myTransforms.Children.Add(scaleTransform);
                Firework_slot1_led.RenderTransform = myTransforms;
                Firework_slot2_led.RenderTransform = myTransforms;
                Firework_slot3_led.RenderTransform = myTransforms;
                Firework_slot4_led.RenderTransform = myTransforms;
            }
            else if (_mode == "flame")
            {
                // flame is drawn from three layers per slot (bg_led, bg and led). All twelve get
                // the same origin and the same transform so the layers stay lined up when flipped.
                Flame_slot1_bg_led.RenderTransformOrigin = origin;
                Flame_slot2_bg_led.RenderTransformOrigin = origin;
                Flame_slot3_bg_led.RenderTransformOrigin = origin;
                Flame_slot4_bg_led.RenderTransformOrigin = origin;

                Flame_slot1_bg.RenderTransformOrigin = origin;
                Flame_slot2_bg.RenderTransformOrigin = origin;
                Flame_slot3_bg.RenderTransformOrigin = origin;
                Flame_slot4_bg.RenderTransformOrigin = origin;

                Flame_slot1_led.RenderTransformOrigin = origin;
                Flame_slot2_led.RenderTransformOrigin = origin;
                Flame_slot3_led.RenderTransformOrigin = origin;
                Flame_slot4_led.RenderTransformOrigin = origin;
                ScaleTransform scaleTransform;
                TransformGroup myTransforms = new TransformGroup();

                scaleTransform = new ScaleTransform();
                switch (_Direction)
                {
                    case 0:
                        break;
                    case 1:
                        scaleTransform.ScaleX = 1;
                        scaleTransform.ScaleY = 1;
                        break;
                    case 2:
                        scaleTransform.ScaleX = -1;
                        scaleTransform.ScaleY = 1;
                        break;
                }
                myTransforms.Children.Add(scaleTransform);
                Flame_slot1_bg_led.RenderTransform = myTransforms;
                Flame_slot2_bg_led.RenderTransform = myTransforms;
                Flame_slot3_bg_led.RenderTransform = myTransforms;
                Flame_slot4_bg_led.RenderTransform = myTransforms;

                Flame_slot1_bg.RenderTransform = myTransforms;
                Flame_slot2_bg.RenderTransform = myTransforms;
                Flame_slot3_bg.RenderTransform = myTransforms;
                Flame_slot4_bg.RenderTransform = myTransforms;

                Flame_slot1_led.RenderTransform = myTransforms;
                Flame_slot2_led.RenderTransform = myTransforms;
                Flame_slot3_led.RenderTransform = myTransforms;
                Flame_slot4_led.RenderTransform = myTransforms;
            }
            else if (_mode == "count_down")
            {
                // Only 1 and 2 choose a storyboard; for any other value aStoryboard[0] keeps
                // whatever it held before. SetAnimax's count_down case begins aStoryboard[0]
                // without loading it, so this call has to come first.
                switch (_Direction)
                {
                    case 1:
                        aStoryboard[0] = (Storyboard)this.TryFindResource("Countdown_10round");
                        // If TryFindResource finds no resource under the key, the cast gives null
                        // and this line throws.
                        aStoryboard[0].Completed += new EventHandler(StoryboardCompleted);
                        break;
                    case 2:
                        aStoryboard[0] = (Storyboard)this.TryFindResource("Countdown_10round_reserve");
                        aStoryboard[0].Completed += new EventHandler(StoryboardCompleted);
                        break;
                }

            }
        }
        /// <summary>
        /// Loads the storyboards for _mode into aStoryboard, sets each one's SpeedRatio to _speed
        /// (a ratio, so 2 runs twice as fast), and hooks Completed handlers. rain, firework,
        /// breath, dynamic_color, cross, flame, electric_current and count_down begin here.
        /// rainbow_2, rainbow_3, slide, running, comet and ecg are only prepared, and SetIRDelay
        /// with _timerAnimax begins them in turn.
        /// </summary>
        public void SetAnimax(string _mode, double _speed)
        {
            switch (_mode)
            {
                case "rainbow_2":
                    // The four Prism storyboards are loaded but not begun; _timerAnimax_Tick
                    // begins them one per tick in slot order 0 to 3.
                    aStoryboard[0] = (Storyboard)this.TryFindResource("Prism_slot1");
                    aStoryboard[1] = (Storyboard)this.TryFindResource("Prism_slot2");
                    aStoryboard[2] = (Storyboard)this.TryFindResource("Prism_slot3");
                    aStoryboard[3] = (Storyboard)this.TryFindResource("Prism_slot4");
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[1].SpeedRatio = _speed;
                    aStoryboard[2].SpeedRatio = _speed;
                    aStoryboard[3].SpeedRatio = _speed;
                    break;
                case "rainbow_3":
                    aStoryboard[0] = (Storyboard)this.TryFindResource("Spectrum_slot1");
                    aStoryboard[1] = (Storyboard)this.TryFindResource("Spectrum_slot2");
                    aStoryboard[2] = (Storyboard)this.TryFindResource("Spectrum_slot3");
                    aStoryboard[3] = (Storyboard)this.TryFindResource("Spectrum_slot4");
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[1].SpeedRatio = _speed;
                    aStoryboard[2].SpeedRatio = _speed;
                    aStoryboard[3].SpeedRatio = _speed;
                    break;
                case "slide":
                    // SetLEDLength runs before aStoryboard is read. Handlers and speed are then
                    // set on whatever aStoryboard[0..3] hold after that call, and SetIRDelay
                    // begins them.
                    SetLEDLength();
                    // Each slot gets its own Completed handler, so the four slots can be handled
                    // apart when their storyboards end.
                    aStoryboard[0].Completed += (new EventHandler(StoryboardCompleted_0));
                    aStoryboard[1].Completed += (new EventHandler(StoryboardCompleted_1));
                    aStoryboard[2].Completed += (new EventHandler(StoryboardCompleted_2));
                    aStoryboard[3].Completed += (new EventHandler(StoryboardCompleted_3));
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[1].SpeedRatio = _speed;
                    aStoryboard[2].SpeedRatio = _speed;
                    aStoryboard[3].SpeedRatio = _speed;
                    break;
                case "running":
                    SetLEDLength();
                    aStoryboard[0].Completed += (new EventHandler(StoryboardCompleted_0));
                    aStoryboard[1].Completed += (new EventHandler(StoryboardCompleted_1));
                    aStoryboard[2].Completed += (new EventHandler(StoryboardCompleted_2));
                    aStoryboard[3].Completed += (new EventHandler(StoryboardCompleted_3));
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[1].SpeedRatio = _speed;
                    aStoryboard[2].SpeedRatio = _speed;
                    aStoryboard[3].SpeedRatio = _speed;
                    break;
                case "comet":
                    SetLEDLength();
                    aStoryboard[0].Completed += (new EventHandler(StoryboardCompleted_0));
                    aStoryboard[1].Completed += (new EventHandler(StoryboardCompleted_1));
                    aStoryboard[2].Completed += (new EventHandler(StoryboardCompleted_2));
                    aStoryboard[3].Completed += (new EventHandler(StoryboardCompleted_3));
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[1].SpeedRatio = _speed;
                    aStoryboard[2].SpeedRatio = _speed;
                    aStoryboard[3].SpeedRatio = _speed;
                    break;
                case "rain":
                    aStoryboard[0] = (Storyboard)this.TryFindResource("Rain_slot1_10round");
                    aStoryboard[1] = (Storyboard)this.TryFindResource("Rain_slot2_10round");
                    aStoryboard[2] = (Storyboard)this.TryFindResource("Rain_slot3_10round");
                    aStoryboard[3] = (Storyboard)this.TryFindResource("Rain_slot4_10round");
                    aStoryboard[0].Completed += (new EventHandler(StoryboardCompleted_0));
                    aStoryboard[1].Completed += (new EventHandler(StoryboardCompleted_1));
                    aStoryboard[2].Completed += (new EventHandler(StoryboardCompleted_2));
                    aStoryboard[3].Completed += (new EventHandler(StoryboardCompleted_3));
                    // The offsets keep the four rain slots out of step. With _speed 1 the ratios
                    // are 0.98, 1.1, 0.95 and 1.0, so slot 2 runs fastest and slot 3 slowest, and
                    // they drift apart over the rounds.
                    aStoryboard[0].SpeedRatio = _speed - 0.02;
                    aStoryboard[1].SpeedRatio = _speed + 0.1;
                    aStoryboard[2].SpeedRatio = _speed - 0.05;
                    aStoryboard[3].SpeedRatio = _speed;
                    // rain and firework begin all four slots together here, with no timer stagger.
                    aStoryboard[0].Begin();
                    aStoryboard[1].Begin();
                    aStoryboard[2].Begin();
                    aStoryboard[3].Begin();
                    break;
                case "firework":
                    aStoryboard[0] = (Storyboard)this.TryFindResource("Firework_slot1_10round");
                    aStoryboard[1] = (Storyboard)this.TryFindResource("Firework_slot2_10round");
                    aStoryboard[2] = (Storyboard)this.TryFindResource("Firework_slot3_10round");
                    aStoryboard[3] = (Storyboard)this.TryFindResource("Firework_slot4_10round");
                    aStoryboard[0].Completed += (new EventHandler(StoryboardCompleted_0));
                    aStoryboard[1].Completed += (new EventHandler(StoryboardCompleted_1));
                    aStoryboard[2].Completed += (new EventHandler(StoryboardCompleted_2));
                    aStoryboard[3].Completed += (new EventHandler(StoryboardCompleted_3));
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
                    // The breath storyboard depends on Option: ctrl_color uses Breath_10round and
                    // independence uses Breath_12led. For any other Option nothing is loaded or
                    // begun.
                    if (Option == "ctrl_color")
                    {
                        aStoryboard[0] = (Storyboard)this.TryFindResource("Breath_10round");
                        aStoryboard[0].Completed += (new EventHandler(StoryboardCompleted));
                        aStoryboard[0].SpeedRatio = _speed;
                        aStoryboard[0].Begin();
                    }
                    else if (Option == "independence")
                    {
                        aStoryboard[0] = (Storyboard)this.TryFindResource("Breath_12led");
                        aStoryboard[0].Completed += (new EventHandler(StoryboardCompleted));
                        aStoryboard[0].SpeedRatio = _speed;
                        aStoryboard[0].Begin();
                    }
                    break;
                case "dynamic_color":
                    aStoryboard[0] = (Storyboard)this.TryFindResource("Dynamic_10round");
                    aStoryboard[0].Completed += (new EventHandler(StoryboardCompleted));
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[0].Begin();
                    break;
                case "cross":
                    // cross speeds up and begins only aStoryboard[0], as left by SetLEDLength, and
                    // attaches no Completed handler.
                    SetLEDLength();
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[0].Begin();
                    break;
                case "flame":
                    aStoryboard[0] = (Storyboard)this.TryFindResource("Flame");
                    aStoryboard[0].Completed += (new EventHandler(StoryboardCompleted));
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[0].Begin();
                    break;
                case "electric_current":
                    aStoryboard[0] = (Storyboard)this.TryFindResource("Voltage_10round");
                    aStoryboard[0].Completed += (new EventHandler(StoryboardCompleted));
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[0].Begin();
                    break;
                case "count_down":
                    // count_down does not load a storyboard here. It relies on SetDirection having
                    // put Countdown_10round or its reverse into aStoryboard[0].
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[0].Begin();
                    break;
                case "ecg":
                    // The Rhythm storyboards are prepared but not begun. SetIRDelay sets the slot
                    // colours and the gap, and the tick begins them in order 0 to 3.
                    aStoryboard[0] = (Storyboard)this.TryFindResource("Rhythm_slot1");
                    aStoryboard[1] = (Storyboard)this.TryFindResource("Rhythm_slot2");
                    aStoryboard[2] = (Storyboard)this.TryFindResource("Rhythm_slot3");
                    aStoryboard[3] = (Storyboard)this.TryFindResource("Rhythm_slot4");
                    aStoryboard[0].Completed += (new EventHandler(StoryboardCompleted_0));
                    aStoryboard[1].Completed += (new EventHandler(StoryboardCompleted_1));
                    aStoryboard[2].Completed += (new EventHandler(StoryboardCompleted_2));
                    aStoryboard[3].Completed += (new EventHandler(StoryboardCompleted_3));
                    aStoryboard[0].SpeedRatio = _speed;
                    aStoryboard[1].SpeedRatio = _speed;
                    aStoryboard[2].SpeedRatio = _speed;
                    aStoryboard[3].SpeedRatio = _speed;
                    break;
            }
        }
        /// <summary>
        /// Works out the gap between slot starts for the current mode and starts _timerAnimax with
        /// it. tempInterval and startCount are reset first so nothing carries over from an earlier
        /// mode. Modes with a zero delay either begin every slot here and return, or get a zero
        /// interval, which ticks right away.
        /// </summary>
        private void SetIRDelay(string _Mode, int _delayTime, int _speedValue)
        {
            // After the reset, any mode or delay value not matched below leaves tempInterval at 0,
            // so the timer still starts with a zero gap.
            tempInterval = 0;
            startCount = 0;
            switch (_Mode)
            {
                case "rainbow_2":
                    // rainbow_2 reads the delayTime member, not the _delayTime argument. Each step
                    // is 50 ms, so delayTime 3 gives 150 ms between slot starts.
                    tempInterval = delayTime * 50;
                    break;
                case "rainbow_3":
                    // Only delayTime values 0, 3 and 4 are matched: 4 gives 16 ms, 3 gives 6 ms,
                    // and 0 or any other value keeps 0.
                    if (delayTime == 0)
                    {
                        tempInterval = 0;
                    }
                    else if (delayTime == 4)
                    {
                        tempInterval = delayTime * 4;
                    }
                    else if (delayTime == 3)
                    {
                        tempInterval = delayTime * 2;
                    }
                    break;
                case "slide":
                    // A _delayTime of 1 begins all four slide slots at once, from slot 3 down to
                    // 0, and returns before the timer is touched.
                    if (_delayTime == 1)
                    {
                        aStoryboard[3].Begin();
                        aStoryboard[2].Begin();
                        aStoryboard[1].Begin();
                        aStoryboard[0].Begin();
                        return;
                    }
                    else
                    {
                        // Any other slide delay is 6 ms per step, so _delayTime 5 gives 30 ms
                        // between slots.
                        tempInterval = _delayTime * (6);
                    }
                    break;
                case "ecg"://Rhythm
                    // For ecg, _delayTime 2 maps to a zero gap; any other value is 5 ms per step,
                    // so 4 gives 20 ms.
                    if (_delayTime == 2)
                    {
                        tempInterval = 0;
                    }
                    else
                    {
                        tempInterval = _delayTime * (5);
                    }
                    // Each Rhythm slot is filled from the color_table row picked by its round
                    // value (round_0 to round_3), with entries 0, 1 and 2 as red, green and blue.
                    // Each entry has to convert to a byte in 0–255 and each row needs at least
                    // three entries, or this throws.
                    Rhythm_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(
                        Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)),
                        Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)),
                        Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                    Rhythm_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(
                        Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)),
                        Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)),
                        Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                    Rhythm_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(
                        Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)),
                        Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)),
                        Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                    Rhythm_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(
                        Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)),
                        Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)),
                        Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
                    break;
                case "running":
                    // With no delay, running begins every slot at once, from slot 3 down to 0, and
                    // returns without starting the timer.
                    if (_delayTime == 0)
                    {
                        aStoryboard[3].Begin();
                        aStoryboard[2].Begin();
                        aStoryboard[1].Begin();
                        aStoryboard[0].Begin();
                        return;
                    }
                    else
                    {
                        // The gap grows with the delay and shrinks as the speedValue member rises:
                        // _delayTime 3 and speedValue 100 give 3*10 + 20*10 = 230 ms.
                        tempInterval = (_delayTime) * 10 + (120 - speedValue) * 10;
                        aStoryboard[3].Begin();
                        // Slot 3 begins now, and startCount 1 makes the first tick begin slot 2,
                        // so the timer only needs three ticks.
                        startCount = 1;
                    }
                    break;
                case "comet":
                    if (_delayTime == 0)
                    {
                        aStoryboard[3].Begin();
                        aStoryboard[2].Begin();
                        aStoryboard[1].Begin();
                        aStoryboard[0].Begin();
                        return;
                    }
                    else
                    {
                        // Same as running: startCount is set to 1 and slot 3 begins at once, so
                        // the ticks begin slots 2, 1 and 0.
                        startCount = 1;
                        aStoryboard[3].Begin();
                        tempInterval = (_delayTime) * 10 + (120 - speedValue) * 10;
                    }
                    break;
            }

            // Interval is built in milliseconds from tempInterval, which must not be negative.
            _timerAnimax.Interval = new System.TimeSpan(0, 0, 0, 0, tempInterval);
            // The timer is started even when tempInterval is 0; its ticks then come as soon as
            // they can, and the slots start almost together.
            _timerAnimax.Start();
        }
        /// <summary>
        /// Each tick begins one storyboard, picked by startCount, and after the fourth slot has
        /// started the timer is stopped. The order is chosen by the Mode member, not the mode
        /// passed to SetIRDelay, so the two have to agree.
        /// </summary>
        private void _timerAnimax_Tick(object sender, EventArgs e)
        {
            // If any of the four storyboard slots is empty the tick returns before startCount
            // moves and without stopping the timer, so the same step is tried again on the next
            // tick.
            for (int i = 0; i < 4; i++)
            {
                if (aStoryboard[i] == null)
                {
                    return;
                }
            }

            switch (Mode)
            {
                // rainbow_2 begins slots in order 0, 1, 2, 3, one per tick.
                case "rainbow_2":
                    if (startCount == 0)
                    {
                        aStoryboard[0].Begin();
                    }
                    else if (startCount == 1)
                    {
                        aStoryboard[1].Begin();
                    }
                    else if (startCount == 2)
                    {
                        aStoryboard[2].Begin();
                    }
                    else if (startCount == 3)
                    {
                        aStoryboard[3].Begin();
                    }
                    break;
                // running, slide and comet go from slot 3 down to 0. After SetIRDelay has already
                // begun slot 3 and set startCount to 1, the ticks begin slots 2, 1 and 0.
                case "running":
                    if (startCount == 0)
                    {
                        aStoryboard[3].Begin();
                    }
                    else if (startCount == 1)
                    {
                        aStoryboard[2].Begin();
                    }
                    else if (startCount == 2)
                    {
                        aStoryboard[1].Begin();
                    }
                    else if (startCount == 3)
                    {
                        aStoryboard[0].Begin();
                    }
                    break;
                case "slide":
                    if (startCount == 0)
                    {
                        aStoryboard[3].Begin();
                    }
                    else if (startCount == 1)
                    {
                        aStoryboard[2].Begin();
                    }
                    else if (startCount == 2)
                    {
                        aStoryboard[1].Begin();
                    }
                    else if (startCount == 3)
                    {
                        aStoryboard[0].Begin();
                    }
                    break;
                case "comet":
                    if (startCount == 0)
                    {
                        aStoryboard[3].Begin();
                    }
                    else if (startCount == 1)
                    {
                        aStoryboard[2].Begin();
                    }
                    else if (startCount == 2)
                    {
                        aStoryboard[1].Begin();
                    }
                    else if (startCount == 3)
                    {
                        aStoryboard[0].Begin();
                    }
                    break;
                // Every other mode, such as rainbow_3 and ecg, begins slots in order 0 to 3.
                default:
                    if (startCount == 0)
                    {
                        aStoryboard[0].Begin();
                    }
                    else if (startCount == 1)
                    {
                        aStoryboard[1].Begin();
                    }
                    else if (startCount == 2)
                    {
                        aStoryboard[2].Begin();
                    }
                    else if (startCount == 3)
                    {
                        aStoryboard[3].Begin();
                    }
                    break;
            }
            // startCount goes up once per tick that got past the null check. The timer stops at 4
            // whether the run began at 0 (four ticks) or at 1 (three ticks).
            startCount++;
            if (startCount == 4)
            {
                _timerAnimax.Stop();
            }

        }
    }
}
