/*
 * Code-behind for a map user control that only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace CALVITOR.CP.Windows.Views.Customer
{
    public partial class MapView : UserControl
    {
        public MapView()
        {
            InitializeComponent();
        }
    }
}
