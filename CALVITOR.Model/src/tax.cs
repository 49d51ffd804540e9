/*
 * Holds per-item tax flags, rates and bases, and computes an order item's freight share,
 * reduction, IPI, ICMS, ST, PIS and COFINS from them. The flags come from a semicolon-separated
 * string parsed by the constructor. Each rate is a TAX divided by its BASE, and the getters make
 * an unset base read 1 and its TAX read 0, so none of those divisions is by zero. CalculateTaxes
 * runs in a fixed order, with freight first, then reduction, IPI, ICMS and ST, then PIS and
 * COFINS, because later steps read amounts the earlier ones wrote onto the item.
 */
using System;
using System.Linq;
using CALVITOR.CP.Model;
using CALVITOR.Model.ViewModels;

namespace CALVITOR.Model
{
    /// <summary>
    /// Modelo representativo de Impostos.
    /// </summary>
    public class Tax : CALVITOR.CP.Model.BaseModel
    {
        #region Properties

        /// <summary>
        /// Atributo de Utalização
        /// </summary>
        public string USAGE { get; set; }

        #region ICMS

        /// <summary>
        /// Parsed from the second field of the constructor string. CalculateICMS computes
        /// ICMS_Value only when this is true, though it sets ICMS_Percentage from ICMS_TAX either
        /// way.
        /// </summary>
        public bool ICMS { get; set; }

        private Decimal _ICMS_TAX;
        public decimal ICMS_TAX
        {
            get
            {
                // An unset base makes the tax read 0 even if one was stored, so ICMS_TAX 18 with
                // no base reads 0, while with ICMS_BASE 100 it reads 18.
                if (this._ICMS_BASE == 0)
                {
                    return 0;
                }
                else
                {
                    return this._ICMS_TAX;
                }
            }
            set
            {
                this._ICMS_TAX = value;
                this.NotifyPropertyChanged("ICMS_TAX");
            }
        }

        private Decimal _ICMS_BASE;
        public decimal ICMS_BASE
        {
            get
            {
                // An unset base reads 1, so every TAX / BASE division is defined, and because the
                // TAX then reads 0 the rate comes out 0.
                if (this._ICMS_BASE == 0)
                {
                    return 1;
                }
                else
                {
                    return this._ICMS_BASE;
                }
            }
            set
            {
                this._ICMS_BASE = value;
                this.NotifyPropertyChanged("ICMS_BASE");
            }
        }

        private Decimal _ICMS_REDUCED_BASE;
        public decimal ICMS_REDUCED_BASE
        {
            get
            {
                // Reads 1 when unset, and CalculateST divides that by ICMS_BASE, so with ICMS_BASE
                // 100 the ratio is 0.01 rather than 0.
                if (this._ICMS_REDUCED_BASE == 0)
                {
                    return 1;
                }
                else
                {
                    return this._ICMS_REDUCED_BASE;
                }
            }
            set
            {
                this._ICMS_REDUCED_BASE = value;
                this.NotifyPropertyChanged("ICMS_REDUCED_BASE");
            }
        }

        #endregion

        #region ISIC

        public bool ISIC { get; set; }

        private Decimal _ISIC_TAX;
        public decimal ISIC_TAX
        {
            get
            {
                // Same rule as ICMS_TAX. CalculateST multiplies by ISIC_TAX / ISIC_BASE without
                // checking the ISIC flag.
                if (this._ISIC_BASE == 0)
                {
                    return 0;
                }
                else
                {
                    return this._ISIC_TAX;
                }
            }
            set
            {
                this._ISIC_TAX = value;
                this.NotifyPropertyChanged("ISIC_TAX");
            }
        }

        private Decimal _ISIC_BASE;
        public decimal ISIC_BASE
        {
            get
            {
                // Reads 1 when unset, like the other bases.
                if (this._ISIC_BASE == 0)
                {
                    return 1;
                }
                else
                {
                    return this._ISIC_BASE;
                }
            }
            set
            {
                this._ISIC_BASE = value;
                this.NotifyPropertyChanged("ISIC_BASE");
            }
        }

        #endregion

        #region IPI

