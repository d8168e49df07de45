/*
 * Code-behind for a page whose constructor loads its XAML-defined layout through
 * InitializeComponent, which must run before any named element of the page is touched.
 */
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;


using Window = System.Windows.Window;
using System.Windows.Threading;
using System.Media;

namespace DalriLio.Pannel.ModelControl
{
    /// <summary>
    /// Fury_page_PID_Fan.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class Fury_page_PID_Fan: Page
    {
        public Fury_page_PID_Fan()
        {
            InitializeComponent();                          
        }        
    }
}
