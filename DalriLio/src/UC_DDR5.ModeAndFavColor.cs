/*
 * Drives the DDR5 panel's control-mode widgets and its favorite-color strip, using shared fields
 * such as sOption, sMode, the stored slider values and several color lists. CheckCtrlMode decides
 * which settings groups are visible for the current option. CheckOption copies stored values into
 * the sliders and narrows their ranges per mode. CheckNumberColorsValue maps a mode name to its
 * slot in number_ColorSequence. SetFavColor builds one radio button per favorite, either loading
 * the list from the profile or saving it back, and the click, add and delete handlers edit
 * favColorList and paint whichever of tempBGBall, tempIndeBall or tempColorBall is non-null. A
 * favorite whose red value is above 255, stored as 999,999,999, marks an empty slot and is drawn
 * as dark gray.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DalriLio
{
    /// <summary>
    /// UC_DDR5.xaml 的互動邏輯
    /// </summary>
    public partial class UC_DDR5 : UserControl
    {
        //召喚CheckControlMode
        private void CheckCtrlMode()
        {
            // All four option groups are hidden first, so each branch below only shows the ones it
            // needs, and switching option never leaves the previous option's group on screen.
            gr_FavoriteColor_Set.Visibility = Visibility.Collapsed;
            gr_ColorSequence_Set.Visibility = Visibility.Collapsed;
            gr_Background_Set.Visibility = Visibility.Collapsed;
            gr_Independent.Visibility = Visibility.Collapsed;

            //default ctrl
            if (sOption == "def" || sOption == "ctrl")
            {
                // "def" and "ctrl" check Default and disable the palette; the final else for any
                // other option also checks Default but leaves ColorPalette's enabled state as it
                // was.
                rb_Default.IsChecked = true;
                ColorPalette.IsEnabled = false;
            }
            else if (sOption == "ctrl_color") //control color sequence
            {
                // bPalette is set before the call so the shared flag records the same state that
                // is passed to ColorPaletteEnable.
                bPalette = true;
                ColorPaletteEnable(bPalette);
                rb_ColorSequence.IsEnabled = true;
                rb_ColorSequence.IsChecked = true;
                gr_ColorSequence_Set.Visibility = Visibility.Visible;

                // Only these six modes get the background color group; every other mode under
                // ctrl_color shows just the sequence group and the favorite strip.
                if (sMode == "ecg" || sMode == "running" || sMode == "slide" || sMode == "cross" 
                    || sMode == "electric_current" ||sMode == "count_down")
                {
                    gr_Background_Set.Visibility = Visibility.Visible;
                    
                }
                else
                {
                    gr_Background_Set.Visibility = Visibility.Collapsed;
                }
                // The favorite strip is shown for both color-editing options, because favorites
                // are the source that FavColor_Click paints onto sequence, background and
                // independent balls.
                gr_FavoriteColor_Set.Visibility = Visibility.Visible;
            }
            else if (sOption == "independence")
            {
                bPalette = true;
                ColorPaletteEnable(bPalette);
                rb_Independent.IsEnabled = true;
                rb_Independent.IsChecked = true;

                // InitIndependent is called before the independent group is made visible.
                InitIndependent();

                gr_Independent.Visibility = Visibility.Visible;
                gr_FavoriteColor_Set.Visibility = Visibility.Visible;
            }
            else //default
            {
                rb_Default.IsChecked = true;
            }
        }

        //檢查option資訊
        private void CheckOption()
        {
            // Stored values are assigned before the per-mode ranges below are set; a WPF Slider
            // keeps its Value inside Minimum and Maximum, so what is shown depends on the range in
            // force.
            Slider_Speed.Value = speedValue;
            Slider_Brightness.Value = brightnessValue;
            Slider_DelayTime.Value = ir_delayValue;
            Slider_LEDLength.Value = led_numValue;
            // Direction radios are left untouched in all_off; in any other mode directionValue 1
            // selects left and every other value, including 0, selects right.
            if (sMode != "all_off")
            {
                if (directionValue == 1)
                {
                    rb_DirectionLeft.IsChecked = true;
                }
                else
                {
                    rb_DirectionRight.IsChecked = true;
                }
            }

            //slider setting
            if (sMode == "rainbow_2" )
            {
                // Each branch sets only the ranges that its mode uses; a mode with no branch here,
                // or a slider that a branch does not set, keeps the Minimum and Maximum it already
                // had, so ranges can carry over from an earlier mode.
                Slider_DelayTime.Maximum = 6;
                Slider_DelayTime.Minimum = 2;
            }
            else if (sMode == "rainbow_3")
            {
                Slider_DelayTime.Maximum = 4;
                Slider_DelayTime.Minimum = 2;
            }
            else if (sMode == "ecg" )
            {
                Slider_DelayTime.Maximum = 5;
                Slider_DelayTime.Minimum = 2;
            }
            else if (sMode == "running")
            {
                // Running mode caps the stored delay at 20 before the range is set, so
                // ir_delayValue itself matches what the slider can show, not just the slider's
                // coerced value.
                if (ir_delayValue > 20)
                {
                    ir_delayValue = 20;
                    Slider_DelayTime.Value = ir_delayValue;
                }

                // The sManufac test chooses between two branches that both give a 0 to 20 delay
                // range.
                if(sManufac == "FennetroFury_Beast_SE")
                {
                    Slider_DelayTime.Maximum = 20;
                    Slider_DelayTime.Minimum = 0;
                }
                else
                {
                    Slider_DelayTime.Maximum = 20;
                    Slider_DelayTime.Minimum = 0;
                }

                // Running allows an LED length of 1 to 32, the same range snake gets below.
                Slider_LEDLength.Maximum = 32;
                Slider_LEDLength.Minimum = 1;
            }
            else if (sMode == "slide" )
            {
                // Slide narrows delay to 1 to 4 and LED length to 1 to 12.
                Slider_DelayTime.Maximum = 4;
                Slider_DelayTime.Minimum = 1;

                Slider_LEDLength.Maximum = 12;
                Slider_LEDLength.Minimum = 1;
            }
            else if (sMode == "comet" )
            {
                // Comet keeps delay at 0 to 20 and limits LED length to 1 to 18.
                Slider_DelayTime.Maximum = 20;
                Slider_DelayTime.Minimum = 0;

                Slider_LEDLength.Maximum = 18;
                Slider_LEDLength.Minimum = 1;
            }
            else if (sMode == "cross")
            {
                // Cross sets only the LED length range; its delay range stays whatever it was
                // before.
                Slider_LEDLength.Maximum = 12;
                Slider_LEDLength.Minimum = 1;
            }
            else if (sMode == "snake")
            {
                Slider_LEDLength.Maximum = 32;
                Slider_LEDLength.Minimum = 1;
            }
        }

        //檢查numberColorsValue數值
        public void CheckNumberColorsValue(string _mode)
        {
            // Each mode name maps to a fixed position in number_ColorSequence, so the list needs
            // at least 17 entries for index 16 (fury) or ElementAt throws. The status check runs
            // with the slot's value before number_colorsValue takes it, and a mode not listed here
            // leaves number_colorsValue unchanged.
            if (_mode == "rainbow_1")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(0));
                number_colorsValue = number_ColorSequence.ElementAt(0);
            }
            else if (_mode == "rainbow_2")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(1));
                number_colorsValue = number_ColorSequence.ElementAt(1);
            }
            else if (_mode == "rainbow_3")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(2));
                number_colorsValue = number_ColorSequence.ElementAt(2);
            }
            else if (_mode == "slide")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(3));
                number_colorsValue = number_ColorSequence.ElementAt(3);
            }
            else if (_mode == "running")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(4));
                number_colorsValue = number_ColorSequence.ElementAt(4);
            }
            else if (_mode == "static_color")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(5));
                number_colorsValue = number_ColorSequence.ElementAt(5);
            }
            else if (_mode == "comet")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(6));
                number_colorsValue = number_ColorSequence.ElementAt(6);
            }
            else if (_mode == "rain")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(7));
                number_colorsValue = number_ColorSequence.ElementAt(7);
            }
            else if (_mode == "firework")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(8));
                number_colorsValue = number_ColorSequence.ElementAt(8);
            }
            else if (_mode == "breath")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(9));
                number_colorsValue = number_ColorSequence.ElementAt(9);
            }
            else if (_mode == "cross")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(10));
                number_colorsValue = number_ColorSequence.ElementAt(10);
            }
            else if (_mode == "dynamic_color")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(11));
                number_colorsValue = number_ColorSequence.ElementAt(11);
            }
            else if (_mode == "flame")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(12));
                number_colorsValue = number_ColorSequence.ElementAt(12);
            }
            else if (_mode == "electric_current")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(13));
                number_colorsValue = number_ColorSequence.ElementAt(13);
            }
            else if (_mode == "count_down")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(14));
                number_colorsValue = number_ColorSequence.ElementAt(14);
            }
            else if (_mode == "ecg")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(15));
                number_colorsValue = number_ColorSequence.ElementAt(15);
            }
            else if (_mode == "snake")
            {
                // Snake reads slot 4, the same slot as running, so the two modes share one stored
                // value.
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(4));
                number_colorsValue = number_ColorSequence.ElementAt(4);
            }
            else if (_mode == "fury")
            {
                CheckColorSequenceStatus(number_ColorSequence.ElementAt(16));
                number_colorsValue = number_ColorSequence.ElementAt(16);
            }
        }

        //建立常用顏色
        private void SetFavColor()
        {
            //載入
            if (favColorList != null)
            {
                // A non-null favColorList means the strip is rebuilt from memory and then saved.
                // The loop only appends buttons, which is why the delete handler clears
                // wp_FavColor before calling back in.
                for (int i = 0; i < favColorList.Count; i++)
                {
                    RadioButton rb = new RadioButton();
                    // Tag holds the list index; FavColor_Click and the delete handler parse it
                    // back to find the entry in favColorList.
                    rb.Tag = i;
                    rb.Style = (Style)FindResource("rb_FavoriteDefault");

                    // Only red is tested: an empty slot holds 999, which Convert.ToByte would
                    // reject, so it is drawn as RGB 16,16,16 instead.
                    if (favColorList.ElementAt(i).ElementAt(0) <= 255)
                    {
                        rb.Background = new System.Windows.Media.SolidColorBrush(
                                System.Windows.Media.Color.FromRgb(
                                Convert.ToByte(favColorList.ElementAt(i).ElementAt(0)),
                                Convert.ToByte(favColorList.ElementAt(i).ElementAt(1)),
                                Convert.ToByte(favColorList.ElementAt(i).ElementAt(2))));
                    }
                    else
                    {
                        rb.Background = new System.Windows.Media.SolidColorBrush(
                                System.Windows.Media.Color.FromRgb(16, 16, 16));
                    }

                    rb.Click += FavColor_Click;

                    wp_FavColor.Children.Add(rb);
                }

                //儲存favBallList
                string sData = "";
                // Serializes each color as r,g,b and joins colors with underscores; for example
                // red plus one empty slot gives "255,0,0_999,999,999", the same shape the load
                // branch splits.
                for (int i = 0; i < favColorList.Count; i++)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        sData += favColorList.ElementAt(i).ElementAt(j).ToString();

                        if (j < 2)
                        {
                            sData += ",";
                        }
                    }

                    if ((i + 1) < favColorList.Count)
                    {
                        sData += "_";
                    }
                }
                // Written under section ColorBall, key FavBall, which is the value the null branch
                // reads back on a later first load.
                Profile_Save("ColorBall", "FavBall", sData);

                // This check runs again after the branches with favNum recomputed, so the later
                // one decides the Add button's final state.
                if (favNum == 10)
                {
                    bt_FavColor_Add.Visibility = Visibility.Collapsed;
                }
                else if (favNum < 10)
                {
                    bt_FavColor_Add.Visibility = Visibility.Visible;
                }
            }
            else
            {
                // A null list means nothing has been built yet: favorites come from the profile
                // string, or five empty slots when that string is empty.
                favColorList = new List<List<int>>();
                string sFav = Profile_Load("ColorBall", "FavBall");
                if (sFav != string.Empty)
                {
                    // Underscore separates colors and comma separates channels; a piece with fewer
                    // than three fields becomes an empty 999 slot, fields past the third are
                    // ignored, and a non-numeric field makes Convert.ToInt32 throw.
                    string[] s1 = sFav.Split('_');
                    if (s1.Length >= 1)
                    {
                        for (int i = 0; i < s1.Length; i++)
                        {
                            List<int> lt = null;
                            string[] s2 = s1[i].Split(',');
                            if (s2.Length >= 3)
                            {
                                lt = new List<int> { Convert.ToInt32(s2[0]), Convert.ToInt32(s2[1]), Convert.ToInt32(s2[2]) };
                                favColorList.Add(lt);
                            }
                            else
                            {
                                lt = new List<int> { 999, 999, 999 }; // 黑色
                                favColorList.Add(lt);
                            }
                            // favNum counts up here, but it is overwritten with favColorList.Count
                            // after the branches.
                            favNum += 1;
                        }
                    }

                    for (int i = 0; i < favColorList.Count; i++)
                    {
                        RadioButton rb = new RadioButton();
                        rb.Tag = i;

                        // Same empty-slot test as above: red over 255 paints dark gray rather than
                        // calling Convert.ToByte on 999.
                        if (favColorList.ElementAt(i).ElementAt(0) <= 255)
                        {
                            rb.Background = new System.Windows.Media.SolidColorBrush(
                                    System.Windows.Media.Color.FromRgb(
                                    Convert.ToByte(favColorList.ElementAt(i).ElementAt(0)),
                                    Convert.ToByte(favColorList.ElementAt(i).ElementAt(1)),
                                    Convert.ToByte(favColorList.ElementAt(i).ElementAt(2))));
                        }
                        else
                        {
                            rb.Background = new System.Windows.Media.SolidColorBrush(
                                    System.Windows.Media.Color.FromRgb(16, 16, 16));
                        }

                        rb.Style = (Style)FindResource("rb_FavoriteDefault");
                        rb.Click += FavColor_Click;

                        wp_FavColor.Children.Add(rb);
                    }
                }
                else
                {
                    // With nothing saved, five empty slots are made; indices 0 to 4 are the base
                    // slots that the delete handler resets instead of removing.
                    for (int i = 0; i < 5; i++)
                    {
                        List<int> lt = new List<int> { 999, 999, 999 }; // 黑色
                        favColorList.Add(lt);

                        RadioButton rb = new RadioButton();
                        rb.Tag = i;
                        rb.Background = new System.Windows.Media.SolidColorBrush(
                                System.Windows.Media.Color.FromRgb(16, 16, 16));
                        rb.Style = (Style)FindResource("rb_FavoriteDefault");
                        rb.Click += FavColor_Click;
                        wp_FavColor.Children.Add(rb);
                    }
                }
            }

            // favNum is recomputed from the list on every path, so the Add button hides at exactly
            // 10 entries and shows below that.
            favNum = favColorList.Count;

            if (favNum == 10)
            {
                bt_FavColor_Add.Visibility = Visibility.Collapsed;
            }
            else if (favNum < 10)
            {
                bt_FavColor_Add.Visibility = Visibility.Visible;
            }
        }

        //按下常用顏色favBall
        private void FavColor_Click(object sender, RoutedEventArgs e)
        {
            // The clicked favorite is kept in tempFavBall, which the delete handler reads and
            // clears later.
            tempFavBall = sender as RadioButton;
            // A temporary Button carries the favorite's brush into
            // SyncColorballToColorPaletteText.
            Button btn = new Button
            {
                Background = tempFavBall.Background
            };

            //同步colorball至ColorPalette
            SyncColorballToColorPaletteText(btn);

            //取消游標
            gr_Footer.Cursor = _cursor;

            //BackgroundBall若回傳值不為null表示按下backgroundball
            if (tempBGBall != null)
            {
                // The background ball is checked first, so it wins when more than one target is
                // non-null. An empty favorite stores 16,16,16 as the background value but paints
                // the ball pure black.
                if (favColorList.ElementAt(Int32.Parse(tempFavBall.Tag.ToString())).ElementAt(0) <= 255)
                {
                    background_colorValue.Clear();
                    background_colorValue = new List<int>
                    {
                        favColorList.ElementAt(Int32.Parse(tempFavBall.Tag.ToString())).ElementAt(0),
                        favColorList.ElementAt(Int32.Parse(tempFavBall.Tag.ToString())).ElementAt(1),
                        favColorList.ElementAt(Int32.Parse(tempFavBall.Tag.ToString())).ElementAt(2)
                    };

                    tempBGBall.Background = new System.Windows.Media.SolidColorBrush(
                        System.Windows.Media.Color.FromRgb(
                            Convert.ToByte(background_colorValue.ElementAt(0)),
                            Convert.ToByte(background_colorValue.ElementAt(1)),
                            Convert.ToByte(background_colorValue.ElementAt(2)))
                    );
                }
                else
                {
                    background_colorValue.Clear();
                    background_colorValue = new List<int> { 16,16,16 };
                    tempBGBall.Background = new System.Windows.Media.SolidColorBrush(
                    System.Windows.Media.Color.FromArgb(255, 0, 0, 0));
                }
            }
            else if(tempIndeBall != null)
            {
                // Per-LED tags run across units of 12 LEDs. Adding 1 and dividing by 12 puts the
                // last tag of each unit (11, 23, ... 95) one unit too high, so it is pulled back
                // one. For example, tag 23 gives (24/12)=2, then 1, so ballIndex is 23-12=11; tag
                // 13 gives 14/12=1, so ballIndex is 1.
                int unitIndex = (Convert.ToInt32(tempIndeBall.Tag) + 1) / 12;
                int ballIndex = 0;
                if(Convert.ToInt32(tempIndeBall.Tag) % 12 == 11)
                {
                    unitIndex -= 1;
                }
                // ballIndex is the LED's position inside its unit of 12, used to address
                // color_independentList[unitIndex].
                ballIndex = Convert.ToInt32(tempIndeBall.Tag) - (12 * unitIndex);

                List<int> tempInd = null;
                // An empty favorite becomes 0,0,0 for both the stored color and the brush.
                if (favColorList.ElementAt(Int32.Parse(tempFavBall.Tag.ToString())).ElementAt(0) <= 255)
                {
                    tempInd = new List<int>
                    {
                        favColorList.ElementAt(Int32.Parse(tempFavBall.Tag.ToString())).ElementAt(0),
                        favColorList.ElementAt(Int32.Parse(tempFavBall.Tag.ToString())).ElementAt(1),
                        favColorList.ElementAt(Int32.Parse(tempFavBall.Tag.ToString())).ElementAt(2)
                    };
                }
                else
                {
                    tempInd = new List<int>
                    {
                        0, 0, 0
                    };
                }

                // RemoveAt then Insert at the same index replaces one LED's color without changing
                // the unit's length; when the list is null nothing is stored, but the ball is
                // still repainted.
                if (color_independentList != null)
                {
                    color_independentList[unitIndex].RemoveAt(ballIndex);
                    color_independentList[unitIndex].Insert(ballIndex, tempInd);
                }

                tempIndeBall.Background = new System.Windows.Media.SolidColorBrush(
                    System.Windows.Media.Color.FromRgb(
                        Convert.ToByte(tempInd.ElementAt(0)),
                        Convert.ToByte(tempInd.ElementAt(1)),
                        Convert.ToByte(tempInd.ElementAt(2))));
            }
            else if (tempColorBall != null )
            {
                // The sequence ball's Tag is its index into color_tableValue, and the entry is
                // replaced in place the same way, so other sequence entries keep their positions.
                if (favColorList.ElementAt(Int32.Parse(tempFavBall.Tag.ToString())).ElementAt(0) <= 255)
                {
                    List<int> _color = new List<int>
                    {
                        favColorList.ElementAt(Int32.Parse(tempFavBall.Tag.ToString())).ElementAt(0),
                        favColorList.ElementAt(Int32.Parse(tempFavBall.Tag.ToString())).ElementAt(1),
                        favColorList.ElementAt(Int32.Parse(tempFavBall.Tag.ToString())).ElementAt(2)
                    };
                    color_tableValue.RemoveAt(Int32.Parse(tempColorBall.Tag.ToString()));
                    color_tableValue.Insert(Int32.Parse(tempColorBall.Tag.ToString()), _color);

                    tempColorBall.Background = new System.Windows.Media.SolidColorBrush(
                        System.Windows.Media.Color.FromRgb(
                            Convert.ToByte(_color.ElementAt(0)),
                            Convert.ToByte(_color.ElementAt(1)),
                            Convert.ToByte(_color.ElementAt(2))));
                }
                else
                {
                    List<int> _color = new List<int>
                    {
                        0, 0, 0
                    };
                    color_tableValue.RemoveAt(Int32.Parse(tempColorBall.Tag.ToString()));
                    color_tableValue.Insert(Int32.Parse(tempColorBall.Tag.ToString()), _color);

                    tempColorBall.Background = new System.Windows.Media.SolidColorBrush(
                        System.Windows.Media.Color.FromArgb(255, 0, 0, 0));
                }

                // Only this branch unchecks the favorite, so after painting a background or
                // independent ball the favorite stays checked.
                tempFavBall.IsChecked = false;
            }
            else //若回傳值為null表示不是按下colorball/backgroundball
            {
                // With no target ball set, clicking a favorite shows the mask, and for tags above
                // 4 also the delete button, so the five base slots never show it from here.
                gr_Mask.Visibility = Visibility.Visible;

                if (Convert.ToInt32(tempFavBall.Tag) > 4)
                {
                    bt_FavColor_Del.Visibility = Visibility.Visible;
                }
            }
        }

        //按下增加常用顏色事件
        private void Bt_FavColor_Add_Click(object sender, RoutedEventArgs e)
        {
            // New slots start empty (999) and take Tag favNum, which tracks the list length, so
            // the new button's Tag equals its list index.
            List<int> _list = new List<int> { 999, 999, 999 };
            favColorList.Add(_list);

            RadioButton rb = new RadioButton();
            rb.Tag = favNum;
            rb.Background = new System.Windows.Media.SolidColorBrush(
                               System.Windows.Media.Color.FromRgb(16, 16, 16));
            rb.Style = (Style)FindResource("rb_FavoriteDefault");
            rb.Click += FavColor_Click;

            wp_FavColor.Children.Add(rb);
            // This handler does not save; the longer list reaches the profile only when
            // SetFavColor runs again.
            favNum += 1;

            // The Add button hides once the tenth slot exists, capping the strip at 10.
            if (favNum == 10)
            {
                bt_FavColor_Add.Visibility = Visibility.Collapsed;
            }
            else if (favNum < 10)
            {
                bt_FavColor_Add.Visibility = Visibility.Visible;
            }
        }

        //按下刪除常用顏色事件
        private void Bt_FavColor_Del_Click(object sender, RoutedEventArgs e)
        {
            //清空colorList色塊
            if (tempFavBall != null)
            {
                // Slots past index 4 are removed and the whole strip is rebuilt, because every
                // later button's Tag would otherwise point one past its list entry; SetFavColor
                // then also saves the shorter list.
                if (Int32.Parse(tempFavBall.Tag.ToString()) > 4)
                {
                    favColorList.RemoveAt(Int32.Parse(tempFavBall.Tag.ToString()));

                    //刪除常用顏色按鈕
                    favNum -= 1;
                    wp_FavColor.Children.Clear();
                    SetFavColor();
                }
                else
                {
                    // Base slots 0 to 4 are reset to the empty marker in place, so there are
                    // always five; this path neither rebuilds the strip nor saves.
                    List<int> _list = new List<int> { 999, 999, 999 };
                    favColorList.RemoveAt(Int32.Parse(tempFavBall.Tag.ToString()));
                    favColorList.Insert(Int32.Parse(tempFavBall.Tag.ToString()), _list);

                    tempFavBall.Background = new System.Windows.Media.SolidColorBrush(
                    System.Windows.Media.Color.FromRgb(16, 16, 16));
                }
            }

            // After a removal the count is below 10 again, so the Add button returns.
            if (favNum < 10)
            {
                bt_FavColor_Add.Visibility = Visibility.Visible;
            }

            // The selection is cleared and the mask and delete button are hidden, so the next
            // favorite click starts with no favorite selected.
            tempFavBall.IsChecked = false;
            tempFavBall = null;

            bt_FavColor_Del.Visibility = Visibility.Collapsed;
            gr_Mask.Visibility = Visibility.Collapsed;
        }
    }
}
