/*
 * Serializable BaseModel with four plain boolean switches and no logic; none of them raises a
 * change notification.
 */
using CALVITOR.CP.Model;
using System;

namespace CALVITOR.Model
{
    [Serializable]
    public class RepSalesConfig : BaseModel
    {
        public Boolean ShowCommission { get; set; }

        public Boolean ShowPrices { get; set; }

        public Boolean SyncDocuments { get; set; }

        public Boolean CalculateImpacts { get; set; }
    }
}
