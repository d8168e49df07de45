/*
 * Holds the control's shared state: four storyboards, a delay value, mode and option strings, a
 * ten-colour default palette, a nested integer table and a dispatcher timer.
 */
using System.Collections.Concurrent;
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
    /// Logica di interazione per UC_Pannel_DDR4_Beast_SE.xaml
    /// </summary>
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
        /// <summary>
        /// Fixed at four slots, so only indexes 0 to 3 are valid.
        /// </summary>
        Storyboard[] aStoryboard = new Storyboard[4];
        int SleepTime = 100;
        string Mode = "";
        string Option = "";

        /// <summary>
        /// FromRgb sets alpha to 255, so all ten colours are fully opaque.
        /// </summary>
        private List<Color> defaultColor = new List<Color>()
        {
            Color.FromRgb(255,0,0),
            Color.FromRgb(0,255,0),
            Color.FromRgb(255,100,0),
            Color.FromRgb(0,0,255),
            Color.FromRgb(239,239,0),
            Color.FromRgb(128,0,128),
            Color.FromRgb(0,109,109),
            Color.FromRgb(255,200,0),
            Color.FromRgb(255,85,255),
            Color.FromRgb(60,125,255),
        };

        /// <summary>
        /// Starts empty, so an inner list must be added before it can be indexed.
        /// </summary>
        private List<List<int>> color_table = new List<List<int>>();

        /// <summary>
        /// Not started on creation; it raises Tick on the creating thread's dispatcher.
        /// </summary>
        private DispatcherTimer _timerAnimax = new DispatcherTimer();
    }
}
