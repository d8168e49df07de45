/*
 * Code-behind for a page whose constructor loads its XAML-defined layout through
 * InitializeComponent, which must run before any named element is used.
 */
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;

using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace DalriLio.Pannel.ModelControl
{
    /// <summary>
    /// Fury_page_DPI.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class Fury_page_DPI : Page
    {
        public Fury_page_DPI()
        {
            InitializeComponent();
        }
        
    }
}
