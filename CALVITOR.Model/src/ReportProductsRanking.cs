using CALVITOR.CP.Model;
using System;
using System.ComponentModel;

namespace CALVITOR.Model
{
    /// <summary>
    /// Modelo de trabalho com Relatorios.
    /// </summary>
    [Serializable]
    [Description("WELRANO_REPORT_PRODUCT_RANKING")]
    public class ReportProductsRanking : CALVITORReportProductRanking
    {
    }
}
