/*
 * Produces the blocked-customer report rows for the application's selected sales organization,
 * optionally narrowed by partner, UF and city. BuildReport first runs FilterData, which queries
 * the WELRANO_REPORT_CUSTOMER_BLOCKED records, sorts them and stores them in filtred. It then runs
 * Build, which converts that stored list into ReportCustomerBlocked items. The order matters
 * because Build reads only what FilterData left in filtred. Each step logs any exception and
 * rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.BLL;
using CALVITOR.Model;
using CYVANIX;
using CALVITOR.CP.Controls;
using Sybase.Persistence;
using CALVITOR.CP.CrossCutting.Log;

namespace CALVITOR.BLL.Reports
{
    public class BLLReportCustomerBlocked : BaseBLL
    {
        private string cbUF;
        private string cbCity;
        private string cbPartner;
        /// <summary>
        /// Shared between FilterData and Build; it starts empty, so calling Build on its own would
        /// convert an empty list.
        /// </summary>
        private List<WELRANO_REPORT_CUSTOMER_BLOCKED> filtred = new List<WELRANO_REPORT_CUSTOMER_BLOCKED>();

        /// <summary>
        /// All three keys must exist in _param or the indexer throws. A null or empty value turns
        /// that filter off, and a non-string value fails the cast.
        /// </summary>
        public BLLReportCustomerBlocked(CALVITORApplication _app, Dictionary<string, object> _param) : base(_app)
        {
            this.CALVITORApp = _app;
            this.cbUF = (string)_param["cbUF"];
            this.cbPartner = (string)_param["cbPartner"];
            this.cbCity = (string)_param["cbCity"];
        }

        public object BuildReport()
        {
            try
            {
                this.FilterData();
                return this.Build();
            }
            catch (Exception ex)
            {
                CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void FilterData()
        {
            try
            {
                Query query = new Query();
                query.Select("t.*");
                query.From("WELRANO_REPORT_CUSTOMER_BLOCKED", "t");
                CompositeTest clause = new CompositeTest();
                clause.SetOperator(CompositeTest.AND);
                // The sales organization test is always applied, and each later test is added only
                // when its value is non-empty. With cbUF set and the other two empty, the filter
                // becomes SALES_ORGANIZATION_ID = org AND ADDRESS_REGION_UF = cbUF.
                clause.Add(new AttributeTest("SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, AttributeTest.EQUAL));

                if (!string.IsNullOrEmpty(cbPartner))
                    clause.Add(new AttributeTest("PARTNER_ID", cbPartner, AttributeTest.EQUAL));

                if (!string.IsNullOrEmpty(cbUF))
                    clause.Add(new AttributeTest("ADDRESS_REGION_UF", cbUF, AttributeTest.EQUAL));

                if (!string.IsNullOrEmpty(cbCity))
                    clause.Add(new AttributeTest("ADDRESS_CITY", cbCity, AttributeTest.EQUAL));

                query.Where(clause);
                filtred = WELRANO_REPORT_CUSTOMER_BLOCKED.FindWithQuery(query).ToList();
                // Sorting happens in memory after the fetch, ascending by CUSTOMER_NAME.
                filtred = filtred.OrderBy(x => x.CUSTOMER_NAME).ToList();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private List<ReportCustomerBlocked> Build()
        {
            try
            {
                return ConvertClass<List<WELRANO_REPORT_CUSTOMER_BLOCKED>, List<ReportCustomerBlocked>>(filtred);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
