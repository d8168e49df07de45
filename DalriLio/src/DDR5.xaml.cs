/*
 * Shows an integer as a filled row of ten sequence buttons in a user control by fading the buttons
 * in or out. The method first fades every button and then raises the leading buttons to full
 * opacity, one button per unit of the given value. Each call starts again from the faded state, so
 * the result depends only on the latest value and not on earlier calls, and callers can invoke it
 * in any order.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Threading;

namespace DalriLio
{
    /// <summary>
    /// Interaction logic for UC_DDR5.xaml
    /// </summary>
    public partial class UC_DDR5 : UserControl
    {
        /// <summary>
        /// Lights the first _index buttons, in order from 0 to _index minus 1. For example, _index
        /// 4 ends with buttons 0 to 3 at opacity 1 and buttons 4 to 9 at 0.08. Values of 0, below 0
        /// or above 10 match no branch and leave all ten buttons dimmed, so no input throws.
        /// </summary>
        public void CheckColorSequenceStatus(int _index)
        {
            // Dims all ten buttons before any branch runs, so a smaller value after a larger one
            // fades the buttons it no longer covers. Without this reset, buttons lit by an earlier
            // call would stay lit.
            this.bt_ColorSequence_0.Opacity = 0.08;
            this.bt_ColorSequence_1.Opacity = 0.08;
            this.bt_ColorSequence_2.Opacity = 0.08;
            this.bt_ColorSequence_3.Opacity = 0.08;
            this.bt_ColorSequence_4.Opacity = 0.08;
            this.bt_ColorSequence_5.Opacity = 0.08;
            this.bt_ColorSequence_6.Opacity = 0.08;
            this.bt_ColorSequence_7.Opacity = 0.08;
            this.bt_ColorSequence_8.Opacity = 0.08;
            this.bt_ColorSequence_9.Opacity = 0.08;

            // Each branch lights the same buttons as the branch before it plus one more, so a
            // single branch is enough for any given value.
            if(_index == 1)
            {
                this.bt_ColorSequence_0.Opacity = 1;
            }
            else if (_index == 2)
            {
                this.bt_ColorSequence_0.Opacity = 1;
                this.bt_ColorSequence_1.Opacity = 1;
            }
            else if (_index == 3)
            {
                this.bt_ColorSequence_0.Opacity = 1;
                this.bt_ColorSequence_1.Opacity = 1;
                this.bt_ColorSequence_2.Opacity = 1;
            }
            else if (_index == 4)
            {
                this.bt_ColorSequence_0.Opacity = 1;
                this.bt_ColorSequence_1.Opacity = 1;
                this.bt_ColorSequence_2.Opacity = 1;
                this.bt_ColorSequence_3.Opacity = 1;
            }
            else if (_index == 5)
            {
                this.bt_ColorSequence_0.Opacity = 1;
                this.bt_ColorSequence_1.Opacity = 1;
                this.bt_ColorSequence_2.Opacity = 1;
                this.bt_ColorSequence_3.Opacity = 1;
                this.bt_ColorSequence_4.Opacity = 1;
            }
            else if (_index == 6)
            {
                this.bt_ColorSequence_0.Opacity = 1;
                this.bt_ColorSequence_1.Opacity = 1;
                this.bt_ColorSequence_2.Opacity = 1;
                this.bt_ColorSequence_3.Opacity = 1;
                this.bt_ColorSequence_4.Opacity = 1;
                this.bt_ColorSequence_5.Opacity = 1;
            }
            else if (_index == 7)
            {
                this.bt_ColorSequence_0.Opacity = 1;
                this.bt_ColorSequence_1.Opacity = 1;
                this.bt_ColorSequence_2.Opacity = 1;
                this.bt_ColorSequence_3.Opacity = 1;
                this.bt_ColorSequence_4.Opacity = 1;
                this.bt_ColorSequence_5.Opacity = 1;
                this.bt_ColorSequence_6.Opacity = 1;
            }
            else if (_index == 8)
            {
                this.bt_ColorSequence_0.Opacity = 1;
                this.bt_ColorSequence_1.Opacity = 1;
                this.bt_ColorSequence_2.Opacity = 1;
                this.bt_ColorSequence_3.Opacity = 1;
                this.bt_ColorSequence_4.Opacity = 1;
                this.bt_ColorSequence_5.Opacity = 1;
                this.bt_ColorSequence_6.Opacity = 1;
                this.bt_ColorSequence_7.Opacity = 1;
            }
            else if (_index == 9)
            {
                this.bt_ColorSequence_0.Opacity = 1;
                this.bt_ColorSequence_1.Opacity = 1;
                this.bt_ColorSequence_2.Opacity = 1;
                this.bt_ColorSequence_3.Opacity = 1;
                this.bt_ColorSequence_4.Opacity = 1;
                this.bt_ColorSequence_5.Opacity = 1;
                this.bt_ColorSequence_6.Opacity = 1;
                this.bt_ColorSequence_7.Opacity = 1;
                this.bt_ColorSequence_8.Opacity = 1;
            }
            else if (_index == 10)
            {
                // At 10 the whole row is lit, and no higher value lights anything.
                this.bt_ColorSequence_0.Opacity = 1;
                this.bt_ColorSequence_1.Opacity = 1;
                this.bt_ColorSequence_2.Opacity = 1;
                this.bt_ColorSequence_3.Opacity = 1;
                this.bt_ColorSequence_4.Opacity = 1;
                this.bt_ColorSequence_5.Opacity = 1;
                this.bt_ColorSequence_6.Opacity = 1;
                this.bt_ColorSequence_7.Opacity = 1;
                this.bt_ColorSequence_8.Opacity = 1;
                this.bt_ColorSequence_9.Opacity = 1;
            }
        }
    }
}
