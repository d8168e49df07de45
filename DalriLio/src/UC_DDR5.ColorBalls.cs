/*
 * Handles the colour-ball clicks of the lighting panel: the colour-sequence balls, the per-slot
 * grids of independent colour balls, a background ball and a random-colour button. A ball click
 * stores the clicked control in one of the pending fields (tempColorBall, tempIndeBall,
 * tempBGBall) and shows gr_Mask over the rest of the view. A later click on the mask, or on the
 * sequence On/Off buttons, commits the pending choice through SendSetting and UpdateDeviceInfoUI
 * and then clears the field. The colour lists color_independentList and background_colorValue are
 * shared with SendSetting, and InitIndependent must run again after color_independentList is
 * replaced so the ball grids match the list.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using static DalriLio.UC_DDR5;

namespace DalriLio
{
    public partial class UC_DDR5 : UserControl
    {
        /// <summary>
        /// The button's Tag holds the ball's position as an integer string, and number_colorsValue
        /// counts the balls that are switched on. The branches let only the last active ball be
        /// switched off and only the first inactive ball be switched on. With number_colorsValue =
        /// 4: tags 0 to 2 only raise the mask, tag 3 opens the popup with Off, tag 4 opens it with
        /// On, and tags 5 and above close everything.
        /// </summary>
        private void Bt_ColorSequ_ColorSetting_Click(object sender, RoutedEventArgs e)
        {
            // Kept after the method returns, so the mask handler or the On/Off handler can act on
            // this ball later.
            this.tempColorBall = (sender as Button);
            // In these two modes only ball 0 can be picked, and On/Off is never offered.
            if (this.sMode == "static_color" || this.sMode == "count_down")
            {
                // Mask at z-index 1 with the footer cursor set, the same state as the ordinary
                // pick at the end of the method.
                if (int.Parse(this.tempColorBall.Tag.ToString()) == 0)
                {
                    this.bt_ColorSequence_Off.Visibility = Visibility.Collapsed;
                    this.bt_ColorSequence_On.Visibility = Visibility.Collapsed;
                    this.gr_Footer.Cursor = this._cursor;
                    Panel.SetZIndex(this.gr_Mask, 1);
                    this.gr_Mask.Visibility = Visibility.Visible;
                    return;
                }
                // Every other ball in these modes hides the popup and the mask, so the click has
                // no visible effect.
                this.gr_ColorSequence_PopUp.Visibility = Visibility.Collapsed;
                this.bt_ColorSequence_StrawColor.Visibility = Visibility.Collapsed;
                this.bt_ColorSequence_Off.Visibility = Visibility.Collapsed;
                this.bt_ColorSequence_On.Visibility = Visibility.Collapsed;
                this.gr_Mask.Visibility = Visibility.Collapsed;
                return;
            }
            else
            {
                // The `> 0` test keeps ball 0 from being switched off. With one active ball, tag 0
                // fails this test and the next two, and falls through to an ordinary pick.
                if (int.Parse(this.tempColorBall.Tag.ToString()) == this.number_colorsValue - 1 && int.Parse(this.tempColorBall.Tag.ToString()) > 0)
                {
                    this.target_index_ColorSequence_ball = Convert.ToInt32(this.tempColorBall.Tag.ToString());
                    // The popup's left margin grows by 71 per ball index. For example, tag 2 gives
                    // 2 * 71 + 1341 + 6 = 1489.
                    this.gr_ColorSequence_PopUp.Margin = new Thickness(this.target_index_ColorSequence_ball * 71 + 1341 + 6, 0.0, 0.0, 0.0);
                    this.gr_ColorSequence_PopUp.Visibility = Visibility.Visible;
                    this.bt_ColorSequence_StrawColor.Visibility = Visibility.Visible;
                    this.bt_ColorSequence_Off.Visibility = Visibility.Visible;
                    this.bt_ColorSequence_On.Visibility = Visibility.Collapsed;
                    // Z-index 10 raises the mask above the surrounding controls while the popup is
                    // open. The closing handlers put it back to 1.
                    Panel.SetZIndex(this.gr_Mask, 10);
                    this.gr_Mask.Visibility = Visibility.Visible;
                    return;
                }
                // The ball just after the last active one: the popup offers only On, so balls are
                // switched on strictly in order.
                if (int.Parse(this.tempColorBall.Tag.ToString()) == this.number_colorsValue)
                {
                    this.target_index_ColorSequence_ball = Convert.ToInt32(this.tempColorBall.Tag.ToString());
                    this.gr_ColorSequence_PopUp.Margin = new Thickness(this.target_index_ColorSequence_ball * 71 + 1341 + 6, 0.0, 0.0, 0.0);
                    this.gr_ColorSequence_PopUp.Visibility = Visibility.Visible;
                    this.bt_ColorSequence_StrawColor.Visibility = Visibility.Visible;
                    this.bt_ColorSequence_StrawColor.Visibility = Visibility.Collapsed;
                    this.bt_ColorSequence_Off.Visibility = Visibility.Collapsed;
                    this.bt_ColorSequence_On.Visibility = Visibility.Visible;
                    Panel.SetZIndex(this.gr_Mask, 10);
                    this.gr_Mask.Visibility = Visibility.Visible;
                    return;
                }
                // Balls beyond the first inactive one cannot be changed, so the click closes any
                // open popup and mask.
                if (int.Parse(this.tempColorBall.Tag.ToString()) > this.number_colorsValue)
                {
                    this.gr_ColorSequence_PopUp.Visibility = Visibility.Collapsed;
                    this.bt_ColorSequence_StrawColor.Visibility = Visibility.Collapsed;
                    this.bt_ColorSequence_Off.Visibility = Visibility.Collapsed;
                    this.bt_ColorSequence_On.Visibility = Visibility.Collapsed;
                    this.gr_Mask.Visibility = Visibility.Collapsed;
                    return;
                }
                // Reached for active balls before the last one, and for ball 0 when it is the only
                // active ball: a plain colour pick with no On/Off choice.
                this.bt_ColorSequence_Off.Visibility = Visibility.Collapsed;
                this.bt_ColorSequence_On.Visibility = Visibility.Collapsed;
                this.gr_Footer.Cursor = this._cursor;
                Panel.SetZIndex(this.gr_Mask, 1);
                this.gr_Mask.Visibility = Visibility.Visible;
                return;
            }
        }

        /// <summary>
        /// Closes the popup but leaves the mask visible at z-index 1 and keeps tempColorBall. The
        /// colour pick stays pending until the mask is clicked.
        /// </summary>
        private void Bt_ColorSequence_StarwColor_Click(object sender, RoutedEventArgs e)
        {
            this.gr_ColorSequence_PopUp.Visibility = Visibility.Collapsed;
            Panel.SetZIndex(this.gr_Mask, 1);
            this.gr_Footer.Cursor = this._cursor;
        }

        /// <summary>
        /// Must follow Bt_ColorSequ_ColorSetting_Click, because it uses tempColorBall without a
        /// null check. The two buttons are told apart by their XAML names.
        /// </summary>
        private void Bt_ColorSequece_OnOff_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            if (button.Name == "bt_ColorSequence_Off")
            {
                // An off ball stays in place, dimmed almost to transparent.
                this.tempColorBall.Opacity = 0.08;
                // The count only drops while the ball's position is within color_tableValue.Count,
                // so it does not fall below the table for balls outside it.
                if (Convert.ToInt32(this.tempColorBall.Tag) <= this.color_tableValue.Count)
                {
                    this.number_colorsValue--;
                }
                // Cleared as in the On branch, so the next colour pick does not recolour this ball.
                this.tempColorBall = null;
            }
            else if (button.Name == "bt_ColorSequence_On")
            {
                this.tempColorBall.Opacity = 1.0;
                // Paired with the Off branch, so number_colorsValue always equals the index of the
                // first inactive ball that the click handler tests against.
                this.number_colorsValue++;
                this.bt_ColorSequence_On.Visibility = Visibility.Collapsed;
                this.tempColorBall = null;
            }
            this.gr_ColorSequence_PopUp.Visibility = Visibility.Collapsed;
            Panel.SetZIndex(this.gr_Mask, 1);
            this.gr_Mask.Visibility = Visibility.Collapsed;
            // The ball was cleared above, so the later mask click does not send the same setting
            // again.
            this.SendSetting();
            this.UpdateDeviceInfoUI();
        }

        /// <summary>
        /// Rebuilds every independent-colour grid from color_independentList, with twelve
        /// RadioButtons per entry of DataCenter._MainWindow._dic_SE. Each button goes into
        /// wp_Independent_0 to wp_Independent_7 according to that entry's index value. Tags run on
        /// across all entries, so with two entries the tags are 0 to 11 and then 12 to 23.
        /// </summary>
        public void InitIndependent()
        {
            // The running tag restarts at zero and the panels are emptied, so repeated calls never
            // duplicate buttons or tags.
            this.indepenNum = 0;
            this.wp_Independent_0.Children.Clear();
            this.wp_Independent_1.Children.Clear();
            this.wp_Independent_2.Children.Clear();
            this.wp_Independent_3.Children.Clear();
            this.wp_Independent_4.Children.Clear();
            this.wp_Independent_5.Children.Clear();
            this.wp_Independent_6.Children.Clear();
            this.wp_Independent_7.Children.Clear();
            // An existing list is drawn as it is. Otherwise the code further down first fills the
            // list with a default colour.
            if (this.color_independentList != null)
            {
                // Entry i of _dic_SE reads entry i of color_independentList, so the list needs at
                // least as many entries as _dic_SE. Otherwise ElementAt throws.
                for (int i = 0; i < DataCenter._MainWindow._dic_SE.Count; i++)
                {
                    // For this manufacturer string only ten of the twelve balls are usable.
                    // Positions 10 and 11 are still created so the tag numbering stays twelve per
                    // slot.
                    if (this.sManufac == "FennetroFury_Beast_SE")
                    {
                        for (int j = 0; j < 12; j++)
                        {
                            RadioButton radioButton = new RadioButton();
                            radioButton.Tag = this.indepenNum;
                            if (j >= 10)
                            {
                                // Hidden buttons get no colour, style or click handler, and Hidden
                                // (unlike Collapsed) keeps their space in the WrapPanel.
                                radioButton.Visibility = Visibility.Hidden;
                            }
                            else
                            {
                                // Each colour is a list of R, G and B ints. Convert.ToByte throws
                                // for a value outside 0 to 255.
                                radioButton.Background = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_independentList.ElementAt(i).ElementAt(j).ElementAt(0)), Convert.ToByte(this.color_independentList.ElementAt(i).ElementAt(j).ElementAt(1)), Convert.ToByte(this.color_independentList.ElementAt(i).ElementAt(j).ElementAt(2))));
                                radioButton.Style = (Style)base.FindResource("rb_FavoriteDefault");
                                radioButton.Click += this.IndependentColor_Click;
                            }
                            // An index outside 0 to 7 leaves the button in no panel, but
                            // indepenNum still advances.
                            if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 0)
                            {
                                this.wp_Independent_0.Children.Add(radioButton);
                            }
                            else if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 1)
                            {
                                this.wp_Independent_1.Children.Add(radioButton);
                            }
                            else if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 2)
                            {
                                this.wp_Independent_2.Children.Add(radioButton);
                            }
                            else if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 3)
                            {
                                this.wp_Independent_3.Children.Add(radioButton);
                            }
                            else if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 4)
                            {
                                this.wp_Independent_4.Children.Add(radioButton);
                            }
                            else if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 5)
                            {
                                this.wp_Independent_5.Children.Add(radioButton);
                            }
                            else if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 6)
                            {
                                this.wp_Independent_6.Children.Add(radioButton);
                            }
                            else if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 7)
                            {
                                this.wp_Independent_7.Children.Add(radioButton);
                            }
                            // Counted for every button, hidden or not.
                            this.indepenNum++;
                        }
                    }
                    else
                    {
                        for (int k = 0; k < 12; k++)
                        {
                            RadioButton radioButton2 = new RadioButton();
                            radioButton2.Tag = this.indepenNum;
                            radioButton2.Background = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_independentList.ElementAt(i).ElementAt(k).ElementAt(0)), Convert.ToByte(this.color_independentList.ElementAt(i).ElementAt(k).ElementAt(1)), Convert.ToByte(this.color_independentList.ElementAt(i).ElementAt(k).ElementAt(2))));
                            radioButton2.Style = (Style)base.FindResource("rb_FavoriteDefault");
                            radioButton2.Click += this.IndependentColor_Click;
                            if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 0)
                            {
                                this.wp_Independent_0.Children.Add(radioButton2);
                            }
                            else if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 1)
                            {
                                this.wp_Independent_1.Children.Add(radioButton2);
                            }
                            else if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 2)
                            {
                                this.wp_Independent_2.Children.Add(radioButton2);
                            }
                            else if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 3)
                            {
                                this.wp_Independent_3.Children.Add(radioButton2);
                            }
                            else if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 4)
                            {
                                this.wp_Independent_4.Children.Add(radioButton2);
                            }
                            else if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 5)
                            {
                                this.wp_Independent_5.Children.Add(radioButton2);
                            }
                            else if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 6)
                            {
                                this.wp_Independent_6.Children.Add(radioButton2);
                            }
                            else if (DataCenter._MainWindow._dic_SE.ElementAt(i).Value.index == 7)
                            {
                                this.wp_Independent_7.Children.Add(radioButton2);
                            }
                            this.indepenNum++;
                        }
                    }
                }
                return;
            }
            // First use: one list of twelve balls per slot, each ball a fresh three-element copy
            // of the first colour in color_catch.
            this.color_independentList = new List<List<List<int>>>();
            // The list is sized by slotNum, while the loop below walks _dic_SE. This assumes
            // slotNum is not smaller than the _dic_SE count.
            for (int l = 0; l < this.slotNum; l++)
            {
                List<int> item = new List<int>();
                List<List<int>> list = new List<List<int>>();
                for (int m = 0; m < 12; m++)
                {
                    item = new List<int>
                    {
                        this.color_catch.ElementAt(0).ElementAt(0),
                        this.color_catch.ElementAt(0).ElementAt(1),
                        this.color_catch.ElementAt(0).ElementAt(2)
                    };
                    list.Add(item);
                }
                this.color_independentList.Add(list);
            }
            for (int n = 0; n < DataCenter._MainWindow._dic_SE.Count; n++)
            {
                for (int num = 0; num < 12; num++)
                {
                    RadioButton radioButton3 = new RadioButton();
                    radioButton3.Tag = this.indepenNum;
                    radioButton3.Background = new SolidColorBrush(Color.FromRgb(Convert.ToByte(this.color_independentList.ElementAt(n).ElementAt(num).ElementAt(0)), Convert.ToByte(this.color_independentList.ElementAt(n).ElementAt(num).ElementAt(1)), Convert.ToByte(this.color_independentList.ElementAt(n).ElementAt(num).ElementAt(2))));
                    radioButton3.Style = (Style)base.FindResource("rb_FavoriteDefault");
                    radioButton3.Click += this.IndependentColor_Click;
                    // In this path the hidden positions still get a colour, style and handler,
                    // unlike the first path.
                    if (this.sManufac == "FennetroFury_Beast_SE" && num >= 10)
                    {
                        radioButton3.Visibility = Visibility.Hidden;
                    }
                    if (DataCenter._MainWindow._dic_SE.ElementAt(n).Value.index == 0)
                    {
                        this.wp_Independent_0.Children.Add(radioButton3);
                    }
                    else if (DataCenter._MainWindow._dic_SE.ElementAt(n).Value.index == 1)
                    {
                        this.wp_Independent_1.Children.Add(radioButton3);
                    }
                    else if (DataCenter._MainWindow._dic_SE.ElementAt(n).Value.index == 2)
                    {
                        this.wp_Independent_2.Children.Add(radioButton3);
                    }
                    else if (DataCenter._MainWindow._dic_SE.ElementAt(n).Value.index == 3)
                    {
                        this.wp_Independent_3.Children.Add(radioButton3);
                    }
                    else if (DataCenter._MainWindow._dic_SE.ElementAt(n).Value.index == 4)
                    {
                        this.wp_Independent_4.Children.Add(radioButton3);
                    }
                    else if (DataCenter._MainWindow._dic_SE.ElementAt(n).Value.index == 5)
                    {
                        this.wp_Independent_5.Children.Add(radioButton3);
                    }
                    else if (DataCenter._MainWindow._dic_SE.ElementAt(n).Value.index == 6)
                    {
                        this.wp_Independent_6.Children.Add(radioButton3);
                    }
                    else if (DataCenter._MainWindow._dic_SE.ElementAt(n).Value.index == 7)
                    {
                        this.wp_Independent_7.Children.Add(radioButton3);
                    }
                    this.indepenNum++;
                }
            }
        }

        /// <summary>
        /// Remembers the clicked ball and raises the mask. The mask click then unchecks the ball
        /// and sends the setting.
        /// </summary>
        private void IndependentColor_Click(object sender, RoutedEventArgs e)
        {
            this.tempIndeBall = (sender as RadioButton);
            Button button = new Button();
            button.Background = this.tempIndeBall.Background;
            this.gr_Mask.Visibility = Visibility.Visible;
            this.gr_Footer.Cursor = this._cursor;
        }

        /// <summary>
        /// Puts a new random colour on every ball of every slot, then redraws and sends the result.
        /// </summary>
        private void Bt_RandomColor_Click(object sender, RoutedEventArgs e)
        {
            // Random colours are not a stored profile, so the current profile index is reset to 0
            // and saved as "0".
            if (DataCenter._Profile_Page != null)
            {
                this.currentProfileIndex = 0;
                DataCenter._Profile_Page.Profile_Save("Profile", "Index", "0");
            }
            this.color_independentList = new List<List<List<int>>>();
            // A single Random instance for the whole loop. Next(0, 255) excludes the upper bound,
            // so each channel falls in 0 to 254.
            Random random = new Random();
            for (int i = 0; i < this.slotNum; i++)
            {
                List<int> item = new List<int>();
                List<List<int>> list = new List<List<int>>();
                for (int j = 0; j < 12; j++)
                {
                    item = new List<int>
                    {
                        random.Next(0, 255),
                        random.Next(0, 255),
                        random.Next(0, 255)
                    };
                    list.Add(item);
                }
                this.color_independentList.Add(list);
            }
            // The list was replaced, so the RadioButton grids must be rebuilt before the setting
            // is sent.
            this.InitIndependent();
            // Blocks the calling thread for 200 ms between the redraw and the send.
            Thread.Sleep(200);
            this.SendSetting();
            // Dispatcher.Invoke runs UpdateDeviceInfoUI synchronously on the control's dispatcher
            // before this handler returns.
            this.Dispatcher.Invoke(DispatcherPriority.Normal, new UC_DDR5.UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
        }

        /// <summary>
        /// Reads the background ball colour from the profile as an "R,G,B" string, the same format
        /// that Gr_Mask_MouseLeftButtonDown saves. For example, "200,100,50" gives [200, 100, 50].
        /// </summary>
        private void SetBackgroundColor()
        {
            string text = this.Profile_Load("ColorBall", "BackgroundBall");
            if (text != string.Empty)
            {
                string[] array = text.Split(',');
                // Parts beyond the third are ignored. With fewer than three parts the method
                // returns and background_colorValue keeps its previous value.
                if (array.Length >= 3)
                {
                    try
                    {
                        this.background_colorValue = new List<int>
                        {
                            Convert.ToInt32(array[0]),
                            Convert.ToInt32(array[1]),
                            Convert.ToInt32(array[2])
                        };
                        return;
                    }
                    catch
                    {
                        this.background_colorValue = new List<int>
                        {
                            16,
                            16,
                            16
                        };
                        Log.RecordLogWriter("Set background ball fail", true);
                        return;
                    }
                }
                return;
            }
            // An empty profile entry gets the same 16, 16, 16 default, logged with the flag set to
            // false.
            this.background_colorValue = new List<int>
            {
                16,
                16,
                16
            };
            Log.RecordLogWriter("Set background ball as default", false);
        }

        /// <summary>
        /// Stores the background ball as pending. Its colour is saved to the profile when the mask
        /// is clicked.
        /// </summary>
        private void Bt_Background_Click(object sender, RoutedEventArgs e)
        {
            this.tempBGBall = (sender as Button);
            this.gr_Mask.Visibility = Visibility.Visible;
            this.gr_Footer.Cursor = this._cursor;
        }

        /// <summary>
        /// Copies a ball's colour into the palette's R, G and B text boxes as decimal strings. The
        /// background must be a SolidColorBrush, or the cast throws outside the try block.
        /// </summary>
        private void SyncColorballToColorPaletteText(Button _bt)
        {
            if (_bt == null)
            {
                return;
            }
            // Color.ToString gives "#AARRGGBB" for a colour with alpha, which is 9 characters
            // long.
            string text = ((SolidColorBrush)_bt.Background).Color.ToString();
            if (text.Length == 9)
            {
                // Commas are inserted from right to left so earlier positions do not shift.
                // "#FF102030" becomes "#,FF,10,20,30", and splitting that gives five parts.
                text = text.Insert(7, ",");
                text = text.Insert(5, ",");
                text = text.Insert(3, ",");
                text = text.Insert(1, ",");
            }
            else if (text.Length == 7)
            {
                text.Insert(5, ",");
                text.Insert(3, ",");
                text.Insert(1, ",");
            }
            string[] array = text.Split(',');
            // With five parts, parts 2 to 4 are R, G and B, and the alpha in part 1 is skipped.
            // With four parts, parts 1 to 3 are R, G and B.
            if (array.Length >= 4)
            {
                try
                {
                    if (array.Length == 4)
                    {
                        // Each part is two hex digits, so ToByteArray returns one byte. For "10"
                        // that is 16, written as "16".
                        byte[] byteArray = UC_DDR5.ToByteArray(array[1]);
                        this.ColorPalette.Text_ColorR.Text = byteArray[0].ToString();
                        byteArray = UC_DDR5.ToByteArray(array[2]);
                        this.ColorPalette.Text_ColorG.Text = byteArray[0].ToString();
                        byteArray = UC_DDR5.ToByteArray(array[3]);
                        this.ColorPalette.Text_ColorB.Text = byteArray[0].ToString();
                    }
                    else if (array.Length == 5)
                    {
                        byte[] byteArray2 = UC_DDR5.ToByteArray(array[2]);
                        this.ColorPalette.Text_ColorR.Text = byteArray2[0].ToString();
                        byteArray2 = UC_DDR5.ToByteArray(array[3]);
                        this.ColorPalette.Text_ColorG.Text = byteArray2[0].ToString();
                        byteArray2 = UC_DDR5.ToByteArray(array[4]);
                        this.ColorPalette.Text_ColorB.Text = byteArray2[0].ToString();
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Turns each pair of hex digits into one byte, so "FF10" gives {255, 16}. Case does not
        /// matter. An empty string gives an empty array, and an odd length makes the last Substring
        /// throw.
        /// </summary>
        public static byte[] ToByteArray(string HexString)
        {
            int length = HexString.Length;
            byte[] array = new byte[length / 2];
            for (int i = 0; i < length; i += 2)
            {
                array[i / 2] = Convert.ToByte(HexString.Substring(i, 2), 16);
            }
            return array;
        }

        /// <summary>
        /// Clicking the mask commits and clears every pending selection, in this order: favourite,
        /// sequence ball, background, independent ball. If several are set, SendSetting runs once
        /// for each of them except the favourite.
        /// </summary>
        private void Gr_Mask_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.tempFavBall != null)
            {
                // The favourite ball is only unchecked and its delete button hidden. Nothing is
                // sent for it.
                this.tempFavBall.IsChecked = new bool?(false);
                this.tempFavBall = null;
                this.bt_FavColor_Del.Visibility = Visibility.Collapsed;
            }
            if (this.tempColorBall != null)
            {
                this.tempColorBall = null;
                this.SendSetting();
                this.Dispatcher.Invoke(DispatcherPriority.Normal, new UC_DDR5.UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            }
            if (this.tempBGBall != null)
            {
                // Saved in the same "R,G,B" form that SetBackgroundColor parses.
                string value = this.background_colorValue.ElementAt(0).ToString() + "," + this.background_colorValue.ElementAt(1).ToString() + "," + this.background_colorValue.ElementAt(2).ToString();
                this.Profile_Save("ColorBall", "BackgroundBall", value);
                this.tempBGBall = null;
                this.SendSetting();
                this.Dispatcher.Invoke(DispatcherPriority.Normal, new UC_DDR5.UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            }
            if (this.tempIndeBall != null)
            {
                this.tempIndeBall.IsChecked = new bool?(false);
                this.tempIndeBall = null;
                this.SendSetting();
                this.Dispatcher.Invoke(DispatcherPriority.Normal, new UC_DDR5.UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            }
            // Always returns to the idle state: popup closed, mask at z-index 1 and hidden, and
            // the footer cursor back to the arrow.
            this.gr_ColorSequence_PopUp.Visibility = Visibility.Collapsed;
            Panel.SetZIndex(this.gr_Mask, 1);
            this.gr_Mask.Visibility = Visibility.Collapsed;
            this.gr_Footer.Cursor = Cursors.Arrow;
        }
    }
}
