/*
 * Freight option for an order: id, name, type and a decimal value, held as plain properties
 * without change notifications.
 */
using System;
using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    public class OrderFreight : BaseModel
    {
        #region Propriedades

        public String Order_Freight_Id { get; set; }

        public String Name { get; set; }

        public String Type { get; set; }

        public decimal Value { get; set; }

        #endregion Propriedades
    }
}
