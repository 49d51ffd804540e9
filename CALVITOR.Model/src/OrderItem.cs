/*
 * Order line extended with a refusal reason, product, tax, two discounts, tax and commission
 * percentages, a linked invoice item and bonus values. The setters of the percentages, bonus value
 * and availability raise change notifications. IsOK and Bonus_Value_Total are computed on read
 * from the base quantities and values. Order's totals read each item's Value_Total, Bonus,
 * Quantity_Billed, Product_Multiple, Product_Weight_Gross and Cubage.
 */
using System;
using CALVITOR.CP.Model;
using CALVITOR.CP.Controls.Helpers.Converters;

namespace CALVITOR.Model
{
    [Serializable]
    [System.ComponentModel.Description("WELRANO_ORDER_ITEM")]
    public class OrderItem : CALVITOROrderItem
    {
        #region Propiedades
        public ReasonRefusal ReasonRefusal { get; set; }

        /// <summary>
        /// Shows canceled over purchased quantities with group separators and no decimals; for
        /// example, under an en-US culture, 2 and 1500 give "2 / 1,500". The setter ignores values.
        /// </summary>
        public String CanceledQtd { get { return this.Quantity_Canceled.ToString("N0") + " / " + this.Quantity_Purchased.ToString("N0"); } set { } }

        public String Product_Id_Sort
        {
            get
            {
                // Sort and display form of the product id, produced by IdConverter.ConvertId.
                return IdConverter.ConvertId(this.Product_Id);
            }
            set { }
        }
        public Product Product { get; set; }
        public Tax Tax { get; set; }

        public Discount DiscountItem { get; set; }

        public Discount DiscountAdditional { get; set; }

        private decimal _Reduction_Percentage;
        public decimal Reduction_Percentage
        {
            get { return _Reduction_Percentage; }
            set
            {
                _Reduction_Percentage = value;
                NotifyPropertyChanged();
            }
        }

        private decimal _IPI_Percentage;
        public decimal IPI_Percentage
        {
            get { return _IPI_Percentage; }
            set
            {
                _IPI_Percentage = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// A private auto-property serves as the backing store here instead of a field; reads and
        /// writes behave the same.
        /// </summary>
        private decimal _ICMS_Percentage { get; set; }
        public decimal ICMS_Percentage
        {
            get { return _ICMS_Percentage; }
            set
            {
                _ICMS_Percentage = value;
                NotifyPropertyChanged();
            }
        }

        private decimal _ST_Percentage;
        public decimal ST_Percentage
        {
            get { return _ST_Percentage; }
            set
            {
                _ST_Percentage = value;
                NotifyPropertyChanged();
            }
        }

        private decimal _PIS_Percentage;
        public decimal PIS_Percentage
        {
            get { return _PIS_Percentage; }
            set
            {
                _PIS_Percentage = value;
                NotifyPropertyChanged();
            }
        }

        private decimal _COFINS_Percentage;
        public decimal COFINS_Percentage
        {
            get { return _COFINS_Percentage; }
            set
            {
                _COFINS_Percentage = value;
                NotifyPropertyChanged();
            }
        }

        private decimal _Comission_Percenage;
        public decimal Comission_Percenage
        {
            get { return _Comission_Percenage; }
            set
            {
                _Comission_Percenage = value;
                NotifyPropertyChanged();
            }
        }

        public InvoiceDocumentItem InvoiceDocumentItem { get; set; }

        private decimal _Bonus_Value;
        public decimal Bonus_Value
        {
            get { return _Bonus_Value; }
            set
            {
                _Bonus_Value = value;
                NotifyPropertyChanged();
            }
        }

        private decimal _Bonus_Value_Total;
        public decimal Bonus_Value_Total
        {
            // Computed on each read as Bonus_Value times Quantity_Purchased; for example, 2.50 × 4
            // gives 10.00.
            get { return this.Bonus_Value * this.Quantity_Purchased; }
            set
            {
                _Bonus_Value_Total = value;
                NotifyPropertyChanged();
            }
        }

        public Boolean IsOK
        {
            // Ready only when at least one unit is purchased, the item is available and it has a
            // positive price.
            get { return this.Quantity_Purchased > 0 && this.IsAvailable && this.Value > 0; }
            set { }
        }


        private Boolean _IsAvailable;
        public Boolean IsAvailable
        {
            get { return _IsAvailable; }
            set
            {
                _IsAvailable = value;
                // Also announces IsOK, because IsOK depends on availability; changing quantity or
                // price does not raise IsOK from this class.
                NotifyPropertyChanged("IsAvailable", "IsOK");
            }
        }

        #endregion Propiedades

    }


}
