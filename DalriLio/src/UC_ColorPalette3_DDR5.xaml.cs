/*
 * Implements a color picker control made of a hue ring image, a white-to-hue-to-black brightness
 * bar, three RGB text boxes, a preview ellipse and a row of clickable color blocks. The shared
 * state is the hue (CircleR) and the bar position (BrightnessOffset): ParseCirclePoint and
 * ParseRectanglePoint turn them into RGB through ParseHSV, and ParseRGB runs the other way, from
 * typed or stored RGB back to hue and offset. After each change the ellipse, the bar gradient
 * (ParseBrightness) and the text boxes (SyncTextColor) are redrawn. SyncColorBlock then writes the
 * color into the focused block when its index is below 4 and invokes SetColorCallback. Blocks 4
 * and above only select: focusing one by click or by ColorBlockFocus disables the editors.
 * Array_PathBlock must be filled, SetColorCallback set and InitBlockColor or InitBlockColor_Dis
 * called before blocks are clicked.
 */
namespace DalriLio
{
    public partial class UC_ColorPalette3_DDR5 : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// One RGB triple per color block, indexed like Array_PathBlock. InitBlockColor copies the
        /// caller's inner array references in, so SyncColorBlock's edits to blocks 0–3 land in the
        /// caller's arrays.
        /// </summary>
        byte[][] Array_ColorBlockValue;
        /// <summary>
        /// Fully saturated color of the current hue, used as the middle stop of the brightness bar.
        /// ParseRGB turns it white for gray inputs.
        /// </summary>
        byte[] Array_BaseColorValue = new byte[3] { 255, 0, 0 };
        /// <summary>
        /// Color being edited. It is sometimes replaced by a new array (ParseHSV results) and
        /// sometimes changed in place (ParseRGB), so a reference held from GetCurrentRGB may or may
        /// not follow later edits.
        /// </summary>
        public byte[] Array_CurrentColorValue = new byte[3] { 255, 0, 0 };
        System.Windows.Media.Geometry[] Array_GeometryData;
        public System.Windows.Shapes.Path[] Array_PathBlock;
        System.Windows.Media.SolidColorBrush PathBorder_Default;
        System.Windows.Media.SolidColorBrush PathBorder_Focus;
        System.Windows.Media.SolidColorBrush PathBorder_Disable;
        /// <summary>
        /// Name of the block that got the last left press. The release only acts when it lands on a
        /// path with the same name.
        /// </summary>
        string ClickItemName = "";
        /// <summary>
        /// Index of the focused block, or -1 for none. Blocks below 4 are editable; blocks 4 and
        /// above only select.
        /// </summary>
        int ColorBlock_FocusIndex = -1;
        /// <summary>
        /// Set after any text edit that parses as an int; nothing in this class clears it.
        /// </summary>
        public bool bColor_TextChanged;

