/*
 * Builds the ABC curve report with one row per sales representative across two date periods.
 * BuildReport sets representative as the first level, filters both periods, builds the grand
 * total, and groups the rows by Level1Id into period1 and period2. Build then walks the loaded
 * representatives, looks up each one's rows by Partner_Id, and orders the resulting rows with the
 * total placed last. Level1Id values must match representative Partner_Id values for rows to be
 * found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.Controls.Helpers.Converters;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using CALVITOR.Model.Reports;

namespace CALVITOR.BLL.Reports
{
    public class BLLReportAbcCurveRepresentative : BLLReportAbcCurve
    {
        public BLLReportAbcCurveRepresentative(CALVITORApplication app, Dictionary<string, object> param) : base(app, param) { }
        public object BuildReport()
        {
            List<DyncMultiLevelRow> result = new List<DyncMultiLevelRow>();
            try
            {
                cbLevel1 = ABCLevel.REPRESENTATIVE;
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
                result = Build(total);
                Console.WriteLine(DateTime.Now.Subtract(now).TotalSeconds / 60);
            }
            catch (Exception exc)
            {
                CP.CrossCutting.Log.BaseLogger.Instance.Error(exc);
                throw exc;
            }
            return result;
        }

        private List<DyncMultiLevelRow> Build(DyncMultiLevelRow total)
        {
            try
            {
                List<Partner> list = LoadRepresentatives();
                List<DyncMultiLevelRow> result = new List<DyncMultiLevelRow>();
                foreach (Partner r in list)
                {
                    // A missing key yields an empty list instead of an exception, so a
                    // representative with sales in only one period still gets a row.
                    var p1 = (period1.ContainsKey(r.Partner_Id) ? period1[r.Partner_Id] : new List<ABCCurveRow>());
                    var p2 = (period2.ContainsKey(r.Partner_Id) ? period2[r.Partner_Id] : new List<ABCCurveRow>());
                    // Representatives with no rows in either period are skipped entirely.
                    if (p1.Count != 0 || p2.Count != 0)
                    {
                        DyncMultiLevelRow row = new DyncMultiLevelRow()
                        {
                            HasButton = false,
                            Level = 0,
                            InnerData = new List<DyncMultiLevelRow>()
                        };
                        decimal p1Value = 0;
                        decimal p2Value = 0;
                        string name = IdConverter.ConvertId(r.Partner_Id) + " - " + r.Name;
                        // BuildRow fills the row's columns and, through the ref arguments, sets
                        // the period values used for ordering. Both values start at zero.
                        row.Columns = BuildRow(p1, p2, name, ref p1Value, ref p2Value);
                        row.ValueOrderBy1 = p1Value;
                        row.ValueOrderBy2 = p2Value;
                        // A row with no columns is dropped even if the representative had data.
                        if (row.Columns.Count > 0)
                        {
                            result.Add(row);
                        }
                    }
                }
                // Sorts by period-one value descending and breaks ties by period-two value, so
                // A(500,100), B(500,300) and C(800,0) come out as C, B, A.
                result = result.OrderByDescending(x => x.ValueOrderBy1).ThenByDescending(x => x.ValueOrderBy2).ToList();
                // Appended after sorting so the grand total stays at the bottom.
                result.Add(total);
                return result;
            }
            catch (Exception exc)
            {
                CP.CrossCutting.Log.BaseLogger.Instance.Error(exc);
                throw exc;
            }
        }
    }
}
