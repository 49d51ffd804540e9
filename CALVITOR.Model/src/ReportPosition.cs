/*
 * Adds no members to CALVITORReportPosition; it only places the type in this namespace.
 */
using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    public class ReportPosition : CALVITORReportPosition
    {
    }
}
