/*
 * Previews lighting effects on a panel. Each call to SetStyleEffect stops the storyboard left over
 * from the last call and hides every effect element. It then shows only the element for the chosen
 * mode and option, paints its shapes from up to five RGB arrays, and starts a storyboard found
 * under a key built from the mode and option. Colors pass through GetAlpha, which makes near-black
 * fully transparent, and then MakeBrush. The one-slot storyboard array is the only state kept
 * between calls.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;


namespace DalriLio.Animation
{
    public partial class UC_Pannel_DRAM_Renegade : UserControl
    {
        private Style StyleResource;
        /// <summary>
        /// Holds the storyboard started by the last call so the next call can stop it. Slot 0 is
        /// replaced on every call: by the storyboard looked up for the new key (null if none is
        /// found), or by null for all_off.
        /// </summary>
        private Storyboard[] Array_Storyboard = new Storyboard[1];
        /// <summary>
        /// Milliseconds the calling thread sleeps after all effect elements are hidden and before
        /// the new storyboard is looked up.
        /// </summary>
        private int SleepTime = 10;

        public UC_Pannel_DRAM_Renegade()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns fully transparent when all of the first three bytes are 15 or less, and opaque
        /// otherwise. For example, {10,12,15} gives 0 and {16,0,0} gives 255. The array must have
        /// at least three entries.
        /// </summary>
        private static byte GetAlpha(byte[] color)
        {
            if (color[0] <= 15 && color[1] <= 15 && color[2] <= 15)
            {
                return 0;
            }
            return 255;
        }

        /// <summary>
        /// Reads the first three bytes as red, green and blue. Each call makes a new brush, so
        /// shapes that share a color still get separate brush instances.
        /// </summary>
        private static Brush MakeBrush(byte alpha, byte[] color)
        {
            return new SolidColorBrush(Color.FromArgb(alpha, color[0], color[1], color[2]));
        }

        /// <summary>
        /// speed becomes the storyboard's speed ratio and bright becomes the opacity of the shown
        /// element. The blink, breath and double_blink cases set that opacity on the cv_ element
        /// instead; static_color and meteor set no opacity at all.
        /// </summary>
        public void SetStyleEffect(string sMode, string sOption, byte[] In_ColorValue0, byte[] In_ColorValue1, byte[] In_ColorValue2, byte[] In_ColorValue3, byte[] In_ColorValue4, double speed, double bright)
        {
            // Stops the previous effect before anything changes. On the first call the only slot
            // is still null.
            foreach (Storyboard storyboard in Array_Storyboard)
            {
                if (storyboard != null)
                {
                    storyboard.Stop();
                }
            }

            // All five alphas are computed whatever the mode. So every color array must be
            // non-null with at least three entries, even when only the first color, or none, gets
            // painted.
            byte alpha0 = GetAlpha(In_ColorValue0);
            byte alpha1 = GetAlpha(In_ColorValue1);
            byte alpha2 = GetAlpha(In_ColorValue2);
            byte alpha3 = GetAlpha(In_ColorValue3);
            byte alpha4 = GetAlpha(In_ColorValue4);

            // Hiding everything first means at most one effect element is visible after the
            // switch. A mode or option the switch does not match leaves all of them hidden.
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

            System.Threading.Thread.Sleep(SleepTime);

            // all_off skips the lookup, so slot 0 still holds the stopped storyboard until the
            // all_off case clears it.
            if (sMode != "all_off")
            {
                // The key joins mode and option; for example, "breath" and "OneColor" give
                // "breath_OneColor". A missing key, or a resource that is not a Storyboard, gives
                // null, and the effect is shown without animation. rainbow and color_cycle still
                // use sOption in the key even though their cases ignore it.
                Array_Storyboard[0] = TryFindResource(sMode + "_" + sOption) as Storyboard;
                if (Array_Storyboard[0] != null)
                {
                    // A speed of 2.0 plays the storyboard twice as fast, and 0.5 plays it at half
                    // speed.
                    Array_Storyboard[0].SpeedRatio = speed;
                }
            }

            // Both strings must match exactly, including case. For an unknown mode nothing is
            // shown, but any storyboard found for its key still begins at the end.
            switch (sMode)
            {
                case "running":
                    if (sOption == "DefaultColor")
                    {
                        Running_default.Opacity = bright;
                        Running_default.Visibility = Visibility.Visible;
                    }
                    else if (sOption == "OneColor")
                    {
                        Running_one.Opacity = bright;
                        Running_one.Visibility = Visibility.Visible;
                        // OneColor paints a single shape with the first color. When that color is
                        // near black, its alpha of 0 makes the shape invisible.
                        Running_one.Fill = MakeBrush(alpha0, In_ColorValue0);
                    }
                    else if (sOption == "FiveColor")
                    {
                        Running_five.Opacity = bright;
                        Running_five.Visibility = Visibility.Visible;
                        // Running's five-color layout has five groups of five shapes, and group n
                        // takes color n-1. For example, every Running_five_3_x shape uses
                        // In_ColorValue2.
                        Running_five_1_1.Fill = MakeBrush(alpha0, In_ColorValue0);
                        Running_five_1_2.Fill = MakeBrush(alpha0, In_ColorValue0);
                        Running_five_1_3.Fill = MakeBrush(alpha0, In_ColorValue0);
                        Running_five_1_4.Fill = MakeBrush(alpha0, In_ColorValue0);
                        Running_five_1_5.Fill = MakeBrush(alpha0, In_ColorValue0);
                        Running_five_2_1.Fill = MakeBrush(alpha1, In_ColorValue1);
                        Running_five_2_2.Fill = MakeBrush(alpha1, In_ColorValue1);
                        Running_five_2_3.Fill = MakeBrush(alpha1, In_ColorValue1);
                        Running_five_2_4.Fill = MakeBrush(alpha1, In_ColorValue1);
                        Running_five_2_5.Fill = MakeBrush(alpha1, In_ColorValue1);
                        Running_five_3_1.Fill = MakeBrush(alpha2, In_ColorValue2);
                        Running_five_3_2.Fill = MakeBrush(alpha2, In_ColorValue2);
                        Running_five_3_3.Fill = MakeBrush(alpha2, In_ColorValue2);
                        Running_five_3_4.Fill = MakeBrush(alpha2, In_ColorValue2);
                        Running_five_3_5.Fill = MakeBrush(alpha2, In_ColorValue2);
                        Running_five_4_1.Fill = MakeBrush(alpha3, In_ColorValue3);
                        Running_five_4_2.Fill = MakeBrush(alpha3, In_ColorValue3);
                        Running_five_4_3.Fill = MakeBrush(alpha3, In_ColorValue3);
                        Running_five_4_4.Fill = MakeBrush(alpha3, In_ColorValue3);
                        Running_five_4_5.Fill = MakeBrush(alpha3, In_ColorValue3);
                        Running_five_5_1.Fill = MakeBrush(alpha4, In_ColorValue4);
                        Running_five_5_2.Fill = MakeBrush(alpha4, In_ColorValue4);
                        Running_five_5_3.Fill = MakeBrush(alpha4, In_ColorValue4);
                        Running_five_5_4.Fill = MakeBrush(alpha4, In_ColorValue4);
                        Running_five_5_5.Fill = MakeBrush(alpha4, In_ColorValue4);
                    }
                    break;

                case "blink":
                    if (sOption == "DefaultColor")
                    {
                        // Brightness goes on the cv_ element while visibility is set on the effect
                        // shape itself.
                        cv_Blink_default.Opacity = bright;
                        Blink_default.Visibility = Visibility.Visible;
                    }
                    else if (sOption == "OneColor")
                    {
                        cv_Blink_one.Opacity = bright;
                        Blink_one.Visibility = Visibility.Visible;
                        Blink_one.Fill = MakeBrush(alpha0, In_ColorValue0);
                    }
                    else if (sOption == "FiveColor")
                    {
                        Blink_five.Opacity = bright;
                        Blink_five.Visibility = Visibility.Visible;
                        // Shapes here are numbered in reverse: shape 5 takes the first color and
                        // shape 1 takes the fifth. Static and double_blink follow the same order.
                        Blink_five_5.Fill = MakeBrush(alpha0, In_ColorValue0);
                        Blink_five_4.Fill = MakeBrush(alpha1, In_ColorValue1);
                        Blink_five_3.Fill = MakeBrush(alpha2, In_ColorValue2);
                        Blink_five_2.Fill = MakeBrush(alpha3, In_ColorValue3);
                        Blink_five_1.Fill = MakeBrush(alpha4, In_ColorValue4);
                    }
                    break;

                case "breath":
                    if (sOption == "DefaultColor")
                    {
                        cv_Breath_default.Opacity = bright;
                        Breath_default.Visibility = Visibility.Visible;
                    }
                    else if (sOption == "OneColor")
                    {
                        cv_Breath_one.Opacity = bright;
                        Breath_one.Visibility = Visibility.Visible;
                        Breath_one.Fill = MakeBrush(alpha0, In_ColorValue0);
                    }
                    else if (sOption == "FiveColor")
                    {
                        Breath_five.Opacity = bright;
                        Breath_five.Visibility = Visibility.Visible;
                        // Breath numbers its shapes forward: shape 1 takes the first color and
                        // shape 5 the fifth.
                        Breath_five_1.Fill = MakeBrush(alpha0, In_ColorValue0);
                        Breath_five_2.Fill = MakeBrush(alpha1, In_ColorValue1);
                        Breath_five_3.Fill = MakeBrush(alpha2, In_ColorValue2);
                        Breath_five_4.Fill = MakeBrush(alpha3, In_ColorValue3);
                        Breath_five_5.Fill = MakeBrush(alpha4, In_ColorValue4);
                    }
                    break;

                case "static_color":
                    if (sOption == "DefaultColor")
                    {
                        // No opacity is set in this case, so bright has no effect on static
                        // colors.
                        Static_default.Visibility = Visibility.Visible;
                    }
                    else if (sOption == "OneColor")
                    {
                        Static_one.Visibility = Visibility.Visible;
                        Static_one.Fill = MakeBrush(alpha0, In_ColorValue0);
                    }
                    else if (sOption == "FiveColor")
                    {
                        Static_five.Visibility = Visibility.Visible;
                        Static_five_5.Fill = MakeBrush(alpha0, In_ColorValue0);
                        Static_five_4.Fill = MakeBrush(alpha1, In_ColorValue1);
                        Static_five_3.Fill = MakeBrush(alpha2, In_ColorValue2);
                        Static_five_2.Fill = MakeBrush(alpha3, In_ColorValue3);
                        Static_five_1.Fill = MakeBrush(alpha4, In_ColorValue4);
                    }
                    break;

                case "rainbow":
                    // Shows the same single element for every option and paints no colors.
                    Rainbow_default.Opacity = bright;
                    Rainbow_default.Visibility = Visibility.Visible;
                    break;

                case "double_blink":
                    if (sOption == "DefaultColor")
                    {
                        cv_DoubleBlink_default.Opacity = bright;
                        DoubleBlink_default.Visibility = Visibility.Visible;
                    }
                    else if (sOption == "OneColor")
                    {
                        cv_DoubleBlink_one.Opacity = bright;
                        DoubleBlink_one.Visibility = Visibility.Visible;
                        DoubleBlink_one.Fill = MakeBrush(alpha0, In_ColorValue0);
                    }
                    else if (sOption == "FiveColor")
                    {
                        DoubleBlink_five.Opacity = bright;
                        DoubleBlink_five.Visibility = Visibility.Visible;
                        DoubleBlink_five_5.Fill = MakeBrush(alpha0, In_ColorValue0);
                        DoubleBlink_five_4.Fill = MakeBrush(alpha1, In_ColorValue1);
                        DoubleBlink_five_3.Fill = MakeBrush(alpha2, In_ColorValue2);
                        DoubleBlink_five_2.Fill = MakeBrush(alpha3, In_ColorValue3);
                        DoubleBlink_five_1.Fill = MakeBrush(alpha4, In_ColorValue4);
                    }
                    break;

                case "meteor":
                    // Only DefaultColor and OneColor have branches here. Any other option leaves
                    // every element hidden, yet a storyboard found for its key still begins.
                    if (sOption == "DefaultColor")
                    {
                        Meteor_default.Visibility = Visibility.Visible;
                    }
                    else if (sOption == "OneColor")
                    {
                        Meteor_one.Visibility = Visibility.Visible;
                        Meteor_one.Fill = MakeBrush(alpha0, In_ColorValue0);
                    }
                    break;

                case "color_cycle":
                    // Like rainbow, shows one element for every option and takes no colors.
                    ColorCycle_default.Opacity = bright;
                    ColorCycle_default.Visibility = Visibility.Visible;
                    break;

                case "all_off":
                    // Shows the one-color static shape in a fixed gray (125,125,125) but takes its
                    // alpha from the first color. So a near-black first color makes even this gray
                    // transparent.
                    Static_one.Visibility = Visibility.Visible;
                    Static_one.Fill = new SolidColorBrush(Color.FromArgb(alpha0, 125, 125, 125));
                    // Clearing the slot keeps the already-stopped storyboard from being restarted
                    // below, and lets the next call's stop loop skip it.
                    Array_Storyboard[0] = null;
                    break;
            }

            // Begins the storyboard found for this call. The slot is null after all_off or when no
            // resource matched.
            if (Array_Storyboard[0] != null)
            {
                Array_Storyboard[0].Begin();
            }
        }
    }
}
