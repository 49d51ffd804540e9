/*
 * Pairs a Product with a computed price and an IPI amount; setting either amount raises a
 * BaseModel change notification.
 */
using CALVITOR.CP.Model;

namespace CALVITOR.Model.Reports.ViewModels
{
    public class PriceListSimulatorView_Product_VM:
        CALVITOR.CP.Model.BaseModel 
    {
        public Product Product { get; set; }
        decimal _Calculated_Value;
        /// <summary>
        /// Written by PriceListSimulatorView_VM.CalculateDiscounts once both discounts have been
        /// applied.
        /// </summary>
        public decimal Calculated_Value
        {

            get { return _Calculated_Value; }
            set
            {
                this._Calculated_Value = value;
                this.NotifyPropertyChanged("Calculated_Value");

            }
        }


        decimal _IPI;
        public decimal IPI
        {
            get { return _IPI; }
            set
            {
                this._IPI =  value;
                this.NotifyPropertyChanged("IPI");
            }
        }
    }
}
