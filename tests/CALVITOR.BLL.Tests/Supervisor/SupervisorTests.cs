using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using CALVITOR.BLL.Tests.DataLayer;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.Model;
using CALVITOR.Model.ViewModels;
using CYVANIX;

namespace CALVITOR.BLL.Tests.Supervisor
{
    /// <summary>
    /// The representative (DataLayerFixture.Partner) with two prepostos (type ZS, ids "PR..."), a
    /// customer of his own and one of the first preposto, as SyncPartner / SyncHierarchy /
    /// SyncCustomer / SyncAuthorization bring them, and the setup keys naming the operations.
    /// </summary>
    public class SupervisorRows : DataLayerFixture
    {
        public const string Preposto = "PR00000001", Preposto2 = "PR00000002";

        public SupervisorRows()
        {
            // The maps of App.ConfigureAutoMapper that these jobs use.
            Mapper.Reset();
            Mapper.Initialize(cfg =>
            {
                cfg.SkipConstrainedExtensionMethods();
                cfg.CreateMap<WELRANO_HIERARCHY, Hierarchy>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_PARTNER, Partner>().IgnoreAllNonExisting();
                cfg.CreateMap<Partner, WELRANO_PARTNER>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_CUSTOMER, Customer>().IgnoreAllNonExisting();
                cfg.CreateMap<Customer, WELRANO_CUSTOMER>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_SALES_OFFICE, SalesOffice>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_PARTNER_SUGGESTION, PartnerSuggestion_VM_SalesSuggestionView>().IgnoreAllNonExisting();
            });
        }

        /// <summary>The first start, then the rows of the prepostos.</summary>
        public static CALVITORApplication Begin()
        {
            CALVITORApplication app = App();
            Start(app);
            // The end of the first synchronization: the key generator gets its id ranges.
            CYVANIXDB.Subscribe();
            Write<WELRANO_PARTNER>(new { PARTNER_ID = Preposto, NAME = "PREPOSTO A", TYPE = "ZS" });
            Write<WELRANO_PARTNER>(new { PARTNER_ID = Preposto2, NAME = "PREPOSTO B", TYPE = "ZS" });
            foreach (string child in new[] { Preposto, Preposto2 })
                Write<WELRANO_HIERARCHY>(new { PARTNER_ID = Partner, SALES_ORGANIZATION_ID = SalesOrg, DIVISION = "01", PARTNER_PARENT_ID = Partner, PARTNER_CHILDREN_ID = child, SYNC_DESCENDENT = "X" });
            Write<WELRANO_SALES_OFFICE>(new { SALES_OFFICE_ID = "SP01", NAME = "ESCRITORIO SP" });
            Write<WELRANO_CUSTOMER>(new { CUSTOMER_ID = "0000100001", PARTNER_ID = Partner, SALES_ORGANIZATION_ID = SalesOrg, NAME_COMPANY = "MERCADO A", CNPJ = "11222333000181", SALES_OFFICE_ID = "SP01" });
            Write<WELRANO_CUSTOMER>(new { CUSTOMER_ID = "0000100002", PARTNER_ID = Preposto, SALES_ORGANIZATION_ID = SalesOrg, NAME_COMPANY = "MERCADO B", CNPJ = "44555666000190", SALES_OFFICE_ID = "SP01" });
            Write<WELRANO_AUTHORIZATION>(new { AUTHORIZATION_ID = "1", PARTNER = Preposto, SALES_ORGANIZATION_ID = SalesOrg, AUTH_OBJECT_CODE = "AUTH_OBCO_COMISSION", MOBILE_ID = "" });
            Write<WELRANO_AUTHORIZATION>(new { AUTHORIZATION_ID = "2", PARTNER = Preposto, SALES_ORGANIZATION_ID = SalesOrg, AUTH_OBJECT_CODE = "AUTH_OBCO_DTYPE_ZBON", MOBILE_ID = "" });
            foreach (var setup in new[] { "OPERAT_NEW_PREP", "NEWPREP", "OP_TYPE_NEW_PREP_IN", "T_PREP", "OPERAT_AUTH", "AUTH", "OP_TYPE_AUTH_IN", "T_AUTH",
                "AUTH_PROFILE_PARTN", "PROF", "AUTH_OBAC_SEND", "SEND", "OPERAT_PREP_CUST", "PREPCUST", "OP_TYPE_CUSTOMER_IN", "T_CUST",
                "OPERAT_PREP_SUGG", "PREPSUGG", "OP_TYPE_PARTN_SUG_IN", "T_SUGG" }.Chunk(2))
                Write<WELRANO_SETUP>(new { TYPE = setup[0], VALUE = setup[1] });
            // The program's customer list, as CustomerView loads it.
            app.AllCustomers = new BLLCustomer(app).FindAllOnlyNecessary();
            return app;
        }

