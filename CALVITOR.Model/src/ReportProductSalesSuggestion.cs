/*
 * Adds no members to CALVITORReportProductSalesSuggestion; it only places the type in this
 * namespace.
 */
using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    public class ReportProductSalesSuggestion : CALVITORReportProductSalesSuggestion
    {
    }
}
