/*
 * Defines the chart types: column and spline.
 */
namespace CALVITOR.CP.Windows.Util
{
    #region Enums

    public enum ChartEnum
    {
        column = 0,
        spline = 1,
    }

    #endregion Enums
}
