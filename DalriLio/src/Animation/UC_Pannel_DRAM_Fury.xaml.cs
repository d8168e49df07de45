/*
 * Drives a user control that previews a lighting effect. A caller passes an effect mode, a color
 * option, five RGB byte triples, a speed and a brightness. SetStyleEffect stops the previous
 * storyboard, hides every effect panel, then shows and colors the one panel that matches the mode
 * and option. The storyboard to play is looked up from the control's resources by the key mode +
 * "_" + option, scaled by speed, and kept in a one-slot array so the next call can stop it. Each
 * call resets all panels, so calls may come in any order once the constructor has loaded the XAML
 * elements.
 */
using System;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace DalriLio.Animation
{
	public partial class UC_Pannel_DRAM_Fury : UserControl
	{
		/// <summary>
		/// Loads the XAML markup, which creates every named shape and canvas and the storyboard
		/// resources that SetStyleEffect looks up; none of them exist before this runs.
		/// </summary>
		public UC_Pannel_DRAM_Fury()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// sMode and sOption are matched by exact, case-sensitive string comparison. Each of the
		/// five color arrays must hold at least three bytes, read as red, green and blue, and all
		/// five are read on every call even when the option uses one color or none. A null or short
		/// array therefore throws after the old storyboard has been stopped but before any panel is
		/// hidden. speed becomes the storyboard SpeedRatio and bright becomes an Opacity value.
		/// </summary>
		public void SetStyleEffect(string sMode, string sOption, byte[] In_ColorValue0, byte[] In_ColorValue1, byte[] In_ColorValue2, byte[] In_ColorValue3, byte[] In_ColorValue4, double speed, double bright)
		{
			for (int i = 0; i < this.Array_Storyboard.Length; i++)
			{
				if (this.Array_Storyboard[i] != null)
				{
					this.Array_Storyboard[i].Stop();
				}
			}
			// Each alpha starts fully opaque and drops to zero when its color is near black. For
			// example (10, 12, 15) has every channel at most 15, so alpha0 becomes 0 and the brush
			// is fully transparent, while (16, 0, 0) keeps alpha 255.
			byte alpha0 = byte.MaxValue;
			byte alpha1 = byte.MaxValue;
			byte alpha2 = byte.MaxValue;
			byte alpha3 = byte.MaxValue;
			byte alpha4 = byte.MaxValue;
			if (In_ColorValue0[0] <= 15 && In_ColorValue0[1] <= 15 && In_ColorValue0[2] <= 15)
			{
				alpha0 = 0;
			}
			if (In_ColorValue1[0] <= 15 && In_ColorValue1[1] <= 15 && In_ColorValue1[2] <= 15)
			{
				alpha1 = 0;
			}
			if (In_ColorValue2[0] <= 15 && In_ColorValue2[1] <= 15 && In_ColorValue2[2] <= 15)
			{
				alpha2 = 0;
			}
			if (In_ColorValue3[0] <= 15 && In_ColorValue3[1] <= 15 && In_ColorValue3[2] <= 15)
			{
				alpha3 = 0;
			}
			if (In_ColorValue4[0] <= 15 && In_ColorValue4[1] <= 15 && In_ColorValue4[2] <= 15)
			{
				alpha4 = 0;
			}
			// Hides every effect panel so that only the panel chosen by the switch below ends up
			// visible; an unknown mode or option leaves them all hidden.
			this.Running_default.Visibility = System.Windows.Visibility.Hidden;
			this.Running_one.Visibility = System.Windows.Visibility.Hidden;
			this.Running_five.Visibility = System.Windows.Visibility.Hidden;
			this.Breath_default.Visibility = System.Windows.Visibility.Hidden;
			this.Breath_one.Visibility = System.Windows.Visibility.Hidden;
			this.Breath_five.Visibility = System.Windows.Visibility.Hidden;
			this.Rainbow_default.Visibility = System.Windows.Visibility.Hidden;
			this.Meteor_default.Visibility = System.Windows.Visibility.Hidden;
			this.Meteor_one.Visibility = System.Windows.Visibility.Hidden;
			this.Blink_default.Visibility = System.Windows.Visibility.Hidden;
			this.Blink_one.Visibility = System.Windows.Visibility.Hidden;
			this.Blink_five.Visibility = System.Windows.Visibility.Hidden;
			this.Static_default.Visibility = System.Windows.Visibility.Hidden;
			this.Static_one.Visibility = System.Windows.Visibility.Hidden;
			this.Static_five.Visibility = System.Windows.Visibility.Hidden;
			this.DoubleBlink_default.Visibility = System.Windows.Visibility.Hidden;
			this.DoubleBlink_one.Visibility = System.Windows.Visibility.Hidden;
			this.DoubleBlink_five.Visibility = System.Windows.Visibility.Hidden;
			this.ColorCycle_default.Visibility = System.Windows.Visibility.Hidden;
			// Blocks the calling thread for SleepTime milliseconds between hiding the old panel
			// and showing the new one.
			Thread.Sleep(this.SleepTime);
			if (sMode != "all_off")
			{
				// The resource key joins mode and option, so "breath" and "OneColor" give
				// "breath_OneColor"; rainbow and color_cycle also build the key from sOption even
				// though their panel ignores it. TryFindResource yields null for a missing key and
				// the as cast yields null for a non-storyboard resource, which leaves nothing to
				// start.
				this.Array_Storyboard[0] = (this.TryFindResource(sMode + "_" + sOption) as Storyboard);
				if (this.Array_Storyboard[0] != null)
				{
					// SpeedRatio scales playback time, so 2.0 plays twice as fast and 0.5 half as
					// fast; WPF rejects values of zero or below with an exception.
					this.Array_Storyboard[0].SpeedRatio = speed;
				}
			}
			switch (sMode)
			{
			case "running":
				switch (sOption)
				{
				case "DefaultColor":
					// bright is applied as Opacity, where 0 hides the panel and 1 shows it fully,
					// on top of each brush's own alpha.
					this.Running_default.Opacity = bright;
					this.Running_default.Visibility = System.Windows.Visibility.Visible;
					break;
				case "OneColor":
					this.Running_one.Opacity = bright;
					this.Running_one.Visibility = System.Windows.Visibility.Visible;
					this.Running_one.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
					break;
				case "FiveColor":
					this.Running_five.Opacity = bright;
					this.Running_five.Visibility = System.Windows.Visibility.Visible;
					// The running five-color panel is a five-by-five set of shapes whose first
					// index selects the color, so Running_five_1_x all take color 0 and
					// Running_five_5_x all take color 4.
					this.Running_five_1_1.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
					this.Running_five_1_2.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
					this.Running_five_1_3.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
					this.Running_five_1_4.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
					this.Running_five_1_5.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
					this.Running_five_2_1.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
					this.Running_five_2_2.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
					this.Running_five_2_3.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
					this.Running_five_2_4.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
					this.Running_five_2_5.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
					this.Running_five_3_1.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
					this.Running_five_3_2.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
					this.Running_five_3_3.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
					this.Running_five_3_4.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
					this.Running_five_3_5.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
					this.Running_five_4_1.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
					this.Running_five_4_2.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
					this.Running_five_4_3.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
					this.Running_five_4_4.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
					this.Running_five_4_5.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
					this.Running_five_5_1.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
					this.Running_five_5_2.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
					this.Running_five_5_3.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
					this.Running_five_5_4.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
					this.Running_five_5_5.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
					break;
				}
				break;
			case "blink":
				switch (sOption)
				{
				case "DefaultColor":
					// For blink, breath and double blink with the default or one-color option,
					// brightness goes on the element named with the cv_ prefix while visibility
					// goes on the shape itself, so both must exist in the markup.
					this.cv_Blink_default.Opacity = bright;
					this.Blink_default.Visibility = System.Windows.Visibility.Visible;
					break;
				case "OneColor":
					this.cv_Blink_one.Opacity = bright;
					this.Blink_one.Visibility = System.Windows.Visibility.Visible;
					this.Blink_one.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
					break;
				case "FiveColor":
					this.Blink_five.Opacity = bright;
					this.Blink_five.Visibility = System.Windows.Visibility.Visible;
					// Numbering runs opposite to the color order here: Blink_five_5 gets color 0
					// and Blink_five_1 gets color 4, the same as static and double blink, whereas
					// breath maps Breath_five_1 to color 0.
					this.Blink_five_5.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
					this.Blink_five_4.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
					this.Blink_five_3.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
					this.Blink_five_2.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
					this.Blink_five_1.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
					break;
				}
				break;
			case "breath":
				switch (sOption)
				{
				case "DefaultColor":
					this.cv_Breath_default.Opacity = bright;
					this.Breath_default.Visibility = System.Windows.Visibility.Visible;
					break;
				case "OneColor":
					this.cv_Breath_one.Opacity = bright;
					this.Breath_one.Visibility = System.Windows.Visibility.Visible;
					this.Breath_one.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
					break;
				case "FiveColor":
					this.Breath_five.Opacity = bright;
					this.Breath_five.Visibility = System.Windows.Visibility.Visible;
					this.Breath_five_1.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
					this.Breath_five_2.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
					this.Breath_five_3.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
					this.Breath_five_4.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
					this.Breath_five_5.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
					break;
				}
				break;
			case "static_color":
				switch (sOption)
				{
				case "DefaultColor":
					// Static color sets no Opacity, so bright has no effect in this mode, and a
					// static storyboard is started only if a matching resource exists.
					this.Static_default.Visibility = System.Windows.Visibility.Visible;
					break;
				case "OneColor":
					this.Static_one.Visibility = System.Windows.Visibility.Visible;
					this.Static_one.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
					break;
				case "FiveColor":
					this.Static_five.Visibility = System.Windows.Visibility.Visible;
					this.Static_five_5.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
					this.Static_five_4.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
					this.Static_five_3.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
					this.Static_five_2.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
					this.Static_five_1.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
					break;
				}
				break;
			case "rainbow":
				// Rainbow shows its single panel for any option, so the option only affects which
				// storyboard key is looked up.
				this.Rainbow_default.Opacity = bright;
				this.Rainbow_default.Visibility = System.Windows.Visibility.Visible;
				break;
			case "double_blink":
				switch (sOption)
				{
				case "DefaultColor":
					this.cv_DoubleBlink_default.Opacity = bright;
					this.DoubleBlink_default.Visibility = System.Windows.Visibility.Visible;
					break;
				case "OneColor":
					this.cv_DoubleBlink_one.Opacity = bright;
					this.DoubleBlink_one.Visibility = System.Windows.Visibility.Visible;
					this.DoubleBlink_one.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
					break;
				case "FiveColor":
					this.DoubleBlink_five.Opacity = bright;
					this.DoubleBlink_five.Visibility = System.Windows.Visibility.Visible;
					this.DoubleBlink_five_5.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
					this.DoubleBlink_five_4.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha1, In_ColorValue1[0], In_ColorValue1[1], In_ColorValue1[2]));
					this.DoubleBlink_five_3.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha2, In_ColorValue2[0], In_ColorValue2[1], In_ColorValue2[2]));
					this.DoubleBlink_five_2.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha3, In_ColorValue3[0], In_ColorValue3[1], In_ColorValue3[2]));
					this.DoubleBlink_five_1.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha4, In_ColorValue4[0], In_ColorValue4[1], In_ColorValue4[2]));
					break;
				}
				break;
			case "meteor":
				switch (sOption)
				{
				case "DefaultColor":
					// Meteor shows its panel without applying bright, then fetches the storyboard
					// by the same key and starts it at once.
					this.Meteor_default.Visibility = System.Windows.Visibility.Visible;
					this.Array_Storyboard[0] = (this.TryFindResource(sMode + "_" + sOption) as Storyboard);
					if (this.Array_Storyboard[0] != null)
					{
						this.Array_Storyboard[0].Begin();
					}
					break;
				case "OneColor":
					this.Meteor_one.Visibility = System.Windows.Visibility.Visible;
					this.Meteor_one.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, In_ColorValue0[0], In_ColorValue0[1], In_ColorValue0[2]));
					this.Array_Storyboard[0] = (this.TryFindResource(sMode + "_" + sOption) as Storyboard);
					if (this.Array_Storyboard[0] != null)
					{
						this.Array_Storyboard[0].Begin();
					}
					break;
				}
				break;
			case "color_cycle":
				// Color cycle, like rainbow, has one panel for every option and takes bright as
				// Opacity.
				this.ColorCycle_default.Opacity = bright;
				this.ColorCycle_default.Visibility = System.Windows.Visibility.Visible;
				break;
			case "all_off":
				// All off reuses the static one-color shape with a fixed grey of 125 in each
				// channel. Its alpha still comes from color 0, so a near-black color 0 makes the
				// grey fully transparent. The storyboard slot is not refreshed for this mode.
				this.Static_one.Visibility = System.Windows.Visibility.Visible;
				this.Static_one.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha0, 125, 125, 125));
				break;
			}
			// This is the single start point for every mode except meteor, which also starts here
			// a second time. For "all_off", the slot still holds the storyboard left from the
			// previous call, which is not started again.
			if (sMode != "all_off" && this.Array_Storyboard[0] != null)
			{
				// Begin applies the storyboard to this control and plays it from its start at the
				// SpeedRatio set above.
				this.Array_Storyboard[0].Begin();
			}
		}

		private System.Windows.Style StyleResource;

		/// <summary>
		/// One-element array holding the storyboard started by the latest call, kept so the next
		/// call can stop it first; slot 0 is the only one read or written.
		/// </summary>
		private Storyboard[] Array_Storyboard = new Storyboard[1];

		/// <summary>
		/// Delay in milliseconds passed to Thread.Sleep in SetStyleEffect. Raising it lengthens how
		/// long the control stays blank between effects and how long the caller's thread is
		/// blocked.
		/// </summary>
		private int SleepTime = 10;
	}
}
