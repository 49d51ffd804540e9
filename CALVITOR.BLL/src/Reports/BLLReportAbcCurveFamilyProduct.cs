/*
 * Builds a two-period ABC-curve report with family as the first level and product as the second.
 * Rows are filtered for both date ranges, and the total is taken from both lists. Each period is
 * grouped by Level1Id into period1 and period2, and BuildByLevel produces the rows. Unlike the
 * customer report, child rows are always kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.Controls.Helpers.Converters;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using CALVITOR.Model.Reports;

namespace CALVITOR.BLL.Reports
{
    public class BLLReportAbcCurveFamilyProduct : BLLReportAbcCurve
    {
        public BLLReportAbcCurveFamilyProduct(CALVITOR.Model.CALVITORApplication app, Dictionary<string, object> param)
            : base(app, param)
        {

        }
        public object BuildReport()
        {
            var ret = new List<DyncMultiLevelRow>();
            try
            {
                // These levels are fixed, unlike the customer report, where they depend on
                // hierarchy grouping.
                cbLevel1 = ABCLevel.FAMILY;
                cbLevel2 = ABCLevel.PRODUCT;

                var start = DateTime.Now;
                var p1 = new List<ABCCurveRow>();
                var p2 = new List<ABCCurveRow>();
                FilterData(dpSinceP1, dpUntilP1, ref p1);
                FilterData(dpSinceP2, dpUntilP2, ref p2);
                // The total needs both raw lists, so it is built before they are grouped and
                // released.
                var total = BuildTotalRow(p1, p2);

                //Build period dictionary
                period1 = p1.GroupBy(x => x.Level1Id).ToDictionary(x => x.First().Level1Id, x => x.ToList());
                period2 = p2.GroupBy(x => x.Level1Id).ToDictionary(x => x.First().Level1Id, x => x.ToList());
                p1 = null;
                p2 = null;
                //Free up orphan Objects on memory
                GC.Collect();
                GC.WaitForPendingFinalizers();
                //Build the final result
                ret = BuildByLevel(total);

                //Debug time
                Console.WriteLine(DateTime.Now.Subtract(start).TotalSeconds / 60);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                // The error is logged and then rethrown to the caller.
                throw ex;
            }

            return ret;
        }
    }
}
