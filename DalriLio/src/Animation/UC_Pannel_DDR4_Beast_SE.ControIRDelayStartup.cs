/*
 * Adds a private delegate type to the partial user control class.
 */
using DalriLio.Properties;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Color = System.Drawing.Color;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
        /// <summary>
        /// Matches any method that takes no arguments and returns nothing.
        /// </summary>
        private delegate void ControIRDelayStartup();
    }
}
