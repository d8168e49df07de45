/*
 * Holds the shared animation state of a WPF user control, including storyboard arrays, mode and
 * option strings, a colour palette, a colour table and a dispatcher timer, and builds the control
 * by loading its markup and attaching the timer's tick handler.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

using System.Windows.Media.Animation;
using System.Windows.Threading;



namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR5_Beast.xaml 的交互逻辑
    /// </summary>
    public partial class UC_Pannel_DDR5_Beast : UserControl
    {
        private Storyboard[] Array_Storyboard = new Storyboard[14];
        private Storyboard[] Array_Storyboard_4 = new Storyboard[12];
        private Storyboard[] aStoryboard = new Storyboard[4];

        private int SleepTime = 100;
        private string Mode = "";
        private string Option = "";
        /// <summary>
        /// Ten preset colours, which can be read by index 0 to 9 in the order named below.
        /// </summary>
        private List<Color> defaultColor = new List<Color>()
        {
            // Red, Green, Orange, Blue, Yellow, Purple, Cyan, Vegas Gold, Pink, Sky Blue
            Color.FromRgb(255, 0, 0), Color.FromRgb(0, 255, 0), Color.FromRgb(255, 100, 0), Color.FromRgb(0, 0, 255), Color.FromRgb(239, 239, 0),
            Color.FromRgb(128, 0, 128), Color.FromRgb(0, 109, 109), Color.FromRgb(255, 200, 0), Color.FromRgb(255, 85, 255), Color.FromRgb(60, 125, 255),
        };
        /// <summary>
        /// Starts empty, and the constructor adds no rows.
        /// </summary>
        private List<List<int>> color_table = new List<List<int>>();

        private DispatcherTimer _timerAnimax = new DispatcherTimer();
        public UC_Pannel_DDR5_Beast()
        {
            InitializeComponent();

            // This only attaches the handler, because the constructor neither sets Interval nor
            // starts the timer, so no ticks arrive until the timer is enabled.
            _timerAnimax.Tick += new EventHandler(_timerAnimax_Tick);
        }
    }
}
