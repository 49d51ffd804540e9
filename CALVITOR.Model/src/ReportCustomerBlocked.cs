using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    /// <summary>
    /// Modelo de trabalho de Clientes Bloqueados.
    /// </summary>
    public class ReportCustomerBlocked : CALVITORReportCustomerBlocked
    {
    }
}
