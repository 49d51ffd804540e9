/*
 * Builds a two-period ABC-curve report by customer. With hierarchy grouping, the levels are
 * customer parent then customer; without it, customer alone. Rows for both date ranges are
 * filtered, and the total comes from both lists. Each period is then grouped by Level1Id into
 * period1 and period2 before BuildByLevel turns them into rows.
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
    public class BLLReportAbcCurveCustomer : BLLReportAbcCurve
    {
        public BLLReportAbcCurveCustomer(CALVITOR.Model.CALVITORApplication app, Dictionary<string, object> param)
            : base(app, param)
        {

        }
        public object BuildReportABCCustomer()
        {
            var ret = new List<DyncMultiLevelRow>();
            try
            {
                cbLevel1 = this.chkGroupHie ? ABCLevel.CUSTOMER_PARENT : ABCLevel.CUSTOMER;
                // An empty second level is used when customers are not grouped under parents.
                cbLevel2 = this.chkGroupHie ? ABCLevel.CUSTOMER : "";

                var start = DateTime.Now;
                var p1 = new List<ABCCurveRow>();
                var p2 = new List<ABCCurveRow>();
                FilterData(dpSinceP1, dpUntilP1, ref p1);
                FilterData(dpSinceP2, dpUntilP2, ref p2);
                // The total is computed before the raw lists are dropped, since only the grouped
                // dictionaries remain afterwards.
                var total = BuildTotalRow(p1, p2);

                //Build period dictionary
                period1 = p1.GroupBy(x => x.Level1Id).ToDictionary(x => x.First().Level1Id, x => x.ToList());
                // Periods are keyed separately, so a Level1Id may be present in one period and
                // absent from the other.
                period2 = p2.GroupBy(x => x.Level1Id).ToDictionary(x => x.First().Level1Id, x => x.ToList());
                p1 = null;
                p2 = null;
                //Free up orphan Objects on memory
                GC.Collect();
                GC.WaitForPendingFinalizers();
                //Build the final result
                ret = BuildByLevel(total);
                // Without hierarchy grouping, the top rows get no expand button and no children.
                if (!chkGroupHie)
                {
                    //It has no more Levels
                    ret.ForEach(x =>
                    {
                        x.HasButton = false;
                        x.InnerData = new List<DyncMultiLevelRow>();
                    });
                }
                //Debug time
                Console.WriteLine(DateTime.Now.Subtract(start).TotalSeconds / 60);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                // The error is logged and rethrown, so no partial result is returned.
                throw ex;
            }

            return ret;
        }
    }
}
