using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using CALVITOR.BLL.Tests.DataLayer;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.Model;
using CALVITOR.Model.Reports;
using CALVITOR.Model.ViewModels;
using CYVANIX;

namespace CALVITOR.BLL.Tests.Reports
{
    /// <summary>
    /// The first download, the maps the program registers at start (App.ConfigureAutoMapper) for the
    /// report jobs, and the hierarchy the report screens read: the representative (Partner, ZR) with
    /// his supervisor PR00000001 (ZS) and another representative (Child, ZR) below him.
    /// </summary>
    public class ReportRows : DataLayerFixture
    {
        public const string Supervisor = "PR00000001";

        public ReportRows()
        {
            Mapper.Reset();
            Mapper.Initialize(cfg =>
            {
                cfg.SkipConstrainedExtensionMethods();
                cfg.CreateMap<WELRANO_HIERARCHY, Hierarchy>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_PARTNER, Partner>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_RETURNS, Returns>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_ORDER, VM_OrderAnalyticReport>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_ORDER_ITEM, OrderItem>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_INVOICE_DOCUMENT, InvoiceDocument>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_REASON_REFUSAL, ReasonRefusal>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_REGION_UF, RegionUF>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_REPORT_CUSTOMER_BLOCKED, ReportCustomerBlocked>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_REPORT_CUSTOMER_RANKING, VM_ReportCustomerRanking>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_REPORT_PRODUCT_RANKING, VM_ReportProductsRanking>().IgnoreAllNonExisting();
                cfg.CreateMap<CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTER, ReportAbcCurveFilter>().IgnoreAllNonExisting();
            });
            // The id range a first sync hands to the device's key generator (deleting a row needs it).
            new KeyGenerator { RemoteId = "TEST", BatchId = 1, FirstId = 1, NextId = 1, LastId = 1000000 }.Create();
            Write<WELRANO_PARTNER>(new { PARTNER_ID = Supervisor, NAME = "PREPOSTO", TYPE = "ZS" });
            Write<WELRANO_PARTNER>(new { PARTNER_ID = Child, NAME = "OUTRO REPRESENTANTE", TYPE = "ZR" });
            Write<WELRANO_HIERARCHY>(new { PARTNER_ID = Partner, SALES_ORGANIZATION_ID = SalesOrg, DIVISION = "01", PARTNER_PARENT_ID = Partner, PARTNER_CHILDREN_ID = Supervisor, SYNC_DESCENDENT = "X" });
        }

        /// <summary>The application of the representative, in sales organization SalesOrg.</summary>
        public static CALVITORApplication Rep()
        {
            return App();
        }

        /// <summary>A report's rows as the table shows them, depth first: "level|columns", arrows off.</summary>
        public static IEnumerable<string> Lines(IEnumerable<DyncMultiLevelRow> rows)
        {
            return rows.SelectMany(x => new[] { x.Level + "|" + string.Join("|", x.Columns).TrimStart(' ', '▶') }.Concat(Lines(x.InnerData)));
        }
    }
}
