/*
 * Lets the user pick a supervisor partner for each customer and send only the changed assignments.
 * On load it builds a view model of the allowed partners and of customers with duplicates removed,
 * then binds it. Each combo change decides again whether sending is allowed. The send handler
 * submits the changed customers and then checks again for pending return records of the same
 * operation.
 */
using CALVITOR.BLL;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using System.Linq;

namespace CALVITOR.CP.Windows.Views.Settings
{
    using Customer = CALVITOR.Model.Customer;

    public partial class CustomerSupervisorView : UserControl
    {
        private CALVITORApplication CALVITORApp;
        private VM_CustomerSupervisorView Context;

        public CustomerSupervisorView()
        {
            InitializeComponent();
            CALVITORApp = CALVITORManager.Application();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Temporary return records are cleared before the lists are built, and the send
                // button starts disabled until a combo change enables it.
                new BLLRemoveTemps(CALVITORApp).ClearReturnsTemps();
                btnSend.IsEnabled = false;
                Context = new VM_CustomerSupervisorView();

                var partners = new BLLPartner(CALVITORApp).FindPartners(CALVITORApp.SelectedSalesOrganization, CALVITORApp.Settings.PartnerId).FindAll(x => x.IsSupervisor());
                // Partners are narrowed to supervisors, then, after their details load, to ids
                // starting with "PR"; a placeholder with id "-1" goes first so a customer can be
                // set to no representative.
                partners = new BLLPartner(CALVITORApp).RetrieveDetails(partners).FindAll(x => x.Partner_Id.StartsWith("PR"));
                partners.Insert(0, new Partner() { Partner_Id = "-1", Name = "SEM PREPOSTO", Type = "" });

                Context.Partners = partners;

                // Customers are grouped by Customer_Id and only the last record of each group is
                // kept, so two records sharing one id become a single entry.
                var customers = (new BLLCustomer(CALVITORApp))
                    .FindAll()
                    .GroupBy(x => x.Customer_Id)
                    .Select(x => x.Last())
                    .ToList();

                customers = new BLLPartner(CALVITORApp).FindSupervisorForCustomers(customers, partners);

                // Records the representative that FindSupervisorForCustomers assigned, so this
                // must run after that call.
                customers.ForEach(x => { x.OriginalRepresentative = x.Representative; });

                Context.Customers = new ObservableCollection<Customer>(customers);

                this.DataContext = Context;
            }
            catch (Exception exc)
            {
                CrossCutting.Log.BaseLogger.Instance.Error(exc);
                throw exc;
            }
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Sending is enabled only when at least one customer's representative changed and no
            // return record is still pending for the OPERAT_PREP_CUST operation.
            btnSend.IsEnabled = Context.Customers.ToList().FindAll(x => x.RepresentaviteIsChanged).Count > 0;

            if (btnSend.IsEnabled)
            {
                btnSend.IsEnabled = !new BLLReturns(CALVITORApp).HasReturnTemp(ReturnsEntity.OPERAT_PREP_CUST);
            }
        }

        private void btnSend_Click(object sender, RoutedEventArgs e)
        {
            try{
                // Only customers whose representative changed are submitted; with none, the
                // handler returns before the splash starts.
                var customers = Context.Customers.ToList().FindAll(x => x.RepresentaviteIsChanged);

                if (customers.Count == 0)
                    return;

                App.Loader.StartSplash("ENVIANDO DADOS. AGUARDE ...", this, true);

                (new BLLCustomer(CALVITORApp)).submitPrepostoForCustomer(customers);
                btnSend.IsEnabled = !(new BLLReturns(CALVITORApp).HasReturnTemp(ReturnsEntity.OPERAT_PREP_CUST));
                CALVITORManager.ShowTempMessage(true, "DADOS ENVIADOS COM SUCESSO ...", this);
            }
            catch (Exception exc)
            {
                CrossCutting.Log.BaseLogger.Instance.Error(exc);
                // Errors are logged and then thrown again to the caller.
                throw exc;
            }
            finally{
                App.Loader.Complete(true);
            }
        }
    }

    public class VM_CustomerSupervisorView
    {
        public List<Partner> Partners { get; set; }

        public ObservableCollection<Customer> Customers { get; set; }

        public List<string> ModifiedCustomers { get; set; }

        public VM_CustomerSupervisorView()
        {
            ModifiedCustomers = new List<string>();
        }
    }
}
