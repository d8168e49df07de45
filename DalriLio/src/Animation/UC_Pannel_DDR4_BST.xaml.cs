using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR4_BST.xaml 的互動邏輯
    /// </summary>
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
        /// <summary>
        /// Every element named in UC_Pannel_DDR4_Beast_SE.xaml is null until InitializeComponent
        /// has run, so no member may touch these elements before that call or from a field
        /// initializer. Only the Tick handler is attached to the timer here; its interval is not
        /// set and it is not started, so nothing animates until other code starts it.
        /// </summary>
        public UC_Pannel_DDR4_Beast_SE()
        {
            // This loads the XAML and connects each named element to its field. Removing the call
            // or moving code above it leaves every field null.
            InitializeComponent();
            _timerAnimax.Tick += _timerAnimax_Tick;
        }
    }
}
