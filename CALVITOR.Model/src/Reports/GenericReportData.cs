/*
 * Holds one report row as an untyped RowData object plus twenty string columns, Field_01 to
 * Field_20, with no logic to fill them or link them to each other.
 */
using CALVITOR.CP.Model;

namespace CALVITOR.Model.Reports
{
    public class GenericReportData
    {
        /// <summary>
        /// Typed as object, so a reader must cast it back to whatever row type was stored in it.
        /// </summary>
        public object RowData { get; set; }

        public string Field_01 { get; set; }
        public string Field_02 { get; set; }
        public string Field_03 { get; set; }
        public string Field_04 { get; set; }
        public string Field_05 { get; set; }
        public string Field_06 { get; set; }
        public string Field_07 { get; set; }
        public string Field_08 { get; set; }
        public string Field_09 { get; set; }
        public string Field_10 { get; set; }
        public string Field_11 { get; set; }
        public string Field_12 { get; set; }
        public string Field_13 { get; set; }
        public string Field_14 { get; set; }
        public string Field_15 { get; set; }
        public string Field_16 { get; set; }
        public string Field_17 { get; set; }
        public string Field_18 { get; set; }
        public string Field_19 { get; set; }
        public string Field_20 { get; set; }
    }
}
