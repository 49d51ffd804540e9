/*
 * Turns the partner hierarchy built by BLLHierarchy into nested rows for a multi-level grid.
 * RetrieveTestData builds the graph and passes it to BuildRowFromGraph. BuildRowFromGraph recurses
 * down Childs, so each node becomes one DyncMultiLevelRow whose InnerData holds its children's
 * rows. Partners without children get two fixed item rows one level deeper.
 */
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using CALVITOR.CP.Model.Util;
using CALVITOR.CP.Controls.Helpers.Converters;

namespace CALVITOR.BLL
{
    public class BLLReportDynamic : BaseBLL
    {
        public BLLReportDynamic(CALVITORApplication app) : base(app) { }

        /// <summary>
        /// Returns the root row's InnerData, not the root row itself, so the top partner is never
        /// shown as a row. An empty list comes back only if no row was added.
        /// </summary>
        public List<DyncMultiLevelRow> RetrieveTestData()
        {
            try
            {
                var ret = new List<DyncMultiLevelRow>();
                var graph = new BLLHierarchy(CALVITORApp).BuildGraph(null);
                BuildRowFromGraph(graph, ref ret);
                if(ret.Count > 0)
                {
                    ret = ret[0].InnerData;
                }
                return ret;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Adds exactly one row for graph.Root to list. Root.NodeData must be a Partner; otherwise
        /// partnerCurNode is null and building the column list throws.
        /// </summary>
        private void BuildRowFromGraph(Graph graph, ref List<DyncMultiLevelRow> list)
        {
            try
            {
                var partnerCurNode = graph.Root.NodeData as Partner;
                // Columns hold "id - name", type, masked CPF_CNPJ, phone and status. A phone
                // longer than 10 characters, such as 11 digits, takes the "(99) 99999-9999" mask,
                // a shorter one takes "(99) 9999-9999", and empty values stay "".
                var partnerRow = new DyncMultiLevelRow
                {
                    Columns = new List<string>
                    {
                        partnerCurNode.Partner_Id + " - " + partnerCurNode.Name,
                        partnerCurNode.Type,
                        string.IsNullOrEmpty(partnerCurNode.CPF_CNPJ) ? "" : NumberFormatter.RebuildMask(partnerCurNode.CPF_CNPJ, "99.999.999/9999-99"),
                        string.IsNullOrEmpty(partnerCurNode.Phone) ? "" : partnerCurNode.Phone.Length > 10 
                                                                            ? NumberFormatter.RebuildMask(partnerCurNode.Phone, "(99) 99999-9999") 
                                                                            : NumberFormatter.RebuildMask(partnerCurNode.Phone, "(99) 9999-9999"),
                        partnerCurNode.Status_Desc
                    },
                    Level = graph.Root.Level,
                    InnerData = new List<DyncMultiLevelRow>()
                };

                partnerRow.HasButton = graph.Root.Childs.Count > 0;
                // Expandable rows get character 9654 in front of the name, and the others get a
                // space (32).
                string space = partnerRow.HasButton ? ((char)9654).ToString() : ((char)32).ToString() ;
                partnerRow.Columns[0] = space + " " + partnerRow.Columns[0];
                foreach (var node in graph.Root.Childs)
                {
                    // Each child gets a fresh list, which receives that child's single row. The
                    // row is then appended to InnerData, so child order is kept.
                    var previousRow = new List<DyncMultiLevelRow>();
                    BuildRowFromGraph(new Graph { Root = node }, ref previousRow);
                    partnerRow.InnerData.AddRange(previousRow);
                }

                if (graph.Root.Childs.Count == 0)
                {
                    var space0 = ((char)32).ToString();
                    partnerRow.InnerData = new List<DyncMultiLevelRow>
                    {
                        new DyncMultiLevelRow
                        {
                            Columns = new List<string>{space0 + " 975 – BALDE 8L ", "20","40","10","200"},
                            Level =graph.Root.Level + 1,
                            HasButton = false
                        },
                        new DyncMultiLevelRow
                        {
                            Columns = new List<string>{space0 + " 970 – BALDE 12L", "20","40","10","200"},
                            Level =graph.Root.Level + 1,
                            HasButton = false
                        },
                    };
                }
            

                list.Add(partnerRow);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
