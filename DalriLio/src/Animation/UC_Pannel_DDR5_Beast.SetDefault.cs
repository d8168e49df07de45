/*
 * Returns the DDR5 panel to an idle state by stopping the animation timer, stopping the
 * storyboards held in three arrays and hiding every effect element along with cv_device.
 * Storyboards in Array_Storyboard and aStoryboard have their Completed handlers detached and their
 * slots cleared, so they must be rebuilt before another effect can run. Finally the round counters
 * restart from zero, so the next animation begins at its first round.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR5_Beast.xaml 的交互逻辑
    /// </summary>
    public partial class UC_Pannel_DDR5_Beast : UserControl
    {
        public void SetDefault()
        {
            // The timer may not exist yet, so it is checked, but the three arrays are read without
            // a null check and must already be allocated before this runs.
            if (_timerAnimax != null)
            {
                _timerAnimax.Stop();
            }
            // Each live storyboard is stopped, has StoryboardCompleted detached and is then set to
            // null, leaving every slot empty.
            for (int i = 0; i < Array_Storyboard.Length; i++)
            {
 
                if (Array_Storyboard[i] != null)
                {
                    Array_Storyboard[i].Stop();
                    Array_Storyboard[i].Completed -= StoryboardCompleted;
                    Array_Storyboard[i] = null;
                }
            }
            // These storyboards are only stopped; no handler is detached and the slots keep their
            // references after the reset.
            for (int i = 0; i < Array_Storyboard_4.Length; i++)
            {
 
                if (Array_Storyboard_4[i] != null)
                {
                    Array_Storyboard_4[i].Stop();
                }
            }
            for (int i = 0; i < aStoryboard.Length; i++)
            {
                if (aStoryboard[i] != null)
                {
                    aStoryboard[i].Stop();
                    // The slot index selects the handler, so slot 2 detaches
                    // StoryboardCompleted_2; a slot above 3 would be stopped and cleared with
                    // nothing detached.
                    if (i == 0)
                    {
                        aStoryboard[0].Completed -= StoryboardCompleted_0;
                    }
                    if (i == 1)
                    {
                        aStoryboard[1].Completed -= StoryboardCompleted_1;
                    }
                    if (i == 2)
                    {
                        aStoryboard[2].Completed -= StoryboardCompleted_2;
                    }
                    if (i == 3)
                    {
                        aStoryboard[3].Completed -= StoryboardCompleted_3;
                    }
                    aStoryboard[i] = null;
                }
            }
            // Hidden rather than Collapsed, so each element keeps its layout space while
            // invisible.
            this.Rainbow.Visibility = Visibility.Hidden;
            this.Rainbow_reverse.Visibility = Visibility.Hidden;
            this.Prism.Visibility = Visibility.Hidden;
            this.Spectrum.Visibility = Visibility.Hidden;
            this.Spectrum_reverse.Visibility = Visibility.Hidden;
            this.Slide_10round.Visibility = Visibility.Hidden;
            this.Wind_10round.Visibility = Visibility.Hidden;
            this.Teleport_10round.Visibility = Visibility.Hidden;
            this.Flame.Visibility = Visibility.Hidden;
            this.Flame_reverse.Visibility = Visibility.Hidden;
            this.Voltage_10round.Visibility = Visibility.Hidden;
            this.Countdown_10round.Visibility = Visibility.Hidden;
            this.Countdown_10round_reverse.Visibility = Visibility.Hidden;
            this.Rhythm_10round.Visibility = Visibility.Hidden;
            this.Static.Visibility = Visibility.Hidden;
            this.Static_12led.Visibility = Visibility.Hidden;
            this.Lightspeed_10round.Visibility = Visibility.Hidden;
            this.Rain_slot1_10round.Visibility = Visibility.Hidden;
            this.Rain_slot2_10round.Visibility = Visibility.Hidden;
            this.Rain_slot3_10round.Visibility = Visibility.Hidden;
            this.Rain_slot4_10round.Visibility = Visibility.Hidden;
            this.Firework_slot1_10round.Visibility = Visibility.Hidden;
            this.Firework_slot2_10round.Visibility = Visibility.Hidden;
            this.Firework_slot3_10round.Visibility = Visibility.Hidden;
            this.Firework_slot4_10round.Visibility = Visibility.Hidden;
            this.Breath_10round.Visibility = Visibility.Hidden;
            this.Breath_12led.Visibility = Visibility.Hidden;
			this.Dynamic_10round.Visibility = Visibility.Hidden;
			this.cv_device.Visibility = Visibility.Hidden;
            // round and each per-slot counter go back to zero together.
            round = 0;
            round_0 = 0;
            round_1 = 0;
            round_2 = 0;
            round_3 = 0;
        }
    }
}
