using CALVITOR.CP.Model;

namespace CALVITOR.Model.ViewModels
{
    /// <summary>
    /// Adds no members to ReportProductsRanking, which adds none to its own base.
    /// </summary>
    public class VM_ReportProductsRanking : ReportProductsRanking
    {
    }
}
