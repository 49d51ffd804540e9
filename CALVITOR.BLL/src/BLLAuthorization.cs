/*
 * Reads authorization records and reduces them to lists. FindByAuthCode filters every record in
 * memory by object code. RetrieveReportAuthorized builds a store query from the partner id in the
 * application settings and the currently selected sales organization, so its result depends on
 * both, and returns the object codes granted the VIEW action.
 */
using System.Linq;
using CALVITOR.CP.BLL;
using CALVITOR.Model;
using CYVANIX;
using System.Collections.Generic;
using CALVITOR.CP.CrossCutting.Log;

namespace CALVITOR.BLL
{
    public class BLLAuthorization : BaseBLL
    {
        public BLLAuthorization(CALVITORApplication app)
            : base(app)
        {

        }

        public List<WELRANO_AUTHORIZATION> FindByAuthCode(string authCode)
        {
            // Loads all records and then filters in memory. The string match is exact and
            // case-sensitive, and a null authCode matches only records whose code is null.
            return WELRANO_AUTHORIZATION.FindAll()
                .Where(x => x.AUTH_OBJECT_CODE == authCode)
                .ToList();
        }

        public List<string> RetrieveReportAuthorized()
        {
            try
            {
                // The four conditions are combined with AND, and the NOT_DELETED filter leaves out
                // deleted rows.
                var item = WELRANO_AUTHORIZATION.FindWithQuery(SuppQuery<WELRANO_AUTHORIZATION>(Sybase.Persistence.CompositeTest.AND, Sybase.Persistence.EntityFilter.NOT_DELETED,
                    new SupQueryParam("PARTNER", CALVITORApp.Settings.PartnerId, Sybase.Persistence.AttributeTest.EQUAL),
                    new SupQueryParam("SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, Sybase.Persistence.AttributeTest.EQUAL),
                    new SupQueryParam("AUTH_ACTION_CODE", "VIEW", Sybase.Persistence.AttributeTest.EQUAL)));

                // Duplicates are kept, one entry per matching record.
                return item.Select(x => x.AUTH_OBJECT_CODE).ToList();
            }
            catch (System.Exception ex)
            {
                // The exception is logged first, so the failure is recorded even though callers
                // still receive it.
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
