/*
 * Sales order extended with its items, customer, partner, pricing, payment, document type,
 * freight, observations and six discounts. Totals, weight, cubage and quantities are derived from
 * OrderItems on every read, and each takes a snapshot with ToList first. So OrderItems must be
 * assigned before any total is read, and Customer must be set before M_GROUP_CONDITION is read.
 * CalculateImpacts is the OR of a configuration flag and a one-off flag. ResetCalculateImpacts
 * clears the one-off flag and, when the configuration flag is off, also zeroes Value_Total. The
 * derived properties ignore assignments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using CALVITOR.CP.Model;


namespace CALVITOR.Model
{
    [Serializable]
    [System.ComponentModel.Description("WELRANO_ORDER")]
    public class Order : CALVITOROrder
    {
        #region Propriedades

        #region CalculateImpactsNow & CalculateImpactsConfig

        /// <summary>
        /// The two flags behind CalculateImpacts; both start false.
        /// </summary>
        private Boolean calculateImpactsConfig = false;
        private Boolean calculateImpactsNow = false;

        /// <summary>
        /// Always clears the one-off flag. Value_Total is zeroed only when the configuration flag
        /// is off, so with the configuration on, the stored total is kept.
        /// </summary>
        public void ResetCalculateImpacts()
        {
            this.CalculateImpactsNow = false;

            //Pra fazer a atualização no BD (ordem visualizada sem abrir nova venda)
            if(!this.CalculateImpactsConfig)
            {
               this.Value_Total = 0; 
            }
            
        }

        public Boolean CalculateImpactsConfig
        {
            get
            {
                return calculateImpactsConfig;
            }
            set
            {
                this.calculateImpactsConfig = value;
                NotifyPropertyChanged();
                // Also announces CalculateImpacts, because that property has no backing field of
                // its own; without this, views bound to it would keep a stale value.
                NotifyPropertyChanged("CalculateImpacts");
            }
        }

        public Boolean CalculateImpactsNow
        {
            get
            {
                return calculateImpactsNow;
            }
            set
            {
                this.calculateImpactsNow = value;
                NotifyPropertyChanged();
                // Same double notification as CalculateImpactsConfig, for the same reason.
                NotifyPropertyChanged("CalculateImpacts");
            }
        }

        public Boolean CalculateImpacts
        {
            get
            {
                // True when either flag is set.
                return this.CalculateImpactsConfig || this.CalculateImpactsNow;
            }
            private set
            {

            }
        }

        #endregion

        public Boolean SalesWasOpen
        {
            get
            {
                // True when Field_Aux_2 is "X" in either case; Field_Aux_2 must not be null.
                return this.Field_Aux_2.ToUpper().Equals("X");
            }
            set
            {

            }
        }

        public ObservableCollection<OrderItem> OrderItems { get; set; }
        public Customer Customer { get; set; }
        public Partner Partner { get; set; }
        public PriceList PriceList { get; set; }
        public PaymentCondition PaymentCondition { get; set; }
        public DocumentType DocumentType { get; set; }
        public List<DocumentType> SuggestionDocTypes { get; set; }
        public CenterSupplier CenterSupplier { get; set; }
        public OrderType OrderType { get; set; }
        public OrderFreight OrderFreight { get; set; }
        public String Observation { get; set; }
        public String ComercialObs { get; set; }
        public String ShippingObs { get; set; }
        public String InvoiceObs { get; set; }
        public decimal VM_Products_Value
        {
            get
            {
                // Prices billed quantities, leaving out bonus items (Bonus equal to "X",
                // case-sensitive). For example, an item at 10 with 3 billed plus a bonus item
                // gives 30.
                return this.OrderItems.ToList().FindAll(x => !x.Bonus.Equals("X")).Sum(x => x.Value * x.Quantity_Billed);
            }
            set
            {

            }
        }

        public decimal VM_Products_Total_Value
        {
            get
            {
                // Unlike VM_Products_Value, this sums the items' own Value_Total and includes
                // bonus items.
                return this.OrderItems.ToList().Sum(x => x.Value_Total);
            }
            set
            {

            }
        }

        public decimal VM_Products_Items_Qtd
        {
            get
            {
                return this.OrderItems.Count;
            }
            set
            {

            }
        }

        public decimal VM_Products_Values_Qtd
        {
            get
            {
                // Counts in selling multiples: 24 billed with a multiple of 6 counts as 4. A
                // multiple of 0 counts the raw quantity instead of dividing by zero.
                return this.OrderItems.ToList().Sum(x => x.Product_Multiple == 0 ? x.Quantity_Billed : x.Quantity_Billed / x.Product_Multiple) ;
            }
            set
            {

            }
        }

        public decimal VM_Products_Gross_Weight
        {
            get
            {
                decimal weightProducts = 0;

                foreach (OrderItem item in this.OrderItems.ToList())
                {
                    // Only items with a positive Value_Total contribute, matching the invoice
                    // totals.
                    if (!(item.Value_Total <= 0))
                    {
                        weightProducts += item.Product_Weight_Gross;
                    }
                }
                return weightProducts;
            }
            set
            {

            }
        }

        public decimal VM_Products_Cubage
        {
            get
            {
                decimal cubProducts = 0;
                foreach (OrderItem item in this.OrderItems.ToList())
                {
                    if (!(item.Value_Total <= 0))
                    {
                        cubProducts += item.Cubage;
                    }
                }
                return cubProducts;
            }
            set
            {

            }
        }

        public Discount Discount01 { get; set; }

        public Discount Discount02 { get; set; }

        public Discount Discount03 { get; set; }

        public Discount Discount04 { get; set; }

        public Discount Discount05 { get; set; }

        public Discount Discount06 { get; set; }

        public string M_GROUP_CONDITION
        {
            get
            {
                // A customer with no Last_Invoice_Id is treated as a first sale and gets "10",
                // whatever the document type.
                Boolean primeiraVenda = string.IsNullOrEmpty(this.Customer.Last_Invoice_Id);
                // Type_Document is upper-cased before the lookup, so "zvmi" matches.
                List<string> tipos = new List<string>() { "ZVMI", "ZVTD", "ZCOF", "ZVFC" };
                Boolean tipoVendaValido = !string.IsNullOrEmpty(this.Type_Document) && tipos.Contains(this.Type_Document.ToUpper());

                if (primeiraVenda)
                {
                    return "10";
                }
                else if (this.Customer.Status.Equals("0") & tipoVendaValido)
                {
                    return "20";
                }
                else
                {
                    return "";
                }
            }
            set { }
        }

        public String Customer_Id_ToShow
        {
            get
            {
                // Ids longer than ten characters are cut to their first ten; shorter ids are shown
                // as they are.
                if (this.Customer_Id.Length > 10)
                {
                    return this.Customer_Id.Substring(0, 10);
                }
                
                return this.Customer_Id;
            }
            set
            {
                
            }
        }

        #endregion Propriedades

        #region Métodos

        /// <summary>
        /// Only ZCMI documents can be due. The elapsed time is compared in fractional days, so 30.5
        /// days since creation is due and exactly 30 is not. A missing type or creation date means
        /// not due.
        /// </summary>
        public Boolean IsOrderDue()
        {
            if (this.Type_Document == null || !this.Date_Creation.HasValue)
            {
                return false;
            }
            else if (this.Type_Document.Equals("ZCMI"))
            {
                return (DateTime.Now - this.Date_Creation.Value).TotalDays > 30;
            }
            return false;

        }


        /// <summary>
        /// Rounds Value_Aux_1 to a whole number through "F0" formatting and parses it, so 10.6
        /// gives 11. Zero or negative gives 0, and a value beyond the int range makes int.Parse
        /// throw.
        /// </summary>
        public int LastPOSNR { get { if(this.Value_Aux_1 > 0) { return int.Parse(this.Value_Aux_1.ToString("F0")); } return 0; } set { } }

        public Boolean EnablePDFExport { get; set; }

        #endregion Métodos
    }
}
