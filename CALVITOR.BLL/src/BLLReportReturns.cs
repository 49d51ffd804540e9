/*
 * Builds the sync-returns report from the WELRANO_RETURNS rows of the selected sales organization.
 * BuildReport clears return temps, filters the rows in memory by param, and merges all messages of
 * one mobile record into one row. It then converts the rows to Returns with a status icon and an
 * entity name. OperationTypes and TempStatus supply the filter choices, and
 * RetrieveReturnsEntities lists entity codes with code -1.
 */
using System;
using System.Collections.Generic;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using CYVANIX;
using Sybase.Persistence;
using System.Linq;

namespace CALVITOR.BLL
{
    public class BLLReportReturns : BaseBLL
    {
        public BLLReportReturns(CALVITORApplication app) : base(app) { }

        /// <summary>
        /// Keys are entity codes in WELRANO_RETURNS; the empty key means no filter and is shown as the
        /// first choice.
        /// </summary>
        public static readonly Dictionary<string, string> OperationTypes = new Dictionary<string, string>
        {
            { "", "NÃO FILTRAR" },
            { "OPERAT_AUTH", "AUTORIZAÇÕES" },
            { "CUSTOMER", "CLIENTES" },
            { "OPERAT_PREP_CUST", "CLIENTES E PREPOSTOS" },
            { "CUSTOMER_CONTACT", "CONTATOS" },
            { "INCIDENT", "OCORRÊNCIAS" },
            { "ORDER", "ORDENS" },
            { "OPERAT_NEW_PREP", "PREPOSTOS" },
            { "OPERAT_PREP_SUGG", "SUGESTÕES DE VENDA" }
        };

        /// <summary>
        /// Keys are MESSAGE_CODE values written as strings, which BuildReport parses with
        /// int.Parse. The empty key means no status filter.
        /// </summary>
        public static readonly Dictionary<string, string> TempStatus = new Dictionary<string, string>()
        {
            { "", "NÃO FILTRAR" },
            { "0", "ENVIADO, RETORNO COM ERRO" },
            { "1", "ENVIADO, RETORNO COM AVISO" },
            { "2", "ENVIADO COM SUCESSO" },
            { "-1", "AGUARDANDO SINCRONIZAÇÃO" }
        };

