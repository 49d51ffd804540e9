/*
 * Holds a list of product rows and two percentage discounts, and setting either discount reprices
 * every row at once. Each row's price starts from its Product.Value, so every row in Items needs a
 * Product.
 */
using System;
using System.Collections.Generic;
using CALVITOR.CP.Model;
using CALVITOR.Model.Reports.ViewModels;
using System.Collections.ObjectModel;

namespace CALVITOR.Model.Reports.ViewModels
{
    public class PriceListSimulatorView_VM:
        CALVITOR.CP.Model.BaseModel 
    {
        public PriceListSimulatorView_VM() {
            // Items starts empty rather than null, so setting a discount before any rows exist
            // runs without error.
            this.Items = new ObservableCollection<PriceListSimulatorView_Product_VM>(new List<PriceListSimulatorView_Product_VM>());
        
        }

        public DateTime SearchTime { get; set; }
        decimal _Discount1;
        public decimal Discount1
        {

            get { return _Discount1; }
            set
            {
                this._Discount1 = value;
                // Rows are recalculated before this discount's own change event, so listeners see
                // the updated row prices first.
                CalculateDiscounts();

                this.NotifyPropertyChanged("Discount1");

            }
        }
        decimal _Discount2;
        public decimal Discount2
        {

            get { return _Discount2; }
            set
            {
                this._Discount2 = value;
                CalculateDiscounts();

                this.NotifyPropertyChanged("Discount2");

            }
        }

        public ObservableCollection<PriceListSimulatorView_Product_VM> Items { get; set; }
        public void CalculateDiscounts() {

            foreach (PriceListSimulatorView_Product_VM item in this.Items)
            {
                decimal baseValue = item.Product.Value;

                // Discounts chain rather than add: Value 100 with Discount1 10 and Discount2 5
                // gives 90 and then 85.50, not 85. A zero or negative discount is skipped.
                if (Discount1 > 0)
                {
                    baseValue -= baseValue * Discount1 / 100;

                }
                baseValue = Math.Round(baseValue, 6, MidpointRounding.AwayFromZero);

                if (Discount2 > 0)
                {
                    baseValue -= baseValue * Discount2 / 100;
                }
                baseValue = Math.Round(baseValue, 6, MidpointRounding.AwayFromZero);
                // After rounding to six places at each step, the price is rounded to two places,
                // so 12.345 becomes 12.35 by AwayFromZero.
                baseValue = Math.Round(baseValue, 2, MidpointRounding.AwayFromZero);
                item.Calculated_Value = baseValue;

            }

            this.NotifyPropertyChanged("Items");

        }
    }
}
