/*
 * Sizes and positions a WPF window within the primary work area. TransferWindowSize scales a
 * design size meant for a 2160-pixel-high area, fits it to the work-area width, applies either the
 * saved Settings size or the computed one, and records the computed size. TransferWindowPosition
 * centres using that recorded size, so it belongs after TransferWindowSize.
 */
using System;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using DalriLio.Properties;

namespace DalriLio
{
    /// <summary>
    /// DALRILIO page setting init.
    /// </summary>
    public static class C_ScreenView
    {
        #region Set static parameter
        /// <summary>
        /// DPI number of the device in the init step.
        /// </summary>
        internal static double ScreenDPI = 1;
        internal static double DisplayMulti = 0.798;
        public static double ActualWidth = 0;
        public static double ActualHeight = 0;
        #endregion

        public static void InitScreenDPI(Window In_Window)
        {
            // M11 is the horizontal scale from device-independent units to pixels, for example 1.5
            // at 144 DPI; the window needs a presentation source first.
            ScreenDPI = System.Windows.PresentationSource.FromVisual(In_Window)
                .CompositionTarget.TransformToDevice.M11;
        }

        public static Size TransferWindowSize(Window In_Window, double Width, double Height)
        {
            // Reset on every call, so the initial 0.798 never reaches the result.
            DisplayMulti = 1.0;


            //設定的基本寬高(讀本地端)
            double setWidth = Settings.Default.WindowWidth;
            double setHeight = Settings.Default.WindowHeight;

            // Work area 1040 high with a 2560x1600 design gives height 1040/2160*1600 ≈ 770.4 and
            // width 770.4*1.6 ≈ 1232.6.
            double actualHeight = (SystemParameters.WorkArea.Height / 2160.0) * Height * DisplayMulti;
            double actualWidth = (actualHeight) * (Width / Height);

            // If the work area is only 1200 wide, the 1232.6 example shrinks to 1200x750, keeping
            // the Width/Height ratio.
            if (actualWidth > SystemParameters.WorkArea.Width)
            {
                var multi = SystemParameters.WorkArea.Width / actualWidth;
                actualWidth = actualWidth * multi;
                actualHeight = actualWidth / (Width / Height);
            }

            if (In_Window != null)
            {
                // Load WindowSize of Settings
                if (setWidth != 0 && setHeight != 0)
                {
                    In_Window.Width = setWidth;
                    In_Window.Height = setHeight;
                }
                else
                {
                    In_Window.Width = actualWidth;
                    In_Window.Height = actualHeight;
                    Settings.Default.WindowWidth = actualWidth;
                    Settings.Default.WindowHeight = actualHeight;
                    Settings.Default.Save();
                }
                // The computed size is stored here even when the saved size was applied;
                // TransferWindowPosition centres with these values.
                ActualHeight = actualHeight;
                ActualWidth = actualWidth;
            }
            return new Size(actualWidth, actualHeight);
        }

        public static void TransferWindowPosition(Window In_Window, double In_Left = 0, double In_Top = 0)
        {
            if (In_Window != null)
            {
                In_Window.WindowStartupLocation = WindowStartupLocation.Manual;
                // Zero for both means centre, so this method cannot place a window at the origin.
                if (In_Left == 0 && In_Top == 0)
                {
                    if (!Double.IsNaN(In_Window.ActualWidth) && !Double.IsNaN(In_Window.ActualHeight))
                    {
                        In_Window.Left = (SystemParameters.WorkArea.Width - ActualWidth) / 2;
                        In_Window.Top = (SystemParameters.WorkArea.Height - ActualHeight) / 2;
                    }
                }
                else
                {
                    In_Window.Left = In_Left;
                    In_Window.Top = In_Top;
                }
            }
        }
    }
}
