/*
 * Shows the details of the application's selected customer, and the prefix of the signed-in
 * partner id in settings decides which representative fields appear. On load it resolves the
 * customer's representative through BLLPartner, replacing a supervisor with its parent from
 * BLLHierarchy for the selected sales organization. It stores that partner on the selected
 * customer and then binds the customer as DataContext. When the customer carries several partner
 * ids, a combo box lists the resolved partners. The canChange flag lets its selection handler
 * write back only after loading has finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CALVITOR.Model;
using CALVITOR.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Model;

namespace CALVITOR.CP.Windows.Views.Customer
{
    /// <summary>
    /// Interaction logic for CustomerDetailsInfoView.xaml
    /// </summary>
    public partial class CustomerDetailsInfoView
    {
        /// <summary>
        /// False while the load handler fills the combo box, so selection events raised by setting
        /// ItemsSource or SelectedItem do not overwrite the customer's representative; it becomes
        /// true only at the end of the multi-partner branch and stays false after every other
        /// branch.
        /// </summary>
        private bool canChange;

        #region Construtor

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerDetailsInfoView"/> class.
        /// </summary>
        public CustomerDetailsInfoView()
        {
            InitializeComponent();
        }

        private void btnContacts_Click(object sender, RoutedEventArgs e)
        {
            // Opens the contact list for the same selected customer; after ShowModal returns,
            // DataContext is cleared and reassigned because WPF does not treat assigning the same
            // object again as a change, so without the null step bindings would not re-read the
            // customer.
            CALVITORManager
            .ShowModal(new Contact.ContactListView(), this, string.Empty);
            this.DataContext = null;
            this.DataContext = CALVITORManager.Application().SelectedCustomer;
        }

        #endregion Construtor

        #region Eventos do Componente

        /// <summary>
        /// Handles the Loaded event of the UserControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reset on every load so the combo's handler is not armed while the combo is being
                // refilled.
                canChange = false;
                // With no selected customer the whole view is collapsed and nothing is bound.
                if (CALVITORManager.Application().SelectedCustomer == null)
                {
                    this.Visibility = Visibility.Collapsed;
                    return;
                }

                // Default layout shows the representative as read-only text; only the
                // multi-partner branch swaps in the combo box.
                cbRepres.Visibility = Visibility.Collapsed;
                txtRepres.Visibility = Visibility.Visible;
                txtRepresId.Visibility = Visibility.Visible;
                txtRepresSep.Visibility = Visibility.Visible;

                string id = CALVITORManager.Application().Settings.PartnerId;

                // Case-sensitive branch choice: PartnerId "G100" gives hide true and moves on to
                // the multi- or single-partner branch, while "5100" gives hide false and collapses
                // the six detail panels below; a null PartnerId throws here.
                bool hide = id.StartsWith("G") || id.StartsWith("C") || id.StartsWith("D");

                if (!hide)
                {
                    spRepresentative.Visibility = Visibility.Collapsed;
                    spSalesOffice.Visibility = Visibility.Collapsed;
                    spComercialRegion.Visibility = Visibility.Collapsed;
                    spSalesTeam.Visibility = Visibility.Collapsed;
                    spClientGroup.Visibility = Visibility.Collapsed;
                    spCode.Visibility = Visibility.Collapsed;
                    // Resolves the customer's own Partner_Id, replaces a supervisor with its
                    // hierarchy parent for the selected sales organization, and stores the result
                    // as the customer's Representative.
                    Partner partner = new BLLPartner(CALVITORManager.Application()).FindById(
                CALVITORManager.Application().SelectedCustomer.Partner_Id);
                    if (partner.IsSupervisor())
                    {
                        partner = new BLLHierarchy(CALVITORManager.Application())
                            .FindFather(partner.Partner_Id, CALVITORManager.Application().SelectedSalesOrganization);
                    }
                    CALVITORManager.Application().SelectedCustomer.Representative = partner;


                }
                else if (((CALVITORCustomer)CALVITORManager.Application().SelectedCustomer).Partners_Id != null && ((CALVITORCustomer)CALVITORManager.Application().SelectedCustomer).Partners_Id.Count > 1)
                {
                    // Reached when hide is true and the customer has two or more partner ids: the
                    // read-only text is replaced by a selectable combo box.
                    cbRepres.Visibility = Visibility.Visible;
                    txtRepres.Visibility = Visibility.Collapsed;
                    txtRepresId.Visibility = Visibility.Collapsed;
                    txtRepresSep.Visibility = Visibility.Collapsed;

                    var listRepres = new List<Partner>();
                    var changed = false;
                    // Ids are visited in ascending order, each resolved to its partner or, for a
                    // supervisor, to the hierarchy parent; duplicate ids produce duplicate
                    // entries.
                    foreach (var partnerId in CALVITORManager.Application().SelectedCustomer.Partners_Id.OrderBy(x => x))
                    {
                        var partner = new BLLPartner(CALVITORManager.Application()).FindById(partnerId);
                        if (partner.IsSupervisor())
                        {
                            partner = new BLLHierarchy(CALVITORManager.Application())
                                .FindFather(partner.Partner_Id, CALVITORManager.Application().SelectedSalesOrganization);
                        }
                        listRepres.Add(partner);
                    }
                    cbRepres.ItemsSource = listRepres;
                    if (CALVITORManager.Application().SelectedCustomer.Representative != null)
                    {
                        // Preselects the entry whose Partner_Id equals the current
                        // representative's; with duplicates the last match wins, and changed
                        // records whether any entry matched.
                        foreach (var repres in cbRepres.Items)
                        {
                            if ((repres as Partner).Partner_Id == CALVITORManager.Application().SelectedCustomer.Representative.Partner_Id)
                            {
                                cbRepres.SelectedItem = repres;
                                changed = true;
                            }
                        }
                    }
                    else
                    {
                        CALVITORManager.Application().SelectedCustomer.Representative = null;
                        cbRepres.SelectedItem = null;
                    }

                    // With no match or no representative, the combo is left with no selection
                    // instead of showing the first entry.
                    if (!changed)
                    {
                        cbRepres.SelectedItem = null;
                        cbRepres.SelectedIndex = -1;
                    }

                    // Only from here on does cbRepres_SelectionChanged write the user's choice
                    // back to the customer.
                    this.canChange = true;
                }
                else
                {
                    // Hide is true but the customer has a null list or at most one partner id: the
                    // representative is resolved as in the first branch, but the detail panels
                    // stay visible.
                    Partner partner = new BLLPartner(CALVITORManager.Application()).FindById(
                CALVITORManager.Application().SelectedCustomer.Partner_Id);
                    if (partner.IsSupervisor())
                    {
                        partner = new BLLHierarchy(CALVITORManager.Application())
                            .FindFather(partner.Partner_Id, CALVITORManager.Application().SelectedSalesOrganization);
                    }
                    CALVITORManager.Application().SelectedCustomer.Representative = partner;

                }

                // txtPreposto is hidden when the customer has no Customer_Id or when PartnerId
                // starts with "PR"; if it is still visible and the customer has no Supervisor, its
                // text is cleared.
                txtPreposto.Visibility = String.IsNullOrEmpty(CALVITORManager.Application().SelectedCustomer.Customer_Id)
                    ? Visibility.Collapsed
                    : Visibility.Visible;
                if (id.StartsWith("PR"))
                {
                    txtPreposto.Visibility = Visibility.Collapsed;
                }
                if (txtPreposto.Visibility == System.Windows.Visibility.Visible && !id.ToUpper().StartsWith("PR") && CALVITORManager.Application().SelectedCustomer.Supervisor == null)
                {
                    txtPreposto.Text = "";
                }
                // Bound last so the view shows the Representative set by whichever branch ran.
                this.DataContext = CALVITORManager.Application().SelectedCustomer;
            }
            catch (System.Exception ex)
            {
                // Load failures are logged and then rethrown to the caller of the Loaded event.
                BaseLogger.Instance.Error(ex);
                throw ex;
            }


        }

        #endregion

        private void cbRepres_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Ignores the null selection produced while the combo is cleared and any change made
            // before loading finishes; a real choice updates both the Representative object and
            // the customer's Partner_Id.
            if (cbRepres.SelectedItem != null && this.canChange)
            {
                CALVITORManager.Application().SelectedCustomer.Representative = cbRepres.SelectedItem as CALVITOR.Model.Partner;
                (CALVITORManager.Application().SelectedCustomer as CALVITORCustomer).Partner_Id = (cbRepres.SelectedItem as CALVITOR.Model.Partner).Partner_Id;

            }
        }
    }
}
