using CALVITOR.CP.Model;

namespace CALVITOR.Model.ViewModels
{
    /// <summary>
    /// Adds no members to ReportCustomerRanking, which adds none to its own base.
    /// </summary>
    public class VM_ReportCustomerRanking : ReportCustomerRanking
    {
    }
}
