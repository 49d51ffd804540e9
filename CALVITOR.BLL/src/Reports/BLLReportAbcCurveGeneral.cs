/*
 * Builds the general ABC curve report for two date periods as a list of multi-level rows. It
 * filters source rows for each period and builds the grand total row from the full lists. It then
 * groups each period by Level1Id into the inherited period1 and period2 dictionaries and hands the
 * total to BuildByLevel. The total has to be built before the flat lists are dropped.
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
    public class BLLReportAbcCurveGeneral : BLLReportAbcCurve
    {
        public BLLReportAbcCurveGeneral(CALVITORApplication app, Dictionary<string, object> param) : base(app, param) { }
        public object BuildReport()
        {
            List<DyncMultiLevelRow> result = new List<DyncMultiLevelRow>();
            try
            {
                DateTime now = DateTime.Now;
                List<ABCCurveRow> dataP1 = new List<ABCCurveRow>();
                List<ABCCurveRow> dataP2 = new List<ABCCurveRow>();
                FilterData(dpSinceP1, dpUntilP1, ref dataP1);
                FilterData(dpSinceP2, dpUntilP2, ref dataP2);
                DyncMultiLevelRow total = BuildTotalRow(dataP1, dataP2);
                // Grouping by Level1Id makes every key unique, so ToDictionary cannot hit a
                // duplicate key. Each value holds all rows of that level-one entry.
                period1 = dataP1.GroupBy(x => x.Level1Id).ToDictionary(x => x.First().Level1Id, x => x.ToList());
                period2 = dataP2.GroupBy(x => x.Level1Id).ToDictionary(x => x.First().Level1Id, x => x.ToList());
                dataP1 = null;
                dataP2 = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                result = BuildByLevel(total);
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
