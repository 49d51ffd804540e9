/*
 * Builds a one-period ABC-curve report as a list of nested rows ending with a total row.
 * BuildReport filters rows for the first period only and stores them in period1. With isProductHie
 * it keeps one entry under the empty key; otherwise it groups the rows by Level1Id. It then builds
 * the total and hands off to Build, which picks BuildProductHiq or the inherited BuildByLevel.
 * BuildProductHiq nests rows by Level2Id, Level3Id and Level4Id, with Level1Id as the leaf key at
 * each depth. BuildItems makes leaf rows, and AjustRowItem fills each row's columns once its
 * children are in place.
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
using Tuple = System.Tuple;

namespace CALVITOR.BLL.Reports
{
    public class BLLReportAbcCurve12Months : BLLReportAbcCurve
    {
        public BLLReportAbcCurve12Months(CALVITOR.Model.CALVITORApplication app, Dictionary<string, object> param) : base(app, param)
        {
        }

        public object BuildReport()
        {
            try
            {
                var start = DateTime.Now;
                var all = new List<ABCCurveRow>();
                FilterData(dpSinceP1, dpUntilP1, ref all);

                period1 = new Dictionary<string, List<ABCCurveRow>>();

                if (isProductHie)
                {
                    // BuildProductHiq reads period1[""], so this empty key is required on the
                    // product-hierarchy path.
                    period1.Add("", all);
                }
                else
                {
                    // Each group's first Level1Id equals its key, so the dictionary gets one entry
                    // per distinct Level1Id.
                    period1 = all.GroupBy(x => x.Level1Id).ToDictionary(x => x.First().Level1Id, x => x.ToList());
                }

                // The total is built from the full filtered list before it is released; an empty
                // list stands in for the second period, since this report has only one.
                var total = BuildTotalRow(all, new List<ABCCurveRow>());
                all = null;
                //Free up orphan Objects on memory
                GC.Collect();
                GC.WaitForPendingFinalizers();
                var retOrValue = Build(total);

                // Prints the elapsed time in minutes; for example, 90 seconds prints 1.5.
                Console.WriteLine(DateTime.Now.Subtract(start).TotalSeconds / 60);
                return retOrValue;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                // The error is logged here and then rethrown, so callers still receive the
                // exception.
                throw ex;
            }
        }

        private List<DyncMultiLevelRow> Build(DyncMultiLevelRow total)
        {
            try
            {
                // The product-hierarchy path builds its own nesting here; the other path uses the
                // grouping already stored in period1.
                if (isProductHie)
                {
                    return BuildProductHiq(total);
                }
                else
                {
                    return BuildByLevel(total);
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public List<DyncMultiLevelRow> BuildProductHiq(DyncMultiLevelRow total)
        {
            var ret = new List<DyncMultiLevelRow>();

            try
            {
                // Throws KeyNotFoundException unless BuildReport has first stored the rows under
                // the empty key.
                var all = period1[""];
                // Only rows with a Level2Id are grouped here, and each group takes its display
                // name from its first row. Rows without a Level2Id become top-level rows further
                // down.
                foreach (var level1 in
                    all.FindAll(x => !string.IsNullOrEmpty(x.Level2Id))
                        .GroupBy(x => x.Level2Id)
                        .Select(x => new Tuple<string, string>(x.First().Level2Id, x.First().Level2Name))
                        .ToList())
                {
                    if (!string.IsNullOrEmpty(level1.Item1))
                    {
                        var level1Id = level1.Item1;

                        // Each group rescans the whole list, so the cost grows with groups times
                        // rows.
                        var level1List = all.FindAll(x => x.Level2Id == level1Id);

                        var itemLevel1 = new DyncMultiLevelRow(0);

                        foreach (var level2 in
                            level1List.GroupBy(x => x.Level3Id)
                                .Select(x => new Tuple<string, string>(x.First().Level3Id, x.First().Level3Name))
                                .ToList())
                        {
                            // Rows with an empty Level3Id skip this branch and are added as direct
                            // products of the level-one row below.
                            if (!string.IsNullOrEmpty(level2.Item1))
                            {
                                var level2Id = level2.Item1;

                                var lastLevelList = level1List.FindAll(x => x.Level3Id == level2Id);

                                var itemLevel2 = new DyncMultiLevelRow(1);
                                foreach (var level3 in
                                    lastLevelList.GroupBy(x => x.Level4Id)
                                        .Select(x => new Tuple<string, string>(x.First().Level4Id, x.First().Level4Name))
                                        .ToList())
                                {
                                    if (!string.IsNullOrEmpty(level3.Item1))
                                    {
                                        var level3Id = level3.Item1;

                                        var level4List = lastLevelList.FindAll(x => x.Level4Id == level3Id);

                                        var items = new DyncMultiLevelRow(2);

                                        var lineprod = level4List.GroupBy(x => x.Level1Id)
                                            .Select(x => new Tuple<string, string>(x.First().Level1Id,
                                                x.First().Level1Name)).ToList();
                                        // Leaves at depth 3 are products keyed by Level1Id within
                                        // this Level4 group.
                                        BuildItems(3, lineprod, level4List, ref items);

                                        // Add to previous item level2
                                        AjustRowItem(ref items, level3.Item1 + " - " + level3.Item2, level4List);
                                        // A row whose BuildRow result has no columns is dropped
                                        // rather than shown empty.
                                        if (items.Columns.Count > 0)
                                        {
                                            itemLevel2.InnerData.Add(items);
                                        }
                                    }
                                }

                                // Products with no Level4Id hang directly under the level-two row.
                                // BuildItems sorts them together with the Level4 groups already
                                // added.
                                var level2Products =
                                    lastLevelList.FindAll(x => string.IsNullOrEmpty(x.Level4Id))
                                        .GroupBy(x => x.Level1Id)
                                        .Select(x => new Tuple<string, string>(x.First().Level1Id,
                                            x.First().Level1Name))
                                        .ToList();

                                BuildItems(2, level2Products, lastLevelList, ref itemLevel2);

                                // Add to previous item level1
                                AjustRowItem(ref itemLevel2, level2.Item1 + " - " + level2.Item2, lastLevelList);
                                if (itemLevel2.Columns.Count > 0)
                                {
                                    itemLevel1.InnerData.Add(itemLevel2);
                                }
                            }
                        }

                        // Products with no Level3Id become direct children of the level-one row,
                        // beside its Level3 groups.
                        var level1Products = level1List.FindAll(x => string.IsNullOrEmpty(x.Level3Id))
                            .GroupBy(x => x.Level1Id)
                            .Select(x => new Tuple<string, string>(x.First().Level1Id, x.First().Level1Name))
                            .ToList();
                        BuildItems(1, level1Products, level1List, ref itemLevel1);

                        // This runs after all children are added, so HasButton reflects them.
                        AjustRowItem(ref itemLevel1, level1.Item1 + " - " + level1.Item2, level1List);
                        if (itemLevel1.Columns.Count > 0)
                        {
                            ret.Add(itemLevel1);
                        }
                    }
                }

                var itemLevel0 = new DyncMultiLevelRow(0);
                // Rows without any Level2Id become top-level rows at depth 0, matched by Level1Id
                // across the whole list.
                var lastProducts = all.FindAll(x => string.IsNullOrEmpty(x.Level2Id))
                    .GroupBy(x => x.Level1Id)
                    .Select(x => new Tuple<string, string>(x.First().Level1Id, x.First().Level1Name)).ToList();

                BuildItems(0, lastProducts, all, ref itemLevel0);

                // Only the children of this temporary container are lifted into the result; the
                // container itself is never shown.
                if (itemLevel0.InnerData.Count > 0)
                {
                    ret.AddRange(itemLevel0.InnerData);
                }

                // Top-level rows are sorted by ValueOrderBy1 and then ValueOrderBy2, both
                // descending. The total is appended afterwards so it always stays last.
                ret = ret.OrderByDescending(x => x.ValueOrderBy1).ThenByDescending(x => x.ValueOrderBy2).ToList();

                //Add Total Row
                ret.Add(total);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }

            return ret;
        }

        /// <summary>
        /// Builds one row per (Level1Id, Level1Name) pair from all rows in levelList with that
        /// Level1Id, at the given depth. It then re-sorts the whole InnerData descending by
        /// ValueOrderBy1, including children added before the call.
        /// </summary>
        private void BuildItems(int level, List<Tuple<string, string>> products, List<ABCCurveRow> levelList,
            ref DyncMultiLevelRow itemLevel)
        {
            foreach (var product in products)
            {
                var items = levelList.FindAll(x => x.Level1Id == product.Item1);

                var toAdd = new DyncMultiLevelRow(level);
                //Add Row
                AjustRowItem(ref toAdd, IdConverter.ConvertId(product.Item1) + " - " + product.Item2, items);
                if (toAdd.Columns.Count > 0)
                {
                    itemLevel.InnerData.Add(toAdd);
                }
            }

            // The sort also covers group rows added earlier, so products and subgroups end up
            // interleaved by value.
            itemLevel.InnerData = itemLevel.InnerData.OrderByDescending(x => x.ValueOrderBy1).ToList();
        }

        /// <summary>
        /// Sets the expand flag from the existing children, prefixes the arrow glyph to the label
        /// and builds the columns with an empty second period. Only ValueOrderBy1 is copied onto
        /// the row.
        /// </summary>
        private void AjustRowItem(ref DyncMultiLevelRow itemLevel, string name, List<ABCCurveRow> data)
        {
            // Children must be added before this call, or the row loses its expand button.
            itemLevel.HasButton = itemLevel.InnerData.Count > 0;
            var productMoreName = DyncMultiLevelTable.AjustMultiLevelRowArrow(itemLevel) + " " + name;

            decimal valueOrderBy1 = 0;
            decimal valueOrderBy2 = 0;
            itemLevel.Columns = BuildRow(data, new List<ABCCurveRow>(), productMoreName, ref valueOrderBy1,
                ref valueOrderBy2);
            itemLevel.ValueOrderBy1 = valueOrderBy1;
        }
    }
}
