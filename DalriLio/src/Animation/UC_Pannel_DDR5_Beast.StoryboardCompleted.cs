/*
 * Advances a shared colour index each time a preview animation finishes, recolours the LED shapes
 * of the active effect for that index, and starts the effect's storyboard again.
 * StoryboardCompleted wraps round within number_colorValue and then picks a render method by the
 * Mode string. Each render method follows the same steps: stop its entry in Array_Storyboard, fill
 * the four slot shapes with the colour for round, then call Begin. The Option string picks where
 * the colour comes from: "ctrl" reads a ready Color from defaultColor, and "ctrl_color" builds one
 * from the first three elements of color_table[round], each parsed to a byte. Within these methods
 * only StoryboardCompleted writes round, and it does so before dispatching, so every render reads
 * the index that was just advanced.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace DalriLio.Animation
{
    // ═══════════════════════════════════════════════════════
    //  UC_Pannel_DDR5_Beast.xaml.cs
    //
    //  DDR5 Beast preview rendering.
    // ═══════════════════════════════════════════════════════
    public partial class UC_Pannel_DDR5_Beast : UserControl
    {

        // ═══════════════════════════════════════════════════════
        //  Storyboard completion callback
        // ═══════════════════════════════════════════════════════
        public void StoryboardCompleted(object sender, EventArgs e)
        {
            // When number_colorValue is 0, round 0 already meets it, so the callback returns
            // without advancing or rendering. The same early return happens whenever round has
            // been left at or above the count, and then no storyboard is restarted here.
            if (round >= number_colorValue) return;
            // Advance then wrap. With number_colorValue 3, round goes 0 to 1, 1 to 2, and 2 to 3,
            // which the next line turns into 0, so the index stays in 0..2 and each palette entry
            // is used once per pass. With a count of 1, round goes to 1 and straight back to 0, so
            // the same colour repeats.
            round++;
            if (round == number_colorValue) round = 0;

            // Mode is matched as an exact, case-sensitive string. Any value that matches no case
            // changes no shape and restarts nothing. Note that "cross" maps to the teleport render
            // and "electric_current" maps to the voltage render.
            switch (this.Mode)
            {
                case "comet":          _doCometRender();         break;
                case "breath":         _doBreathRender();        break;
                case "cross":          _doTeleportRender();      break;
                case "dynamic_color":  _doDynamicColorRender();  break;
                case "electric_current": _doVoltageRender();     break;
                case "count_down":     _doCountdownRender();     break;
                // "ecg" is accepted but does nothing here. round has still been advanced above,
                // yet no fill or storyboard is touched for it.
                case "ecg":
                    break;
            }
        }

        // ═══════════════════════════════════════════════════════
        //  Effect-render callbacks
        // ═══════════════════════════════════════════════════════

        private void _doCometRender()
        {
            // Stopping before the fills change and calling Begin at the end makes the comet
            // storyboard replay from its start with the new colour. Unlike the breath render, this
            // method has no null check, so entry 5 must exist when Mode is "comet".
            Array_Storyboard[5].Stop();
            // If Option is neither "ctrl" nor "ctrl_color", the fills keep their previous colour,
            // but the storyboard below is still restarted.
            switch (Option)
            {
                // defaultColor is indexed by round, so it needs at least number_colorValue
                // entries, or the lookup throws on the last indices.
                case "ctrl":
                    Lightspeed_slot1_led.Fill = new SolidColorBrush(defaultColor[round]);
                    Lightspeed_slot2_led.Fill = new SolidColorBrush(defaultColor[round]);
                    Lightspeed_slot3_led.Fill = new SolidColorBrush(defaultColor[round]);
                    Lightspeed_slot4_led.Fill = new SolidColorBrush(defaultColor[round]);
                    break;
                // The four shapes get separate brushes of the same colour, each built from the
                // first three elements of color_table[round]. That entry must therefore hold at
                // least three elements.
                case "ctrl_color":
                    // Each channel is the element's ToString text parsed by Convert.ToByte, so it
                    // must read as a whole number from 0 to 255. For example "128" gives 128,
                    // "256" throws OverflowException and "12.5" throws FormatException.
                    Lightspeed_slot1_led.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    Lightspeed_slot2_led.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    Lightspeed_slot3_led.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    Lightspeed_slot4_led.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    break;
            }
            Array_Storyboard[5].Begin();
        }

        /// <summary>
        /// The breath render chooses between two storyboards. If entry 6 exists, it is recoloured
        /// and restarted. Otherwise, if entry 13 exists, it is only restarted. When both are null,
        /// the call does nothing.
        /// </summary>
        private void _doBreathRender()
        {
            if (Array_Storyboard[6] != null)
            {
                Array_Storyboard[6].Stop();
                // The recolouring here follows the same Option rules as the comet render, applied
                // to the Breath_10round shapes.
                switch (Option)
                {
                    case "ctrl":
                        Breath_10round_slot1_led.Fill = new SolidColorBrush(defaultColor[round]);
                        Breath_10round_slot2_led.Fill = new SolidColorBrush(defaultColor[round]);
                        Breath_10round_slot3_led.Fill = new SolidColorBrush(defaultColor[round]);
                        Breath_10round_slot4_led.Fill = new SolidColorBrush(defaultColor[round]);
                        break;
                    case "ctrl_color":
                        Breath_10round_slot1_led.Fill = new SolidColorBrush(
                            Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                          Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                          Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                        Breath_10round_slot2_led.Fill = new SolidColorBrush(
                            Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                          Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                          Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                        Breath_10round_slot3_led.Fill = new SolidColorBrush(
                            Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                          Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                          Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                        Breath_10round_slot4_led.Fill = new SolidColorBrush(
                            Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                          Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                          Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                        break;
                }
                // The restart happens after all four fills are set, so the replay shows the colour
                // for the new round from its first frame.
                Array_Storyboard[6].Begin();
            }
            else if (Array_Storyboard[13] != null)
            {
                // In this branch Option and round are ignored. Entry 13 replays with whatever
                // colours it already uses, even though round has advanced.
                Array_Storyboard[13].Stop();
                Array_Storyboard[13].Begin();
            }
        }

        /// <summary>
        /// The teleport render serves Mode "cross" through storyboard entry 7. It follows the same
        /// stop, recolour, begin order as the comet render, and entry 7 is not checked for null.
        /// </summary>
        private void _doTeleportRender()
        {
            // Stopping first means the Begin call below replays entry 7 from its start.
            Array_Storyboard[7].Stop();
            switch (Option)
            {
                case "ctrl":
                    Teleport_slot1_led.Fill = new SolidColorBrush(defaultColor[round]);
                    Teleport_slot2_led.Fill = new SolidColorBrush(defaultColor[round]);
                    Teleport_slot3_led.Fill = new SolidColorBrush(defaultColor[round]);
                    Teleport_slot4_led.Fill = new SolidColorBrush(defaultColor[round]);
                    break;
                case "ctrl_color":
                    Teleport_slot1_led.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    Teleport_slot2_led.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    Teleport_slot3_led.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    Teleport_slot4_led.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    break;
            }
            // The storyboard is begun again only after all four Teleport shapes hold the colour
            // for the current round.
            Array_Storyboard[7].Begin();
        }

        /// <summary>
        /// The dynamic colour render gives each slot two shapes. color1 takes the entry at round
        /// and color2 takes the entry after it, so each slot shows two neighbouring palette
        /// colours. Storyboard entry 8 is stopped before the fills change and begun after them.
        /// </summary>
        private void _doDynamicColorRender()
        {
            Array_Storyboard[8].Stop();
            switch (Option)
            {
                // With number_colorValue 1, round is always 0 and round + 1 is never below 1. Both
                // color1 and color2 then get defaultColor[0], so each slot shows a single colour.
                case "ctrl":
                    Dynamic_slot1_color1.Fill = new SolidColorBrush(defaultColor[round]);
                    Dynamic_slot2_color1.Fill = new SolidColorBrush(defaultColor[round]);
                    Dynamic_slot3_color1.Fill = new SolidColorBrush(defaultColor[round]);
                    Dynamic_slot4_color1.Fill = new SolidColorBrush(defaultColor[round]);
                    // The lookahead wraps to index 0 when round + 1 reaches number_colorValue.
                    // For example, with four colours round 3 pairs with entry 0.
                    if ((round + 1) < number_colorValue)
                    {
                        Dynamic_slot1_color2.Fill = new SolidColorBrush(defaultColor[round + 1]);
                        Dynamic_slot2_color2.Fill = new SolidColorBrush(defaultColor[round + 1]);
                        Dynamic_slot3_color2.Fill = new SolidColorBrush(defaultColor[round + 1]);
                        Dynamic_slot4_color2.Fill = new SolidColorBrush(defaultColor[round + 1]);
                    }
                    else
                    {
                        Dynamic_slot1_color2.Fill = new SolidColorBrush(defaultColor[0]);
                        Dynamic_slot2_color2.Fill = new SolidColorBrush(defaultColor[0]);
                        Dynamic_slot3_color2.Fill = new SolidColorBrush(defaultColor[0]);
                        Dynamic_slot4_color2.Fill = new SolidColorBrush(defaultColor[0]);
                    }
                    break;
                // The user-palette path mirrors "ctrl". color1 is parsed from color_table[round],
                // and color2 from color_table[round + 1] or color_table[0]. Each channel goes
                // through the same text-to-byte parse, so every entry that is read must hold three
                // values from 0 to 255.
                case "ctrl_color":
                    Dynamic_slot1_color1.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    Dynamic_slot2_color1.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    Dynamic_slot3_color1.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    Dynamic_slot4_color1.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    // Lookahead for the user palette: entry round + 1 is used while it is below
                    // number_colorValue, otherwise entry 0. For example, with three colours round 2
                    // pairs with entry 0.
                    if ((round + 1) < number_colorValue)
                    {
                        Dynamic_slot1_color2.Fill = new SolidColorBrush(
                            Color.FromRgb(Convert.ToByte(color_table[round + 1].ElementAt(0).ToString()),
                                          Convert.ToByte(color_table[round + 1].ElementAt(1).ToString()),
                                          Convert.ToByte(color_table[round + 1].ElementAt(2).ToString())));
                        Dynamic_slot2_color2.Fill = new SolidColorBrush(
                            Color.FromRgb(Convert.ToByte(color_table[round + 1].ElementAt(0).ToString()),
                                          Convert.ToByte(color_table[round + 1].ElementAt(1).ToString()),
                                          Convert.ToByte(color_table[round + 1].ElementAt(2).ToString())));
                        Dynamic_slot3_color2.Fill = new SolidColorBrush(
                            Color.FromRgb(Convert.ToByte(color_table[round + 1].ElementAt(0).ToString()),
                                          Convert.ToByte(color_table[round + 1].ElementAt(1).ToString()),
                                          Convert.ToByte(color_table[round + 1].ElementAt(2).ToString())));
                        Dynamic_slot4_color2.Fill = new SolidColorBrush(
                            Color.FromRgb(Convert.ToByte(color_table[round + 1].ElementAt(0).ToString()),
                                          Convert.ToByte(color_table[round + 1].ElementAt(1).ToString()),
                                          Convert.ToByte(color_table[round + 1].ElementAt(2).ToString())));
                    }
                    else
                    {
                        Dynamic_slot1_color2.Fill = new SolidColorBrush(
                            Color.FromRgb(Convert.ToByte(color_table[0].ElementAt(0).ToString()),
                                          Convert.ToByte(color_table[0].ElementAt(1).ToString()),
                                          Convert.ToByte(color_table[0].ElementAt(2).ToString())));
                        Dynamic_slot2_color2.Fill = new SolidColorBrush(
                            Color.FromRgb(Convert.ToByte(color_table[0].ElementAt(0).ToString()),
                                          Convert.ToByte(color_table[0].ElementAt(1).ToString()),
                                          Convert.ToByte(color_table[0].ElementAt(2).ToString())));
                        Dynamic_slot3_color2.Fill = new SolidColorBrush(
                            Color.FromRgb(Convert.ToByte(color_table[0].ElementAt(0).ToString()),
                                          Convert.ToByte(color_table[0].ElementAt(1).ToString()),
                                          Convert.ToByte(color_table[0].ElementAt(2).ToString())));
                        Dynamic_slot4_color2.Fill = new SolidColorBrush(
                            Color.FromRgb(Convert.ToByte(color_table[0].ElementAt(0).ToString()),
                                          Convert.ToByte(color_table[0].ElementAt(1).ToString()),
                                          Convert.ToByte(color_table[0].ElementAt(2).ToString())));
                    }
                    break;
            }
            // The restart comes after both colour pairs are set for all four slots.
            Array_Storyboard[8].Begin();
        }

        /// <summary>
        /// The voltage render serves Mode "electric_current" through storyboard entry 10. It uses
        /// the same Option rules as the comet render.
        /// </summary>
        private void _doVoltageRender()
        {
            Array_Storyboard[10].Stop();
            // Any Option value other than the two cases leaves the Voltage fills unchanged before
            // the restart.
            switch (Option)
            {
                case "ctrl":
                    Voltage_slot1_led.Fill = new SolidColorBrush(defaultColor[round]);
                    Voltage_slot2_led.Fill = new SolidColorBrush(defaultColor[round]);
                    Voltage_slot3_led.Fill = new SolidColorBrush(defaultColor[round]);
                    Voltage_slot4_led.Fill = new SolidColorBrush(defaultColor[round]);
                    break;
                case "ctrl_color":
                    Voltage_slot1_led.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    Voltage_slot2_led.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    Voltage_slot3_led.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    Voltage_slot4_led.Fill = new SolidColorBrush(
                        Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                                      Convert.ToByte(color_table[round].ElementAt(2).ToString())));
                    break;
            }
            // Begin runs even if no fill changed, so the voltage animation keeps cycling on every
            // completion that reaches this method.
            Array_Storyboard[10].Begin();
        }

        /// <summary>
        /// The countdown render ignores Option and always reads color_table. For Mode "count_down",
        /// color_table must hold an entry at every index round can take, whatever the Option is.
        /// Storyboard entry 11 is stopped first and begun last.
        /// </summary>
        private void _doCountdownRender()
        {
            Array_Storyboard[11].Stop();

            // The first group of countdown shapes gets the colour parsed from color_table[round].
            Countdown_slot1_led.Fill = new SolidColorBrush(
                Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(2).ToString())));
            Countdown_slot2_led.Fill = new SolidColorBrush(
                Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(2).ToString())));
            Countdown_slot3_led.Fill = new SolidColorBrush(
                Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(2).ToString())));
            Countdown_slot4_led.Fill = new SolidColorBrush(
                Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(2).ToString())));

            // The second group, the led1 shapes, is filled with the same parsed colour, so both
            // shapes of each slot always match.
            Countdown_slot1_led1.Fill = new SolidColorBrush(
                Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(2).ToString())));
            Countdown_slot2_led1.Fill = new SolidColorBrush(
                Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(2).ToString())));
            Countdown_slot3_led1.Fill = new SolidColorBrush(
                Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(2).ToString())));
            Countdown_slot4_led1.Fill = new SolidColorBrush(
                Color.FromRgb(Convert.ToByte(color_table[round].ElementAt(0).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(1).ToString()),
                              Convert.ToByte(color_table[round].ElementAt(2).ToString())));

            // After all eight fills are set, the countdown storyboard replays from its start.
            Array_Storyboard[11].Begin();
        }

    }
}
