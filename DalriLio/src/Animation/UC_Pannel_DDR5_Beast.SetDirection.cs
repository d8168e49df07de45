/*
 * Chooses and staggers the animations of this control's four slots. SetDirection picks, per mode
 * and direction, which storyboards go into the shared aStoryboard and Array_Storyboard arrays,
 * makes the matching element visible and rewires Completed handlers; for firework it rotates the
 * slot elements instead. SetIRDelay then works out a gap in milliseconds from the delay and speed,
 * may begin some slots at once, and starts _timerAnimax. Each timer tick begins one more slot, in
 * an order chosen by the Mode field, and the timer stops once startCount reaches 4. For modes that
 * start storyboards from aStoryboard, SetDirection has to run before SetIRDelay so the slots are
 * filled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Linq;
using System.Windows.Markup;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR5_Beast.xaml 的互動邏輯
    /// </summary>
    public partial class UC_Pannel_DDR5_Beast : UserControl, IComponentConnector
    {
        /// <summary>
        /// 動畫設定
        /// </summary>
        /// <param name="_mode">模式</param>
        /// <param name="_Direction">方向</param>
        public void SetDirection(string _mode, int _Direction)
        {
            // (0.5, 0.5) is the element centre in relative RenderTransformOrigin units. Both
            // rotations are built on every call, but only the firework case uses them.
            Point point = new Point(0.5, 0.5);
            RotateTransform rotate = new RotateTransform(180, 1, 1);
            RotateTransform reversal = new RotateTransform(0, 1, 1);
            switch (_mode)
            {
                case "rainbow_1":
                    // Direction 2 loads the forward "Rainbow" storyboard and any other value loads
                    // the reverse one. Nothing is begun here; the storyboard is only stored in
                    // Array_Storyboard[0]. TryFindResource gives null for a missing key, and `as`
                    // gives null for a resource that is not a Storyboard, so the slot can end up
                    // null.
                    if (_Direction == 2)
                    {
                        Rainbow.Visibility = Visibility.Visible;
                        Array_Storyboard[0] = TryFindResource("Rainbow") as Storyboard;
                    }
                    else
                    {
                        Rainbow_reverse.Visibility = Visibility.Visible;
                        Array_Storyboard[0] = TryFindResource("Rainbow_reserve") as Storyboard;
                    }
                    break;
                case "rainbow_3":
                    // Same forward/reverse split as rainbow_1, but four storyboards fill
                    // aStoryboard slots 0–3, one per slot, for SetIRDelay's timer to begin later.
                    if (_Direction == 2)
                    {
                        Spectrum.Visibility = Visibility.Visible;
                        aStoryboard[0] = TryFindResource("Spectrum_slot1") as Storyboard;
                        aStoryboard[1] = TryFindResource("Spectrum_slot2") as Storyboard;
                        aStoryboard[2] = TryFindResource("Spectrum_slot3") as Storyboard;
                        aStoryboard[3] = TryFindResource("Spectrum_slot4") as Storyboard;
                    }
                    else
                    {
                        Spectrum_reverse.Visibility = Visibility.Visible;
                        aStoryboard[0] = TryFindResource("Spectrum_slot1_reverse") as Storyboard;
                        aStoryboard[1] = TryFindResource("Spectrum_slot2_reverse") as Storyboard;
                        aStoryboard[2] = TryFindResource("Spectrum_slot3_reverse") as Storyboard;
                        aStoryboard[3] = TryFindResource("Spectrum_slot4_reverse") as Storyboard;
                    }
                    break;
                case "slide":
                    // Both branches do the same thing, so direction only matters inside
                    // SetStorySource. It is passed the Mode field rather than the _mode argument,
                    // so the storyboards loaded follow Mode.
                    if (_Direction == 2)
                    {
                        Slide_10round.Visibility = Visibility.Visible;
                        SetStorySource(Mode, length, _Direction);
                    }
                    else
                    {
                        Slide_10round.Visibility = Visibility.Visible;
                        SetStorySource(Mode, length, _Direction);
                    }
                    // The handlers are removed before they are added, so when the same storyboard
                    // instances come back the handlers do not stack up.
                    aStoryboard[0].Completed -= new EventHandler(StoryboardCompleted_0);
                    aStoryboard[1].Completed -= new EventHandler(StoryboardCompleted_1);
                    aStoryboard[2].Completed -= new EventHandler(StoryboardCompleted_2);
                    aStoryboard[3].Completed -= new EventHandler(StoryboardCompleted_3);
                    aStoryboard[0].Completed += new EventHandler(StoryboardCompleted_0);
                    aStoryboard[1].Completed += new EventHandler(StoryboardCompleted_1);
                    aStoryboard[2].Completed += new EventHandler(StoryboardCompleted_2);
                    aStoryboard[3].Completed += new EventHandler(StoryboardCompleted_3);
                    break;
                case "running":
                    if (_Direction == 2)
                    {
                        Wind_10round.Visibility = Visibility.Visible;;
                        SetStorySource(Mode, length, _Direction);
                    }
                    else
                    {
                        Wind_10round.Visibility = Visibility.Visible;;
                        SetStorySource(Mode, length, _Direction);
                    }
                    // Same handler rewiring as in slide. All four aStoryboard slots must hold a
                    // storyboard by this point, because a null slot makes the -= throw
                    // NullReferenceException.
                    aStoryboard[0].Completed -= new EventHandler(StoryboardCompleted_0);
                    aStoryboard[1].Completed -= new EventHandler(StoryboardCompleted_1);
                    aStoryboard[2].Completed -= new EventHandler(StoryboardCompleted_2);
                    aStoryboard[3].Completed -= new EventHandler(StoryboardCompleted_3);
                    aStoryboard[0].Completed += new EventHandler(StoryboardCompleted_0);
                    aStoryboard[1].Completed += new EventHandler(StoryboardCompleted_1);
                    aStoryboard[2].Completed += new EventHandler(StoryboardCompleted_2);
                    aStoryboard[3].Completed += new EventHandler(StoryboardCompleted_3);
                    break;
                case "comet":
                    if (_Direction == 2)
                    {
                        Lightspeed_10round.Visibility = Visibility.Visible;
                        SetStorySource(Mode, length, _Direction);
                    }
                    else
                    {
                        Lightspeed_10round.Visibility = Visibility.Visible;
                        SetStorySource(Mode, length, _Direction);
                    }
                    // Same handler rewiring as slide and running. Removing a handler that was
                    // never attached does nothing, so the first call also works.
                    aStoryboard[0].Completed -= new EventHandler(StoryboardCompleted_0);
                    aStoryboard[1].Completed -= new EventHandler(StoryboardCompleted_1);
                    aStoryboard[2].Completed -= new EventHandler(StoryboardCompleted_2);
                    aStoryboard[3].Completed -= new EventHandler(StoryboardCompleted_3);
                    aStoryboard[0].Completed += new EventHandler(StoryboardCompleted_0);
                    aStoryboard[1].Completed += new EventHandler(StoryboardCompleted_1);
                    aStoryboard[2].Completed += new EventHandler(StoryboardCompleted_2);
                    aStoryboard[3].Completed += new EventHandler(StoryboardCompleted_3);
                    break;
                case "rain":
                    // Here direction 2 picks the "_reverse" keys, which is the opposite pairing to
                    // rainbow_1 and rainbow_3, where 2 picks the forward storyboards.
                    if (_Direction == 2)
                    {
                        aStoryboard[0] = TryFindResource("Rain_slot1_reverse") as Storyboard;
                        aStoryboard[1] = TryFindResource("Rain_slot2_reverse") as Storyboard;
                        aStoryboard[2] = TryFindResource("Rain_slot3_reverse") as Storyboard;
                        aStoryboard[3] = TryFindResource("Rain_slot4_reverse") as Storyboard;
                    }
                    else
                    {
                        aStoryboard[0] = TryFindResource("Rain_slot1") as Storyboard;
                        aStoryboard[1] = TryFindResource("Rain_slot2") as Storyboard;
                        aStoryboard[2] = TryFindResource("Rain_slot3") as Storyboard;
                        aStoryboard[3] = TryFindResource("Rain_slot4") as Storyboard;
                    }
                    aStoryboard[0].Completed -= new EventHandler(StoryboardCompleted_0);
                    aStoryboard[1].Completed -= new EventHandler(StoryboardCompleted_1);
                    aStoryboard[2].Completed -= new EventHandler(StoryboardCompleted_2);
                    aStoryboard[3].Completed -= new EventHandler(StoryboardCompleted_3);
                    aStoryboard[0].Completed += new EventHandler(StoryboardCompleted_0);
                    aStoryboard[1].Completed += new EventHandler(StoryboardCompleted_1);
                    aStoryboard[2].Completed += new EventHandler(StoryboardCompleted_2);
                    aStoryboard[3].Completed += new EventHandler(StoryboardCompleted_3);
                    break;
                case "firework":
                    // The origin is moved to each element's centre. The RotateTransform centre (1,
                    // 1) is then measured from that origin.
                    Firework_slot1_led.RenderTransformOrigin = point;
                    Firework_slot2_led.RenderTransformOrigin = point;
                    Firework_slot3_led.RenderTransformOrigin = point;
                    Firework_slot4_led.RenderTransformOrigin = point;
                    if (_Direction == 2)
                    {
                        // All four elements share one RotateTransform instance. The 180° turn
                        // flips each slot. Any other direction sets 0°, which undoes an earlier
                        // flip. No storyboard is chosen for firework.
                        Firework_slot1_led.RenderTransform = rotate;
                        Firework_slot2_led.RenderTransform = rotate;
                        Firework_slot3_led.RenderTransform = rotate;
                        Firework_slot4_led.RenderTransform = rotate;
                    }
                    else
                    {
                        Firework_slot1_led.RenderTransform = reversal;
                        Firework_slot2_led.RenderTransform = reversal;
                        Firework_slot3_led.RenderTransform = reversal;
                        Firework_slot4_led.RenderTransform = reversal;
                    }
                    break;
                case "flame":
                    // Unlike most modes, 1 selects forward and 2 selects reverse. Any other value
                    // leaves Array_Storyboard[9] and all visibility unchanged.
                    switch (_Direction)
                    {
                        case 1:
                            Flame.Visibility = Visibility.Visible;
                            Array_Storyboard[9] = TryFindResource("Flame") as Storyboard;
                            break;
                        case 2:
                            Flame_reverse.Visibility = Visibility.Visible;
                            Array_Storyboard[9] = TryFindResource("Flame_reverse") as Storyboard;
                            break;
                    }
                    break;
                case "count_down":
                    // The countdown storyboard in Array_Storyboard[11] gets the single
                    // StoryboardCompleted handler, not the per-slot handlers used by slide,
                    // running, comet and rain.
                    if (_Direction == 2)
                    {
                        Countdown_10round_reverse.Visibility = Visibility.Visible;
                        Array_Storyboard[11] = TryFindResource("Countdown_10round_reverse") as Storyboard;
                        Array_Storyboard[11].Completed -= new EventHandler(StoryboardCompleted);
                        Array_Storyboard[11].Completed += new EventHandler(StoryboardCompleted);
                    }
                    else
                    {
                        Countdown_10round.Visibility = Visibility.Visible;
                        Array_Storyboard[11] = TryFindResource("Countdown_10round") as Storyboard;
                        Array_Storyboard[11].Completed -= new EventHandler(StoryboardCompleted);
                        Array_Storyboard[11].Completed += new EventHandler(StoryboardCompleted);
                    }
                    break;
            }
        }

        /// <summary>
        /// 每個區塊要差的時間
        /// </summary>
        public void SetIRDelay(string _mode, int _Irdelay, double _speed)
        {
            // Both values are reset on each call so that a previous run's count cannot carry over.
            // A mode not listed below ends with tempInterval 0, and the timer still starts with a
            // zero interval.
            tempInterval = 0;
            startCount = 0;
            switch (_mode)
            {
                case "rainbow_2":
                    // The gap is 50 ms per delay unit. For example, a delay of 2 gives 100 ms
                    // between prism slots.
                    tempInterval = _Irdelay * 50;
                    Array_Storyboard_4[8] = TryFindResource("Prism_slot1") as Storyboard;
                    // SpeedRatio comes from the speedAni field, not from the _speed argument.
                    Array_Storyboard_4[8].SpeedRatio = speedAni;
                    Array_Storyboard_4[9] = TryFindResource("Prism_slot2") as Storyboard;
                    Array_Storyboard_4[9].SpeedRatio = speedAni;
                    Array_Storyboard_4[10] = TryFindResource("Prism_slot3") as Storyboard;
                    Array_Storyboard_4[10].SpeedRatio = speedAni;
                    Array_Storyboard_4[11] = TryFindResource("Prism_slot4") as Storyboard;
                    Array_Storyboard_4[11].SpeedRatio = speedAni;
                    break;

                case "rainbow_3":
                    // A delay of 4 gives 16 ms and a delay of 3 gives 6 ms. Every other value
                    // gives 0.
                    if (_Irdelay == 4) tempInterval = _Irdelay * 4;
                    else if (_Irdelay == 3) tempInterval = _Irdelay * 2;
                    else tempInterval = 0;
                    break;

                case "running":
                    // A delay of 0 begins all four slots at once, highest index first, and returns
                    // before the timer is set. In that case no tick runs and startCount stays 0.
                    if (_Irdelay == 0)
                    {
                        aStoryboard[3].Begin();
                        aStoryboard[2].Begin();
                        aStoryboard[1].Begin();
                        aStoryboard[0].Begin();
                        return;
                    }
                    // The gap grows with the delay and shrinks as speed rises. For example, delay
                    // 3 and speed 100 give 3×10 + (120−100)×10 = 230 ms. A speed above 120 makes
                    // the second term negative. Convert.ToInt32 rounds the double to the nearest
                    // integer, sending halves to the even neighbour.
                    tempInterval = _Irdelay * 10 + ((120 - Convert.ToInt32(_speed)) * 10);

                    aStoryboard[3].Begin();
                    // Slot 3 is already begun, so startCount starts at 1. Three ticks then begin
                    // slots 2, 1 and 0, and the timer stops at 4.
                    startCount = 1;
                    break;

                case "slide":
                    // For slide the all-at-once value is 1, not 0. A delay of 0 takes the timer
                    // path with a 0 ms gap.
                    if (_Irdelay == 1)
                    {
                        aStoryboard[3].Begin();
                        aStoryboard[2].Begin();
                        aStoryboard[1].Begin();
                        aStoryboard[0].Begin();
                        return;
                    }
                    // For example, a delay of 5 gives 30 ms. startCount stays 0, so the first tick
                    // begins slot 3 and four ticks cover all slots.
                    tempInterval = _Irdelay * 6;
                    break;

                case "comet":
                    if (_Irdelay == 0)
                    {
                        aStoryboard[3].Begin();
                        aStoryboard[2].Begin();
                        aStoryboard[1].Begin();
                        aStoryboard[0].Begin();
                        return;
                    }
                    // Same start-up as running: slot 3 begins now, and ticks continue from slot 2.
                    // Setting startCount before Begin is harmless because ticks only fire after
                    // the timer starts below.
                    startCount = 1;

                    aStoryboard[3].Begin();

                    tempInterval = _Irdelay * 10 + ((120 - Convert.ToInt32(_speed)) * 10);
                    break;

                case "ecg":
                    // A delay of 2 gives 0 ms. Any other value gives delay×5, for example 4 gives
                    // 20 ms.
                    tempInterval = _Irdelay == 2 ? 0 : _Irdelay * 5;

                    // Each slot's fill comes from row round_N of color_table. Elements 0, 1 and 2
                    // of that row are the red, green and blue values. Each must convert to a byte
                    // (0–255), or Convert.ToByte throws.
                    Rhythm_slot1_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
                    Rhythm_slot2_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
                    Rhythm_slot3_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
                    Rhythm_slot4_led.Fill = new SolidColorBrush(Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));

                    break;
            }
            // The five-argument TimeSpan constructor takes days, hours, minutes, seconds and
            // milliseconds, so tempInterval is used as milliseconds. The timer is started even
            // when the interval is 0.
            _timerAnimax.Interval = new TimeSpan(0, 0, 0, 0, tempInterval);
            _timerAnimax.Start();
        }

        private void _timerAnimax_Tick(object sender, EventArgs e)
        {
            // The handler returns early only when some aStoryboard slot is null and
            // Array_Storyboard_4 itself is null. A null slot while Array_Storyboard_4 exists does
            // not stop it.
            for (int i = 0; i < 4; i++)
            {
                if (aStoryboard[i] == null && Array_Storyboard_4 == null)
                {
                    return;
                }
            }
            // The order is chosen from the Mode field, not from the mode passed to SetIRDelay. The
            // staggering therefore matches SetIRDelay's setup only when the two agree.
            switch (Mode)
            {
                // rainbow_2 plays the prism storyboards that SetIRDelay loaded into
                // Array_Storyboard_4[8..11], one per tick, in ascending order.
                case "rainbow_2":
                    {
                        if (startCount == 0)
                        {
                            Array_Storyboard_4[8].Begin();
                        }
                        else if (startCount == 1)
                        {
                            Array_Storyboard_4[9].Begin();
                        }
                        else if (startCount == 2)
                        {
                            Array_Storyboard_4[10].Begin();
                        }
                        else if (startCount == 3)
                        {
                            Array_Storyboard_4[11].Begin();
                        }
                    }

                    break;
                case "running":
                    {
                        // running, slide and comet begin slots in descending order, 3 down to 0.
                        // This matches the slot 3 that SetIRDelay may already have begun with
                        // startCount 1.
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
                    }
                    break;
                case "slide":
                    {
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
                    }
                    break;
                case "comet":
                    {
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
                    }
                    break;
                // Every other mode, such as rainbow_3, rain and ecg, begins aStoryboard slots in
                // ascending order, 0 up to 3.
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
            // startCount advances on every tick, even if no branch matched. Starting from 0 the
            // timer runs four ticks; starting from 1 it runs three. It stops exactly at 4, so no
            // slot index past 3 is ever reached.
            startCount++;
            if (startCount == 4)
            {

                _timerAnimax.Stop();
            }
        }
    }
}
