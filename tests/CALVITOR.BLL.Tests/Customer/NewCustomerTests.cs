using System.Linq;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Validations;
using CALVITOR.Model;
using CYVANIX;

namespace CALVITOR.BLL.Tests.CustomerJobs
{
    /// <summary>NewCustomerView: the prospect checked, saved and queued for the server.</summary>
    public class NewCustomerTests : IClassFixture<CustomerRows>
    {
        [Fact]
        public void AProspectIsCheckedSavedAndQueued()
        {
            CALVITORApplication app = CustomerRows.LoggedIn();
            var bll = new BLLCustomer(app);
            // The form's lists: the states, and (the user being a representative) his prepostos.
            Assert.Equal(new[] { "PE", "SP" }, new BLLRegionUF(app).FindAll().Select(r => r.UF));
            Assert.Equal(new[] { CustomerRows.PR2, CustomerRows.PR3, CustomerRows.PR1 },
                new BLLPartner(app).FindPartners(app.SelectedSalesOrganization, app.Settings.PartnerId).FindAll(x => x.Partner_Id.StartsWith("PR")).Select(p => p.Partner_Id));

            // The checks before sending.
            string cnpj = "66777888000181";
            Assert.Equal(new[] { true, true, true }, new[] { ValidateCNPJ.IsCNPJ(cnpj), bll.VerifyCNPJIsOK(cnpj), bll.VerifyCNPJ10First(cnpj) });

            // Sent as the screen fills it in the preposto layout.
            var customer = new Customer { Name_Company = "NOVO MERCADO ZETA", CNPJ = cnpj, Phone = "81 3333 7777", Email_Principal = "zeta@example.com" };
            customer.Partner = new BLLPartner(app).FindById(app.Settings.PartnerId);
            customer.Partner_Id = customer.Partner.Partner_Id;
            customer.Preposto = CustomerRows.PR1;
            customer.Mobile_Id = MobileIdHelper.NewIdMobile(customer.Partner.Partner_Id);
            customer.SelectedContact = new CustomerContact { Name_First = "DORA", Customer_Mobile_Id = customer.Mobile_Id, Mobile_Id = MobileIdHelper.NewIdMobile(customer.Partner.Partner_Id) };
            customer.Sales_Organization_Id = app.SelectedSalesOrganization;
            customer.Address_Region_UF = "PE";
            customer.Partner_Recompense_Factor = bll.RetriveRecompenseFactor(customer.Partner);
            customer.Business_Sector_Id = new BLLSetup().FindKey("CUSTOMER_BUSS_SECTOR").FirstOrDefault();
            customer.Distribution_Channel_Id = new BLLSetup().FindKey("CUSTOMER_DIST_CHAN").FirstOrDefault();
            customer.CNPJ = customer.CNPJ.Replace("/", "").Replace(".", "");
            customer.Customer_Id = "";
            customer.Phone = customer.Phone.Replace(" ", "");
            customer.Is_Contract = "";
            customer.Center_Supplier_Id = "";
            customer.Group_Price_Id = "";
            bll.SaveAndSubmit(customer, false);
            CustomerRows.Settle();

            // Stored with the colour of a new customer, its contact beside it.
            WELRANO_CUSTOMER stored = WELRANO_CUSTOMER.FindByMOBILE_ID_INDEX(customer.Mobile_Id).Single();
            Assert.Equal(new object[] { "66777888000181", CustomerRows.Partner, "#FFFF00", "01", "10", "8133337777" },
                new object[] { stored.CNPJ, stored.PARTNER_ID, stored.STATUS_COLOR_HEX, stored.BUSINESS_SECTOR_ID, stored.DISTRIBUTION_CHANNEL_ID, stored.PHONE });
            Assert.Equal("DORA", WELRANO_CUSTOMER_CONTACT.FindByCustomerMobileID(customer.Mobile_Id).Single().NAME_FIRST);
            // Its create is queued for the server, with the contact's name, the preposto and the creator.
            WELRANO_CUSTOMEROtherOperation create = WELRANO_CUSTOMEROtherOperation.GetReplayPendingObjects().Single();
            Assert.Equal(new object[] { "66777888000181", "DORA", CustomerRows.PR1, CustomerRows.Partner, true, 'C' },
                new object[] { create.CNPJ, create.CONTACT_NAME, create.PARTNER_AUX_ID, create.CREATED_BY, create.IsPending, create.PendingChange });
            Assert.Equal(new[] { "CYVANIX.WELRANO_CUSTOMEROtherOperation_rs Other" }, CustomerRows.Replays());
            Assert.True(new BLLReturns(app).HasReturn(customer.Mobile_Id));

            // Now the CNPJ is taken, and so are the first ten digits while the prospect waits.
            Assert.Equal(new[] { false, false }, new[] { bll.VerifyCNPJIsOK("66777888000181"), bll.VerifyCNPJ10First("66777888000262") });
        }

        // (CNPJ) -> check digits right, not yet a customer of the organization, no prospect of the
        // same company waiting: a wrong digit; ALFA's; a branch of ALFA; a CNPJ of organization
        // 2000 only; a branch of the prospect EPSILON.
        [Theory]
        [InlineData("11222333000182", false, true, true)]
        [InlineData("11222333000181", true, false, true)]
        [InlineData("11222333000262", true, true, true)]
        [InlineData("44555666000262", true, true, true)]
        [InlineData("55666777000262", true, true, false)]
        public void CnpjChecksRefuseWhatTheFormMustNotSend(string cnpj, bool valid, bool free, bool noProspect)
        {
            var bll = new BLLCustomer(CustomerRows.LoggedIn());
            Assert.Equal(new[] { valid, free, noProspect }, new[] { ValidateCNPJ.IsCNPJ(cnpj), bll.VerifyCNPJIsOK(cnpj), bll.VerifyCNPJ10First(cnpj) });
        }

        // The form checks the CNPJ as its mask shows it: ALFA's is taken.
        [Fact]
        public void AMaskedCnpjOfACustomerIsRefused()
        {
            Assert.False(new BLLCustomer(CustomerRows.LoggedIn()).VerifyCNPJIsOK("11.222.333/0001-81"));
        }
    }
}
