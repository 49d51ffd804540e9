/*
 * Holds the state bound by SalesSuggestionView: the month list, the selected month, the partner
 * rows and a single Value with its display text. Setting Value raises notifications for both Value
 * and ValueString, so the formatted text refreshes.
 */
namespace CALVITOR.CP.Windows.Views.Settings
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using CALVITOR.CP.Model;
    using CALVITOR.Model.ViewModels;

    public class VM_SalesSuggestionView : BaseModel
    {
        public decimal Value { get { return _Value; } set { _Value = value; NotifyPropertyChanged("Value", "ValueString"); } }
        private decimal _Value;

        /// <summary>
        /// Empty when no month is selected, a notice when Value is zero, otherwise currency in the
        /// current culture. SelectedDate raises no notification, so this text refreshes only when
        /// Value is set.
        /// </summary>
        public string ValueString { get { return SelectedDate == null ? "" : Value == decimal.Zero ? "SEM VALOR PARA O PERÍODO" : Value.ToString("c"); } set { } }
        public VM_DateTime SelectedDate { get; set; }
        public List<VM_DateTime> Dates { get; set; }
        public ObservableCollection<PartnerSuggestion_VM_SalesSuggestionView> Partners { get; set; }
        public List<string> ModifiedCustomers { get; set; }

        public VM_SalesSuggestionView()
        {
            SelectedDate = null;
            ModifiedCustomers = new List<string>();
        }
    }
}
