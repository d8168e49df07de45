/*
 * Code-behind for a page that swaps an ellipse's image fill on hover: entering sets the
 * Enable_over brush and leaving restores the Enable brush. Each page instance builds both brushes
 * once from relative resource image URIs, and hovered shapes share them. The handlers cast the
 * sender to Ellipse, so they only fit Ellipse elements.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

namespace DalriLio.Pannel.ModelControl
{
    /// <summary>
    /// Fury_page_AddOnMain.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class Fury_page_AddOnMain : Page
    {
        public Fury_page_AddOnMain()
        {
            InitializeComponent();                       
        }
        private ImageBrush Enable = new ImageBrush(new BitmapImage(new Uri(@"/DalriLio;component/resource/Button/en_complete_btn_over.png", UriKind.Relative)));
        private ImageBrush Enable_over = new ImageBrush(new BitmapImage(new Uri(@"/DalriLio;component/resource/Button/en_complete_btn.png", UriKind.Relative)));

        private void addonBtn_on_MouseEnter(object sender, MouseEventArgs e)
        {
            Ellipse panel = (Ellipse)sender;

            panel.Fill = Enable_over;
        }

        private void addonBtn_on_MouseLeave(object sender, MouseEventArgs e)
        {
            Ellipse panel = (Ellipse)sender;

            panel.Fill = Enable;
        }
    }
}
