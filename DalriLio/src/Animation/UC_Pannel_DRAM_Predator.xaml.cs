/*
 * Shows one lighting-effect preview at a time by hiding every effect layer, showing and colouring
 * the single layer that the mode and option select, and playing a storyboard resource keyed by
 * both. The colours arrive as five byte arrays of red, green and blue, and any colour whose three
 * channels are all 15 or less is drawn fully transparent. Brightness becomes the Opacity of the
 * shown layer or its cv_ counterpart, and speed becomes the storyboard's SpeedRatio. The one
 * storyboard slot is the only state kept between calls, so each call stops what the previous call
 * started before it sets up its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DRAM_Predator : UserControl
    {
        /// <summary>
        /// Holds the storyboard started by the previous call. It is null until a lookup succeeds,
        /// and it is kept after an "all_off" call or a failed lookup, which is why every call stops
        /// it first.
        /// </summary>
        Storyboard[] Array_Storyboard = new Storyboard[1];
        /// <summary>
        /// Milliseconds that SetStyleEffect blocks the calling thread after hiding the layers and
        /// before the new storyboard is looked up.
        /// </summary>
        private int SleepTime = 10;

        public UC_Pannel_DRAM_Predator()
        {
            InitializeComponent();
        }

        private Style StyleResource;

        /// <summary>
        /// Each of the five colour arrays is indexed at 0, 1 and 2 before the mode is examined, so
        /// all five must be non-null with at least three elements even for modes that use no
        /// colours, such as "rainbow". Otherwise the call throws before any layer is hidden. An
        /// unknown sMode, or an sOption other than "DefaultColor", "OneColor" or "FiveColor" for a
        /// mode that checks it, leaves every layer hidden.
        /// </summary>
        public void SetStyleEffect(string sMode, string sOption, byte[] In_ColorValue0, byte[] In_ColorValue1, byte[] In_ColorValue2, byte[] In_ColorValue3, byte[] In_ColorValue4, double speed, double bright)
        {
            // Stopping first keeps the previous effect's animation from running on after a
            // different layer is shown or the same layer is recoloured.
            for (int i = 0; i < Array_Storyboard.Length; i++)
            {
                if (Array_Storyboard[i] != null)
                    Array_Storyboard[i].Stop();
            }

            // Alpha for each of the five colours, decided separately. It is 255 (opaque) unless
            // red, green and blue are all at most 15, in which case it is 0. For example, {10, 15,
            // 3} gives 0 and the fill is invisible, while {16, 0, 0} gives 255 because red is
            // above 15.
            byte Value0 = 255, Value1 = 255, Value2 = 255, Value3 = 255, Value4 = 255;
            if ((In_ColorValue0[0] <= 15) && (In_ColorValue0[1] <= 15) && (In_ColorValue0[2] <= 15))
                Value0 = 0;

            if ((In_ColorValue1[0] <= 15) && (In_ColorValue1[1] <= 15) && (In_ColorValue1[2] <= 15))
                Value1 = 0;

            if ((In_ColorValue2[0] <= 15) && (In_ColorValue2[1] <= 15) && (In_ColorValue2[2] <= 15))
                Value2 = 0;

            if ((In_ColorValue3[0] <= 15) && (In_ColorValue3[1] <= 15) && (In_ColorValue3[2] <= 15))
                Value3 = 0;

            if ((In_ColorValue4[0] <= 15) && (In_ColorValue4[1] <= 15) && (In_ColorValue4[2] <= 15))
                Value4 = 0;

            // All layers are hidden before the switch, and each case then makes at most one of
            // them visible, so no two effect previews are ever shown together.
            this.Running_default.Visibility = Visibility.Hidden;
            this.Running_one.Visibility = Visibility.Hidden;
            this.Running_five.Visibility = Visibility.Hidden;

            this.Breath_default.Visibility = Visibility.Hidden;
            this.Breath_one.Visibility = Visibility.Hidden;
            this.Breath_five.Visibility = Visibility.Hidden;

            this.Rainbow_default.Visibility = Visibility.Hidden;

            this.Meteor_default.Visibility = Visibility.Hidden;
            this.Meteor_one.Visibility = Visibility.Hidden;

            this.Blink_default.Visibility = Visibility.Hidden;
            this.Blink_one.Visibility = Visibility.Hidden;
            this.Blink_five.Visibility = Visibility.Hidden;

            this.Static_default.Visibility = Visibility.Hidden;
            this.Static_one.Visibility = Visibility.Hidden;
            this.Static_five.Visibility = Visibility.Hidden;
            
            this.DoubleBlink_default.Visibility = Visibility.Hidden;
            this.DoubleBlink_one.Visibility = Visibility.Hidden;
            this.DoubleBlink_five.Visibility = Visibility.Hidden;

            this.ColorCycle_default.Visibility = Visibility.Hidden;
            
            // The wait falls between hiding the layers and looking up, colouring and starting the
            // new effect, so it delays the whole change by SleepTime milliseconds.
            System.Threading.Thread.Sleep(SleepTime);

            if (sMode != "all_off")
            {
                this.Array_Storyboard[0] = (this.TryFindResource(sMode + "_" + sOption)) as Storyboard;
                // TryFindResource returns null when no resource is keyed "<sMode>_<sOption>", for
                // example a mode or option outside the ones keyed in the XAML. The layer is then
                // shown without animation.
                if (this.Array_Storyboard[0] != null)
                {
                    // SpeedRatio scales the playback rate of the whole storyboard. For example, a
                    // speed of 2 plays it twice as fast and 0.5 at half speed.
                    this.Array_Storyboard[0].SpeedRatio = speed;
                }
            }

            // The mode picks the group of layers and the option picks the variant within it. Only
            // the layer's fill and opacity are set here, while the storyboard found above supplies
            // the motion.
            switch (sMode)
            {
                case "running":
                    if (sOption == "DefaultColor")
                    {
                        // The default-colour variant keeps the colours defined in XAML and only
                        // takes its brightness and visibility from here.
                        this.Running_default.Opacity = bright;
                        this.Running_default.Visibility = Visibility.Visible;
                    }
                    else if (sOption == "OneColor")
                    {
                        this.Running_one.Opacity = bright;
                        this.Running_one.Visibility = Visibility.Visible;
                        // The one-colour variant uses only the first colour and its alpha, Value0.
                        // The other four arrays are still checked above but are ignored here.
                        this.Running_one.Fill = new SolidColorBrush(Color.FromArgb(Value0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                    }
                    else if (sOption == "FiveColor")
                    {
                        this.Running_five.Opacity = bright;
                        this.Running_five.Visibility = Visibility.Visible;

                        // The five-colour running layer is a five-by-five set of shapes. The first
                        // index picks the row and the colour, so every Running_five_1_* shape gets
                        // colour 0 and every Running_five_5_* shape gets colour 4. Each shape gets
                        // its own new brush.
                        this.Running_five_1_1.Fill = new SolidColorBrush(Color.FromArgb(Value0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                        this.Running_five_1_2.Fill = new SolidColorBrush(Color.FromArgb(Value0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                        this.Running_five_1_3.Fill = new SolidColorBrush(Color.FromArgb(Value0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                        this.Running_five_1_4.Fill = new SolidColorBrush(Color.FromArgb(Value0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                        this.Running_five_1_5.Fill = new SolidColorBrush(Color.FromArgb(Value0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));

                        this.Running_five_2_1.Fill = new SolidColorBrush(Color.FromArgb(Value1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                        this.Running_five_2_2.Fill = new SolidColorBrush(Color.FromArgb(Value1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                        this.Running_five_2_3.Fill = new SolidColorBrush(Color.FromArgb(Value1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                        this.Running_five_2_4.Fill = new SolidColorBrush(Color.FromArgb(Value1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                        this.Running_five_2_5.Fill = new SolidColorBrush(Color.FromArgb(Value1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));

                        this.Running_five_3_1.Fill = new SolidColorBrush(Color.FromArgb(Value2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                        this.Running_five_3_2.Fill = new SolidColorBrush(Color.FromArgb(Value2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                        this.Running_five_3_3.Fill = new SolidColorBrush(Color.FromArgb(Value2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                        this.Running_five_3_4.Fill = new SolidColorBrush(Color.FromArgb(Value2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                        this.Running_five_3_5.Fill = new SolidColorBrush(Color.FromArgb(Value2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));

                        this.Running_five_4_1.Fill = new SolidColorBrush(Color.FromArgb(Value3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                        this.Running_five_4_2.Fill = new SolidColorBrush(Color.FromArgb(Value3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                        this.Running_five_4_3.Fill = new SolidColorBrush(Color.FromArgb(Value3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                        this.Running_five_4_4.Fill = new SolidColorBrush(Color.FromArgb(Value3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                        this.Running_five_4_5.Fill = new SolidColorBrush(Color.FromArgb(Value3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));

                        this.Running_five_5_1.Fill = new SolidColorBrush(Color.FromArgb(Value4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                        this.Running_five_5_2.Fill = new SolidColorBrush(Color.FromArgb(Value4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                        this.Running_five_5_3.Fill = new SolidColorBrush(Color.FromArgb(Value4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                        this.Running_five_5_4.Fill = new SolidColorBrush(Color.FromArgb(Value4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                        this.Running_five_5_5.Fill = new SolidColorBrush(Color.FromArgb(Value4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                    }
                    break;
                case "blink":
                    if (sOption == "DefaultColor")
                    {
                        // In the blink, breath and double-blink cases, the default and one-colour
                        // variants put brightness on the cv_ element but visibility on a different
                        // element, whereas the five-colour variant sets both on the same element.
                        this.cv_Blink_default.Opacity = bright;
                        this.Blink_default.Visibility = Visibility.Visible;
                    }
                    else if (sOption == "OneColor")
                    {
                        this.cv_Blink_one.Opacity = bright;
                        this.Blink_one.Visibility = Visibility.Visible;

                        this.Blink_one.Fill = new SolidColorBrush(Color.FromArgb(Value0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                    }
                    else if (sOption == "FiveColor")
                    {
                        this.Blink_five.Opacity = bright;
                        this.Blink_five.Visibility = Visibility.Visible;

                        // Blink maps colours in reverse order, so Blink_five_5 takes colour 0 and
                        // Blink_five_1 takes colour 4. Static and double blink follow the same
                        // reversed order, while breath maps _1 to colour 0.
                        this.Blink_five_5.Fill = new SolidColorBrush(Color.FromArgb(Value0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                        this.Blink_five_4.Fill = new SolidColorBrush(Color.FromArgb(Value1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                        this.Blink_five_3.Fill = new SolidColorBrush(Color.FromArgb(Value2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                        this.Blink_five_2.Fill = new SolidColorBrush(Color.FromArgb(Value3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                        this.Blink_five_1.Fill = new SolidColorBrush(Color.FromArgb(Value4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                    }
                    break;
                case "breath":
                    if (sOption == "DefaultColor")
                    {
                        this.cv_Breath_default.Opacity = bright;
                        this.Breath_default.Visibility = Visibility.Visible;
                    }
                    else if (sOption == "OneColor")
                    {
                        this.cv_Breath_one.Opacity = bright;
                        this.Breath_one.Visibility = Visibility.Visible;

                        this.Breath_one.Fill = new SolidColorBrush(Color.FromArgb(Value0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                    }
                    else if (sOption == "FiveColor")
                    {
                        this.Breath_five.Opacity = bright;
                        this.Breath_five.Visibility = Visibility.Visible;

                        // Unlike blink, static and double blink, breath pairs shape _1 with colour
                        // 0 and shape _5 with colour 4.
                        this.Breath_five_1.Fill = new SolidColorBrush(Color.FromArgb(Value0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                        this.Breath_five_2.Fill = new SolidColorBrush(Color.FromArgb(Value1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                        this.Breath_five_3.Fill = new SolidColorBrush(Color.FromArgb(Value2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                        this.Breath_five_4.Fill = new SolidColorBrush(Color.FromArgb(Value3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                        this.Breath_five_5.Fill = new SolidColorBrush(Color.FromArgb(Value4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                    }
                    break;
                case "static_color":
                    // No variant of static_color sets Opacity, so bright has no effect here and
                    // the layers keep whatever opacity they already had.
                    if (sOption == "DefaultColor")
                    {
                        this.Static_default.Visibility = Visibility.Visible;
                    }
                    else if (sOption == "OneColor")
                    {
                        this.Static_one.Visibility = Visibility.Visible;

                        this.Static_one.Fill = new SolidColorBrush(Color.FromArgb(Value0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                    }
                    else if (sOption == "FiveColor")
                    {
                        this.Static_five.Visibility = Visibility.Visible;

                        this.Static_five_5.Fill = new SolidColorBrush(Color.FromArgb(Value0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                        this.Static_five_4.Fill = new SolidColorBrush(Color.FromArgb(Value1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                        this.Static_five_3.Fill = new SolidColorBrush(Color.FromArgb(Value2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                        this.Static_five_2.Fill = new SolidColorBrush(Color.FromArgb(Value3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                        this.Static_five_1.Fill = new SolidColorBrush(Color.FromArgb(Value4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                    }
                    break;
                // Rainbow shows the same layer whatever sOption is. The storyboard key still
                // includes sOption, though, so the layer animates only when a resource named
                // "rainbow_" plus that option exists.
                case "rainbow":
                    this.Rainbow_default.Opacity = bright;
                    this.Rainbow_default.Visibility = Visibility.Visible;
                    break;
                case "double_blink":
                    if (sOption == "DefaultColor")
                    {
                        this.cv_DoubleBlink_default.Opacity = bright;
                        this.DoubleBlink_default.Visibility = Visibility.Visible;
                    }
                    else if (sOption == "OneColor")
                    {
                        this.cv_DoubleBlink_one.Opacity = bright;
                        this.DoubleBlink_one.Visibility = Visibility.Visible;

                        this.DoubleBlink_one.Fill = new SolidColorBrush(Color.FromArgb(Value0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                    }
                    else if (sOption == "FiveColor")
                    {
                        this.DoubleBlink_five.Opacity = bright;
                        this.DoubleBlink_five.Visibility = Visibility.Visible;

                        this.DoubleBlink_five_5.Fill = new SolidColorBrush(Color.FromArgb(Value0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                        this.DoubleBlink_five_4.Fill = new SolidColorBrush(Color.FromArgb(Value1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
                        this.DoubleBlink_five_3.Fill = new SolidColorBrush(Color.FromArgb(Value2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
                        this.DoubleBlink_five_2.Fill = new SolidColorBrush(Color.FromArgb(Value3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
                        this.DoubleBlink_five_1.Fill = new SolidColorBrush(Color.FromArgb(Value4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
                    }
                    break;
                // Neither meteor variant sets Opacity, so bright does not affect the meteor
                // preview.
                case "meteor":
                    // Meteor has only default and one-colour variants. "FiveColor" hides
                    // everything.
                    if (sOption == "DefaultColor")
                        this.Meteor_default.Visibility = Visibility.Visible;
                    else if (sOption == "OneColor")
                    {
                        this.Meteor_one.Visibility = Visibility.Visible;

                        this.Meteor_one.Fill = new SolidColorBrush(Color.FromArgb(Value0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
                    }
                    break;
                // Like rainbow, colour cycle ignores sOption for the layer it shows, and the
                // option only decides whether a storyboard is found.
                case "color_cycle":
                    this.ColorCycle_default.Opacity = bright;
                    this.ColorCycle_default.Visibility = Visibility.Visible;
                    break;
                // "all_off" reuses the static one-colour layer filled grey (125, 125, 125). Its
                // alpha is Value0, taken from the first colour, so the grey is transparent when
                // every channel of colour 0 is 15 or less and opaque otherwise.
                case "all_off":
                    this.Static_one.Visibility = Visibility.Visible;
                    this.Static_one.Fill = new SolidColorBrush(Color.FromArgb(Value0, 125, 125, 125));
                    break;
            }  

            // "all_off" skips the lookup, so the slot still holds the previous storyboard, which
            // was stopped at the top of the method and is not begun again here.
            if (sMode != "all_off" && this.Array_Storyboard[0] != null)
            {
                // Begin starts the storyboard from its beginning at the speed set above, so
                // calling again with the same mode and option restarts the animation rather than
                // resuming it.
                this.Array_Storyboard[0].Begin();
            }                   
        }
    }
}
