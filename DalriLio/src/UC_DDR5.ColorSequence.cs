/*
 * Paints ten colour-sequence buttons and a background button from RGB lists, taking the palette
 * from two colour-table fields or from a built-in ten-colour palette. InitColorSequence picks the
 * palette, supplies a default number_ColorSequence when it is absent, shows or hides nine buttons
 * and the arrows according to sMode, then resolves, paints and persists the background colour
 * through Profile_Save. Each colour is a list whose first three ints are red, green and blue, each
 * converted to a byte, so every component must lie in 0 to 255 and every entry needs at least
 * three items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using WebSocketSharp;

namespace DalriLio
{
    /// <summary>
    /// UC_DDR5.xaml 的互動邏輯
    /// </summary>
    public partial class UC_DDR5 : UserControl
    {


        /// <summary>
        /// The palette is chosen by three branches tried in order: the cached table when no current
        /// table exists, the current table when it has at least ten entries, and otherwise the
        /// built-in defaults. CheckColorSequenceStatus is called with number_colorsValue in the
        /// first two branches but not after the defaults are loaded.
        /// </summary>
        public void InitColorSequence()
        {
            // Taken only when a cached table exists and no current table has been set, so the
            // cache seeds the current table; if both are set, this branch is skipped even when the
            // two differ.
            if (color_catch != null && this.color_tableValue == null)
            {
                // Once color_tableValue is no longer null, a later call skips this branch and
                // takes the second or third one instead.
                color_tableValue = color_catch;
                // Each guard paints one more button, so a cached table of four entries colours
                // buttons 0 to 3 and leaves buttons 4 to 9 with whatever background they already
                // had; entries past the tenth are ignored.
                if (this.color_tableValue.Count() >= 1)
                {
                    // Convert.ToByte throws OverflowException for values below 0 or above 255, and
                    // ElementAt throws if an entry has fewer than three items, so a malformed
                    // cached colour stops the method before the visibility and background steps
                    // run.
                    bt_ColorSequence_0.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_catch.ElementAt(0).ElementAt(0)), Convert.ToByte(this.color_catch.ElementAt(0).ElementAt(1)), Convert.ToByte(this.color_catch.ElementAt(0).ElementAt(2))));
                }
                if (this.color_tableValue.Count() >= 2)
                {
                    bt_ColorSequence_1.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_catch.ElementAt(1).ElementAt(0)), Convert.ToByte(this.color_catch.ElementAt(1).ElementAt(1)), Convert.ToByte(this.color_catch.ElementAt(1).ElementAt(2))));
                }
                if (this.color_tableValue.Count() >= 3)
                {
                    bt_ColorSequence_2.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_catch.ElementAt(2).ElementAt(0)), Convert.ToByte(this.color_catch.ElementAt(2).ElementAt(1)), Convert.ToByte(this.color_catch.ElementAt(2).ElementAt(2))));
                }
                if (this.color_tableValue.Count() >= 4)
                {
                    bt_ColorSequence_3.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_catch.ElementAt(3).ElementAt(0)), Convert.ToByte(this.color_catch.ElementAt(3).ElementAt(1)), Convert.ToByte(this.color_catch.ElementAt(3).ElementAt(2))));
                }
                if (this.color_tableValue.Count() >= 5)
                {
                    bt_ColorSequence_4.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_catch.ElementAt(4).ElementAt(0)), Convert.ToByte(this.color_catch.ElementAt(4).ElementAt(1)), Convert.ToByte(this.color_catch.ElementAt(4).ElementAt(2))));
                }
                if (this.color_tableValue.Count() >= 6)
                {
                    bt_ColorSequence_5.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_catch.ElementAt(5).ElementAt(0)), Convert.ToByte(this.color_catch.ElementAt(5).ElementAt(1)), Convert.ToByte(this.color_catch.ElementAt(5).ElementAt(2))));
                }
                if (this.color_tableValue.Count() >= 7)
                {
                    bt_ColorSequence_6.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_catch.ElementAt(6).ElementAt(0)), Convert.ToByte(this.color_catch.ElementAt(6).ElementAt(1)), Convert.ToByte(this.color_catch.ElementAt(6).ElementAt(2))));
                }
                if (this.color_tableValue.Count() >= 8)
                {
                    bt_ColorSequence_7.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_catch.ElementAt(7).ElementAt(0)), Convert.ToByte(this.color_catch.ElementAt(7).ElementAt(1)), Convert.ToByte(this.color_catch.ElementAt(7).ElementAt(2))));
                }
                if (this.color_tableValue.Count() >= 9)
                {
                    bt_ColorSequence_8.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_catch.ElementAt(8).ElementAt(0)), Convert.ToByte(this.color_catch.ElementAt(8).ElementAt(1)), Convert.ToByte(this.color_catch.ElementAt(8).ElementAt(2))));
                }
                if (this.color_tableValue.Count() >= 10)
                {
                    bt_ColorSequence_9.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_catch.ElementAt(9).ElementAt(0)), Convert.ToByte(this.color_catch.ElementAt(9).ElementAt(1)), Convert.ToByte(this.color_catch.ElementAt(9).ElementAt(2))));
                }
                // Runs after painting, passing number_colorsValue as it currently stands.
                CheckColorSequenceStatus(this.number_colorsValue);
            }
            else if (this.color_tableValue != null && this.color_tableValue.Count() >= 10)
            {
                // Reached when the current table has ten or more entries; unlike the first branch,
                // all ten buttons are painted unconditionally, which is why this branch requires a
                // count of at least ten.
                bt_ColorSequence_0.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(0).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(0).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(0).ElementAt(2))));
                bt_ColorSequence_1.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(1).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(1).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(1).ElementAt(2))));
                bt_ColorSequence_2.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(2).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(2).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(2).ElementAt(2))));
                bt_ColorSequence_3.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(3).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(3).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(3).ElementAt(2))));
                bt_ColorSequence_4.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(4).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(4).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(4).ElementAt(2))));
                bt_ColorSequence_5.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(5).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(5).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(5).ElementAt(2))));
                bt_ColorSequence_6.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(6).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(6).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(6).ElementAt(2))));
                bt_ColorSequence_7.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(7).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(7).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(7).ElementAt(2))));
                bt_ColorSequence_8.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(8).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(8).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(8).ElementAt(2))));
                bt_ColorSequence_9.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(9).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(9).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(9).ElementAt(2))));
                // Stores the current table in the cache field, so a later call finds color_catch
                // populated.
                this.color_catch = this.color_tableValue;
                CheckColorSequenceStatus(this.number_colorsValue);

            }
            else
            {
                // Also reached when a current table exists but has fewer than ten entries, in
                // which case that table is discarded and replaced by these ten defaults; it is
                // likewise the path when neither field is set.
                this.color_tableValue = new List<List<int>>
                {
                        new List<int> { 255, 0, 0 },
                        new List<int> { 0, 255, 0 },
                        new List<int> { 255, 100, 0},
                        new List<int> { 0, 0, 255 },
                        new List<int> { 239, 239, 0 },
                        new List<int> { 128,0,128 },
                        new List<int> { 0,109,119 },
                        new List<int> { 255,200,0 },
                        new List<int> { 255,85,255 },
                        new List<int> { 60,125,255 },
                };

                // The defaults are painted by index like the other branches, so button 0 gets
                // 255,0,0 and button 9 gets 60,125,255.
                bt_ColorSequence_0.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(0).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(0).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(0).ElementAt(2))));
                bt_ColorSequence_1.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(1).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(1).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(1).ElementAt(2))));
                bt_ColorSequence_2.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(2).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(2).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(2).ElementAt(2))));
                bt_ColorSequence_3.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(3).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(3).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(3).ElementAt(2))));
                bt_ColorSequence_4.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(4).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(4).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(4).ElementAt(2))));
                bt_ColorSequence_5.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(5).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(5).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(5).ElementAt(2))));
                bt_ColorSequence_6.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(6).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(6).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(6).ElementAt(2))));
                bt_ColorSequence_7.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(7).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(7).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(7).ElementAt(2))));
                bt_ColorSequence_8.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(8).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(8).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(8).ElementAt(2))));
                bt_ColorSequence_9.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.color_tableValue.ElementAt(9).ElementAt(0)), Convert.ToByte(this.color_tableValue.ElementAt(9).ElementAt(1)), Convert.ToByte(this.color_tableValue.ElementAt(9).ElementAt(2))));
                // Stores the defaults in the cache as well; no CheckColorSequenceStatus call
                // follows on this path.
                this.color_catch = this.color_tableValue;
            }
            // Assigned only when absent, so an existing list of any length is kept unchanged
            // across calls.
            if (this.number_ColorSequence == null)
            {
                // The default holds sixteen ints and is only assigned, never read, within this
                // method.
                this.number_ColorSequence = new List<int> { 0, 0, 0, 10, 10, 1, 10, 10, 10, 10, 10, 10, 0, 1, 1, 1 };
            }
            // In the static_color and count_down modes only button 0 stays shown; any other sMode
            // value, including null, takes the else path.
            if (this.sMode == "static_color" || this.sMode == "count_down")
            {
                bt_ColorSequence_1.Visibility = Visibility.Hidden;
                bt_ColorSequence_2.Visibility = Visibility.Hidden;
                bt_ColorSequence_3.Visibility = Visibility.Hidden;
                bt_ColorSequence_4.Visibility = Visibility.Hidden;
                bt_ColorSequence_5.Visibility = Visibility.Hidden;
                bt_ColorSequence_6.Visibility = Visibility.Hidden;
                bt_ColorSequence_7.Visibility = Visibility.Hidden;
                bt_ColorSequence_8.Visibility = Visibility.Hidden;
                bt_ColorSequence_9.Visibility = Visibility.Hidden;
                // The arrows run from cv_arrow_0 to cv_arrow_8, nine in all, one fewer than the
                // buttons, and all of them are hidden in these modes.
                cv_arrow_0.Visibility = Visibility.Hidden;
                cv_arrow_1.Visibility = Visibility.Hidden;
                cv_arrow_2.Visibility = Visibility.Hidden;
                cv_arrow_3.Visibility = Visibility.Hidden;
                cv_arrow_4.Visibility = Visibility.Hidden;
                cv_arrow_5.Visibility = Visibility.Hidden;
                cv_arrow_6.Visibility = Visibility.Hidden;
                cv_arrow_7.Visibility = Visibility.Hidden;
                cv_arrow_8.Visibility = Visibility.Hidden;

            }
            else
            {
                // Every other mode makes all of them visible again, so calling this method after a
                // mode change undoes an earlier hide; button 0 is touched by neither branch and
                // keeps its current visibility.
                bt_ColorSequence_1.Visibility = Visibility.Visible;
                bt_ColorSequence_2.Visibility = Visibility.Visible;
                bt_ColorSequence_3.Visibility = Visibility.Visible;
                bt_ColorSequence_4.Visibility = Visibility.Visible;
                bt_ColorSequence_5.Visibility = Visibility.Visible;
                bt_ColorSequence_6.Visibility = Visibility.Visible;
                bt_ColorSequence_7.Visibility = Visibility.Visible;
                bt_ColorSequence_8.Visibility = Visibility.Visible;
                bt_ColorSequence_9.Visibility = Visibility.Visible;
                cv_arrow_0.Visibility = Visibility.Visible;
                cv_arrow_1.Visibility = Visibility.Visible;
                cv_arrow_2.Visibility = Visibility.Visible;
                cv_arrow_3.Visibility = Visibility.Visible;
                cv_arrow_4.Visibility = Visibility.Visible;
                cv_arrow_5.Visibility = Visibility.Visible;
                cv_arrow_6.Visibility = Visibility.Visible;
                cv_arrow_7.Visibility = Visibility.Visible;
                cv_arrow_8.Visibility = Visibility.Visible;
            }
            // A background colour that is already set is reused as is; only a missing one is
            // resolved here.
            if (this.background_colorValue == null)
            {
                // When rest_color_table is true, the background is set directly to 16,16,16
                // instead of going through SetBackgroundColor.
                if (this.rest_color_table)
                {
                    this.background_colorValue = new List<int> { 16, 16, 16 };
                }
                else
                {
                    // SetBackgroundColor has to leave background_colorValue non-null with at least
                    // three items, because the lines below read it immediately and would throw
                    // otherwise.
                    SetBackgroundColor();
                }

            }
            // Uses the same byte conversion as the sequence buttons, so each component must be
            // within 0 to 255.
            bt_Background.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(this.background_colorValue.ElementAt(0)), Convert.ToByte(this.background_colorValue.ElementAt(1)), Convert.ToByte(this.background_colorValue.ElementAt(2))));
            // Builds a comma-separated text form with no spaces; for 16,16,16 the string is
            // "16,16,16".
            string colorInfo = this.background_colorValue.ElementAt(0).ToString() + ',' + this.background_colorValue.ElementAt(1).ToString() + ',' + this.background_colorValue.ElementAt(2).ToString();
            // Saves the string with the arguments ColorBall and BackgroundBall on every call, even
            // when the colour was already set and has not changed.
            Profile_Save("ColorBall", "BackgroundBall", colorInfo);

        }



    }
}
