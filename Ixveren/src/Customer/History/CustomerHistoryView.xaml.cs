/*
 * Shows one of three histories for the selected customer (orders, unpaid billing documents or
 * occurrences) and lets the user open, duplicate or add entries. Choosing an option in the combo
 * box calls LoadData, which starts a BackgroundWorker with a dictionary holding the option and a
 * time-stamp ticket. DoWork fills that same dictionary with the loaded list, and
 * RunWorkerCompleted reads it back on the UI thread. The completion handler shows only the grid
 * for that option and ignores any result whose ticket is older than the newest request. New or
 * edited occurrences reload the occurrence list through ReloadOccurrence when their modal reports
 * success.
 */
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Resources;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.CP.Windows.Views.Accompaniment.OrderAnalytic;
using CALVITOR.CP.Windows.Views.Order;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CALVITOR.BLL;
using System.ComponentModel;
using CALVITOR.Model.ViewModels;

namespace CALVITOR.CP.Windows.Views.Customer.History
{
    /// <summary>
    /// Lógica interna para CustomerHistoryView.xaml
    /// </summary>
    public partial class CustomerHistoryView : UserControl
    {
        private CALVITOR.Model.CALVITORApplication CALVITORApp;

        ///
        /// Variables
        ///
        private DependencyObject whoCall;
        private BackgroundWorker backgroundWorker = new BackgroundWorker();
        /// <summary>
        /// Holds the ticket of the newest load request, replaced on every LoadData call, so results
        /// from earlier runs can be recognised as stale.
        /// </summary>
        private long ticket = DateTime.Now.Ticks;

        /// <summary>
        /// Construtores
        /// </summary>
        public CustomerHistoryView(string option, DependencyObject whoCall)
        {
            CALVITORApp = CALVITORManager.Application();
            InitializeComponent();
            cbOption.SelectedValue = option;
            // Kept so the back button can refresh the view that opened this one.
            this.whoCall = whoCall;
        }

        /// <summary>
        /// Only an instance whose exact type is CustomerDetailsView is refreshed. Setting its
        /// DataContext to null and then back makes its bindings re-read the selected customer even
        /// when it is the same object.
        /// </summary>
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            ///
            /// Damos um reload no comeback.
            ///
            if (whoCall.GetType() == typeof(CustomerDetailsView))
            {
                (whoCall as CustomerDetailsView).DataContext = null;
                (whoCall as CustomerDetailsView).DataContext = CALVITORApp.SelectedCustomer;
            }
        }

        /// <summary>
        /// Reload data.
        /// </summary>
        private void cbItem_Selected(object sender, RoutedEventArgs e)
        {
            // The item's Tag carries the option name. Only "ORDERS", "BILLINGDOCS" and
            // "OCCURRENCES" load data; any other tag ends with all grids collapsed.
            LoadData(((ComboBoxItem)sender).Tag.ToString());
        }

        /// <summary>
        /// Os métodos abaixo tratam de carregar os dados no ITEM selecionado
        /// </summary>
        private void LoadData(string option)
        {
            // A run still in progress is asked to cancel and the field is replaced. If that run's
            // completion still arrives, its older ticket makes RunWorkerCompleted ignore it.
            if (backgroundWorker.IsBusy)
            {
                backgroundWorker.CancelAsync();
                backgroundWorker.Dispose();
                backgroundWorker = null;
                GC.Collect();
            }

            // Example: a request stamped 100 is followed by one stamped 200; when the first
            // finishes, this.ticket is 200, so 200 > 100 and its result is dropped.
            ticket = DateTime.Now.Ticks;
            // The loader stays visible until a current or cancelled run completes; stale results
            // return early without hiding it.
            ucLoader.Visibility = Visibility.Visible;

            backgroundWorker = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };

            // This dictionary travels to the worker thread and comes back as e.Result, so the
            // completion handler reads the option and ticket from the same object.
            Dictionary<string, object> arg = new Dictionary<string, object>
            {
                {"Ticket", ticket },
                {"Option", option }
            };

            /// <summary>
            /// Os métodos abaixo tratam de carregar os dados 
            /// em background
            /// </summary>
            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;

