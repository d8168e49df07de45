/*
 * Sets up and starts the LED animations of this control. Each effect is a Storyboard found by
 * resource key and stored in aStoryboard, which has four slots. SetDirection picks the forward or
 * reverse storyboards for a mode and makes the matching element visible. SetAnimax loads any
 * remaining storyboards, attaches Completed handlers, applies the speed and starts some effects at
 * once. SetIRDelay and _timerAnimax_Tick start the four slots one after another, and they share
 * tempInterval, startCount and _timerAnimax. For rainbow_3, rain, firework, flame and count_down,
 * SetDirection has to run before SetAnimax, because SetAnimax uses those slots without loading
 * them.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using System.Windows.Threading;

namespace DalriLio.Animation
{
	public partial class UC_Pannel_DDR4_Beast_SE : UserControl
	{
		/// <summary>
		/// Only the mode strings listed below do anything, and any other mode leaves aStoryboard
		/// unchanged. Only rainbow_1 has a default branch. For the other modes, a direction other
		/// than 1 or 2 shows nothing and loads nothing. TryFindResource gives null for a missing
		/// key, and "as Storyboard" gives null for a resource of another type.
		/// </summary>
		public void SetDirection(string _mode, int _Direction)
		{
			if (_mode == "rainbow_1")
			{
				switch (_Direction)
				{
					// Direction 1 and the default branch both show Rainbow and Rainbow_reverse
					// together and load the "Rainbow_reserve" key. Direction 2 shows only Rainbow.
					case 1:
						Rainbow.Visibility = Visibility.Visible;
						Rainbow_reverse.Visibility = Visibility.Visible;
						aStoryboard[0] = TryFindResource("Rainbow_reserve") as Storyboard;
						break;
					case 2:
						Rainbow.Visibility = Visibility.Visible;
						aStoryboard[0] = TryFindResource("Rainbow") as Storyboard;
						break;
					default:
						Rainbow.Visibility = Visibility.Visible;
						Rainbow_reverse.Visibility = Visibility.Visible;
						aStoryboard[0] = TryFindResource("Rainbow_reserve") as Storyboard;
						break;
				}
			}

			if (_mode == "rainbow_3")
			{
				switch (_Direction)
				{
					// Direction 1 shows only Spectrum_reverse and loads the four reverse slot
					// storyboards. Direction 2 does the same with the forward ones.
					case 1:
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

			if (_mode == "rain")
			{
				switch (_Direction)
				{
					// Rain changes no visibility here. The direction only chooses between the
					// forward and reverse slot storyboards.
					case 1:
						aStoryboard[0] = TryFindResource("Rain_slot1") as Storyboard;
						aStoryboard[1] = TryFindResource("Rain_slot2") as Storyboard;
						aStoryboard[2] = TryFindResource("Rain_slot3") as Storyboard;
						aStoryboard[3] = TryFindResource("Rain_slot4") as Storyboard;
						break;
					case 2:
						aStoryboard[0] = TryFindResource("Rain_slot1_reverse") as Storyboard;
						aStoryboard[1] = TryFindResource("Rain_slot2_reverse") as Storyboard;
						aStoryboard[2] = TryFindResource("Rain_slot3_reverse") as Storyboard;
						aStoryboard[3] = TryFindResource("Rain_slot4_reverse") as Storyboard;
						break;
				}
			}

			if (_mode == "firework")
			{
				switch (_Direction)
				{
					case 1:
						cv_Firework.Visibility = Visibility.Visible;

						aStoryboard[0] = TryFindResource("Firework_slot1_10round") as Storyboard;
						aStoryboard[1] = TryFindResource("Firework_slot2_10round") as Storyboard;
						aStoryboard[2] = TryFindResource("Firework_slot3_10round") as Storyboard;
						aStoryboard[3] = TryFindResource("Firework_slot4_10round") as Storyboard;
						break;
					case 2:
						cv_Firework_reverse.Visibility = Visibility.Visible;

						aStoryboard[0] = TryFindResource("Firework_slot1_10round_reverse") as Storyboard;
						aStoryboard[1] = TryFindResource("Firework_slot2_10round_reverse") as Storyboard;
						aStoryboard[2] = TryFindResource("Firework_slot3_10round_reverse") as Storyboard;
						aStoryboard[3] = TryFindResource("Firework_slot4_10round_reverse") as Storyboard;
						break;
				}
			}

			if (_mode == "flame")
			{
				switch (_Direction)
				{
					case 1:
						Flame.Visibility = Visibility.Visible;
						aStoryboard[0] = TryFindResource("Flame_0725") as Storyboard;
						break;
					case 2:
						Flame_reverse.Visibility = Visibility.Visible;
						aStoryboard[0] = TryFindResource("Flame_reverse_0725") as Storyboard;
						break;
				}
			}

			if (_mode == "count_down")
			{
				switch (_Direction)
				{
					// The Completed handler is attached here rather than in SetAnimax, whose
					// count_down branch only sets the speed and begins. If the key is missing,
					// aStoryboard[0] is null and the next line throws NullReferenceException.
					case 1:
						Countdown_10round.Visibility = Visibility.Visible;
						aStoryboard[0] = TryFindResource("Countdown_10round") as Storyboard;

						aStoryboard[0].Completed += StoryboardCompleted;
						break;
					case 2:
						Countdown_10round_reverse.Visibility = Visibility.Visible;
						aStoryboard[0] = TryFindResource("Countdown_10round_reverse") as Storyboard;

						aStoryboard[0].Completed += StoryboardCompleted;
						break;
				}
			}
		}

		/// <summary>
		/// Uses whatever aStoryboard already holds, except in the branches that load their own
		/// keys: rainbow_2, breath, dynamic_color, electric_current and ecg. Some branches call
		/// Begin here. rainbow_2, rainbow_3, slide, running, comet and ecg only prepare their
		/// slots, which are started later by SetIRDelay or the timer. A mode that matches no case
		/// does nothing.
		/// </summary>
		public void SetAnimax(string _mode, double _speed)
		{
			switch (_mode)
			{
				case "rainbow_2":
					{
						aStoryboard[0] = TryFindResource("Prism_slot1") as Storyboard;
						aStoryboard[1] = TryFindResource("Prism_slot2") as Storyboard;
						aStoryboard[2] = TryFindResource("Prism_slot3") as Storyboard;
						aStoryboard[3] = TryFindResource("Prism_slot4") as Storyboard;

						aStoryboard[0].SpeedRatio = _speed;
						aStoryboard[1].SpeedRatio = _speed;
						aStoryboard[2].SpeedRatio = _speed;
						aStoryboard[3].SpeedRatio = _speed;

						break;
					}
				// Only the speed is set, so the four Spectrum slots must already be loaded by
				// SetDirection.
				case "rainbow_3":
					aStoryboard[0].SpeedRatio = _speed;
					aStoryboard[1].SpeedRatio = _speed;
					aStoryboard[2].SpeedRatio = _speed;
					aStoryboard[3].SpeedRatio = _speed;

					break;
				// slide, running and comet share the same steps: call SetLEDLength, attach one
				// Completed handler per slot, then set the speed. None of them begins here.
				case "slide":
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
					aStoryboard[0].Completed += StoryboardCompleted_0;
					aStoryboard[1].Completed += StoryboardCompleted_1;
					aStoryboard[2].Completed += StoryboardCompleted_2;
					aStoryboard[3].Completed += StoryboardCompleted_3;

					// Each slot gets a slightly different speed so the four slots drift apart.
					// With _speed 1.0 they run at 0.98, 1.1, 0.95 and 1.0.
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
					// Option picks the storyboard. ctrl_color uses Breath_10round and leaves
					// early, and independence uses Breath_10led. Any other Option value starts
					// nothing.
					if (Option == "ctrl_color")
					{
						aStoryboard[0] = TryFindResource("Breath_10round") as Storyboard;
						aStoryboard[0].Completed += StoryboardCompleted;

						aStoryboard[0].SpeedRatio = _speed;
						aStoryboard[0].Begin();

						break;
					}

					if (Option == "independence")
					{
						aStoryboard[0] = TryFindResource("Breath_10led") as Storyboard;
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
				// Unlike slide, running and comet, cross sets no Completed handler and starts only
				// slot 0.
				case "cross":
					SetLEDLength();

					aStoryboard[0].SpeedRatio = _speed;
					aStoryboard[0].Begin();
					break;
				case "flame":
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
					aStoryboard[0].SpeedRatio = _speed;
					aStoryboard[0].Begin();
					break;

				// The four Rhythm slots are loaded and prepared but not begun. In ecg mode,
				// SetIRDelay sets the LED colours and the timer starts the slots.
				case "ecg":
					{
						aStoryboard[0] = TryFindResource("Rhythm_slot1_10round") as Storyboard;
						aStoryboard[1] = TryFindResource("Rhythm_slot2_10round") as Storyboard;
						aStoryboard[2] = TryFindResource("Rhythm_slot3_10round") as Storyboard;
						aStoryboard[3] = TryFindResource("Rhythm_slot4_10round") as Storyboard;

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
		}

		/// <summary>
		/// Sets tempInterval, the gap in milliseconds between slot starts, and startCount, the next
		/// slot position for the timer. Both are reset first so a previous run's counter cannot
		/// carry over. Modes that are not listed keep a 0 ms interval and begin at slot 0.
		/// </summary>
		private void SetIRDelay(string _Mode, int _delayTime, int _speedValue)
		{
			tempInterval = 0;
			startCount = 0;

			switch (_Mode)
			{
				case "rainbow_2":
					// Uses the delayTime field, not the parameter. For example, delayTime 2 gives
					// 100 ms.
					tempInterval = delayTime * 50;
					break;
				case "rainbow_3":
					// Only the delayTime field values 4 and 3 produce a gap, giving 16 ms and 6
					// ms. Every other value gives 0 ms.
					if (delayTime == 4)
						tempInterval = delayTime * 4;
					else if (delayTime == 3)
						tempInterval = delayTime * 2;
					else
						tempInterval = 0;
					break;
				case "slide":
					// A delay of 1 starts all four slots at once, from slot 3 down to 0, and
					// returns before the timer is started. Otherwise, _delayTime 2 gives 12 ms
					// between starts.
					if (_delayTime == 1)
					{
						aStoryboard[3].Begin();
						aStoryboard[2].Begin();
						aStoryboard[1].Begin();
						aStoryboard[0].Begin();
						return;
					}

					tempInterval = _delayTime * 6;
					break;
				case "ecg":
					// A delay of 2 gives no gap, and other values give five times the delay. For
					// example, 3 gives 15 ms.
					if (_delayTime == 2)
						tempInterval = 0;
					else
						tempInterval = _delayTime * 5;

					// Each LED is filled with a colour taken from row round_0 to round_3 of
					// color_table, using the row's first three entries as red, green and blue.
					// Convert.ToByte throws OverflowException for any entry outside 0 to 255.
					Rhythm_slot1_led.Fill = new SolidColorBrush(
										 Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_0).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_0).ElementAt(2))));
					Rhythm_slot2_led.Fill = new SolidColorBrush(
										 Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_1).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_1).ElementAt(2))));
					Rhythm_slot3_led.Fill = new SolidColorBrush(
										 Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_2).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_2).ElementAt(2))));
					Rhythm_slot4_led.Fill = new SolidColorBrush(
										 Color.FromRgb(Convert.ToByte(color_table.ElementAt(round_3).ElementAt(0)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(1)), Convert.ToByte(color_table.ElementAt(round_3).ElementAt(2))));
					break;
				case "running":
					// A delay of 0 starts all slots at once and returns without the timer.
					if (_delayTime == 0)
					{
						aStoryboard[3].Begin();
						aStoryboard[2].Begin();
						aStoryboard[1].Begin();
						aStoryboard[0].Begin();
						return;
					}

					// Adds a part that grows as the speedValue field falls below 120. For example,
					// _delayTime 3 with speedValue 100 gives 30 + 200 = 230 ms.
					tempInterval = _delayTime * 10 + (120 - speedValue) * 10;

					// Slot 3 starts right away and startCount becomes 1, so the timer only starts
					// slots 2, 1 and 0 and stops after three ticks.
					aStoryboard[3].Begin();

					startCount = 1;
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

					// Works like running, with the same interval formula, but startCount is set
					// before slot 3 begins.
					startCount = 1;

					aStoryboard[3].Begin();

					tempInterval = _delayTime * 10 + (120 - speedValue) * 10;
					break;
			}

			// The timer staggers slot starts: each tick begins one slot and bumps startCount, and
			// the timer stops after the fourth. With tempInterval 0 the ticks come as fast as the
			// dispatcher allows.
			_timerAnimax.Interval = new TimeSpan(0, 0, 0, 0, tempInterval);
			_timerAnimax.Start();
		}

		/// <summary>
		/// Starts one slot per tick, choosing the slot from the Mode field and startCount, then
		/// advances startCount and stops the timer when it reaches 4.
		/// </summary>
		private void _timerAnimax_Tick(object sender, EventArgs e)
		{
			// If any of the four slots holds null, the tick does nothing. startCount then stays
			// where it is, so the timer keeps firing without ever stopping itself.
			for (var i = 0; i < 4; i++)
				if (aStoryboard[i] == null)
					return;

			switch (Mode)
			{
				// rainbow_2 and the default branch start the slots in order from 0 to 3.
				case "rainbow_2":
					{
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
				// running, slide and comet start the slots in reverse order, from 3 down to 0.
				// When SetIRDelay has already begun slot 3 and set startCount to 1, the first tick
				// here starts slot 2.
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

			// Once startCount is 4, the condition below stops the timer, so each run starts at
			// most four slots.
			startCount = startCount + 1;

			if (startCount == 4)
				_timerAnimax.Stop();
		}
	}
}
