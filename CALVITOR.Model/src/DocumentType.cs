/*
 * Catalogue of document types: a plain pair of id and name, plus a static factory that returns the
 * fixed set of order document types. Order compares its Type_Document against codes like these,
 * such as ZCMI in IsOrderDue and ZVMI, ZVTD and ZCOF in M_GROUP_CONDITION. Those comparisons use
 * their own literals, so editing an id here does not change them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    public class DocumentType : BaseModel
    {
        #region Propriedades

        public String Document_Type_Id { get; set; }

        public String Name { get; set; }

        #endregion Propriedades

        #region Métodos

        /// <summary>
        /// Builds a new list on each call, so callers may modify what they get. The ten entries are
        /// returned ordered by id (ZBON, ZBRI, ZCMI, ZCOF, ZMOS, ZREE, ZVMI, ZVPO, ZVRC, ZVTD),
        /// whatever order they are written in below.
        /// </summary>
        public static List<DocumentType> FindAll()
        {
            return new List<DocumentType>() {
                new DocumentType() {
                    Document_Type_Id = "ZBON",
                    Name = "BONIFICAÇÃO"
                },
                new DocumentType() {
                    Document_Type_Id = "ZBRI",
                    Name = "BRINDE"
                },
                new DocumentType() {
                    Document_Type_Id = "ZREE",
                    Name = "EXPOSITORE"
                },
                new DocumentType() {
                    Document_Type_Id = "ZVTD",
                    Name = "TRADING"
                },
                new DocumentType() {
                    Document_Type_Id = "ZVMI",
                    Name = "VENDA MERCADO INTERNO - PADRÃO"
                },
                new DocumentType() {
                    Document_Type_Id = "ZVPO",
                    Name = "REMESSA PROMOCIONAL"
                },
                new DocumentType() {
                    Document_Type_Id = "ZMOS",
                    Name = "REMESSA MOSTRUÁRIO"
                },
                new DocumentType() {
                    Document_Type_Id = "ZVRC",
                    Name = "REMESSA CONSIGNADO"
                },
                new DocumentType() {
                    Document_Type_Id = "ZCMI",
                    Name = "ORÇAMENTO"
                },
                new DocumentType() {
                    Document_Type_Id = "ZCOF",
                    Name = "RECEBEDOR"
                }
            }.OrderBy(x => x.Document_Type_Id).ToList();
        }

        #endregion Métodos
    }
}
