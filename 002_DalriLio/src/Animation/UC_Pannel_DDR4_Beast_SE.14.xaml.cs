using DalriLio.Core;
using DalriLio.Extensions;
using DalriLio.Properties;
using DalriLio.Devices.Pelveza.Dimmplay_SelvoTor.Dimmplay;
using DalriLio.Devices.Pelveza.Dimmplay_SelvoTor.SelvoTor;
using DalriLio.Lib.Button;
using DalriLio.Lib.I18n;
using DalriLio.Lib.RemoteControl;
using DalriLio.Lib.SwitchButton;
using DalriLio.Lib.TextLabel;
using DalriLio.Login;
using DalriLio.UserControls;
using DalriLio.Wallpaper;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Color = System.Drawing.Color;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Parameterless, void callback type for the delayed lighting-control startup; any method
        /// assigned to it must take no arguments and return nothing, so startup state comes from
        /// fields.
        /// </summary>
        private delegate void ControIRDelayStartup();
    }
}