        /// <summary>
        /// When this is false, CalculateIPI leaves IPI_Value at 0, and that 0 then feeds the ICMS
        /// base for CONSUMO orders and the ST base.
        /// </summary>
        public bool IPI { get; set; }

        private Decimal _IPI_TAX;
        public decimal IPI_TAX
        {
            get
            {
                // Same rule as ICMS_TAX: it reads 0 while IPI_BASE is unset.
                if (this._IPI_BASE == 0)
                {
                    return 0;
                }
                else
                {
                    return this._IPI_TAX;
                }
            }
            set
            {
                this._IPI_TAX = value;
                this.NotifyPropertyChanged("IPI_TAX");
            }
        }

        private Decimal _IPI_BASE;
        public decimal IPI_BASE
        {
            get
            {
                if (this._IPI_BASE == 0)
                {
                    return 1;
                }
                else
                {
                    return this._IPI_BASE;
                }
            }
            set
            {
                this._IPI_BASE = value;
                this.NotifyPropertyChanged("IPI_BASE");
            }
        }

        #endregion
        #region ST

        /// <summary>
        /// When this is false, CalculateST sets ST_Value to 0 and leaves ST_Percentage as it was.
        /// </summary>
        public bool ST { get; set; }

        private Decimal _ST_TAX;
        public decimal ST_TAX
        {
            get
            {
                // Same rule as ICMS_TAX: it reads 0 while ST_BASE is unset.
                if (this._ST_BASE == 0)
                {
                    return 0;
                }
                else
                {
                    return this._ST_TAX;
                }
            }
            set
            {
                this._ST_TAX = value;
                this.NotifyPropertyChanged("ST_TAX");
            }
        }

        private Decimal _ST_BASE;
        public decimal ST_BASE
        {
            get
            {
                if (this._ST_BASE == 0)
                {
                    return 1;
                }
                else
                {
                    return this._ST_BASE;
                }
            }
            set
            {
                this._ST_BASE = value;
                this.NotifyPropertyChanged("ST_BASE");
            }
        }

        private Decimal _ST_REDUCED_BASE;
        public decimal ST_REDUCED_BASE
        {
            get
            {
                // Reads 1 when unset, so CalculateST still removes 1 / ST_BASE of the amount,
                // which is 1 percent when ST_BASE is 100.
                if (this._ST_REDUCED_BASE == 0)
                {
                    return 1;
                }
                else
                {
                    return this._ST_REDUCED_BASE;
                }
            }
            set
            {
                this._ST_REDUCED_BASE = value;
                this.NotifyPropertyChanged("ST_REDUCED_BASE");
            }
        }

        #endregion

        #region PIS

        /// <summary>
        /// CalculateTaxes decides whether to compute PIS by PIS_TAX &gt; 0, not by this flag.
        /// </summary>
        public bool PIS { get; set; }

        private Decimal _PIS_TAX;
        public decimal PIS_TAX
        {
            get
            {
                // Reads 0 while PIS_BASE is unset, which also makes CalculateTaxes skip the PIS
                // step.
                if (this._PIS_BASE == 0)
                {
                    return 0;
                }
                else
                {
                    return this._PIS_TAX;
                }
            }
            set
            {
                this._PIS_TAX = value;
                this.NotifyPropertyChanged("PIS_TAX");
            }
        }

        private Decimal _PIS_BASE;
        public decimal PIS_BASE
        {
            get
            {
                if (this._PIS_BASE == 0)
                {
                    return 1;
                }
                else
                {
                    return this._PIS_BASE;
                }
            }
            set
            {
                this._PIS_BASE = value;
                this.NotifyPropertyChanged("PIS_BASE");
            }
        }

        #endregion

        #region COFINS

        /// <summary>
        /// CalculateTaxes decides whether to compute COFINS by COFINS_TAX &gt; 0, not by this flag.
        /// </summary>
        public bool COFINS { get; set; }

        private Decimal _COFINS_TAX;
        public decimal COFINS_TAX
        {
            get
            {
                // Reads 0 while COFINS_BASE is unset, which also makes CalculateTaxes skip the
                // COFINS step.
                if (this._COFINS_BASE == 0)
                {
                    return 0;
                }
                else
                {
                    return this._COFINS_TAX;
                }
            }
            set
            {
                this._COFINS_TAX = value;
                this.NotifyPropertyChanged("COFINS_TAX");
            }
        }

