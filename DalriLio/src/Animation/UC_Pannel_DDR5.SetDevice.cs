/*
 * Builds the per-slot device pictures and outlines for a set of animation panels. SetDevice walks
 * list_Device. The list index picks a slot position and which of Set_slot1 to Set_slot4 gets the
 * result. The device string picks a bitmap, an outline geometry, an outline width and an outline
 * offset. Each Set_slot method puts its own copy of the picture into every effect panel of its
 * slot through CloneImage, shows the bitmap on that slot's device image, and gives every
 * background and LED path of the slot the same outline through SetPath. One Image and one Path
 * carry the values through the loop, and this works because the helpers copy the values out before
 * the next entry overwrites them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows.Media.Imaging;
using System.IO;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR5.xaml 的互動邏輯
    /// </summary>
    public partial class UC_Pannel_DDR5 : UserControl
    {
        /// <summary>
        /// Device strings in slot order, filled before SetDevice runs. Index 0 goes to slot 1 and
        /// index 3 to slot 4. Entries from index 4 on are read but get no slot, and an empty list
        /// makes SetDevice change nothing.
        /// </summary>
        public List<string> list_Device = new List<string>();
        /// <summary>
        /// Ten RGB colours, indexes 0 to 9, built once per control instance. The type is fully
        /// qualified because System.Drawing, imported above, also has a Color type.
        /// </summary>
        private List<System.Windows.Media.Color> defaultColor = new List<System.Windows.Media.Color>() {
            System.Windows.Media.Color.FromRgb(255,0,0),
            System.Windows.Media.Color.FromRgb(0,255,0),
            System.Windows.Media.Color.FromRgb(255,100,0),
            System.Windows.Media.Color.FromRgb(0,0,255),
            System.Windows.Media.Color.FromRgb(239,239,0),
            System.Windows.Media.Color.FromRgb(128,0,128),
            System.Windows.Media.Color.FromRgb(0,109,109),
            System.Windows.Media.Color.FromRgb(255,200,0),
            System.Windows.Media.Color.FromRgb(255,85,255),
            System.Windows.Media.Color.FromRgb(60,125,255)
        };
        /// <summary>
        /// Starts with no rows, and nothing in this file adds any.
        /// </summary>
        private List<List<int>> color_table = new List<List<int>>();

        /// <summary>
        /// Four Storyboard references, all null until something assigns them.
        /// </summary>
        Storyboard[] aStoryboard = new Storyboard[4];
        /// <summary>
        /// Starts at 100. This file does not read it, so its unit is set by the code that does.
        /// </summary>
        int SleepTime = 100;
        string Mode = "";
        string Option = "";
        
        /// <summary>
        /// Created with the control, so it belongs to the dispatcher of the thread that builds the
        /// control. A DispatcherTimer does nothing until Start is called, and its Tick handlers run
        /// on that dispatcher's thread.
        /// </summary>
        DispatcherTimer _timerAnimax = new DispatcherTimer();

        

        /// <summary>
        /// Applies list_Device to the slots in three steps per index: fix the slot's base margin,
        /// let the device string set the bitmap, image width, outline geometry, outline width and
        /// outline margin on the two carriers, then hand both carriers to the matching Set_slot
        /// method. It creates WPF elements and changes named controls, so it has to run on the
        /// thread that owns the control.
        /// </summary>
        public void SetDevice()
        {
            // One Image and one Path serve every loop pass and never enter the visual tree
            // themselves. Set_slot copies their values into other elements, so the next pass may
            // overwrite them freely. The types are fully qualified because System.Drawing also has
            // an Image type and System.IO a Path type.
            System.Windows.Controls.Image img_temp = new System.Windows.Controls.Image();
            System.Windows.Shapes.Path path_temp = new System.Windows.Shapes.Path();
            // Runs over the whole list, but only indexes 0 to 3 get a margin and a Set_slot call.
            for (int i = 0; i < list_Device.Count; i++)
            {
                // A default Thickness is all zeros, and an index above 3 keeps it.
                Thickness margin = new Thickness();
                // All four slots share Left 16.409 and Right and Bottom 0; only Top differs. For
                // example, index 2 gives Top 199.167, which is 99.333 below index 1's 99.834.
                switch(i)
                {
                    case 0:
                        margin = new Thickness()
                        {
                            Top = 1.167,
                            Left = 16.409,
                            Right = 0,
                            Bottom = 0
                        };
                        break;
                    case 1:
                        margin = new Thickness()
                        {
                            Top = 99.834,
                            Left = 16.409,
                            Right = 0,
                            Bottom = 0
                        };
                        break;
                    case 2:
                        margin = new Thickness()
                        {
                            Top = 199.167,
                            Left = 16.409,
                            Right = 0,
                            Bottom = 0
                        };
                        break;
                    case 3:
                        margin = new Thickness()
                        {
                            Top = 298.167,
                            Left = 16.409,
                            Right = 0,
                            Bottom = 0
                        };
                        break;
                }
                // ElementAt on a List reads by index, just as list_Device[i] would.
                string device = list_Device.ElementAt(i);
                // Each string is matched exactly and case-sensitively against four cases. A string
                // that matches no case sets nothing, so the carriers keep what the previous entry
                // set, or their defaults on the first entry (no source, no geometry, no width),
                // and the slot is still filled with them. Two equal strings fill two slots with
                // the same picture and outline, each at its own slot position.
                switch (device)
                {
                    case "FennetroFury_Beast_DDR5":
                        // Absolute pack URI naming a file built into the application's resources.
                        // Because the string is absolute, RelativeOrAbsolute parses it as
                        // absolute.
                        Uri uri = new Uri("pack://application:,,,/Images/DDR5/DDR5_Beast.png", UriKind.RelativeOrAbsolute);
                        // A new BitmapImage on each pass. This object becomes the Source shared by
                        // every CloneImage copy and by the slot's device image.
                        img_temp.Source = new BitmapImage(uri);
                        // The image takes the slot margin unchanged; only the outline gets an
                        // extra offset.
                        img_temp.Margin = margin;
                        // Every device image is 1152 wide. No height is set, so under the Image
                        // default Uniform stretch the height follows the bitmap's aspect ratio.
                        img_temp.Width = 1152;

                        // Outline in WPF path markup: M sets the start point, L draws straight
                        // segments through the listed points, and z closes the figure. It is
                        // parsed anew on each pass, and SetPath then gives this one Geometry
                        // object to every path of the slot.
                        path_temp.Data = System.Windows.Media.Geometry.Parse("M5.9596681,5.205078 L10.833333,3.5485086 48.166667,3.6274486 51.833333,5.995647 84.583333,5.995647 89.875,3.7261235 626.66667,6.1535269 629,3.4695686 838.66667,3.0748689 852.375,6.035117 1106,7.2192162 1109.6667,9.3900648 1111.5,28.769822 1088.25,42 15.833333,41.518624 2.9596681,28.413423 z");
                        // Outline width, copied as-is to every path of the slot by SetPath.
                        path_temp.Width = (1107.071);
                        // Offsets the outline 6 down and 10 right of the image margin. Only Top
                        // and Left are set, so Right and Bottom are 0. Example for slot 1: Top
                        // 1.167 + 6 = 7.167 and Left 16.409 + 10 = 26.409.
                        Thickness margin_1 = new Thickness
                        {
                            Top = margin.Top + 6,
                            Left = margin.Left + 10
                        };
                        path_temp.Margin = margin_1;
                        break;
                    // Same steps as the case above, with its own bitmap, outline, width and
                    // offset.
                    case "FennetroFury_Renegade_DDR5":
                        // A separate local name per case is needed because all cases of a switch
                        // share one scope, so a second uri would not compile.
                        Uri uri1 = new Uri("pack://application:,,,/Images/DDR5/DDR5_Renegade.png", UriKind.RelativeOrAbsolute);
                        img_temp.Source = new BitmapImage(uri1);
                        img_temp.Margin = margin;
                        img_temp.Width = 1152;

                        // A different outline from the first case, parsed the same way and shared
                        // the same way.
                        path_temp.Data = System.Windows.Media.Geometry.Parse("M81.249925,7.9582034 L83.999925,7.9386885 84.286256,5.6584092 85.744589,5.1119894 137.49992,5.3236795 177.66604,0.85474622 305.49942,4.6798878 825.33297,4.8360069 954.16635,0.77706669 993.66637,5.2264439 1045.2497,5.0311558 1047.8331,5.6166024 1048.0831,8.0364482 1107.9997,8.075478 1115.7497,15.920462 1111.6667,28.25385 1097.3333,42 65.332999,41.13369 16.753305,18.962011 16.999937,13.929791 z");
                        path_temp.Width = (1097.925);
                        // Offsets the outline 1 down and 26 right. Example for slot 2: Top 99.834
                        // + 1 = 100.834 and Left 16.409 + 26 = 42.409.
                        Thickness margin_2 = new Thickness
                        {
                            Top = margin.Top + 1,
                            Left = margin.Left + 26
                        };
                        path_temp.Margin = margin_2;
                        break;
                    // Differs from the first case only in the bitmap. Geometry, widths and the 6
                    // and 10 offset are the same, so both variants get one outline.
                    case "FennetroFury_Beast_DDR5_White":
                        Uri uri2 = new Uri("pack://application:,,,/Images/DDR5/DDR5_Beast_White.png", UriKind.RelativeOrAbsolute);
                        img_temp.Source = new BitmapImage(uri2);
                        img_temp.Margin = margin;
                        img_temp.Width = 1152;

                        path_temp.Data = System.Windows.Media.Geometry.Parse("M5.9596681,5.205078 L10.833333,3.5485086 48.166667,3.6274486 51.833333,5.995647 84.583333,5.995647 89.875,3.7261235 626.66667,6.1535269 629,3.4695686 838.66667,3.0748689 852.375,6.035117 1106,7.2192162 1109.6667,9.3900648 1111.5,28.769822 1088.25,42 15.833333,41.518624 2.9596681,28.413423 z");
                        path_temp.Width = (1107.071);
                        // Same offset as the first case. Example for slot 3: Top 199.167 + 6 =
                        // 205.167 and Left 26.409.
                        Thickness margin_3 = new Thickness
                        {
                            Top = margin.Top + 6,
                            Left = margin.Left + 10
                        };
                        path_temp.Margin = margin_3;
                        break;
                    // Pairs with the second case the same way: another bitmap, but the same
                    // outline, widths and 1 and 26 offset.
                    case "FennetroFury_Renegade_DDR5_White":
                        Uri uri3 = new Uri("pack://application:,,,/Images/DDR5/DDR5_Renegade_White.png", UriKind.RelativeOrAbsolute);
                        img_temp.Source = new BitmapImage(uri3);
                        img_temp.Margin = margin;
                        img_temp.Width = 1152;

                        path_temp.Data = System.Windows.Media.Geometry.Parse("M81.249925,7.9582034 L83.999925,7.9386885 84.286256,5.6584092 85.744589,5.1119894 137.49992,5.3236795 177.66604,0.85474622 305.49942,4.6798878 825.33297,4.8360069 954.16635,0.77706669 993.66637,5.2264439 1045.2497,5.0311558 1047.8331,5.6166024 1048.0831,8.0364482 1107.9997,8.075478 1115.7497,15.920462 1111.6667,28.25385 1097.3333,42 65.332999,41.13369 16.753305,18.962011 16.999937,13.929791 z");
                        path_temp.Width = (1097.925);
                        // Example for slot 4: Top 298.167 + 1 = 299.167 and Left 16.409 + 26 =
                        // 42.409.
                        Thickness margin_4 = new Thickness
                        {
                            Top = margin.Top + 1,
                            Left = margin.Left + 26
                        };
                        path_temp.Margin = margin_4;
                        break;
                }
                // The index chooses the slot method. Indexes above 3 fall through with no call, so
                // those entries change nothing on screen.
                if (i == 0)
                {
                    Set_slot1(img_temp, path_temp);
                }
                else if (i == 1)
                {
                    Set_slot2(img_temp, path_temp);
                }
                else if (i == 2)
                {
                    Set_slot3(img_temp, path_temp);
                }
                else if (i == 3)
                {
                    Set_slot4(img_temp, path_temp);
                }
            }


        }
        /// <summary>
        /// Fills slot 1 from the carriers SetDevice built: each effect panel of the slot gets its
        /// own Image copy, img_device_1 shows the bitmap, and every bg, led and colour path of the
        /// slot gets the outline. Each call appends images and clears nothing, so calling SetDevice
        /// again leaves the earlier copies in the panels.
        /// </summary>
        private void Set_slot1(System.Windows.Controls.Image _img, System.Windows.Shapes.Path _path)
        {
            // Children.Add needs a separate element for each panel, hence a fresh CloneImage on
            // every line. Each copy is appended after whatever the panel already holds.
            Rainbow_slot1.Children.Add(CloneImage(_img));
            Rainbow_slot1_reverse.Children.Add(CloneImage(_img));
            Prism_slot1.Children.Add(CloneImage(_img));
            Spectrum_slot1.Children.Add(CloneImage(_img));
            Spectrum_slot1_reverse.Children.Add(CloneImage(_img));
            Slide_slot1.Children.Add(CloneImage(_img));
            Wind_slot1.Children.Add(CloneImage(_img));
            Static_slot1.Children.Add(CloneImage(_img));
            Static_12led_slot1.Children.Add(CloneImage(_img));
            Lightspeed_slot1.Children.Add(CloneImage(_img));
            Rain_slot1_10round.Children.Add(CloneImage(_img));
            Firework_slot1_10round.Children.Add(CloneImage(_img));
            Breath_10round_slot1.Children.Add(CloneImage(_img));
            Breath_12led_slot1.Children.Add(CloneImage(_img));
            Dynamic_slot1.Children.Add(CloneImage(_img));
            Teleport_slot1.Children.Add(CloneImage(_img));
            Flame_slot1.Children.Add(CloneImage(_img));
            Voltage_slot1.Children.Add(CloneImage(_img));
            Countdown_slot1.Children.Add(CloneImage(_img));
            Rhythm_slot1.Children.Add(CloneImage(_img));
            Snake_12led_slot1.Children.Add(CloneImage(_img));
            Snake_10led_slot1.Children.Add(CloneImage(_img));
            starrysky_slot1.Children.Add(CloneImage(_img));
            fury35_fury_slot1.Children.Add(CloneImage(_img));

            // img_device_1 takes only the bitmap. Its margin and size stay as the layout defines
            // them; the carrier's 1152 width is not applied.
            img_device_1.Source = _img.Source;
            // Made visible only here, so a slot that gets no entry keeps whatever visibility the
            // layout gave it.
            img_device_1.Visibility = Visibility.Visible;

            // From here on every path of slot 1 gets the same Data, Width and Margin, so the
            // background and LED layers of each effect cover exactly the same shape. The order of
            // these calls does not matter, because each one writes only its own target.
            SetPath(Rainbow_slot1_bg, _path);
            SetPath(Rainbow_slot1_led, _path);
            SetPath(Rainbow_slot1_reverse_bg, _path);
            SetPath(Rainbow_slot1_reverse_led, _path);

            SetPath(Prism_slot1_bg, _path);
            SetPath(Prism_slot1_led, _path);

            // The Spectrum calls run in a different order here than in the other slots, which
            // changes nothing because each call is independent.
            SetPath(Spectrum_slot1_bg, _path);
            SetPath(Spectrum_slot1_reverse_led, _path);
            SetPath(Spectrum_slot1_reverse_bg, _path);
            SetPath(Spectrum_slot1_led, _path);

            SetPath(Slide_slot1_bg, _path);
            SetPath(Slide_slot1_led, _path);

            // Wind has one background path plus 32 LED paths, and each of them needs the outline.
            SetPath(Wind_slot1_led_bg, _path);
            SetPath(Wind_slot1_ledx1, _path);
            SetPath(Wind_slot1_ledx2, _path);
            SetPath(Wind_slot1_ledx3, _path);
            SetPath(Wind_slot1_ledx4, _path);
            SetPath(Wind_slot1_ledx5, _path);
            SetPath(Wind_slot1_ledx6, _path);
            SetPath(Wind_slot1_ledx7, _path);
            SetPath(Wind_slot1_ledx8, _path);
            SetPath(Wind_slot1_ledx9, _path);
            SetPath(Wind_slot1_ledx10, _path);
            SetPath(Wind_slot1_ledx11, _path);
            SetPath(Wind_slot1_ledx12, _path);
            SetPath(Wind_slot1_ledx13, _path);
            SetPath(Wind_slot1_ledx14, _path);
            SetPath(Wind_slot1_ledx15, _path);
            SetPath(Wind_slot1_ledx16, _path);
            SetPath(Wind_slot1_ledx17, _path);
            SetPath(Wind_slot1_ledx18, _path);
            SetPath(Wind_slot1_ledx19, _path);
            SetPath(Wind_slot1_ledx20, _path);
            SetPath(Wind_slot1_ledx21, _path);
            SetPath(Wind_slot1_ledx22, _path);
            SetPath(Wind_slot1_ledx23, _path);
            SetPath(Wind_slot1_ledx24, _path);
            SetPath(Wind_slot1_ledx25, _path);
            SetPath(Wind_slot1_ledx26, _path);
            SetPath(Wind_slot1_ledx27, _path);
            SetPath(Wind_slot1_ledx28, _path);
            SetPath(Wind_slot1_ledx29, _path);
            SetPath(Wind_slot1_ledx30, _path);
            SetPath(Wind_slot1_ledx31, _path);
            SetPath(Wind_slot1_ledx32, _path);

            // The single-LED static effect: one background and one led path.
            SetPath(Static_slot1_bg, _path);
            SetPath(Static_slot1_led, _path);

            // The twelve-LED static effect: one background and twelve LED paths.
            SetPath(Static_12led_slot1_bg, _path);
            SetPath(Static_12led_slot1_led1, _path);
            SetPath(Static_12led_slot1_led2, _path);
            SetPath(Static_12led_slot1_led3, _path);
            SetPath(Static_12led_slot1_led4, _path);
            SetPath(Static_12led_slot1_led5, _path);
            SetPath(Static_12led_slot1_led6, _path);
            SetPath(Static_12led_slot1_led7, _path);
            SetPath(Static_12led_slot1_led8, _path);
            SetPath(Static_12led_slot1_led9, _path);
            SetPath(Static_12led_slot1_led10, _path);
            SetPath(Static_12led_slot1_led11, _path);
            SetPath(Static_12led_slot1_led12, _path);

            SetPath(Lightspeed_slot1_bg, _path);
            SetPath(Lightspeed_slot1_led, _path);

            // Rain and Firework each have one background and one led path, while their images went
            // into the panels named with 10round.
            SetPath(Rain_slot1_bg, _path);
            SetPath(Rain_slot1_led, _path);

            SetPath(Firework_slot1_bg, _path);
            SetPath(Firework_slot1_led, _path);

            SetPath(Breath_10round_slot1_bg, _path);
            SetPath(Breath_10round_slot1_led, _path);

            // The twelve-LED breathing effect: one background and twelve LED paths.
            SetPath(Breath_12led_slot1_bg, _path);
            SetPath(Breath_12led_slot1_led1, _path);
            SetPath(Breath_12led_slot1_led2, _path);
            SetPath(Breath_12led_slot1_led3, _path);
            SetPath(Breath_12led_slot1_led4, _path);
            SetPath(Breath_12led_slot1_led5, _path);
            SetPath(Breath_12led_slot1_led6, _path);
            SetPath(Breath_12led_slot1_led7, _path);
            SetPath(Breath_12led_slot1_led8, _path);
            SetPath(Breath_12led_slot1_led9, _path);
            SetPath(Breath_12led_slot1_led10, _path);
            SetPath(Breath_12led_slot1_led11, _path);
            SetPath(Breath_12led_slot1_led12, _path);

            // Dynamic has two colour paths instead of one led path, and both get the outline.
            SetPath(Dynamic_slot1_bg, _path);
            SetPath(Dynamic_slot1_color1, _path);
            SetPath(Dynamic_slot1_color2, _path);

            SetPath(Teleport_slot1_bg, _path);
            SetPath(Teleport_slot1_led, _path);

            // Flame has three layers (bg, bg_led and led), all given the same outline.
            SetPath(Flame_slot1_bg, _path);
            SetPath(Flame_slot1_bg_led, _path);
            SetPath(Flame_slot1_led, _path);

            SetPath(Voltage_slot1_bg, _path);
            SetPath(Voltage_slot1_led, _path);

            SetPath(Countdown_slot1_bg, _path);
            SetPath(Countdown_slot1_led, _path);

            SetPath(Rhythm_slot1_bg, _path);
            SetPath(Rhythm_slot1_led, _path);

            // Both Snake effects take one background and one led path, even though their panel
            // names differ in LED count.
            SetPath(Snake_12led_slot1_bg, _path);
            SetPath(Snake_12led_slot1_led, _path);

            SetPath(Snake_10led_slot1_bg, _path);
            SetPath(Snake_10led_slot1_led, _path);

            // Starry sky: one background and twenty LED paths.
            SetPath(starrysky_slot1_bg, _path);
            SetPath(starrysky_slot1_led1, _path);
            SetPath(starrysky_slot1_led2, _path);
            SetPath(starrysky_slot1_led3, _path);
            SetPath(starrysky_slot1_led4, _path);
            SetPath(starrysky_slot1_led5, _path);
            SetPath(starrysky_slot1_led6, _path);
            SetPath(starrysky_slot1_led7, _path);
            SetPath(starrysky_slot1_led8, _path);
            SetPath(starrysky_slot1_led9, _path);
            SetPath(starrysky_slot1_led10, _path);
            SetPath(starrysky_slot1_led11, _path);
            SetPath(starrysky_slot1_led12, _path);
            SetPath(starrysky_slot1_led13, _path);
            SetPath(starrysky_slot1_led14, _path);
            SetPath(starrysky_slot1_led15, _path);
            SetPath(starrysky_slot1_led16, _path);
            SetPath(starrysky_slot1_led17, _path);
            SetPath(starrysky_slot1_led18, _path);
            SetPath(starrysky_slot1_led19, _path);
            SetPath(starrysky_slot1_led20, _path);

            // One background and ten LED paths.
            SetPath(fury35_fury_slot1_bg, _path);
            SetPath(fury35_fury_slot1_led1, _path);
            SetPath(fury35_fury_slot1_led2, _path);
            SetPath(fury35_fury_slot1_led3, _path);
            SetPath(fury35_fury_slot1_led4, _path);
            SetPath(fury35_fury_slot1_led5, _path);
            SetPath(fury35_fury_slot1_led6, _path);
            SetPath(fury35_fury_slot1_led7, _path);
            SetPath(fury35_fury_slot1_led8, _path);
            SetPath(fury35_fury_slot1_led9, _path);
            SetPath(fury35_fury_slot1_led10, _path);

            // The slot's device-level background path, set the same way as the effect paths.
            SetPath(device_LED_slot1_bg, _path);
        }
        /// <summary>
        /// Fills slot 2 from the carriers, just as Set_slot1 does for slot 1, using the slot 2
        /// panels, img_device_2 and the slot 2 paths.
        /// </summary>
        private void Set_slot2(System.Windows.Controls.Image _img, System.Windows.Shapes.Path _path)
        {
            // One fresh copy per panel, appended after the panel's existing children, as in slot
            // 1.
            Rainbow_slot2.Children.Add(CloneImage(_img));
            Rainbow_slot2_reverse.Children.Add(CloneImage(_img));
            Prism_slot2.Children.Add(CloneImage(_img));
            Spectrum_slot2.Children.Add(CloneImage(_img));
            Spectrum_slot2_reverse.Children.Add(CloneImage(_img));
            Slide_slot2.Children.Add(CloneImage(_img));
            Wind_slot2.Children.Add(CloneImage(_img));
            Static_slot2.Children.Add(CloneImage(_img));
            Static_12led_slot2.Children.Add(CloneImage(_img));
            Lightspeed_slot2.Children.Add(CloneImage(_img));
            Rain_slot2_10round.Children.Add(CloneImage(_img));
            Firework_slot2_10round.Children.Add(CloneImage(_img));
            Breath_10round_slot2.Children.Add(CloneImage(_img));
            Breath_12led_slot2.Children.Add(CloneImage(_img));
            Dynamic_slot2.Children.Add(CloneImage(_img));
            Teleport_slot2.Children.Add(CloneImage(_img));
            Flame_slot2.Children.Add(CloneImage(_img));
            Voltage_slot2.Children.Add(CloneImage(_img));
            Countdown_slot2.Children.Add(CloneImage(_img));
            Rhythm_slot2.Children.Add(CloneImage(_img));
            Snake_12led_slot2.Children.Add(CloneImage(_img));
            Snake_10led_slot2.Children.Add(CloneImage(_img));
            starrysky_slot2.Children.Add(CloneImage(_img));
            fury35_fury_slot2.Children.Add(CloneImage(_img));

            // Bitmap only; img_device_2 keeps its layout from the markup.
            img_device_2.Source = _img.Source;
            img_device_2.Visibility = Visibility.Visible;

            // Every slot 2 path gets the same Geometry object, width and margin, so the layers of
            // each effect line up.
            SetPath(Rainbow_slot2_bg, _path);
            SetPath(Rainbow_slot2_led, _path);
            SetPath(Rainbow_slot2_reverse_bg, _path);
            SetPath(Rainbow_slot2_reverse_led, _path);

            SetPath(Prism_slot2_bg, _path);
            SetPath(Prism_slot2_led, _path);

            SetPath(Spectrum_slot2_bg, _path);
            SetPath(Spectrum_slot2_led, _path);
            SetPath(Spectrum_slot2_reverse_led, _path);
            SetPath(Spectrum_slot2_reverse_bg, _path);

            SetPath(Slide_slot2_bg, _path);
            SetPath(Slide_slot2_led, _path);

            // Background plus 32 Wind LED paths.
            SetPath(Wind_slot2_led_bg, _path);
            SetPath(Wind_slot2_ledx1, _path);
            SetPath(Wind_slot2_ledx2, _path);
            SetPath(Wind_slot2_ledx3, _path);
            SetPath(Wind_slot2_ledx4, _path);
            SetPath(Wind_slot2_ledx5, _path);
            SetPath(Wind_slot2_ledx6, _path);
            SetPath(Wind_slot2_ledx7, _path);
            SetPath(Wind_slot2_ledx8, _path);
            SetPath(Wind_slot2_ledx9, _path);
            SetPath(Wind_slot2_ledx10, _path);
            SetPath(Wind_slot2_ledx11, _path);
            SetPath(Wind_slot2_ledx12, _path);
            SetPath(Wind_slot2_ledx13, _path);
            SetPath(Wind_slot2_ledx14, _path);
            SetPath(Wind_slot2_ledx15, _path);
            SetPath(Wind_slot2_ledx16, _path);
            SetPath(Wind_slot2_ledx17, _path);
            SetPath(Wind_slot2_ledx18, _path);
            SetPath(Wind_slot2_ledx19, _path);
            SetPath(Wind_slot2_ledx20, _path);
            SetPath(Wind_slot2_ledx21, _path);
            SetPath(Wind_slot2_ledx22, _path);
            SetPath(Wind_slot2_ledx23, _path);
            SetPath(Wind_slot2_ledx24, _path);
            SetPath(Wind_slot2_ledx25, _path);
            SetPath(Wind_slot2_ledx26, _path);
            SetPath(Wind_slot2_ledx27, _path);
            SetPath(Wind_slot2_ledx28, _path);
            SetPath(Wind_slot2_ledx29, _path);
            SetPath(Wind_slot2_ledx30, _path);
            SetPath(Wind_slot2_ledx31, _path);
            SetPath(Wind_slot2_ledx32, _path);

            SetPath(Static_slot2_bg, _path);
            SetPath(Static_slot2_led, _path);

            // Background plus twelve static LED paths.
            SetPath(Static_12led_slot2_bg, _path);
            SetPath(Static_12led_slot2_led1, _path);
            SetPath(Static_12led_slot2_led2, _path);
            SetPath(Static_12led_slot2_led3, _path);
            SetPath(Static_12led_slot2_led4, _path);
            SetPath(Static_12led_slot2_led5, _path);
            SetPath(Static_12led_slot2_led6, _path);
            SetPath(Static_12led_slot2_led7, _path);
            SetPath(Static_12led_slot2_led8, _path);
            SetPath(Static_12led_slot2_led9, _path);
            SetPath(Static_12led_slot2_led10, _path);
            SetPath(Static_12led_slot2_led11, _path);
            SetPath(Static_12led_slot2_led12, _path);

            SetPath(Lightspeed_slot2_bg, _path);
            SetPath(Lightspeed_slot2_led, _path);

            SetPath(Rain_slot2_bg, _path);
            SetPath(Rain_slot2_led, _path);

            SetPath(Firework_slot2_bg, _path);
            SetPath(Firework_slot2_led, _path);

            SetPath(Breath_10round_slot2_bg, _path);
            SetPath(Breath_10round_slot2_led, _path);

            // Background plus twelve breathing LED paths.
            SetPath(Breath_12led_slot2_bg, _path);
            SetPath(Breath_12led_slot2_led1, _path);
            SetPath(Breath_12led_slot2_led2, _path);
            SetPath(Breath_12led_slot2_led3, _path);
            SetPath(Breath_12led_slot2_led4, _path);
            SetPath(Breath_12led_slot2_led5, _path);
            SetPath(Breath_12led_slot2_led6, _path);
            SetPath(Breath_12led_slot2_led7, _path);
            SetPath(Breath_12led_slot2_led8, _path);
            SetPath(Breath_12led_slot2_led9, _path);
            SetPath(Breath_12led_slot2_led10, _path);
            SetPath(Breath_12led_slot2_led11, _path);
            SetPath(Breath_12led_slot2_led12, _path);

            // Two colour paths for Dynamic, as in slot 1.
            SetPath(Dynamic_slot2_bg, _path);
            SetPath(Dynamic_slot2_color1, _path);
            SetPath(Dynamic_slot2_color2, _path);

            SetPath(Teleport_slot2_bg, _path);
            SetPath(Teleport_slot2_led, _path);

            SetPath(Flame_slot2_bg, _path);
            SetPath(Flame_slot2_bg_led, _path);
            SetPath(Flame_slot2_led, _path);

            SetPath(Voltage_slot2_bg, _path);
            SetPath(Voltage_slot2_led, _path);

            SetPath(Countdown_slot2_bg, _path);
            SetPath(Countdown_slot2_led, _path);

            SetPath(Rhythm_slot2_bg, _path);
            SetPath(Rhythm_slot2_led, _path);

            SetPath(Snake_12led_slot2_bg, _path);
            SetPath(Snake_12led_slot2_led, _path);

            SetPath(Snake_10led_slot2_bg, _path);
            SetPath(Snake_10led_slot2_led, _path);

            // Background plus twenty starry-sky LED paths.
            SetPath(starrysky_slot2_bg, _path);
            SetPath(starrysky_slot2_led1, _path);
            SetPath(starrysky_slot2_led2, _path);
            SetPath(starrysky_slot2_led3, _path);
            SetPath(starrysky_slot2_led4, _path);
            SetPath(starrysky_slot2_led5, _path);
            SetPath(starrysky_slot2_led6, _path);
            SetPath(starrysky_slot2_led7, _path);
            SetPath(starrysky_slot2_led8, _path);
            SetPath(starrysky_slot2_led9, _path);
            SetPath(starrysky_slot2_led10, _path);
            SetPath(starrysky_slot2_led11, _path);
            SetPath(starrysky_slot2_led12, _path);
            SetPath(starrysky_slot2_led13, _path);
            SetPath(starrysky_slot2_led14, _path);
            SetPath(starrysky_slot2_led15, _path);
            SetPath(starrysky_slot2_led16, _path);
            SetPath(starrysky_slot2_led17, _path);
            SetPath(starrysky_slot2_led18, _path);
            SetPath(starrysky_slot2_led19, _path);
            SetPath(starrysky_slot2_led20, _path);

            // Background plus ten LED paths.
            SetPath(fury35_fury_slot2_bg, _path);
            SetPath(fury35_fury_slot2_led1, _path);
            SetPath(fury35_fury_slot2_led2, _path);
            SetPath(fury35_fury_slot2_led3, _path);
            SetPath(fury35_fury_slot2_led4, _path);
            SetPath(fury35_fury_slot2_led5, _path);
            SetPath(fury35_fury_slot2_led6, _path);
            SetPath(fury35_fury_slot2_led7, _path);
            SetPath(fury35_fury_slot2_led8, _path);
            SetPath(fury35_fury_slot2_led9, _path);
            SetPath(fury35_fury_slot2_led10, _path);

            // Device-level background path for slot 2.
            SetPath(device_LED_slot2_bg, _path);
        }
        /// <summary>
        /// Same as Set_slot1, but for the slot 3 panels and img_device_3.
        /// </summary>
        private void Set_slot3(System.Windows.Controls.Image _img, System.Windows.Shapes.Path _path)
        {
            // Each panel of slot 3 gets its own copy, because one element cannot sit in two
            // panels.
            Rainbow_slot3.Children.Add(CloneImage(_img));
            Rainbow_slot3_reverse.Children.Add(CloneImage(_img));
            Prism_slot3.Children.Add(CloneImage(_img));
            Spectrum_slot3.Children.Add(CloneImage(_img));
            Spectrum_slot3_reverse.Children.Add(CloneImage(_img));
            Slide_slot3.Children.Add(CloneImage(_img));
            Wind_slot3.Children.Add(CloneImage(_img));
            Static_slot3.Children.Add(CloneImage(_img));
            Static_12led_slot3.Children.Add(CloneImage(_img));
            Lightspeed_slot3.Children.Add(CloneImage(_img));
            Rain_slot3_10round.Children.Add(CloneImage(_img));
            Firework_slot3_10round.Children.Add(CloneImage(_img));
            Breath_10round_slot3.Children.Add(CloneImage(_img));
            Breath_12led_slot3.Children.Add(CloneImage(_img));
            Dynamic_slot3.Children.Add(CloneImage(_img));
            Teleport_slot3.Children.Add(CloneImage(_img));
            Flame_slot3.Children.Add(CloneImage(_img));
            Voltage_slot3.Children.Add(CloneImage(_img));
            Countdown_slot3.Children.Add(CloneImage(_img));
            Rhythm_slot3.Children.Add(CloneImage(_img));
            Snake_12led_slot3.Children.Add(CloneImage(_img));
            Snake_10led_slot3.Children.Add(CloneImage(_img));
            starrysky_slot3.Children.Add(CloneImage(_img));
            fury35_fury_slot3.Children.Add(CloneImage(_img));

            // img_device_3 takes the bitmap of the third list entry and becomes visible.
            img_device_3.Source = _img.Source;
            img_device_3.Visibility = Visibility.Visible;

            // All slot 3 paths share the outline parsed for the third entry.
            SetPath(Rainbow_slot3_bg, _path);
            SetPath(Rainbow_slot3_led, _path);
            SetPath(Rainbow_slot3_reverse_bg, _path);
            SetPath(Rainbow_slot3_reverse_led, _path);

            SetPath(Prism_slot3_bg, _path);
            SetPath(Prism_slot3_led, _path);

            SetPath(Spectrum_slot3_bg, _path);
            SetPath(Spectrum_slot3_led, _path);
            SetPath(Spectrum_slot3_reverse_led, _path);
            SetPath(Spectrum_slot3_reverse_bg, _path);

            SetPath(Slide_slot3_bg, _path);
            SetPath(Slide_slot3_led, _path);

            // Background plus 32 Wind LED paths.
            SetPath(Wind_slot3_led_bg, _path);
            SetPath(Wind_slot3_ledx1, _path);
            SetPath(Wind_slot3_ledx2, _path);
            SetPath(Wind_slot3_ledx3, _path);
            SetPath(Wind_slot3_ledx4, _path);
            SetPath(Wind_slot3_ledx5, _path);
            SetPath(Wind_slot3_ledx6, _path);
            SetPath(Wind_slot3_ledx7, _path);
            SetPath(Wind_slot3_ledx8, _path);
            SetPath(Wind_slot3_ledx9, _path);
            SetPath(Wind_slot3_ledx10, _path);
            SetPath(Wind_slot3_ledx11, _path);
            SetPath(Wind_slot3_ledx12, _path);
            SetPath(Wind_slot3_ledx13, _path);
            SetPath(Wind_slot3_ledx14, _path);
            SetPath(Wind_slot3_ledx15, _path);
            SetPath(Wind_slot3_ledx16, _path);
            SetPath(Wind_slot3_ledx17, _path);
            SetPath(Wind_slot3_ledx18, _path);
            SetPath(Wind_slot3_ledx19, _path);
            SetPath(Wind_slot3_ledx20, _path);
            SetPath(Wind_slot3_ledx21, _path);
            SetPath(Wind_slot3_ledx22, _path);
            SetPath(Wind_slot3_ledx23, _path);
            SetPath(Wind_slot3_ledx24, _path);
            SetPath(Wind_slot3_ledx25, _path);
            SetPath(Wind_slot3_ledx26, _path);
            SetPath(Wind_slot3_ledx27, _path);
            SetPath(Wind_slot3_ledx28, _path);
            SetPath(Wind_slot3_ledx29, _path);
            SetPath(Wind_slot3_ledx30, _path);
            SetPath(Wind_slot3_ledx31, _path);
            SetPath(Wind_slot3_ledx32, _path);

            SetPath(Static_slot3_bg, _path);
            SetPath(Static_slot3_led, _path);

            // Background plus twelve static LED paths.
            SetPath(Static_12led_slot3_bg, _path);
            SetPath(Static_12led_slot3_led1, _path);
            SetPath(Static_12led_slot3_led2, _path);
            SetPath(Static_12led_slot3_led3, _path);
            SetPath(Static_12led_slot3_led4, _path);
            SetPath(Static_12led_slot3_led5, _path);
            SetPath(Static_12led_slot3_led6, _path);
            SetPath(Static_12led_slot3_led7, _path);
            SetPath(Static_12led_slot3_led8, _path);
            SetPath(Static_12led_slot3_led9, _path);
            SetPath(Static_12led_slot3_led10, _path);
            SetPath(Static_12led_slot3_led11, _path);
            SetPath(Static_12led_slot3_led12, _path);

            SetPath(Lightspeed_slot3_bg, _path);
            SetPath(Lightspeed_slot3_led, _path);

            SetPath(Rain_slot3_bg, _path);
            SetPath(Rain_slot3_led, _path);

            SetPath(Firework_slot3_bg, _path);
            SetPath(Firework_slot3_led, _path);

            SetPath(Breath_10round_slot3_bg, _path);
            SetPath(Breath_10round_slot3_led, _path);

            // Background plus twelve breathing LED paths.
            SetPath(Breath_12led_slot3_bg, _path);
            SetPath(Breath_12led_slot3_led1, _path);
            SetPath(Breath_12led_slot3_led2, _path);
            SetPath(Breath_12led_slot3_led3, _path);
            SetPath(Breath_12led_slot3_led4, _path);
            SetPath(Breath_12led_slot3_led5, _path);
            SetPath(Breath_12led_slot3_led6, _path);
            SetPath(Breath_12led_slot3_led7, _path);
            SetPath(Breath_12led_slot3_led8, _path);
            SetPath(Breath_12led_slot3_led9, _path);
            SetPath(Breath_12led_slot3_led10, _path);
            SetPath(Breath_12led_slot3_led11, _path);
            SetPath(Breath_12led_slot3_led12, _path);

            SetPath(Dynamic_slot3_bg, _path);
            SetPath(Dynamic_slot3_color1, _path);
            SetPath(Dynamic_slot3_color2, _path);

            SetPath(Teleport_slot3_bg, _path);
            SetPath(Teleport_slot3_led, _path);

            // Three Flame layers, all given the same outline.
            SetPath(Flame_slot3_bg, _path);
            SetPath(Flame_slot3_bg_led, _path);
            SetPath(Flame_slot3_led, _path);

            SetPath(Voltage_slot3_bg, _path);
            SetPath(Voltage_slot3_led, _path);

            SetPath(Countdown_slot3_bg, _path);
            SetPath(Countdown_slot3_led, _path);

            SetPath(Rhythm_slot3_bg, _path);
            SetPath(Rhythm_slot3_led, _path);

            SetPath(Snake_12led_slot3_bg, _path);
            SetPath(Snake_12led_slot3_led, _path);

            SetPath(Snake_10led_slot3_bg, _path);
            SetPath(Snake_10led_slot3_led, _path);

            // Background plus twenty starry-sky LED paths.
            SetPath(starrysky_slot3_bg, _path);
            SetPath(starrysky_slot3_led1, _path);
            SetPath(starrysky_slot3_led2, _path);
            SetPath(starrysky_slot3_led3, _path);
            SetPath(starrysky_slot3_led4, _path);
            SetPath(starrysky_slot3_led5, _path);
            SetPath(starrysky_slot3_led6, _path);
            SetPath(starrysky_slot3_led7, _path);
            SetPath(starrysky_slot3_led8, _path);
            SetPath(starrysky_slot3_led9, _path);
            SetPath(starrysky_slot3_led10, _path);
            SetPath(starrysky_slot3_led11, _path);
            SetPath(starrysky_slot3_led12, _path);
            SetPath(starrysky_slot3_led13, _path);
            SetPath(starrysky_slot3_led14, _path);
            SetPath(starrysky_slot3_led15, _path);
            SetPath(starrysky_slot3_led16, _path);
            SetPath(starrysky_slot3_led17, _path);
            SetPath(starrysky_slot3_led18, _path);
            SetPath(starrysky_slot3_led19, _path);
            SetPath(starrysky_slot3_led20, _path);

            // Background plus ten LED paths.
            SetPath(fury35_fury_slot3_bg, _path);
            SetPath(fury35_fury_slot3_led1, _path);
            SetPath(fury35_fury_slot3_led2, _path);
            SetPath(fury35_fury_slot3_led3, _path);
            SetPath(fury35_fury_slot3_led4, _path);
            SetPath(fury35_fury_slot3_led5, _path);
            SetPath(fury35_fury_slot3_led6, _path);
            SetPath(fury35_fury_slot3_led7, _path);
            SetPath(fury35_fury_slot3_led8, _path);
            SetPath(fury35_fury_slot3_led9, _path);
            SetPath(fury35_fury_slot3_led10, _path);

            // Device-level background path for slot 3.
            SetPath(device_LED_slot3_bg, _path);
        }
        /// <summary>
        /// Same as Set_slot1, but for the slot 4 panels and img_device_4.
        /// </summary>
        private void Set_slot4(System.Windows.Controls.Image _img, System.Windows.Shapes.Path _path)
        {
            // Each panel of slot 4 gets its own copy, appended to its existing children.
            Rainbow_slot4.Children.Add(CloneImage(_img));
            Rainbow_slot4_reverse.Children.Add(CloneImage(_img));
            Prism_slot4.Children.Add(CloneImage(_img));
            Spectrum_slot4.Children.Add(CloneImage(_img));
            Spectrum_slot4_reverse.Children.Add(CloneImage(_img));
            Slide_slot4.Children.Add(CloneImage(_img));
            Wind_slot4.Children.Add(CloneImage(_img));
            Static_slot4.Children.Add(CloneImage(_img));
            Static_12led_slot4.Children.Add(CloneImage(_img));
            Lightspeed_slot4.Children.Add(CloneImage(_img));
            Rain_slot4_10round.Children.Add(CloneImage(_img));
            Firework_slot4_10round.Children.Add(CloneImage(_img));
            Breath_10round_slot4.Children.Add(CloneImage(_img));
            Breath_12led_slot4.Children.Add(CloneImage(_img));
            Dynamic_slot4.Children.Add(CloneImage(_img));
            Teleport_slot4.Children.Add(CloneImage(_img));
            Flame_slot4.Children.Add(CloneImage(_img));
            Voltage_slot4.Children.Add(CloneImage(_img));
            Countdown_slot4.Children.Add(CloneImage(_img));
            Rhythm_slot4.Children.Add(CloneImage(_img));
            Snake_12led_slot4.Children.Add(CloneImage(_img));
            Snake_10led_slot4.Children.Add(CloneImage(_img));
            starrysky_slot4.Children.Add(CloneImage(_img));
            fury35_fury_slot4.Children.Add(CloneImage(_img));

            // img_device_4 takes the bitmap of the fourth list entry and becomes visible.
            img_device_4.Source = _img.Source;
            img_device_4.Visibility = Visibility.Visible;

            // All slot 4 paths share the outline parsed for the fourth entry. With the second-case
            // offset this means Top 299.167 and Left 42.409.
            SetPath(Rainbow_slot4_bg, _path);
            SetPath(Rainbow_slot4_led, _path);
            SetPath(Rainbow_slot4_reverse_bg, _path);
            SetPath(Rainbow_slot4_reverse_led, _path);

            SetPath(Prism_slot4_bg, _path);
            SetPath(Prism_slot4_led, _path);

            SetPath(Spectrum_slot4_bg, _path);
            SetPath(Spectrum_slot4_led, _path);
            SetPath(Spectrum_slot4_reverse_led, _path);
            SetPath(Spectrum_slot4_reverse_bg, _path);

            SetPath(Slide_slot4_bg, _path);
            SetPath(Slide_slot4_led, _path);

            // Background plus 32 Wind LED paths.
            SetPath(Wind_slot4_led_bg, _path);
            SetPath(Wind_slot4_ledx1, _path);
            SetPath(Wind_slot4_ledx2, _path);
            SetPath(Wind_slot4_ledx3, _path);
            SetPath(Wind_slot4_ledx4, _path);
            SetPath(Wind_slot4_ledx5, _path);
            SetPath(Wind_slot4_ledx6, _path);
            SetPath(Wind_slot4_ledx7, _path);
            SetPath(Wind_slot4_ledx8, _path);
            SetPath(Wind_slot4_ledx9, _path);
            SetPath(Wind_slot4_ledx10, _path);
            SetPath(Wind_slot4_ledx11, _path);
            SetPath(Wind_slot4_ledx12, _path);
            SetPath(Wind_slot4_ledx13, _path);
            SetPath(Wind_slot4_ledx14, _path);
            SetPath(Wind_slot4_ledx15, _path);
            SetPath(Wind_slot4_ledx16, _path);
            SetPath(Wind_slot4_ledx17, _path);
            SetPath(Wind_slot4_ledx18, _path);
            SetPath(Wind_slot4_ledx19, _path);
            SetPath(Wind_slot4_ledx20, _path);
            SetPath(Wind_slot4_ledx21, _path);
            SetPath(Wind_slot4_ledx22, _path);
            SetPath(Wind_slot4_ledx23, _path);
            SetPath(Wind_slot4_ledx24, _path);
            SetPath(Wind_slot4_ledx25, _path);
            SetPath(Wind_slot4_ledx26, _path);
            SetPath(Wind_slot4_ledx27, _path);
            SetPath(Wind_slot4_ledx28, _path);
            SetPath(Wind_slot4_ledx29, _path);
            SetPath(Wind_slot4_ledx30, _path);
            SetPath(Wind_slot4_ledx31, _path);
            SetPath(Wind_slot4_ledx32, _path);

            SetPath(Static_slot4_bg, _path);
            SetPath(Static_slot4_led, _path);

            // Background plus twelve static LED paths.
            SetPath(Static_12led_slot4_bg, _path);
            SetPath(Static_12led_slot4_led1, _path);
            SetPath(Static_12led_slot4_led2, _path);
            SetPath(Static_12led_slot4_led3, _path);
            SetPath(Static_12led_slot4_led4, _path);
            SetPath(Static_12led_slot4_led5, _path);
            SetPath(Static_12led_slot4_led6, _path);
            SetPath(Static_12led_slot4_led7, _path);
            SetPath(Static_12led_slot4_led8, _path);
            SetPath(Static_12led_slot4_led9, _path);
            SetPath(Static_12led_slot4_led10, _path);
            SetPath(Static_12led_slot4_led11, _path);
            SetPath(Static_12led_slot4_led12, _path);

            SetPath(Lightspeed_slot4_bg, _path);
            SetPath(Lightspeed_slot4_led, _path);

            SetPath(Rain_slot4_bg, _path);
            SetPath(Rain_slot4_led, _path);

            SetPath(Firework_slot4_bg, _path);
            SetPath(Firework_slot4_led, _path);

            SetPath(Breath_10round_slot4_bg, _path);
            SetPath(Breath_10round_slot4_led, _path);

            // Background plus twelve breathing LED paths.
            SetPath(Breath_12led_slot4_bg, _path);
            SetPath(Breath_12led_slot4_led1, _path);
            SetPath(Breath_12led_slot4_led2, _path);
            SetPath(Breath_12led_slot4_led3, _path);
            SetPath(Breath_12led_slot4_led4, _path);
            SetPath(Breath_12led_slot4_led5, _path);
            SetPath(Breath_12led_slot4_led6, _path);
            SetPath(Breath_12led_slot4_led7, _path);
            SetPath(Breath_12led_slot4_led8, _path);
            SetPath(Breath_12led_slot4_led9, _path);
            SetPath(Breath_12led_slot4_led10, _path);
            SetPath(Breath_12led_slot4_led11, _path);
            SetPath(Breath_12led_slot4_led12, _path);

            SetPath(Dynamic_slot4_bg, _path);
            SetPath(Dynamic_slot4_color1, _path);
            SetPath(Dynamic_slot4_color2, _path);

            SetPath(Teleport_slot4_bg, _path);
            SetPath(Teleport_slot4_led, _path);

            SetPath(Flame_slot4_bg, _path);
            SetPath(Flame_slot4_bg_led, _path);
            SetPath(Flame_slot4_led, _path);

            SetPath(Voltage_slot4_bg, _path);
            SetPath(Voltage_slot4_led, _path);

            SetPath(Countdown_slot4_bg, _path);
            SetPath(Countdown_slot4_led, _path);

            SetPath(Rhythm_slot4_bg, _path);
            SetPath(Rhythm_slot4_led, _path);

            SetPath(Snake_12led_slot4_bg, _path);
            SetPath(Snake_12led_slot4_led, _path);

            SetPath(Snake_10led_slot4_bg, _path);
            SetPath(Snake_10led_slot4_led, _path);

            // Background plus twenty starry-sky LED paths.
            SetPath(starrysky_slot4_bg, _path);
            SetPath(starrysky_slot4_led1, _path);
            SetPath(starrysky_slot4_led2, _path);
            SetPath(starrysky_slot4_led3, _path);
            SetPath(starrysky_slot4_led4, _path);
            SetPath(starrysky_slot4_led5, _path);
            SetPath(starrysky_slot4_led6, _path);
            SetPath(starrysky_slot4_led7, _path);
            SetPath(starrysky_slot4_led8, _path);
            SetPath(starrysky_slot4_led9, _path);
            SetPath(starrysky_slot4_led10, _path);
            SetPath(starrysky_slot4_led11, _path);
            SetPath(starrysky_slot4_led12, _path);
            SetPath(starrysky_slot4_led13, _path);
            SetPath(starrysky_slot4_led14, _path);
            SetPath(starrysky_slot4_led15, _path);
            SetPath(starrysky_slot4_led16, _path);
            SetPath(starrysky_slot4_led17, _path);
            SetPath(starrysky_slot4_led18, _path);
            SetPath(starrysky_slot4_led19, _path);
            SetPath(starrysky_slot4_led20, _path);

            // Background plus ten LED paths.
            SetPath(fury35_fury_slot4_bg, _path);
            SetPath(fury35_fury_slot4_led1, _path);
            SetPath(fury35_fury_slot4_led2, _path);
            SetPath(fury35_fury_slot4_led3, _path);
            SetPath(fury35_fury_slot4_led4, _path);
            SetPath(fury35_fury_slot4_led5, _path);
            SetPath(fury35_fury_slot4_led6, _path);
            SetPath(fury35_fury_slot4_led7, _path);
            SetPath(fury35_fury_slot4_led8, _path);
            SetPath(fury35_fury_slot4_led9, _path);
            SetPath(fury35_fury_slot4_led10, _path);

            // Device-level background path for slot 4, the last path SetDevice touches.
            SetPath(device_LED_slot4_bg, _path);
        }
        /// <summary>
        /// Gives target the outline that SetDevice put on source: its geometry, width and offset.
        /// target keeps its own fill, opacity and visibility, which the effects set.
        /// </summary>
        private void SetPath(System.Windows.Shapes.Path target, System.Windows.Shapes.Path source)
        {
            // Data holds a reference, so all targets in a slot share one Geometry object. A later
            // pass assigns a newly parsed one rather than changing this one.
            target.Data = source.Data;
            // A plain double copy; targets in one slot all end up with the same width.
            target.Width = source.Width;
            // Thickness is a struct, so target gets its own copy of the offset, and a later change
            // to the carrier's margin does not reach it.
            target.Margin = source.Margin;
        }
        /// <summary>
        /// Returns a new Image with the picture, offset and width that SetDevice put on _img. Each
        /// effect panel needs its own element, since an element can have only one visual parent;
        /// the bitmap itself is shared.
        /// </summary>
        private UIElement CloneImage(System.Windows.Controls.Image _img)
        {
            // Only Source, Margin and Width are copied; every other Image property keeps its
            // default. Source is the same BitmapImage object in every copy, so all copies share
            // one bitmap.
            return new System.Windows.Controls.Image
            {
                Source = _img.Source,
                Margin = _img.Margin,
                Width = _img.Width
            };
        }
    }
}
