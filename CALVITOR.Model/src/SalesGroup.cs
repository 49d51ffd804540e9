using CALVITOR.CP.Model;
using System;
using System.ComponentModel;

namespace CALVITOR.Model
{
    /// <summary>
    /// Adds nothing to its base type; the attributes mark it serializable and give the
    /// WELRANO_SALES_GROUP name.
    /// </summary>
    [Serializable]
    [Description("WELRANO_SALES_GROUP")]
    public class SalesGroup : CALVITORSalesGroup
    {
    }
}
