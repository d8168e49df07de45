using System.Windows;
using System.Windows.Controls;

namespace DalriLio.Pannel.ModelControl
{
    /// <summary>
    /// Fury_page_UpdateWorker.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class Fury_page_UpdateWorker : Page
    {
        public Fury_page_UpdateWorker()
        {
            // Builds the XAML content; named elements stay null until this call returns.
            InitializeComponent();
        }
    }
}
