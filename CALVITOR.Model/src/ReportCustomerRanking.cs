using CALVITOR.CP.Model;
using System;
using System.ComponentModel;

namespace CALVITOR.Model
{
    /// <summary>
    /// Modelo de trabalho com Relatorios.
    /// </summary>
    [Serializable]
    [Description("WELRANO_REPORT_CUSTOMER_RANKING")]
    public class ReportCustomerRanking : CALVITORReportCustomerRanking
    {
    }
}
