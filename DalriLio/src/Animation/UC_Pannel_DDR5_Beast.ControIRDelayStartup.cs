/*
 * Declares a private delegate type nested in this WPF user control.
 */
using System.Windows;
using System.Windows.Controls;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DDR5_Beast : UserControl
    {
        /// <summary>
        /// Any instance method or lambda taking no arguments and returning void fits.
        /// </summary>
        private delegate void ControIRDelayStartup();
    }
}
