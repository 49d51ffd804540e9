/*
 * Window that keeps the order passed to its constructor in a field.
 */
using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Windows;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using System.Windows;
using System.Windows.Controls;

namespace CALVITOR.CP.Windows.Views.Order
{
    /// <summary>
    /// Interaction logic for OrderDetailsReport.xaml
    /// </summary>
    public partial class OrderDetailsReport : Window
    {
        /// <summary>
        /// Assigned only by the constructor and null before it runs.
        /// </summary>
        CALVITOR.Model.Order order = null;
        
        public OrderDetailsReport(CALVITOR.Model.Order order)
        {
            // Runs first, so the elements declared in the XAML exist before the field is set.
            InitializeComponent();
            this.order = order;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
