using CALVITOR.CP.Model;
using System;

namespace CALVITOR.Model.ViewModels
{
    /// <summary>
    /// Partner suggestion row for the sales suggestion view, tracking the value as loaded against
    /// the value edited.
    /// </summary>
    public class PartnerSuggestion_VM_SalesSuggestionView :
        PartnerSuggestion
    {
        /// <summary>
        /// Propriedade booleana que diz se o valor inserido foi modificado.
        /// </summary>
        public Boolean IsChanged
        {
            get
            {
                // True whenever Value differs from OldValue, so OldValue has to be filled when the
                // row loads. Assignments are ignored.
                return this.OldValue != this.Value;
            }
            set
            {

            }
        }

        /// <summary>
        /// Propriedade que guarda o valor antigo da sugestão.
        /// </summary>
        public decimal OldValue { get; set; }

        public Partner Partner { get; set; }

        VM_DateTime _SelectedPeriod;
        public VM_DateTime SelectedPeriod
        {
            get { return _SelectedPeriod; }
            set
            {
                this._SelectedPeriod = value;
                this.NotifyPropertyChanged("SelectedPeriod");
            }
        }
    }
}