        /// <summary>
        /// param may hold "dpSinceP1" and "dpUntilP1" as DateTime values, plus "cbOperationType"
        /// and "cbStatus". A missing key means that filter is skipped.
        /// </summary>
        public List<Returns> BuildReport(Dictionary<string, object> param) {
            try
            {
                var bllTemps = new BLLRemoveTemps(CALVITORApp);
                bllTemps.ClearReturnsTemps();

                List<WELRANO_RETURNS> temps = WELRANO_RETURNS.FindBySALES_ORGANIZATION_ID(CALVITORApp.SelectedSalesOrganization);

                // 1 Jan 1900 means "no date", so a since value of exactly that day also counts as
                // unset. The time part is dropped: a since of 10:30 still includes that day's
                // earlier returns.
                var dpSince = param.ContainsKey("dpSinceP1") ? (DateTime)param["dpSinceP1"] : new DateTime(1900, 1, 1);
                if (dpSince != new DateTime(1900, 1, 1))
                {
                    temps = temps.FindAll(x => x.DATE_RETURN >= dpSince.Date);
                }

                var dpUntil = param.ContainsKey("dpUntilP1") ? (DateTime)param["dpUntilP1"] : new DateTime(1900, 1, 1);
                if (dpUntil != new DateTime(1900, 1, 1))
                {
                    // The until bound covers the whole of that day, up to the following midnight.
                    temps = temps.FindAll(x => x.DATE_RETURN < dpUntil.Date.AddDays(1));
                }

                var operationType = param.ContainsKey("cbOperationType") ? (string)param["cbOperationType"] : "";
                if (!string.IsNullOrEmpty(operationType))
                {
                    temps = temps.Where(c => c.ENTITY == operationType).ToList();
                }

                var status = param.ContainsKey("cbStatus") ? param["cbStatus"].ToString() : "";
                if (!string.IsNullOrEmpty(status))
                {
                    // A status such as "2" keeps only rows with MESSAGE_CODE 2. A value that is
                    // not an integer makes int.Parse throw; the exception is logged and rethrown.
                    temps = temps.Where(c => c.MESSAGE_CODE == int.Parse(status)).ToList();
                }

                //Adicionar mensagens por mobile_id
                temps = temps.OrderBy(x => x.MOBILE_ID).ThenBy(x => x.RETURN_SEQUENCE).GroupBy(x => x.MOBILE_ID).Select(x => new WELRANO_RETURNS()
                {
                    MOBILE_ID = x.First().MOBILE_ID,
                    PARTNER_ID = x.First().PARTNER_ID,
                    DATE_RETURN = x.First().DATE_RETURN,
                    ENTITY = x.First().ENTITY,
                    SALES_ORGANIZATION_ID = x.First().SALES_ORGANIZATION_ID,
                    ENTITY_VALUE = x.First().ENTITY_VALUE,
                    MESSAGE_TEXT = string.Join("\n", x.Select(i => i.MESSAGE_TEXT)),
                    MESSAGE_CODE = x.First().MESSAGE_CODE,
                    ENTITY_TITLE = x.First().ENTITY_TITLE
                }).ToList();

                // Rows were sorted by MOBILE_ID and RETURN_SEQUENCE before grouping, and GroupBy
                // keeps that order inside each group. The header fields therefore come from the
                // lowest sequence, and messages are joined in sequence order. For example,
                // sequences 1 and 2 with texts "A" and "B" give one row with "A\nB". Filtering ran
                // first, so only messages that passed the filters are merged.
                var retTemps = ConvertClass<List<WELRANO_RETURNS>, List<Returns>>(temps);

                foreach (var t in retTemps)
                {
                    // Codes -1, 2, 0 and 1 each pick an icon, matching the TempStatus keys. Any
                    // other code leaves ImageSrc unset.
                    if (t.Message_Code == -1)
                    {
                        t.ImageSrc = "/Ixveren;component/Assets/Images/ic_triangle_sync_cinza.png";
                    }
                    else if (t.Message_Code == 2)
                    {
                        t.ImageSrc = "/Ixveren;component/Assets/Images/ic_triangle_sync_verde.png";
                    }
                    else if (t.Message_Code == 0)
                    {
                        t.ImageSrc = "/Ixveren;component/Assets/Images/ic_triangle_sync_vermelho.png";
                    }
                    else if (t.Message_Code == 1)
                    {
                        t.ImageSrc = "/Ixveren;component/Assets/Images/ic_triangle_sync_amarelo.png";
                    }

                    // Entity_Name is set only for entity codes found in OperationTypes.
                    if (OperationTypes.ContainsKey(t.Entity))
                    {
                        t.Entity_Name = OperationTypes[t.Entity];
                    }
                }

                // Newest returns come first, with ties broken by Entity_Value in descending order.
                retTemps = retTemps.OrderByDescending(x => x.Date_Return).ThenByDescending(x => x.Entity_Value).ToList();

                return retTemps;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }

        }
        /// <summary>
        /// Returns each distinct ENTITY among rows with MESSAGE_CODE -1, from every sales
        /// organization because no sales organization test is added. If no rows match, the list is
        /// empty.
        /// </summary>
        public List<string> RetrieveReturnsEntities()
        {
            var ret = new List<string>();
            try
            {
                var queryOrder = new Query();

                queryOrder.Select("t.*");
                queryOrder.From("WELRANO_RETURNS", "t");

                var compositeTest = new CompositeTest();
                compositeTest.SetOperator(CompositeTest.AND);
                compositeTest.Add(new AttributeTest("t.MESSAGE_CODE", -1, AttributeTest.EQUAL));
                queryOrder.Where(compositeTest);

                ret = WELRANO_RETURNS.FindWithQuery(queryOrder).GroupBy(x => x.ENTITY).ToList().Select(x => x.First().ENTITY).ToList();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
            return ret;
        }
    }
}
