using CALVITOR.CP.Model;
using System;

namespace CALVITOR.Model.ViewModels
{
    /// <summary>
    /// Order for the analytic report, with font sizes shrinking as the identifiers grow longer.
    /// </summary>
    public class VM_OrderAnalyticReport:Order
    {
        /// <summary>
        /// Propriedade do tamhno da fonte padrão.
        /// </summary>
        public double DefaultFontSize { get; set; }

        /// <summary>
        /// Propriedade SOL.
        /// </summary>
        public string SalesNumber
        {
            // Order_Internal_Number must not be null, or Trim throws.
            get { return this.Order_Internal_Number.Trim(); }
            set { }
        }

        /// <summary>
        /// Tamanho do Texto do número da SOL
        /// </summary>
        public double SalesNumberFontSize
        {
            get { return FontSize(this.SalesNumber); }
            set { }
        }

        /// <summary>
        /// Propriedade Número da World que considera a Mobile no caso de estar vazia a WorldId.
        /// </summary>
        public string OrderNumber
        {
            // A null or empty Order_Id falls back to Mobile_Id.
            get {
                return string.IsNullOrEmpty(this.Order_Id)
                       ? this.Mobile_Id
                       : this.Order_Id;
            }
            set { }
        }

        /// <summary>
        /// Tamanho do Texto do número do Pedido.
        /// </summary>
        public double OrderNumberFontSize
        {
            get { return FontSize(this.OrderNumber); }
            set { }
        }

        /// <summary>
        /// Propriedade String com o número do Pedido.
        /// </summary>
        public string OrderNumberString { get; set; }

        /// <summary>
        /// Método Auxiliar que retorna o tamanho da fonte baseado nas informações do texto.
        /// </summary>
        private double FontSize(string data)
        {
            // Up to 15 characters uses DefaultFontSize, 16 to 25 uses 12, and more than 25 uses
            // 11. A null string throws.
            if (data.Length > 15)
            {
                if (data.Length > 25)
                {
                    return 11;
                }
                else
                {
                    return 12;
                }
            }
            else
            {
                return DefaultFontSize;
            }
        }
    }
}
