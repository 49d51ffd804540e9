/*
 * Holds one row of a tree of rows: its level, its column strings, its child rows in InnerData, two
 * decimal sort values and three free strings. Both constructors create empty lists, so callers can
 * add columns and children without null checks.
 */
using System.Collections.Generic;

namespace CALVITOR.CP.Controls.UserControls
{
    public class DyncMultiLevelRow
    {
        private decimal _ValueOrderBy1;
        private decimal _ValueOrderBy2;
        public DyncMultiLevelRow(int level)
        {
            Level = level;
            Columns = new List<string>();
            InnerData = new List<DyncMultiLevelRow>();
        }

        /// <summary>
        /// Level keeps its default of 0 here.
        /// </summary>
        public DyncMultiLevelRow()
        {
            Columns = new List<string>();
            InnerData = new List<DyncMultiLevelRow>();
        }

        public bool HasButton { get; set; }

        public int Level { get; set; }
        public List<string> Columns { get; set; }

        /// <summary>
        /// Child rows, each itself a DyncMultiLevelRow, so rows nest to any depth.
        /// </summary>
        public List<DyncMultiLevelRow> InnerData { get; set; }

        public decimal ValueOrderBy1 { get => _ValueOrderBy1; set => _ValueOrderBy1 = value; }
        public decimal ValueOrderBy2 { get => _ValueOrderBy2; set => _ValueOrderBy2 = value; }

        public string Aux_1 { get; set; }
        public string Aux_2 { get; set; }
        public string Aux_3 { get; set; }
    }
}
