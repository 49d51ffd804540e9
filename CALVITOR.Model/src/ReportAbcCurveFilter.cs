using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    /// <summary>
    /// Modelo de trabalho com Relação da Curva ABC.
    /// </summary>
    public class ReportAbcCurveFilter : CALVITORReportAbcCurveFilter
    {
    }
}
