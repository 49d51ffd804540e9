/*
 * Builds the ABC curve report grouped by price group over two date periods. It forces the first
 * level to price group and clears the second level. It then filters each period's rows, builds the
 * grand total from the full lists, groups the rows by Level1Id into period1 and period2, and
 * passes the total to BuildByLevel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using CALVITOR.Model.Reports;

namespace CALVITOR.BLL.Reports
{
    public class BLLReportAbcCurvePriceGroup : BLLReportAbcCurve
    {
        public BLLReportAbcCurvePriceGroup(CALVITORApplication app, Dictionary<string, object> param) : base(app, param) { }
        public object BuildReport()
        {
            List<DyncMultiLevelRow> result = new List<DyncMultiLevelRow>();
            try
            {
                // Overrides whatever level selection the inherited fields held, before any data is
                // filtered.
                cbLevel1 = ABCLevel.PRICE_GROUP;
                cbLevel2 = "";
                DateTime now = DateTime.Now;
                List<ABCCurveRow> dataP1 = new List<ABCCurveRow>();
                List<ABCCurveRow> dataP2 = new List<ABCCurveRow>();
                FilterData(dpSinceP1, dpUntilP1, ref dataP1);
                FilterData(dpSinceP2, dpUntilP2, ref dataP2);
                DyncMultiLevelRow total = BuildTotalRow(dataP1, dataP2);
                period1 = dataP1.GroupBy(x => x.Level1Id).ToDictionary(x => x.First().Level1Id, x => x.ToList());
                period2 = dataP2.GroupBy(x => x.Level1Id).ToDictionary(x => x.First().Level1Id, x => x.ToList());
                dataP1 = null;
                dataP2 = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                result = BuildByLevel(total);
                // Prints the elapsed time in minutes, so 90 seconds prints 1.5.
                Console.WriteLine(DateTime.Now.Subtract(now).TotalSeconds / 60);
            }
            catch (Exception exc)
            {
                CP.CrossCutting.Log.BaseLogger.Instance.Error(exc);
                throw exc;
            }
            return result;
        }
    }
}
