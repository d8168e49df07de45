/*
 * Code-behind for a page whose constructor loads the XAML-defined layout through
 * InitializeComponent, which must run before any named element is accessed.
 */
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using Window = System.Windows.Window;

namespace DalriLio.Pannel.ModelControl
{
    /// <summary>
    /// Fury_page_UpdateSingle.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class Fury_page_UpdateSingle : Page
    {
        public Fury_page_UpdateSingle()
        {
            InitializeComponent();                      
           
        }        
    }
}