        public UC_ColorPalette3_DDR5()
        {
            this.InitializeComponent();
            // Alpha 0 makes the unfocused block border transparent.
            PathBorder_Default = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0, 60, 60, 60));
            // TryFindResource gives null when the key is missing, and the as-cast gives null for a
            // brush of another type; a focused block then has no stroke.
            PathBorder_Focus = this.TryFindResource("ML_Main_MultiColor_Label_Foreground") as System.Windows.Media.SolidColorBrush;
            PathBorder_Disable = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(60, 60, 60, 60));
            // Writes the initial 255,0,0 into the text boxes under LockTextSync. This keeps
            // TextChanged from running, which would invoke SetColorCallback before it can be
            // assigned.
            SyncTextColor();
        }

        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Unsubscribes so the ring geometry is computed only on the first load.
            this.Loaded -= this.UserControl_Loaded;
            CircleRadius = this.Image_ColorPalette.Width / 2;
            // Both bounds are squared distances, compared with the squared pointer offset in
            // ParseCirclePoint, so the ring accepts points between 0.67 and 1.0 of the radius. For
            // a width of 200, r is 100, the inner bound 4489 and the outer 10000.
            Area_InSideCircle = (int)(CircleRadius * 0.67 * (CircleRadius * 0.67));
            Area_OutSideCircle = CircleRadius * CircleRadius;
            ParseBrightness(this.Image_ColorPalette.IsEnabled);
        }

        /// <summary>
        /// Setter only, with no getter. It routes through ControlUI so the palette, brightness bar,
        /// text boxes and color alphas change together.
        /// </summary>
        public bool IsEnabled { set { ControlUI(true, value); } }

        private void ColorBlock_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ClickItemName = (sender as System.Windows.Shapes.Path).Name;
        }

        private void ColorBlock_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Acting only when press and release hit the same path lets the user cancel a click by
            // dragging off the block.
            if (ClickItemName.Equals((sender as System.Windows.Shapes.Path).Name))
            {
                //清除上一個Focus
                if (ColorBlock_FocusIndex > -1)
                {
                    // Drops the old block back to z-order 0 with a transparent border before the
                    // new focus is chosen.
                    System.Windows.Controls.Panel.SetZIndex(Array_PathBlock[ColorBlock_FocusIndex], 0);
                    Array_PathBlock[ColorBlock_FocusIndex].Stroke = PathBorder_Default;
                }
                // Tag must hold a boxed int, because int.Equals(object) is false for any other
                // type. Clicking the focused block again therefore toggles focus off.
                if (ColorBlock_FocusIndex > -1 && ColorBlock_FocusIndex.Equals((sender as System.Windows.Shapes.Path).Tag))
                {
                    // Leaving a select-only block re-enables the editing controls that focusing it
                    // had disabled.
                    if (ColorBlock_FocusIndex >= 4)
                        ControlUI(false, true);

                    ColorBlock_FocusIndex = -1;
                }
                else
                {
                    ColorBlock_FocusIndex = (int)(sender as System.Windows.Shapes.Path).Tag;
                    Array_PathBlock[ColorBlock_FocusIndex].Stroke = PathBorder_Focus;
                    // Raises the focused block above its neighbours so the focus stroke is not
                    // covered.
                    System.Windows.Controls.Panel.SetZIndex(Array_PathBlock[ColorBlock_FocusIndex], 999);

                    if (ColorBlock_FocusIndex < 4)
                    {
                        // Loads the stored block color into the picker, deriving hue, offset and
                        // gradient base from it. The ellipse, bar and text boxes are then redrawn
                        // and the editors enabled.
                        ParseRGB(Array_ColorBlockValue[ColorBlock_FocusIndex]);
                        this.Ellipse_CurrentColor.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(this.Image_ColorPalette.IsEnabled ? (byte)255 : (byte)60, Array_CurrentColorValue[0], Array_CurrentColorValue[1], Array_CurrentColorValue[2]));
                        ParseBrightness(this.Image_ColorPalette.IsEnabled);
                        SyncTextColor();
                        ControlUI(false, true);
                    }
                    else
                    {
                        // Select-only blocks keep the picker's current color but disable editing,
                        // and SyncColorBlock never writes into them.
                        ControlUI(false, false);
                    }
                }
            }
            else
            {
                ClickItemName = "";
            }
            // Runs on every release, including a mismatched one, so SetColorCallback must already
            // be assigned.
            this.SetColorCallback.Invoke();
        }
        

        /// <summary>
        /// True while the left button is held on the palette image; MouseMove only tracks the hue
        /// while it is set.
        /// </summary>
        bool ColorPalette_Focus = false;
        private void Image_ColorPalette_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ColorPalette_Focus = false;
            ParseCirclePoint(e.GetPosition(this.Image_ColorPalette).X, e.GetPosition(this.Image_ColorPalette).Y);
            // Re-derives X from the stored offset and reruns ParseRectanglePoint, so the bar's end
            // snaps and the text boxes agree with the new hue. An offset of 0 gives X 0 and forces
            // white.
            ParseRectanglePoint(BrightnessOffset * Rectangle_Brightness.Width);
            // Points outside the ring leave the color unchanged, but SyncColorBlock still rewrites
            // the focused block and invokes the callback.
            SyncColorBlock();
        }

        private void Image_ColorPalette_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Starts a drag; ParseCirclePoint ignores presses outside the ring.
            ColorPalette_Focus = true;
            ParseCirclePoint(e.GetPosition(this.Image_ColorPalette).X, e.GetPosition(this.Image_ColorPalette).Y);
            SyncColorBlock();
        }

        private void Image_ColorPalette_PreviewMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (ColorPalette_Focus)
            {
                ParseCirclePoint(e.GetPosition(this.Image_ColorPalette).X, e.GetPosition(this.Image_ColorPalette).Y);
                SyncColorBlock();
            }
        }

        private void Image_ColorPalette_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Leaving the image ends the drag even if the button is still down.
            ColorPalette_Focus = false;
        }

        bool BrightnessBar_Focus;
        private void Rectangle_Brightness_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Clearing the palette flag stops a palette drag from changing the hue while the bar
            // is in use.
            ColorPalette_Focus = false;
            BrightnessBar_Focus = true;
            ParseRectanglePoint(e.GetPosition(this.Rectangle_Brightness).X);
            SyncColorBlock();
        }

        private void Rectangle_Brightness_PreviewMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (BrightnessBar_Focus)
            {
                ParseRectanglePoint(e.GetPosition(this.Rectangle_Brightness).X);
                SyncColorBlock();
            }
        }

        private void Rectangle_Brightness_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Setting the flag first makes every release on the bar apply its position, even when
            // the press began elsewhere. The flag stays set, so MouseMove keeps tracking until
            // MouseLeave clears it.
            BrightnessBar_Focus = true;
            if (BrightnessBar_Focus)
            {
                ParseRectanglePoint(e.GetPosition(this.Rectangle_Brightness).X);
                SyncColorBlock();
            }
        }

        private void Rectangle_Brightness_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            BrightnessBar_Focus = false;
        }

        private void ParseRectanglePoint(double X)
        {
            // Maps the bar position to 0–1: the left half lowers saturation towards white and the
            // right half lowers value towards black. ParseHSV doubles any S or V that is not
            // exactly 1, so offset 0.25 gives S 0.5 and offset 0.75 gives V 0.5.
            BrightnessOffset = X / Rectangle_Brightness.Width;

            if (BrightnessOffset <= 0.5)
            {
                Array_CurrentColorValue = ParseHSV(CircleR, BrightnessOffset, 1);
            }
            else
            {
                Array_CurrentColorValue = ParseHSV(CircleR, 1, 1 - BrightnessOffset);
            }

            // These are absolute pixel thresholds, independent of the bar's width, that force pure
            // white and pure black at the ends.
            if (X < 2)
            {
                Array_CurrentColorValue[0] = 255;
                Array_CurrentColorValue[1] = 255;
                Array_CurrentColorValue[2] = 255;
            }
            if (X > 368)
            {
                Array_CurrentColorValue[0] = 0;
                Array_CurrentColorValue[1] = 0;
                Array_CurrentColorValue[2] = 0;
            }

            // Alpha 60 dims the preview while the palette is disabled; every place that fills the
            // ellipse follows this rule.
            this.Ellipse_CurrentColor.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(this.Image_ColorPalette.IsEnabled ? (byte)255 : (byte)60, Array_CurrentColorValue[0], Array_CurrentColorValue[1], Array_CurrentColorValue[2]));
            SyncTextColor();
        }

        private void TextBox_Color_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Shift is tracked across key down and key up so that shifted digit keys, which type
            // symbols, are blocked.
            if (e.Key == System.Windows.Input.Key.LeftShift || e.Key == System.Windows.Input.Key.RightShift)
            {
                bShift = true;
            }

            // Only digits, editing keys and Enter reach the box; every other key is marked handled
            // and dropped.
            if (!bShift && ((e.Key >= System.Windows.Input.Key.D0 && e.Key <= System.Windows.Input.Key.D9) || (e.Key >= System.Windows.Input.Key.NumPad0 && e.Key <= System.Windows.Input.Key.NumPad9) ||
                 e.Key == System.Windows.Input.Key.Back || e.Key == System.Windows.Input.Key.Delete || e.Key == System.Windows.Input.Key.Left || e.Key == System.Windows.Input.Key.Right || e.Key == System.Windows.Input.Key.Enter))
            {
                if (e.Key == System.Windows.Input.Key.Enter)
                {
                    // An empty box on Enter is filled with 0, and that write goes through
                    // TextChanged, which applies the color.
                    if (System.String.IsNullOrWhiteSpace((sender as System.Windows.Controls.TextBox).Text))
                    {
                        (sender as System.Windows.Controls.TextBox).Text = "0";
                        e.Handled = true;
                    }
                    else
                    {
                        // Reads all three boxes, not only the sender. Convert.ToByte throws on
                        // empty, non-numeric or above-255 text.
                        ParseRGB(new byte[] { System.Convert.ToByte(this.Text_ColorR.Text), System.Convert.ToByte(this.Text_ColorG.Text), System.Convert.ToByte(this.Text_ColorB.Text) });
                        this.Ellipse_CurrentColor.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(this.Image_ColorPalette.IsEnabled ? (byte)255 : (byte)60, Array_CurrentColorValue[0], Array_CurrentColorValue[1], Array_CurrentColorValue[2]));
                        ParseBrightness(this.Image_ColorPalette.IsEnabled);
                        SyncColorBlock();
                        // Enter commits through the same steps as TextChanged: derive hue and
                        // offset, redraw, write the focused block, then notify.
                        this.SetColorCallback.Invoke();
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void TextBox_Color_PreviewKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.LeftShift || e.Key == System.Windows.Input.Key.RightShift)
            {
                bShift = false;
            }
        }

        private void TextBox_Color_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // SyncTextColor sets this flag so its own writes into the boxes do not feed back into
            // the color.
            if (LockTextSync)
                return;

            int value;
            // Text that does not parse as an int, such as an empty box, is ignored here and
            // becomes 0 when focus leaves.
            if (int.TryParse((sender as System.Windows.Controls.TextBox).Text, out value))
            {
                // Writing the clamped text raises TextChanged again for this box before this call
                // continues. For example, typing 300 becomes 255.
                if (value > 255)
                {
                    value = 255;
                    (sender as System.Windows.Controls.TextBox).Text = "255";
                }
                if (value < 0)
                {
                    value = 0;
                    (sender as System.Windows.Controls.TextBox).Text = "0";
                }
                // Empty sibling boxes are filled with 0 so Convert.ToByte below gets a number;
                // each of these writes also re-enters this handler.
                if (System.String.IsNullOrWhiteSpace(this.Text_ColorR.Text))
                {
                    this.Text_ColorR.Text = "0";
                }
                if (System.String.IsNullOrWhiteSpace(this.Text_ColorG.Text))
                {
                    this.Text_ColorG.Text = "0";
                }
                if (System.String.IsNullOrWhiteSpace(this.Text_ColorB.Text))
                {
                    this.Text_ColorB.Text = "0";
                }
                ParseRGB(new byte[] { System.Convert.ToByte(this.Text_ColorR.Text), System.Convert.ToByte(this.Text_ColorG.Text), System.Convert.ToByte(this.Text_ColorB.Text) });
                this.Ellipse_CurrentColor.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(this.Image_ColorPalette.IsEnabled ? (byte)255 : (byte)60, Array_CurrentColorValue[0], Array_CurrentColorValue[1], Array_CurrentColorValue[2]));
                ParseBrightness(this.Image_ColorPalette.IsEnabled);
                SyncColorBlock();
                this.SetColorCallback.Invoke();
                // Public flag for outside code; it is only ever set to true here.
                bColor_TextChanged = true;
            }
        }

        private void TextBox_Color_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // Filling an empty box with 0 triggers TextChanged, which applies the color.
            if (System.String.IsNullOrWhiteSpace((sender as System.Windows.Controls.TextBox).Text))
            {
                (sender as System.Windows.Controls.TextBox).Text = "0";
            }
        }

        /// <summary>
        /// Invoked without a null check, and its return value is ignored. It must be assigned
        /// before any click, drag or text edit.
        /// </summary>
        public System.Func<object> SetColorCallback { get; set; }

        public void SetSelectionEnable(int index, bool enabled)
        {
        }

        private void ControlUI(bool AllSwitch, bool IsEnabled)
        {
            this.Image_ColorPalette.IsEnabled = IsEnabled;
            // The ellipse and gradient are redrawn at alpha 255 or 60 so their look matches the
            // enabled state of the palette, bar and boxes.
            this.Ellipse_CurrentColor.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(IsEnabled ? (byte)255 : (byte)60, Array_CurrentColorValue[0], Array_CurrentColorValue[1], Array_CurrentColorValue[2]));
            this.Rectangle_Brightness.IsEnabled = IsEnabled;
            ParseBrightness(IsEnabled);
            this.Text_ColorR.IsEnabled = this.Text_ColorG.IsEnabled = this.Text_ColorB.IsEnabled = IsEnabled;
        }

        private void SyncColorBlock()
        {
            // Only blocks 0–3 take the edited color. With no focus, or with a select-only block,
            // only the callback runs.
            if (ColorBlock_FocusIndex > -1 && ColorBlock_FocusIndex < 4)
            {
                // Copies element by element into the block's own array instead of sharing
                // Array_CurrentColorValue, which ParseRGB later changes in place.
                Array_ColorBlockValue[ColorBlock_FocusIndex][0] = Array_CurrentColorValue[0];
                Array_ColorBlockValue[ColorBlock_FocusIndex][1] = Array_CurrentColorValue[1];
                Array_ColorBlockValue[ColorBlock_FocusIndex][2] = Array_CurrentColorValue[2];
                // The block fill is always opaque, whatever the enabled state.
                Array_PathBlock[ColorBlock_FocusIndex].Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(Array_CurrentColorValue[0], Array_CurrentColorValue[1], Array_CurrentColorValue[2]));
            }
            SetColorCallback.Invoke();
        }
        bool LockTextSync = false;
        public void SyncTextColor()
        {
            LockTextSync = true;
            this.Text_ColorR.Text = Array_CurrentColorValue[0].ToString();
            this.Text_ColorG.Text = Array_CurrentColorValue[1].ToString();
            this.Text_ColorB.Text = Array_CurrentColorValue[2].ToString();
            LockTextSync = false;
        }

        /// <summary>
        /// Hue position on the ring. ParseCirclePoint keeps it in 0–359, while ParseRGB can give
        /// 360 for pure red, which ParseHSV treats as 0.
        /// </summary>
        int CircleR = 0;
        double CircleRadius = 0;
        /// <summary>
        /// Squared distance of the pointer from the ring's centre, not an area.
        /// </summary>
        double Area_Circle_Sum = 0;
        double Area_InSideCircle = 0;
        double Area_OutSideCircle = 0;
        double CircleAngle = 0;
        void ParseCirclePoint(double X, double Y)
        {
            // The centre is taken as (CircleRadius, CircleRadius) for both axes, both derived from
            // the image width.
            Area_Circle_Sum = (X - CircleRadius) * (X - CircleRadius) + (Y - CircleRadius) * (Y - CircleRadius);
            if (Area_Circle_Sum >= Area_InSideCircle && Area_Circle_Sum <= Area_OutSideCircle)
            {
                // Negating Atan2 turns screen coordinates, where Y grows downward, into a
                // counter-clockwise angle in radians from -π to π.
                CircleAngle = (float)(System.Math.Atan2(Y - CircleRadius, X - CircleRadius) * -1);
                // Both branches give the math angle plus 180 degrees, so hue 0 sits at the left,
                // 90 at the bottom, 180 at the right and 270 at the top. For the bottom, -90°
                // becomes 360 + (-270) = 90.
                if (CircleAngle < 0)
                {
                    CircleR = 360 + (int)(CircleAngle * (180 / System.Math.PI) - 180);
                }
                else
                {
                    CircleR = (int)(CircleAngle * (180 / System.Math.PI)) + 180;
                }
                // An angle of exactly +π gives 360, which is folded back to 0.
                if (CircleR < 0 || CircleR >= 360)
                {
                    CircleR = 0;
                }
                // Full-strength hue for the bar's middle stop. The current color then applies the
                // stored bar offset as ParseRectanglePoint does, but without its end snaps.
                Array_BaseColorValue = ParseHSV(CircleR, 1, 1);

                if (BrightnessOffset <= 0.5)
                {
                    Array_CurrentColorValue = ParseHSV(CircleR, BrightnessOffset, 1);
                }
                else
                {
                    Array_CurrentColorValue = ParseHSV(CircleR, 1, 1 - BrightnessOffset);
                }
                this.Ellipse_CurrentColor.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(this.Image_ColorPalette.IsEnabled ? (byte)255 : (byte)60, Array_CurrentColorValue[0], Array_CurrentColorValue[1], Array_CurrentColorValue[2]));
                ParseBrightness(this.Image_ColorPalette.IsEnabled);
                SyncTextColor();
            }
        }

        /// <summary>
        /// Works as the inverse of the picker: from an RGB triple it sets CircleR and
        /// BrightnessOffset so the ring and bar match. It copies the triple exactly into
        /// Array_CurrentColorValue instead of rebuilding it from hue and offset.
        /// </summary>
        public void ParseRGB(byte[] In_RGB)
        {
            // Equal channels carry no hue, so the hue is kept as it was and the gradient base
            // becomes white. Only the lightness is stored, as BrightnessOffset = 1 - value/255, so
            // 128 gives about 0.498.
            if (In_RGB[0] == In_RGB[1] && In_RGB[1] == In_RGB[2])
            {
                //黑白灰
                Array_BaseColorValue[0] = 255;
                Array_BaseColorValue[1] = 255;
                Array_BaseColorValue[2] = 255;
                Array_CurrentColorValue[0] = In_RGB[0];
                Array_CurrentColorValue[1] = In_RGB[0];
                Array_CurrentColorValue[2] = In_RGB[0];
                // Sets a solid fill whose alpha equals the gray level. Every caller in this class
                // then calls ParseBrightness, which replaces it with the gradient.
                Rectangle_Brightness.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(In_RGB[0], Array_BaseColorValue[0], Array_BaseColorValue[1], Array_BaseColorValue[2]));
                BrightnessOffset = 1 - (In_RGB[0] / 255d);
                return;
            }

            double red = In_RGB[0] / 255d;
            double green = In_RGB[1] / 255d;
            double blue = In_RGB[2] / 255d;

            double max = System.Math.Max(red, System.Math.Max(green, blue));
            double min = System.Math.Min(red, System.Math.Min(green, blue));
            double c = max - min;

            // Computes the standard HSV hue, stored mirrored as 360 minus it because ParseHSV
            // reads the ring in reverse. Pure red gives 360, pure green 360 - 120 = 240 and pure
            // blue 120. Convert.ToInt32 rounds to the nearest integer, ties to even.
            if (max == red)
            {
                if (green >= blue)
                {
                    CircleR = System.Convert.ToInt32(360 - ((60 * ((green - blue) / c))));
                }
                else
                {
                    // Blue above green makes the standard hue negative; its absolute value equals
                    // 360 minus (hue + 360), which keeps the mirror.
                    CircleR = System.Convert.ToInt32(System.Math.Abs(60 * ((green - blue) / c)));
                }
            }
            else if (max == green)
            {
                //(60度*((blue-red)/c)+120度)
                CircleR = System.Convert.ToInt32(360 - (60 * ((blue - red) / c) + 120));
            }
            else if (max == blue)
            {
                //(60度*((red-green)/c)+240度)
                CircleR = System.Convert.ToInt32(360 - (60 * ((red - green) / c) + 240));
            }

            // One minus the HSL lightness. For (255,128,128), max is 1 and min about 0.502, so
            // lightness is about 0.751 and the offset about 0.249.
            BrightnessOffset = 1 - ((max + min) / 2d);

            Array_BaseColorValue = ParseHSV(CircleR, 1, 1);

            // Elements are written in place, so any holder of this array from GetCurrentRGB sees
            // the new values.
            Array_CurrentColorValue[0] = In_RGB[0];
            Array_CurrentColorValue[1] = In_RGB[1];
            Array_CurrentColorValue[2] = In_RGB[2];
        }

        /// <summary>
        /// Converts a ring position and half-scale S and V to RGB. h = (359 - hue)/60 picks one of
        /// six sectors, i 0–5, with fraction f. p, q and t are the usual HSV ramps, and the byte
        /// casts truncate.
        /// </summary>
        byte[] ParseHSV(int In_CurrentR, double S, double V)
        {
            byte[] ResultRGB = new byte[3];

            // S and V arrive in half scale: any value other than exactly 1 is doubled, so bar
            // offsets of 0–0.5 become 0–1.
            if (S != 1)
            {
                S *= 2;
            }
            if (V != 1)
            {
                V *= 2;
            }

            double h;
            if (In_CurrentR == 360)
            {
                h = (0);
            }
            else
            {
                // Starting at 359 leaves a small residue at the primaries. Hue 240 gives h of
                // about 1.983 and the color (4,255,0), which the snap below turns into (0,255,0).
                h = (359 - In_CurrentR) / 60f;
            }
            int i = 0;
            double f, p, q, t;
            i = (int)(System.Math.Truncate(h));
            f = h - i;

            p = V * (1 - S);
            q = V * (1 - (S * f));
            t = V * (1 - (S * (1 - f)));

            switch (i)
            {
                case 0:
                    {
                        ResultRGB = new byte[] { (byte)(V * 255), (byte)(t * 255), (byte)(p * 255) };
                        break;
                    }
                case 1:
                    {
                        ResultRGB = new byte[] { (byte)(q * 255), (byte)(V * 255), (byte)(p * 255) };
                        break;
                    }
                case 2:
                    {
                        ResultRGB = new byte[] { (byte)(p * 255), (byte)(V * 255), (byte)(t * 255) };
                        break;
                    }
                case 3:
                    {
                        ResultRGB = new byte[] { (byte)(p * 255), (byte)(q * 255), (byte)(V * 255) };
                        break;
                    }
                case 4:
                    {
                        ResultRGB = new byte[] { (byte)(t * 255), (byte)(p * 255), (byte)(V * 255) };
                        break;
                    }
                case 5:
                    {
                        ResultRGB = new byte[] { (byte)(V * 255), (byte)(p * 255), (byte)(q * 255) };
                        break;
                    }
            }
            // Colors near a pure primary are snapped to it, and this also catches darker shades.
            // Red at an effective V of 0.85 gives R 216 with G and B at 0, and becomes (255,0,0).
            if (ResultRGB[0] > 210 && ResultRGB[1] < 50 && ResultRGB[2] < 50)
            {
                ResultRGB[0] = 255;
                ResultRGB[1] = 0;
                ResultRGB[2] = 0;
            }
            else if (ResultRGB[0] < 30 && ResultRGB[1] > 230 && ResultRGB[2] < 30)
            {
                ResultRGB[0] = 0;
                ResultRGB[1] = 255;
                ResultRGB[2] = 0;
            }
            else if (ResultRGB[0] < 30 && ResultRGB[1] < 30 && ResultRGB[2] > 230)
            {
                ResultRGB[0] = 0;
                ResultRGB[1] = 0;
                ResultRGB[2] = 255;
            }

            return ResultRGB;
        }

        /// <summary>
        /// Position on the brightness bar, from 0 (left, white) to 1 (right, black); 0.5 gives the
        /// full hue.
        /// </summary>
        double BrightnessOffset = 0.5;
        bool bShift = false;
        /// <summary>
        /// A single brush reused for every redraw; ParseBrightness clears and refills its stops.
        /// </summary>
        System.Windows.Media.LinearGradientBrush LinearGradientBrush_Brush = new System.Windows.Media.LinearGradientBrush();

        /// <summary>
        /// Builds the bar as white, then the base hue at the middle, then black, matching how
        /// ParseRectanglePoint reads positions. All stops use alpha 60 when disabled.
        /// </summary>
        private void ParseBrightness(bool In_IsEnable = true)
        {
            LinearGradientBrush_Brush.GradientStops.Clear();
            if (In_IsEnable)
            {
                LinearGradientBrush_Brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Color.FromArgb(255, 255, 255, 255), 0D));
                LinearGradientBrush_Brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Color.FromArgb(255, Array_BaseColorValue[0], Array_BaseColorValue[1], Array_BaseColorValue[2]), 0.5D));
                LinearGradientBrush_Brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Color.FromArgb(255, 0, 0, 0), 1D));
            }
            else
            {
                LinearGradientBrush_Brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Color.FromArgb(60, 255, 255, 255), 0D));
                LinearGradientBrush_Brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Color.FromArgb(60, Array_BaseColorValue[0], Array_BaseColorValue[1], Array_BaseColorValue[2]), 0.5D));
                LinearGradientBrush_Brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Color.FromArgb(60, 0, 0, 0), 1D));
            }
            Rectangle_Brightness.Fill = LinearGradientBrush_Brush;
        }

        /// <summary>
        /// Loads block colors and the preview color; Array_PathBlock needs at least
        /// BlockColor.Length entries.
        /// </summary>
        public void InitBlockColor(byte[][] BlockColor, byte[] DefaultColor)
        {
            // Reallocated only when missing or too short, so a longer array from an earlier call
            // keeps its old trailing entries.
            if (Array_ColorBlockValue == null || Array_ColorBlockValue.Length < BlockColor.Length)
                Array_ColorBlockValue = new byte[BlockColor.Length][];
            // Copies the inner array references, not the bytes, so later edits to blocks 0–3
            // change the caller's arrays.
            System.Array.Copy(BlockColor, Array_ColorBlockValue, BlockColor.Length);
            for (int i = 0; i < BlockColor.Length; i++)
            {
                // Block 4 keeps whatever fill it already has.
                if (i != 4)
                {
                    Array_PathBlock[i].Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(Array_ColorBlockValue[i][0], Array_ColorBlockValue[i][1], Array_ColorBlockValue[i][2]));
                }
            }
            ParseRGB(DefaultColor);
            this.Ellipse_CurrentColor.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(this.Image_ColorPalette.IsEnabled ? (byte)255 : (byte)60, Array_CurrentColorValue[0], Array_CurrentColorValue[1], Array_CurrentColorValue[2]));
            ParseBrightness(this.Image_ColorPalette.IsEnabled);
            SyncTextColor();
        }

        /// <summary>
        /// Loads blocks as InitBlockColor does, but for a dimmed look: fills at alpha 60, blocks
        /// 4–9 faded, and the ellipse and bar dimmed regardless of the enabled state. The controls'
        /// IsEnabled values are left as they are.
        /// </summary>
        public void InitBlockColor_Dis(byte[][] BlockColor, byte[] DefaultColor)
        {
            if (Array_ColorBlockValue == null || Array_ColorBlockValue.Length < BlockColor.Length)
                Array_ColorBlockValue = new byte[BlockColor.Length][];
            System.Array.Copy(BlockColor, Array_ColorBlockValue, BlockColor.Length);
            for (int i = 0; i < BlockColor.Length; i++)
            {
                if (i != 4)
                {
                    Array_PathBlock[i].Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(60, Array_ColorBlockValue[i][0], Array_ColorBlockValue[i][1], Array_ColorBlockValue[i][2]));
                }
            }
            // Touches ten path blocks whatever BlockColor.Length is, so Array_PathBlock needs at
            // least ten entries.
            for (int i = 4; i < 10; i++)
            {
                Array_PathBlock[i].Opacity = 0.23;
            }

            ParseRGB(DefaultColor);
            this.Ellipse_CurrentColor.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(60, Array_CurrentColorValue[0], Array_CurrentColorValue[1], Array_CurrentColorValue[2]));
            ParseBrightness(false);
            SyncTextColor();
        }

        private void Ellipse_CurrentColor_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Clicking the preview commits the current color to an editable focused block and
            // notifies.
            SyncColorBlock();
        }

        /// <summary>
        /// Focuses a block from code. Unlike a click, it does not change z-order and it loads the
        /// stored color even for select-only blocks, before enabling or disabling the editors.
        /// </summary>
        public int ColorBlockFocus
        {
            get
            {
                return ColorBlock_FocusIndex;
            }
            set
            {
                // The old stroke is cleared first even when value is out of range. For example,
                // setting 12 leaves the index unchanged but its border unmarked.
                if (ColorBlock_FocusIndex > -1)
                {
                    Array_PathBlock[ColorBlock_FocusIndex].Stroke = PathBorder_Default;
                }

                // Clearing focus this way leaves the editors' enabled state as it was, even after
                // a select-only block.
                if (value == -1)
                {
                    ColorBlock_FocusIndex = -1;
                }

                if (value > -1 && value < 10)
                {
                    ColorBlock_FocusIndex = value;
                    Array_PathBlock[ColorBlock_FocusIndex].Stroke = PathBorder_Focus;
                    ParseRGB(Array_ColorBlockValue[ColorBlock_FocusIndex]);
                    this.Ellipse_CurrentColor.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(this.Image_ColorPalette.IsEnabled ? (byte)255 : (byte)60, Array_CurrentColorValue[0], Array_CurrentColorValue[1], Array_CurrentColorValue[2]));
                    ParseBrightness(this.Image_ColorPalette.IsEnabled);
                    SyncTextColor();

                    if (ColorBlock_FocusIndex < 4)
                    {
                        ControlUI(false, true);
                    }
                    else
                    {
                        ControlUI(false, false);
                    }

                }
            }
        }

        /// <summary>
        /// Returns live arrays, not copies. With no focus or a block from 0 to 3 it gives the
        /// editor's current color; for blocks 4 and above it gives the stored block color.
        /// </summary>
        public byte[] GetCurrentRGB
        {
            get
            {
                if (ColorBlock_FocusIndex == -1)
                {
                    return Array_CurrentColorValue;
                }

                if (ColorBlock_FocusIndex < 4)
                {
                    return Array_CurrentColorValue;
                }
                else
                {
                    return Array_ColorBlockValue[ColorBlock_FocusIndex];
                }
            }
        }
    }
}
