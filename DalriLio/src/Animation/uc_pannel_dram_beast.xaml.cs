/*
 * Previews LED lighting effects on a panel by switching which pre-built shape is visible and what
 * colours it carries. Each SetStyleEffect call first stops the storyboard the previous call
 * started. It then hides every effect element and shows the single element that matches the mode
 * and option pair, painting it from the caller's colour arrays. Finally it looks up a storyboard
 * resource for that pair, sets its speed, and begins it. The only state carried from one call to
 * the next is the single storyboard slot. Because the method sets element properties directly, it
 * must run on the thread that owns the control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Threading;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DRAM_Beast.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class UC_Pannel_DRAM_Beast : UserControl
    {
        /// <summary>
        /// Slot 0 holds the storyboard most recently looked up, and the array has exactly one slot.
        /// Each non-all_off call overwrites it, and the stop loop at the top of SetStyleEffect
        /// relies on it still referencing the last started storyboard.
        /// </summary>
        private System.Windows.Media.Animation.Storyboard[] Array_Storyboard = new Storyboard[1];
        private System.Windows.Style StyleResource;

        /// <summary>
        /// Number of milliseconds the calling thread is blocked after all effect elements are
        /// hidden and before the new one is shown. Since the method touches UI elements, it runs on
        /// the UI thread, so every call stalls that thread for this long.
        /// </summary>
        private int SleepTime = 10;

        public UC_Pannel_DRAM_Beast()
        {
            InitializeComponent();

        }



        /// <summary>
        /// sMode picks the effect family and sOption picks DefaultColor, OneColor or FiveColor.
        /// Matching is exact and case-sensitive, and an unknown pair leaves every element hidden.
        /// Each colour array is read at indexes 0, 1 and 2 as red, green and blue. All five arrays
        /// are read before anything else happens, whatever the mode, so each must be non-null with
        /// at least three entries or the call throws. speed becomes the storyboard SpeedRatio and
        /// bright the opacity of the shown element.
        /// </summary>
        public void SetStyleEffect(string sMode, string sOption, byte[] In_ColorValue0, byte[] In_ColorValue1, byte[] In_ColorValue2, byte[] In_ColorValue3, byte[] In_ColorValue4, double speed, double bright)
        {

            // Stops the previous call's storyboard before any visibility or fill changes, so the
            // old animation stops playing before its elements are hidden or recoloured.
            for (int i = 0; i < Array_Storyboard.Length; i++)
            {
                if (Array_Storyboard[i] != null)
                {
                    Array_Storyboard[i].Stop();
                }
            }

            // Alpha value for each of the five colour slots. It is 255 (opaque) by default and set
            // to 0 below when that slot's colour is close to black.
            byte LEDValue0 = 255;
            byte LEDValue1 = 255;
            byte LEDValue2 = 255;
            byte LEDValue3 = 255;
            byte LEDValue4 = 255;

            // A colour counts as off when every channel is 15 or less. For example, {10, 12, 15}
            // gives alpha 0 and a fully transparent brush, while {16, 0, 0} keeps alpha 255
            // because one channel exceeds the limit. The same test repeats for the other four
            // slots.
            if (In_ColorValue0[0] <= 15 && In_ColorValue0[1] <= 15 && In_ColorValue0[2] <= 15)
            {
                LEDValue0 = 0;
            }
            if (In_ColorValue1[0] <= 15 && In_ColorValue1[1] <= 15 && In_ColorValue1[2] <= 15)
            {
                LEDValue1 = 0;
            }
            if (In_ColorValue2[0] <= 15 && In_ColorValue2[1] <= 15 && In_ColorValue2[2] <= 15)
            {
                LEDValue2 = 0;
            }
            if (In_ColorValue3[0] <= 15 && In_ColorValue3[1] <= 15 && In_ColorValue3[2] <= 15)
            {
                LEDValue3 = 0;
            }
            if (In_ColorValue4[0] <= 15 && In_ColorValue4[1] <= 15 && In_ColorValue4[2] <= 15)
            {
                LEDValue4 = 0;
            }



            

            // Hides all nineteen effect elements so that at most one, chosen by the switch below,
            // is visible afterwards. Any new effect element must also be hidden here, or it stays
            // on screen after a mode change.
            Running_default.Visibility = Visibility.Hidden;
            Running_one.Visibility = Visibility.Hidden;
            Running_five.Visibility = Visibility.Hidden;
            Breath_default.Visibility = Visibility.Hidden;
            Breath_one.Visibility = Visibility.Hidden;
            Breath_five.Visibility = Visibility.Hidden;
            Rainbow_default.Visibility = Visibility.Hidden;
            Meteor_default.Visibility = Visibility.Hidden;
            Meteor_one.Visibility = Visibility.Hidden;
            Blink_default.Visibility = Visibility.Hidden;
            Blink_one.Visibility = Visibility.Hidden;
            Blink_five.Visibility = Visibility.Hidden;
            Static_default.Visibility = Visibility.Hidden;
            Static_one.Visibility = Visibility.Hidden;
            Static_five.Visibility = Visibility.Hidden;
            DoubleBlink_default.Visibility = Visibility.Hidden;
            DoubleBlink_one.Visibility = Visibility.Hidden;
            DoubleBlink_five.Visibility = Visibility.Hidden;
            ColorCycle_default.Visibility = Visibility.Hidden;


            // Blocks for SleepTime milliseconds between hiding the old element and showing the new
            // one.
            Thread.Sleep(SleepTime);

            if (sMode != "all_off")
            {
                // The resource key is mode, underscore, option; for example, running with OneColor
                // gives running_OneColor. TryFindResource returns null when no resource has that
                // key, and then nothing is started. The slot is overwritten even with null, so a
                // failed lookup drops the reference to the old storyboard, which was already
                // stopped above. rainbow and color_cycle ignore sOption in the switch but still
                // use it here, so the caller's option decides which storyboard plays.
                Array_Storyboard[0] = this.TryFindResource(sMode + '_' + sOption) as Storyboard;
                if (Array_Storyboard[0] != null)
                {
                    // SpeedRatio scales playback time; 2.0 runs the storyboard twice as fast and
                    // 0.5 runs it at half speed.
                    Array_Storyboard[0].SpeedRatio = speed;
                }

            }

            // Shows one element for the pair and paints it. For some DefaultColor and OneColor
            // cases, bright goes to Opacity on a cv_ element named alongside the shape that is
            // made visible, rather than on the shape itself.
            switch (sMode)
            {
                case "running":
                    switch (sOption)
                    {
                        case "DefaultColor":
                            Running_default.Opacity = bright;
                            Running_default.Visibility = Visibility.Visible;
                            break;
                        case "OneColor":
                            Running_one.Opacity = bright;
                            Running_one.Visibility = Visibility.Visible;
                            // OneColor uses only colour slot 0 and its computed alpha.
                            Running_one.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                            break;
                        case "FiveColor":
                            Running_five.Opacity = bright;
                            Running_five.Visibility = Visibility.Visible;
                            // Twenty-five elements form five groups of five, and group n takes
                            // colour slot n-1. For example, all of Running_five_3_1 to
                            // Running_five_3_5 are painted from In_ColorValue2 with LEDValue2.
                            Running_five_1_1.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                            Running_five_1_2.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                            Running_five_1_3.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                            Running_five_1_4.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                            Running_five_1_5.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));

                            Running_five_2_1.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                            Running_five_2_2.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                            Running_five_2_3.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                            Running_five_2_4.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                            Running_five_2_5.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                            Running_five_3_1.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                            Running_five_3_2.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                            Running_five_3_3.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                            Running_five_3_4.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                            Running_five_3_5.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                            Running_five_4_1.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                            Running_five_4_2.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                            Running_five_4_3.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                            Running_five_4_4.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                            Running_five_4_5.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                            Running_five_5_1.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                            Running_five_5_2.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                            Running_five_5_3.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                            Running_five_5_4.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                            Running_five_5_5.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                            break;
                    }
                    break;

                case "blink":
                    switch (sOption)
                    {
                        case "DefaultColor":
                            cv_Blink_default.Opacity = bright;
                            Blink_default.Visibility = Visibility.Visible;
                            break;
                        case "OneColor":
                            cv_Blink_one.Opacity = bright;
                            Blink_one.Visibility = Visibility.Visible;
                            // Fill goes on the inner shape while opacity was set on cv_Blink_one,
                            // so brightness and colour are applied to different elements.
                            Blink_one.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                            break;
                        case "FiveColor":
                            Blink_five.Opacity = bright;
                            Blink_five.Visibility = Visibility.Visible;
                            // Blink paints in reverse order: Blink_five_5 gets slot 0 and
                            // Blink_five_1 gets slot 4. Breath below keeps forward order, so the
                            // same colour array places colours in opposite positions across the
                            // two modes.
                            Blink_five_5.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                            Blink_five_4.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                            Blink_five_3.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                            Blink_five_2.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                            Blink_five_1.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                            break;
                    }
                    break;
                case "breath":
                    switch (sOption)
                    {
                        case "DefaultColor":
                            cv_Breath_default.Opacity = bright;
                            Breath_default.Visibility = Visibility.Visible;
                            break;
                        case "OneColor":
                            cv_Breath_one.Opacity = bright;
                            Breath_one.Visibility = Visibility.Visible;
                            Breath_one.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                            break;
                        case "FiveColor":
                            Breath_five.Opacity = bright;
                            Breath_five.Visibility = Visibility.Visible;
                            // Breath uses forward order: Breath_five_1 takes slot 0 and
                            // Breath_five_5 takes slot 4.
                            Breath_five_1.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                            Breath_five_2.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                            Breath_five_3.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                            Breath_five_4.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                            Breath_five_5.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                            break;
                    }
                    break;
                case "static_color":
                    switch (sOption)
                    {
                        // static_color sets no Opacity in any variant, so bright has no effect
                        // here and the element keeps whatever opacity it already had.
                        case "DefaultColor":
                            Static_default.Visibility = Visibility.Visible;
                            break;
                        case "OneColor":
                            Static_one.Visibility = Visibility.Visible;
                            Static_one.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                            break;
                        case "FiveColor":
                            Static_five.Visibility = Visibility.Visible;
                            // Same reversed mapping as blink: Static_five_5 gets slot 0 and
                            // Static_five_1 gets slot 4.
                            Static_five_5.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                            Static_five_4.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                            Static_five_3.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                            Static_five_2.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                            Static_five_1.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                            break;
                    }
                    break;
                // rainbow and color_cycle each have one element, ignore sOption in this switch,
                // and paint no colour slots; only the brightness is applied.
                case "rainbow":
                    Rainbow_default.Opacity = bright;
                    Rainbow_default.Visibility = Visibility.Visible;
                    break;
                case "double_blink":
                    switch (sOption)
                    {
                        case "DefaultColor":
                            cv_DoubleBlink_default.Opacity = bright;
                            DoubleBlink_default.Visibility = Visibility.Visible;
                            break;
                        case "OneColor":
                            cv_DoubleBlink_one.Opacity = bright;
                            DoubleBlink_one.Visibility = Visibility.Visible;
                            DoubleBlink_one.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                            break;
                        case "FiveColor":
                            DoubleBlink_five.Opacity = bright;
                            DoubleBlink_five.Visibility = Visibility.Visible;
                            // Same reversed mapping as blink: DoubleBlink_five_5 gets slot 0 and
                            // DoubleBlink_five_1 gets slot 4.
                            DoubleBlink_five_5.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                            DoubleBlink_five_4.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                            DoubleBlink_five_3.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                            DoubleBlink_five_2.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                            DoubleBlink_five_1.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                            break;
                    }
                    break;
                // meteor handles only DefaultColor and OneColor and sets no Opacity. With
                // FiveColor every element stays hidden, but a meteor_FiveColor storyboard would
                // still start if that resource exists.
                case "meteor":
                    switch (sOption)
                    {
                        case "DefaultColor":
                            Meteor_default.Visibility = Visibility.Visible;
                            break;
                        case "OneColor":
                            Meteor_one.Visibility = Visibility.Visible;
                            Meteor_one.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                            break;
                    }
                    break;
                case "color_cycle":
                    ColorCycle_default.Opacity = bright;
                    ColorCycle_default.Visibility = Visibility.Visible;
                    break;
                // all_off reuses Static_one with grey at 125 per channel. Its alpha still comes
                // from colour slot 0, so a near-black In_ColorValue0 such as {0, 0, 0} makes the
                // grey fully transparent, while {200, 0, 0} shows it opaque.
                case "all_off":
                    Static_one.Visibility = Visibility.Visible;
                    Static_one.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(LEDValue0, 125, 125, 125));
                    break;
            }
            // all_off skips the lookup, so the slot still holds the storyboard from the previous
            // call. That storyboard is not started again here.
            if (sMode != "all_off" && Array_Storyboard[0] != null)
            {
                // Begin starts the storyboard from its beginning, so a call repeating the same
                // mode and option restarts the effect instead of continuing it. Visibility and
                // fills are already set by this point.
                Array_Storyboard[0].Begin();

            }
        }
    }
}