        /// <summary>
        /// The operation queued for upload under the setup value operationType: for each item
        /// index, its parameters and values.
        /// </summary>
        public static List<Dictionary<string, string>> Sent(string operationType)
        {
            WELRANO_OPERATIONOtherOperation operation = WELRANO_OPERATIONOtherOperation.GetReplayPendingObjects().Single(o => o.OPERATION_TYPE == operationType);
            return operation.OPERATION_TABLE_IN.GroupBy(r => int.Parse(r.OP_TYPE_ITEM)).OrderBy(g => g.Key).Select(g => g.ToDictionary(r => r.PARAM, r => r.VALUE)).ToList();
        }
    }

    /// <summary>SupervisorView and its screens: NewSupervisorView, SupervisorAuthorizationView, CustomerSupervisorView.</summary>
    public class SupervisorTests : IClassFixture<SupervisorRows>
    {
        // The prepostos of the screens: the representative's hierarchy children of type ZS with a "PR" id.
        private static List<Partner> Prepostos(CALVITORApplication app)
        {
            var bll = new BLLPartner(app);
            return bll.RetrieveDetails(bll.FindPartners(app.SelectedSalesOrganization, app.Settings.PartnerId).FindAll(x => x.IsSupervisor())).FindAll(x => x.Partner_Id.StartsWith("PR"));
        }

        // NewSupervisorView: the preposto is queued for upload under the representative's id, then
        // kept under the first 9 digits of his CPF as the representative's child.
        [Fact]
        public void ANewPrepostoIsSubmittedAndKeptAsAChild()
        {
            CALVITORApplication app = SupervisorRows.Begin();
            var partner = new Partner { Name = "NOVO PREPOSTO", CPF_CNPJ = "529.982.247-25", Phone = "11988887777", Email = "novo@example.com" };
            partner.CPF_CNPJ = partner.CPF_CNPJ.Replace(".", "").Replace("-", "");
            partner.Type = "ZS";

            new BLLPartner(app).SaveAndSubmit(partner, app.Settings, app.SelectedSalesOrganization);

            Dictionary<string, string> sent = SupervisorRows.Sent("NEWPREP").Single();
            Assert.Equal(new[] { DataLayerFixture.Partner, DataLayerFixture.Partner, "52998224725", "ZS", DataLayerFixture.SalesOrg },
                new[] { sent["CREATED_BY"], sent["PARTNER_ID"], sent["CPF_CNPJ"], sent["TYPE"], sent["SALES_ORGANIZATION_ID"] });
            Assert.Equal("NOVO PREPOSTO", new BLLPartner(app).FindById("529982247").Name);
            Assert.Contains(WELRANO_HIERARCHY.FindAll(), h => h.PARTNER_PARENT_ID == DataLayerFixture.Partner && h.PARTNER_CHILDREN_ID == "529982247");
            Assert.True(new BLLReturns(app).HasReturnTemp("OPERAT_NEW_PREP"));
        }