        private decimal _COFINS_BASE;
        public decimal COFINS_BASE
        {
            get
            {
                if (this._COFINS_BASE == 0)
                {
                    return 1;
                }
                else
                {
                    return this._COFINS_BASE;
                }
            }
            set
            {
                this._COFINS_BASE = value;
                this.NotifyPropertyChanged("COFINS_BASE");
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Construtor que avalia o conteúdo do parâmetro e preenche as propriedades.
        /// </summary>
        /// <param name="parameters"></param>
        public Tax(string parameters)
        {
            /*Estrutura da informação trazida do parâmetro:
             * | USO | ICMS | IPI  | ST | PÏS | COFINS |
             * |  1  |  X   |      |    |     |   X    |
             */


            string[] param = parameters.Split(';');

            // Fields are split on ';' and read by position, so the string needs at least six
            // fields or an IndexOutOfRangeException is thrown. For example, "1;X;;;;X" gives USAGE
            // 1 with ICMS and COFINS on.
            USAGE = param[0];              //Estrutura da informação trazida do parâmetro > USO
            // ToUpper makes a lowercase x count as well, but any other text, including an X with
            // spaces around it, reads as false.
            ICMS = param[1].ToUpper().Equals("X");   //Estrutura da informação trazida do parâmetro > ICMS
            IPI = param[2].ToUpper().Equals("X");    //Estrutura da informação trazida do parâmetro > IPI
            ST = param[3].ToUpper().Equals("X");     //Estrutura da informação trazida do parâmetro > ST
            PIS = param[4].ToUpper().Equals("X");    //Estrutura da informação trazida do parâmetro > PIS
            COFINS = param[5].ToUpper().Equals("X"); //Estrutura da informação trazida do parâmetro > COFINS
        }

        /// <summary>
        /// Construtor padrão
        /// </summary>
        public Tax() { }

        /// <summary>
        /// Calcula impostos.
        /// </summary>
        /// <param name="CALVITORApp"></param>
        /// <param name="order"></param>
        /// <param name="orderItem"></param>
        /// <param name="customer"></param>
        public static void CalculateTaxes(ref CALVITORApplication CALVITORApp, Order order, ref OrderItem orderItem, Customer customer)
        {
            try
            {

                //Zera o valor do frete no pedido
                orderItem.Shipping_Value = 0;

                #region Frete

                // Shipping_Value was zeroed just above, so a recalculation under another freight
                // code keeps no earlier share. ZFRV spreads the order's freight amount by this
                // line's share of the product total.
                if (order.Shipping.Equals("ZFRV"))
                {
                    string BONUS = orderItem.Bonus;
                    string PRODUCT_REFERENCE = orderItem.Product_Id;


                    // A line already in the order with the same Bonus and Product_Id is treated as
                    // this line's stored copy. Its value is taken out of the total and the current
                    // value put in, so an edited line is counted once.
                    OrderItem item = order.OrderItems.ToList().Find(x => x.Bonus.Equals(BONUS) && x.Product_Id == PRODUCT_REFERENCE);
                    Decimal totalValue = order.VM_Products_Total_Value;
                    if (item != null)
                    {
                        totalValue -= item.Value_Total;

                    }
                    totalValue += orderItem.Value_Total;

                    // Example: a total of 1000 with a stored line of 200 and the line now at 300
                    // gives 1100, and the share 300 * 100 / 1100 = 27.2727 rounds to 27.27, so
                    // freight of 50 gives 13.635, stored as 13.64. A total of 0 throws
                    // DivideByZeroException.
                    Decimal lineSharePercentage = (orderItem.Value_Total * 100) / totalValue;
                    lineSharePercentage = Math.Round(lineSharePercentage, 2, MidpointRounding.AwayFromZero);
                    orderItem.Shipping_Value = order.Shipping_Value * (lineSharePercentage / 100);
                }
                else if (order.Shipping.Equals("ZFRP"))
                {
                    // ZFRP reads the order's Shipping_Value as a percent of the line, so a line of
                    // 300 with 5 gives 15. Any other code leaves the freight at 0.
                    orderItem.Shipping_Value = orderItem.Value_Total * (order.Shipping_Value / 100);
                }

                orderItem.Shipping_Value = Math.Round(orderItem.Shipping_Value, 2, MidpointRounding.AwayFromZero);

                #endregion

                // The order of these calls matters. Reduction and every tax read Shipping_Value,
                // ICMS reads IPI_Value, and ST reads both IPI_Value and ICMS_Value, so moving a
                // call makes it read the amounts left by the previous run.
                CalculateReduction(ref CALVITORApp, ref orderItem, customer);
                CalculateIPI(ref orderItem);
                CalculateICMS(ref orderItem, customer);
                CalculateST(ref orderItem, customer);

                #region Pis Cofins

                // Runs only when PIS_TAX is positive; otherwise PIS_Percentage and PIS_Value keep
                // what they held. Example: PIS_TAX 1.65 over a base of 100 gives 1.65 percent, and
                // 313.64 of value plus freight gives 5.17506, left unrounded.
                if (orderItem.Tax.PIS_TAX > 0)
                {
                    orderItem.PIS_Percentage = (orderItem.Tax.PIS_TAX / orderItem.Tax.PIS_BASE) * 100;
                    orderItem.PIS_Value = ((orderItem.Value_Total + orderItem.Shipping_Value) * (orderItem.PIS_Percentage / 100));
                }

                // Same rule as PIS, using COFINS_TAX and COFINS_BASE.
                if (orderItem.Tax.COFINS_TAX > 0)
                {
                    orderItem.COFINS_Percentage = (orderItem.Tax.COFINS_TAX / orderItem.Tax.COFINS_BASE) * 100;
                    orderItem.COFINS_Value = ((orderItem.Value_Total + orderItem.Shipping_Value) * (orderItem.COFINS_Percentage / 100));
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Logs the failure and throws it again, so the caller still receives it.
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Calcula a redução de impostos do item.
        /// </summary>
        /// <param name="CALVITORApp"></param>
        /// <param name="orderItem"></param>
        /// <param name="customer"></param>
        public static void CalculateReduction(ref CALVITORApplication CALVITORApp, ref OrderItem orderItem, Customer customer)
        {
            // Stays 0 for the excluded document types and for sectors found in none of the lists,
            // which also makes Reduction_Percentage 0.
            decimal reductionValue = 0;

            // The four lists choose the branch: document types with no reduction, sectors reducing
            // ICMS, PIS and COFINS, origins exempt from the ICMS part, and sectors reducing ICMS
            // only.
            string[] typeDocumentsWithoutReduction = new string[] { "ZREE", "ZBRI", "ZVPO", "ZMOS" };
            string[] industrySectorsList = new string[] { "0004", "0005", "0006", "0007", "0008", "0009" };
            string[] origins = new string[] { "1", "2", "6", "7" };
            string[] industrySectorsDefault = new string[] { "0015", "0016", "0017", "0018", "0019" };

            // Every part is taken on the line value plus the freight that CalculateTaxes set, so
            // the freight must be computed first.
            Decimal value_total_and_shipping = orderItem.Value_Total + orderItem.Shipping_Value;

            // customer.ActiveOrder must be set, and CALVITORApp.DebugMessage must be a list, or this
            // branch throws.
            if (!typeDocumentsWithoutReduction.Contains(customer.ActiveOrder.Type_Document))
            {
                // Adds three entries on each call, so DebugMessage grows with every recalculation.
                CALVITORApp.DebugMessage.Add("\n---REDUCTION");
                CALVITORApp.DebugMessage.Add("Industry_Sector=" + customer.Industry_Sector + "\tProduct_Origin=" + orderItem.Product.Origin);
                CALVITORApp.DebugMessage.Add("\n");

                //Calcula valor da aliquota do ICMS, PIS e COFINS
                decimal icmsPerc = (orderItem.Tax.ICMS_BASE == 0 ? 0 : orderItem.Tax.ICMS_TAX / orderItem.Tax.ICMS_BASE);
                // Rates are fractions, so PIS_TAX 1.65 over a base of 100 gives 0.0165, and an
                // unset base reads 1 with its tax reading 0, which gives 0.
                decimal pisPerc = (orderItem.Tax.PIS_BASE == 0 ? 0 : orderItem.Tax.PIS_TAX / orderItem.Tax.PIS_BASE);
                decimal cofinsPerc = (orderItem.Tax.COFINS_BASE == 0 ? 0 : orderItem.Tax.COFINS_TAX / orderItem.Tax.COFINS_BASE);

                // Example for a listed sector with an origin outside the list, on 313.64 with
                // rates 0.18, 0.0165 and 0.076: 56.46 + 5.18 + 23.84 = 85.48, each part rounded on
                // its own.
                if (industrySectorsList.Contains(customer.Industry_Sector))
                {
                    // A product origin in the list drops the ICMS part, which leaves only PIS and
                    // COFINS.
                    if (!origins.Contains(orderItem.Product.Origin))
                    {
                        reductionValue = Math.Round((value_total_and_shipping * icmsPerc), 2, MidpointRounding.AwayFromZero);
                    }

                    reductionValue += Math.Round((value_total_and_shipping * pisPerc), 2, MidpointRounding.AwayFromZero);
                    reductionValue += Math.Round((value_total_and_shipping * cofinsPerc), 2, MidpointRounding.AwayFromZero);
                }
                else if (customer.Industry_Sector.Equals("0021"))
                {
                    // Sector 0021 reduces PIS and COFINS only, whatever the origin.
                    reductionValue = Math.Round((value_total_and_shipping * pisPerc), 2, MidpointRounding.AwayFromZero);
                    reductionValue += Math.Round((value_total_and_shipping * cofinsPerc), 2, MidpointRounding.AwayFromZero);
                }
                else if (industrySectorsDefault.Contains(customer.Industry_Sector)
                         && !origins.Contains(orderItem.Product.Origin))
                {
                    // These sectors reduce ICMS only, and only for origins outside the list.
                    reductionValue = Math.Round((value_total_and_shipping * icmsPerc), 2, MidpointRounding.AwayFromZero);
                }
            }

            orderItem.Reduction_Value = reductionValue;
            // The percentage is taken on value plus freight, so 85.48 * 100 / 313.64 is about
            // 27.25. A zero reduction gives 0 without dividing.
            orderItem.Reduction_Percentage = orderItem.Reduction_Value > 0 ? ((orderItem.Reduction_Value * 100) / value_total_and_shipping) : 0;
        }

        /// <summary>
        /// Calcula o IPI do item.
        /// </summary>
        /// <param name="orderItem"></param>
        private static void CalculateIPI(ref OrderItem orderItem)
        {
            //Inicializa o valor do imposto como se o produto não pagasse imposto
            Decimal ipiValue = 0;

            //Se o cliente tiver sujeito a IPI
            if (orderItem.Tax.IPI)
            {
                // Example: IPI_TAX 5 over a base of 100 on 313.64 gives 15.682, which is not
                // rounded here.
                Decimal ipiRate = orderItem.Tax.IPI_TAX / orderItem.Tax.IPI_BASE;
                ipiValue = (orderItem.Value_Total + orderItem.Shipping_Value) * ipiRate;
            }

            // Always written, as 0 when IPI does not apply, so ICMS and ST never read an amount
            // from an earlier run.
            orderItem.IPI_Value = ipiValue;

            // The percentage depends on IPI_TAX alone, so it is set even when the IPI flag is off
            // and keeps its old value when IPI_TAX is 0.
            if (orderItem.Tax.IPI_TAX > 0)
            {
                orderItem.IPI_Percentage = (orderItem.Tax.IPI_TAX / orderItem.Tax.IPI_BASE) * 100;
            }
        }

        /// <summary>
        /// Calcula o ICMS do item.
        /// </summary>
        /// <param name="orderItem"></param>
        /// <param name="customer"></param>
        private static void CalculateICMS(ref OrderItem orderItem, Customer customer)
        {
            //Inicializa o valor do imposto como se o produto não pagasse imposto
            Decimal icmsValue = 0;
            // The IPI amount added to the ICMS base; it stays 0 unless the active order's
            // Type_Order is CONSUMO.
            decimal PCo = 0;

            //Se o cliente tiver sujeito a ICMS
            if (orderItem.Tax.ICMS)
            {
                //Se o IPI for calculo do ICMS
                if (customer.ActiveOrder.Type_Order.Equals("CONSUMO"))
                {
                    PCo = orderItem.IPI_Value;
                }

                if (orderItem.Tax.ICMS_BASE > 0)
                {
                    // Example for a CONSUMO order: (300 + 15.682 + 13.64) * 0.18 = 59.27796.
                    icmsValue = (orderItem.Value_Total + PCo + orderItem.Shipping_Value) * (orderItem.Tax.ICMS_TAX / orderItem.Tax.ICMS_BASE);
                }
                else
                {
                    // This branch divides ICMS_TAX by 100, treating it as a percent, and runs when
                    // ICMS_BASE reads 0 or less.
                    icmsValue = (orderItem.Value_Total + PCo + orderItem.Shipping_Value) * (orderItem.Tax.ICMS_TAX / 100);
                }
            }

            orderItem.ICMS_Value = icmsValue;

            // Like IPI_Percentage, this is set from ICMS_TAX whether or not the ICMS flag is on.
            if (orderItem.Tax.ICMS_TAX > 0)
            {
                orderItem.ICMS_Percentage = (orderItem.Tax.ICMS_TAX / orderItem.Tax.ICMS_BASE) * 100;
            }
        }

        /// <summary>
        /// Calcula o ST do item.
        /// </summary>
        /// <param name="orderItem"></param>
        /// <param name="customer"></param>
        private static void CalculateST(ref OrderItem orderItem, Customer customer)
        {
            //Inicializa o valor do imposto como se o produto não pagasse imposto
            Decimal stValue = 0;

            //Se o cliente tiver sujeito a ST
            if (orderItem.Tax.ST)
            {
                // The base is line value plus IPI plus freight, so CalculateIPI must run first:
                // 300 + 15.682 + 13.64 = 329.322.
                Decimal PCo = orderItem.Value_Total + orderItem.IPI_Value + orderItem.Shipping_Value;
                // Adding the base back gives base * (1 + rate), so with ST_TAX 40 over 100,
                // 329.322 becomes 461.0508.
                stValue = PCo * (orderItem.Tax.ST_TAX / orderItem.Tax.ST_BASE);
                stValue += PCo;

                // Removes ST_REDUCED_BASE / ST_BASE of the amount, and an unset reduced base reads
                // 1, so with ST_BASE 100 it removes 1 percent, taking 461.0508 to 456.440292.
                stValue -= (stValue * (orderItem.Tax.ST_REDUCED_BASE / orderItem.Tax.ST_BASE));
                // Grows the amount by ICMS_REDUCED_BASE / ICMS_BASE of itself, so with readings of
                // 1 and 100 it adds 1 percent, giving about 461.0047.
                stValue = stValue * (orderItem.Tax.ICMS_REDUCED_BASE / orderItem.Tax.ICMS_BASE) + stValue;

                // Sector 0020 keeps the amount times the ISIC rate, and every other sector also
                // subtracts the line's ICMS_Value, so CalculateICMS must run first. With ISIC 18
                // over 100, 461.0047 * 0.18 = 82.98, and taking away 59.278 leaves about 23.70.
                if (customer.Industry_Sector.Equals("0020"))
                {
                    stValue = (stValue * (orderItem.Tax.ISIC_TAX / orderItem.Tax.ISIC_BASE));
                }
                else
                {
                    stValue = stValue * (orderItem.Tax.ISIC_TAX / orderItem.Tax.ISIC_BASE);
                    stValue -= orderItem.ICMS_Value;
                }
            }

            // Written even when ST does not apply, as 0.
            orderItem.ST_Value = stValue;

            //Calcula o percentual do ST
            if (orderItem.ST_Value > 0)
            {
                // ST_Value is rounded to two places with the default banker's rounding before its
                // percent of the line value is taken: 23.70 * 100 / 300 = 7.9. A zero Value_Total
                // with a positive ST_Value throws DivideByZeroException.
                orderItem.ST_Percentage = (Math.Round(orderItem.ST_Value, 2) * 100) / orderItem.Value_Total;
            }
        }
    }
}
