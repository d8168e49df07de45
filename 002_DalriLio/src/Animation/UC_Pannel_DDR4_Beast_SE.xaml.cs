using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;


namespace DalriLio.Animation
{
    /// <summary>
    /// UC_Pannel_DDR4_Beast_SE.xaml 的交互逻辑
    /// </summary>
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
        int speedValue;
        int direction;
        int delayTime;
        int length;
        int slotNum;
        int part;
        /// <summary>
        /// Stays null until assigned, unlike the int fields, which start at zero.
        /// </summary>
        List<int> bg_colorValue;
        int round;
        /// <summary>
        /// round_0 to round_3 hold one progress counter per module slot, matching the panel's limit
        /// of four modules.
        /// </summary>
        int round_0;
        int round_1;
        int round_2;
        int round_3;
        int number_colorValue;
        int startCount;
        int tempInteval;

    }
}