            /// <summary>
            /// Enviamos para processar em backgroud
            /// </summary>
            backgroundWorker.RunWorkerAsync(arg);
        }

        /// <summary>
        /// Metodo assíncrono que carrega os dados
        /// da opção selecionada para o cliente.
        /// </summary>
        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                CALVITOR.Model.CALVITORApplication CALVITORApplication = CALVITORManager.Application();
                ///
                /// Evita problema de Null Pointer quando customer não está 
                /// alocado por alguma razão.
                ///
                if (CALVITORApplication.SelectedCustomer != null
                    && CALVITORApplication.SelectedCustomer.ActiveOrder == null)
                    OrderView.OrderClear(CALVITORApplication.SelectedCustomer, "");

                Dictionary<string, object> arg = e.Argument as Dictionary<string, object>;
                // A missing ticket becomes 0, which the completion handler rejects.
                long ticket = arg.ContainsKey("Ticket") ? long.Parse(arg["Ticket"].ToString()) : 0;
                string option = arg.ContainsKey("Option") ? arg["Option"].ToString() : "";

                ///
                /// Carregamos os registros de acordo com a opção.
                ///
                if (option.Equals("ORDERS"))
                {
                    var orders = new BLLOrder(CALVITORApp).FindAll(CALVITORApp.SelectedCustomer);

                    ///
                    /// Recalcula os totais de cada pedido
                    /// a partir dos seus itens.
                    ///
                    foreach (var order in orders.ToList())
                    {
                        var orderitems = new BLLOrderItems(CALVITORApp).FindByOrder(order);

                        /// 
                        /// Lixo que não deve ser exibido.
                        /// 
                        if (orderitems.Count == 0)
                        {
                            // Orders without any items are dropped from the displayed list.
                            orders.Remove(order);
                            continue;
                        }

                        var ipivalue = orderitems.Sum(x => x.IPI_Value);
                        var valuetotal = orderitems.Sum(x => x.Value_Total);
                        var stvalue = orderitems.Sum(x => x.ST_Value);
                        var reductionValue = orderitems.Sum(x => x.Reduction_Value);

                        // Example: items with Value_Total 100 and 50, IPI 10, ST 5 and Reduction
                        // 15 give Value_Net 150 and Value_Total 150 + 10 + 5 - 15 = 150.
                        order.Value_Net = valuetotal;
                        order.Value_Total = valuetotal + ipivalue + stvalue - reductionValue;
                        order.IPI_Value = ipivalue;
                        order.ST_Value = stvalue;
                        order.Reduction_Value = reductionValue;
                    }

                    // Orders whose ids come back from this call are removed from the list. An
                    // empty result leaves the list unchanged.
                    var idsInAprovOperationProcess = new BLLOrder(CALVITORApp).FindAllWaittingAprovalTemp(CALVITORApp.SelectedCustomer);

                    foreach (var value in idsInAprovOperationProcess)
                    {
                        // Each pass removes every matching order, so later passes find nothing
                        // left to remove.
                        orders.RemoveAll(x => idsInAprovOperationProcess.Contains(x.Order_Id));
                    }

                    arg.Add("Result", orders);
                }
                else if (option.Equals("BILLINGDOCS"))
                {
                    // Only documents whose status is not "PAGO" are kept, compared without case. A
                    // null Status_Desc throws here, and the catch then ends the load without a result.
                    var billindDocs = new BLLBillingDocument(CALVITORApp).FindAll(CALVITORApp.SelectedCustomer).FindAll(x => !x.Status_Desc.ToUpper().Equals("PAGO"));
                    arg.Add("Result", billindDocs);
                }
                else if (option.Equals("OCCURRENCES"))
                {
                    var occurrences = new BLLOccurrence(CALVITORApp).FindAll(CALVITORApp.SelectedCustomer);
                    arg.Add("Result", occurrences);
                }

                // The dictionary is returned even when no option matched; it then has no "Result"
                // entry.
                e.Result = arg;
            }
            catch (Exception ex)
            {
                // Any failure while loading is logged and returned without a result, so the grid
                // of the option is emptied rather than left showing older data.
                BaseLogger.Instance.Error(ex);
                e.Result = e.Argument;
                return;
            }
        }

        /// <summary>
        /// No progress is reported by DoWork, so this handler has nothing to do.
        /// </summary>
        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A cancelled run only hides the loader and leaves the grids as they were.
                if (e.Cancelled)
                {
                    ucLoader.Visibility = Visibility.Collapsed;
                    return;
                }

                /// 
                /// Carrega os dados de acordo com o retorno do array
                /// Result. 
                /// 
                var result = e.Result as Dictionary<string, object>;
                var option = result.ContainsKey("Option") ? result["Option"].ToString() : "";
                var ticket = result.ContainsKey("Ticket") ? long.Parse(result["Ticket"].ToString()) : 0;

                // Results with no ticket, or with a ticket older than the latest request, are
                // discarded.
                if (ticket == 0
                    || this.ticket > ticket) return;

                /// Visibilidade
                dgOrders.Visibility = option.Equals("ORDERS")
                    ? Visibility.Visible
                    : Visibility.Collapsed;

                dgBillingDocs.Visibility = option.Equals("BILLINGDOCS")
                    ? Visibility.Visible
                    : Visibility.Collapsed;

                dgOccurrences.Visibility = option.Equals("OCCURRENCES")
                    ? Visibility.Visible
                    : Visibility.Collapsed;

                btnNewOcurrence.Visibility = option.Equals("OCCURRENCES")
                    ? Visibility.Visible
                    : Visibility.Collapsed;

                /// Atribuição dos dados.
                if (option.Equals("ORDERS"))
                {
                    // The grid is cleared before it is reassigned so that it rebinds. When
                    // "Result" is missing, for example after a failed load, an empty list is
                    // shown.
                    dgOrders.ItemsSource = null;
                    dgOrders.ItemsSource = result.ContainsKey("Result")
                        ? result["Result"] as List<CALVITOR.Model.Order>
                        : new List<CALVITOR.Model.Order>();
                }
                else if (option.Equals("BILLINGDOCS"))
                {
                    dgBillingDocs.ItemsSource = null;
                    dgBillingDocs.ItemsSource = result.ContainsKey("Result")
                        ? result["Result"] as List<CALVITOR.Model.BillingDocument>
                        : new List<CALVITOR.Model.BillingDocument>();
                }
                else if (option.Equals("OCCURRENCES"))
                {
                    dgOccurrences.ItemsSource = null;
                    dgOccurrences.ItemsSource = result.ContainsKey("Result")
                        ? result["Result"] as List<CALVITOR.Model.ViewModels.VM_Incident>
                        : new List<CALVITOR.Model.ViewModels.VM_Incident>();
                }

                ucLoader.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                // Errors after the control has been unloaded are dropped; otherwise they are
                // logged and thrown again on the UI thread.
                if (!IsLoaded) return;

                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Requires an Order to be selected in dgOrders. The customer's active order is copied
        /// first so it can be put back if the copy is not completed.
        /// </summary>
        private void btnDuplicate_Click(object sender, RoutedEventArgs e)
        {
            /// Reestabelece a ordem atual 
            /// caso o usuário resolva
            /// desitir da duplicação.
            ///
            CALVITOR.Model.Order tempOrder = null;

            if (CALVITORApp.SelectedCustomer.ActiveOrder != null)
                tempOrder = CALVITORApp.SelectedCustomer.ActiveOrder.CopyObject<CALVITOR.Model.Order>();

            // The sales organizations dictionary is indexed by the selected organization, and the
            // value found is added to the notice text. A key missing from the dictionary throws.
            var orgid = new BLLSetup().RetrieveUserSalesOrganizations()[CALVITORManager.Application().SelectedSalesOrganization];
            CALVITORManager.ShowMessageBox1Button("", "VOCÊ EFETUOU UMA CÓPIA DE ORDEM DE VENDA. A NOVA ORDEM SERÁ ADEQUADA ÀS POLÍTICAS COMERCIAIS ATUAIS DA " + orgid, "OK", this);

            var orderView = new OrderCopyView();
            // The copy view gets a copy of the row with its details loaded, so edits there do not
            // change the grid's item.
            orderView.order = (dgOrders.SelectedItem as CALVITOR.Model.Order).CopyObject<CALVITOR.Model.Order>();
            orderView.order = new BLLOrder(CALVITORApp).LoadOrderDetails(orderView.order);

            CALVITORManager.ShowModal(orderView, this);

            // On success the main view's orders button is clicked to move to the orders screen.
            // Otherwise the saved copy replaces the active order, which may be null.
            if (orderView.Success)
            {
                MainWindow mainWindow = (MainWindow)App.Current.MainWindow;
                MainView mc = (MainView)mainWindow.MainContentControl.Content;
                CALVITORManager.ButtonClick(mc.btnOrders);
            }
            else
            {
                ///  Reseta o pedido atual.
                CALVITORApp.SelectedCustomer.ActiveOrder = tempOrder;
            }
        }

        /// <summary>
        /// Abre o pedido ou a ocorrência selecionada.
        /// </summary>
        private void dg_MouseDoubleClick_Event(object sender, MouseButtonEventArgs e)
        {
            // Both checks run, but at most one matches. Double-clicking with billing documents
            // shown does nothing.
            if (cbOption.SelectedValue.Equals("ORDERS"))
            {
                var order = dgOrders.SelectedItem as CALVITOR.Model.Order;
                order = new BLLOrder(CALVITORApp).LoadOrderDetails(order);

                OrderAnalyticView.OrderWaitingForApproval(this, order);
            }

            if (cbOption.SelectedValue.Equals("OCCURRENCES"))
            {
                var occurrence = dgOccurrences.SelectedItem as CALVITOR.Model.ViewModels.VM_Incident;
                var occurrenceDetailsView = new OccurrencesDetailsView(occurrence);
                CALVITORManager.ShowModal(occurrenceDetailsView, this);

                // The occurrence list is reloaded only when the details view reports success.
                ReloadOccurrence(occurrenceDetailsView.Success);
            }
        }

        private void btnNewOcurrence_Click(object sender, RoutedEventArgs e)
        {
            var newOccurrenceView = new NewOccurrenceView();
            CALVITORManager.ShowModal(newOccurrenceView, this);

            ReloadOccurrence(newOccurrenceView.Success);
        }

        /// <summary>
        /// On success the user is told the occurrence awaits synchronization, and the occurrence
        /// list reloads through a new background run.
        /// </summary>
        public void ReloadOccurrence(bool success)
        {
            if (!success)
                return;

            CALVITORManager.ShowTempMessage(true, "CADASTRO DE NOVA OCORRÊNCIA CONCLUIDO. VERIFIQUE SINCRONIZAÇÃO PARA CONFIRMAR ENVIO.", this);
            LoadData("OCCURRENCES");
        }
    }
}
