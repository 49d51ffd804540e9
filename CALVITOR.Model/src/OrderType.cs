/*
 * Order type catalogue: an id and name pair plus a static factory for the fixed set of types.
 */
using System;
using System.Collections.Generic;
using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    public class OrderType : BaseModel
    {
        #region Propriedades

        public String Order_Type_Id { get; set; }

        public String Name { get; set; }

        #endregion Propriedades

        #region Métodos

        /// <summary>
        /// Returns a new list on every call, with three entries in the written order (CONSUMO, EDI,
        /// VENDA), each with its id equal to its name.
        /// </summary>
        public static List<OrderType> FindAll()
        {
            return new List<OrderType>() {
                new OrderType() {
                    Order_Type_Id = "CONSUMO",
                    Name = "CONSUMO"
                },
                new OrderType() {
                    Order_Type_Id = "EDI",
                    Name = "EDI"
                },
                new OrderType() {
                    Order_Type_Id = "VENDA",
                    Name = "VENDA"
                }
            };
        }

        #endregion Métodos
    }
}