        // SupervisorAuthorizationView: the preposto's authorizations are read; a granted code without
        // a row is created, an existing one taken away is deleted, only these two sent, with AUTH_BOOL; the
        // commission is shown to the preposto only while he holds AUTH_OBCO_COMISSION.
        [Fact]
        public void AuthorizationsAreReadAndTheChangesSubmitted()
        {
            CALVITORApplication app = SupervisorRows.Begin();
            Partner preposto = Prepostos(app).Single(p => p.Partner_Id == SupervisorRows.Preposto);
            var bll = new BLLSupervisor(app);
            Assert.Equal(new[] { "AUTH_OBCO_COMISSION", "AUTH_OBCO_DTYPE_ZBON" }, bll.RetrieveAuthorizations(preposto, app.SelectedSalesOrganization).OrderBy(x => x));
            Assert.True(bll.AuthorizedShowComissionForPreposto(SupervisorRows.Preposto, app.SelectedSalesOrganization));
            // The codes as they stand: nothing to send.
            bll.SaveAndSubmitAuthorizations(app.Settings, new Dictionary<string, bool> { { "AUTH_OBCO_COMISSION", true }, { "AUTH_OBCO_DTYPE_ZREE", false } }, preposto, app.SelectedSalesOrganization);
            Assert.Empty(WELRANO_OPERATIONOtherOperation.GetReplayPendingObjects());
            Assert.False(new BLLReturns(app).HasReturnTemp("OPERAT_AUTH"));

            bll.SaveAndSubmitAuthorizations(app.Settings, new Dictionary<string, bool> { { "AUTH_OBCO_COMISSION", false }, { "AUTH_OBCO_DTYPE_ZBON", true }, { "AUTH_OBCO_DTYPE_ZVTD", true }, { "AUTH_OBCO_DTYPE_ZREE", false } },
                preposto, app.SelectedSalesOrganization);

            Assert.Equal(new[] { "AUTH_OBCO_DTYPE_ZBON", "AUTH_OBCO_DTYPE_ZVTD" }, bll.RetrieveAuthorizations(preposto, app.SelectedSalesOrganization).OrderBy(x => x));
            Assert.Equal(new[] { ("AUTH_OBCO_COMISSION", ""), ("AUTH_OBCO_DTYPE_ZVTD", "X") },
                SupervisorRows.Sent("AUTH").Select(s => (s["AUTH_OBJECT_CODE"], s["AUTH_BOOL"])).OrderBy(x => x));
            Assert.True(new BLLReturns(app).HasReturnTemp("OPERAT_AUTH"));
            Assert.False(bll.AuthorizedShowComissionForPreposto(SupervisorRows.Preposto, app.SelectedSalesOrganization));
            Assert.True(bll.AuthorizedShowComissionForPreposto(DataLayerFixture.Partner, app.SelectedSalesOrganization));
        }

        // CustomerSupervisorView: the representative's own customer shows "SEM PREPOSTO"; given to
        // the second preposto it is sent for insertion there, and the preposto's customer taken
        // back is sent for deletion; the stored rows and the program's customer list follow.
        [Fact]
        public void CustomersAreGivenToAndTakenFromPrepostos()
        {
            CALVITORApplication app = SupervisorRows.Begin();
            new BLLRemoveTemps(app).ClearReturnsTemps();
            List<Partner> partners = Prepostos(app);
            partners.Insert(0, new Partner { Partner_Id = "-1", Name = "SEM PREPOSTO", Type = "" });
            List<Customer> customers = new BLLPartner(app).FindSupervisorForCustomers(new BLLCustomer(app).FindAll().GroupBy(x => x.Customer_Id).Select(x => x.Last()).ToList(), partners);
            customers.ForEach(x => x.OriginalRepresentative = x.Representative);
            Assert.Equal(new[] { "-1", SupervisorRows.Preposto }, customers.Select(c => c.Representative.Partner_Id));

            customers[0].Representative = partners.Single(p => p.Partner_Id == SupervisorRows.Preposto2);
            customers[1].Representative = partners[0];
            new BLLCustomer(app).submitPrepostoForCustomer(customers.FindAll(x => x.RepresentaviteIsChanged));

            Assert.Equal(new[] { ("0000100001", "INSERT", SupervisorRows.Preposto2), ("0000100002", "DELETE", SupervisorRows.Preposto) },
                SupervisorRows.Sent("PREPCUST").Select(s => (s["CUSTOMER_ID"], s.ContainsKey("INSERT") ? "INSERT" : "DELETE", s["PARTNER_ID"])));
            Assert.Equal(new[] { SupervisorRows.Preposto2, DataLayerFixture.Partner }, new[] { "0000100001", "0000100002" }.Select(id => WELRANO_CUSTOMER.FindByCUSTOMER_ID_INDEX(id).Single().PARTNER_ID));
            Assert.Equal(SupervisorRows.Preposto2, app.AllCustomers.Single(c => c.Customer_Id == "0000100001").Partner_Id);
            Assert.True(new BLLReturns(app).HasReturnTemp("OPERAT_PREP_CUST"));
        }
    }
}
