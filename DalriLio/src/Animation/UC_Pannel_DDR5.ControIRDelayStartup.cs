/*
 * Declares a private delegate type inside the partial WPF user control UC_Pannel_DDR5.
 */
using DalriLio;
using System.Numerics;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DDR5 : UserControl
    {
        /// <summary>
        /// Any method with no parameters and a void return can be bound to it.
        /// </summary>
        private delegate void ControIRDelayStartup();
    }
}
