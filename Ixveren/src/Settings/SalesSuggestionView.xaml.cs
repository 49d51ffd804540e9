/*
 * Lists a sales suggestion for each supervisor partner and sends the edited ones. On load, the
 * view collects supervisor partners whose Partner_Id starts with "PR", builds the month list,
 * preselects the current month and calls LoadData, which queries one suggestion per partner and
 * binds the view model. Changing a row's period re-queries that row. Editing text enables Send
 * when any row is changed and no pending return exists for the suggestion operation. The
 * LoadingData flag makes the selection handlers ignore events while LoadData is running.
 */
namespace CALVITOR.CP.Windows.Views.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using CALVITOR.BLL;
    using CALVITOR.CP.CrossCutting.Log;
    using CALVITOR.CP.Model;
    using CALVITOR.Model;
    using CALVITOR.Model.Enum;
    using CALVITOR.Model.ViewModels;

    public partial class SalesSuggestionView : UserControl
    {
        /// <summary>
        /// Filled once on load. LoadData passes the whole list to the suggestion query.
        /// </summary>
        private List<Partner> prepostos = new List<Partner>();

        private VM_SalesSuggestionView Context = new VM_SalesSuggestionView();

        private CALVITORApplication CALVITORApp;

        public SalesSuggestionView()
        {
            InitializeComponent();

            CALVITORApp = CALVITORManager.Application();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The partners come from two filters: supervisors among the partners found for the
            // sales organization and the settings partner id, then, after RetrieveDetails, only
            // ids starting with "PR".
            prepostos = new BLLPartner(CALVITORApp).FindPartners(CALVITORApp.SelectedSalesOrganization, CALVITORApp.Settings.PartnerId).FindAll(x => x.IsSupervisor());
            prepostos = new BLLPartner(CALVITORApp).RetrieveDetails(prepostos).FindAll(x => x.Partner_Id.StartsWith("PR"));

            Context = new VM_SalesSuggestionView();

            Context.Dates = AvailableDates();

            // The match compares whole dates against the first day of the current month. If no
            // entry matches, SelectedDate stays null and LoadData queries with month and year 0.
            var start = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

            foreach (var date in Context.Dates)
            {
                if (date.Date != start) continue;
                Context.SelectedDate = date;
                break;
            }

            LoadData();

            // Send starts disabled. Only the text-changed handler and a completed send change it.
            btnSend.IsEnabled = false;
        }

        /// <summary>
        /// Set at the start of LoadData and cleared just before the rebind. The selection handlers
        /// return early while it is true.
        /// </summary>
        private bool LoadingData;
        public void LoadData()
        {
            LoadingData = true;

            try
            {
                // The view is unbound while the rows are replaced, then rebound to the same
                // Context object.
                DataContext = null;

                var selectedYear = Context.SelectedDate != null ? Context.SelectedDate.Date.Year : 0;
                var selectedMonth = Context.SelectedDate != null ? Context.SelectedDate.Date.Month : 0;

                var suggestions = new BLLPartnerSuggestion(CALVITORApp).FindPartnersSuggestions(prepostos, selectedMonth, selectedYear, CALVITORApp.SelectedSalesOrganization, Context.Dates);

                Context.Partners = new System.Collections.ObjectModel.ObservableCollection<PartnerSuggestion_VM_SalesSuggestionView>(suggestions);

                Context.ModifiedCustomers = new List<string>();

                // Cleared before the DataContext is reassigned, so events raised by the rebind are
                // not suppressed. The finally block clears it again when the query throws.
                LoadingData = false;

                DataContext = Context;
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                // Logged, then rethrown to the caller.
                throw exception;
            }
            finally
            {
                LoadingData = false;
            }
        }

        /// <summary>
        /// Looks up the partner from the settings and shows the value of its first suggestion for
        /// the selected month. If the query returns nothing, Value keeps its previous amount.
        /// </summary>
        private void cbPeriods_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (LoadingData)
                return;

            var preposto = new BLLPartner(CALVITORApp).FindById(CALVITORApp.Settings.PartnerId);

            var selectedYear = Context.SelectedDate != null ? Context.SelectedDate.Date.Year : 0;
            var selectedMonth = Context.SelectedDate != null ? Context.SelectedDate.Date.Month : 0;

            var suggestions = new BLLPartnerSuggestion(CALVITORApp).FindPartnersSuggestions(new List<Partner> { preposto }, selectedMonth, selectedYear, CALVITORApp.SelectedSalesOrganization, Context.Dates);

            if (suggestions.Count > 0)
                Context.Value = suggestions[0].Value;
        }

        /// <summary>
        /// The ComboBox's DataContext is the row being edited. The row is re-queried for its own
        /// SelectedPeriod, and the item with the same Partner_Id is replaced by index so the
        /// ObservableCollection refreshes that row.
        /// </summary>
        private void cbItem_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (LoadingData)
                return;

            try
            {
                var suggestion = ((e.OriginalSource as ComboBox).DataContext as PartnerSuggestion_VM_SalesSuggestionView);

                loadPrepostoSuggestionByDate(ref suggestion);

                for (int i = 0; i < Context.Partners.Count; i++)
                    if (Context.Partners[i].Partner_Id == suggestion.Partner_Id)
                    {
                        Context.Partners[i] = suggestion;
                        break;
                    }
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Replaces the caller's reference through ref with the first result, or with null when the
        /// query returns nothing. The return value is always zero and the caller ignores it.
        /// </summary>
        private decimal loadPrepostoSuggestionByDate(ref PartnerSuggestion_VM_SalesSuggestionView suggestion)
        {
            var year = suggestion.SelectedPeriod.Date.Year;
            var month = suggestion.SelectedPeriod.Date.Month;

            var result = new BLLPartnerSuggestion(CALVITORApp).FindPartnersSuggestions(new List<Partner> { suggestion.Partner }, month, year, CALVITORApp.SelectedSalesOrganization, Context.Dates);

            suggestion = result.FirstOrDefault();

            return decimal.Zero;
        }

        private void btnSend_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only rows flagged IsChanged are sent. With none, the method returns before the
                // splash starts, but the finally block still calls Complete.
                var TopList = Context.Partners.ToList().FindAll(x => x.IsChanged);

                if (TopList.Count == 0)
                    return;

                App.Loader.StartSplash("ENVIANDO SUGESTÕES. AGUARDE ...", this, true);

                new BLLPartnerSuggestion(CALVITORApp).SendSuggestions(CALVITORApp.Settings, CALVITORApp.SelectedSalesOrganization, TopList);

                // After a send, the button stays disabled while a pending return exists for the
                // suggestion operation.
                btnSend.IsEnabled = !(new BLLReturns(CALVITORApp).HasReturnTemp(ReturnsEntity.OPERAT_PREP_SUGG));

                CALVITORManager.ShowTempMessage(true, "SUGESTÕES ENVIADAS COM SUCESSO.", this);
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
            finally
            {
                App.Loader.Complete(true);
            }
        }

        /// <summary>
        /// Builds one first-of-month entry per month between start and end. If start fell in March
        /// of year Y and end in April of Y+3, year Y gives March to December, the middle years all
        /// twelve months, and the last year January to April.
        /// </summary>
        private List<VM_DateTime> AvailableDates()
        {
            var dates = new List<VM_DateTime>();

            var start = DateTime.Today.AddDays(DateTime.Today.Day - (DateTime.Today.Day - 1)).AddYears(-2);

            var end = DateTime.Today.AddDays(DateTime.Today.Day - (DateTime.Today.Day - 1)).AddYears(1).AddMonths(1);

            for (int year = start.Year; year <= end.Year; year++)
            {
                int endMonth = year == end.Year ? end.Month : 12;
                int startMonth = year == start.Year ? start.Month : 1;

                for (int month = startMonth; month <= endMonth; month++)
                    dates.Add(new VM_DateTime { Date = new DateTime(year, month, 1) });
            }

            return dates;
        }

        /// <summary>
        /// Send is enabled when any row is changed. The pending-return query runs only when that
        /// first test left the button enabled. If Partners is null, the button's current state goes
        /// straight to the second check.
        /// </summary>
        private void CALVITORTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (Context.Partners != null)
                btnSend.IsEnabled = Context.Partners.ToList().FindAll(x => x.IsChanged).Count > 0;

            if (btnSend.IsEnabled)
                btnSend.IsEnabled = !(new BLLReturns(CALVITORApp).HasReturnTemp(ReturnsEntity.OPERAT_PREP_SUGG));
        }

        /// <summary>
        /// This handler and the two below move the caret to the end of the text on key presses and
        /// on focus.
        /// </summary>
        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void txt_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }
    }
}
