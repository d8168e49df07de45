using System.Windows.Controls;

namespace DalriLio.Animation {
    /// <summary>
    /// Interaction logic for UC_Pannel_DDR5_Renegade.xaml
    /// </summary>
    public partial class UC_Pannel_DDR5_Renegade : UserControl {

        /// <summary>
        /// Parameterless void signature; any method without arguments or result matches.
        /// </summary>
        private delegate void ControIRDelayStartup();

    }
}
