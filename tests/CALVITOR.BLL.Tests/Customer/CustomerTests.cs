using System.Collections.Generic;
using System.Linq;
using CALVITOR.Model;

namespace CALVITOR.BLL.Tests.CustomerJobs
{
    /// <summary>CustomerView, CustomerDetailsView and CustomerDetailsInfoView.</summary>
    public class CustomerTests : IClassFixture<CustomerRows>
    {
        [Fact]
        public void CustomersAndPartnersAreListedSearchedAndOpened()
        {
            CALVITORApplication app = CustomerRows.LoggedIn();

            // The list's worker: partners checked, customers and partners loaded.
            new BLLSynchronization(app, false).VerifyNewPartners();
            app.AllCustomers = new BLLCustomer(app).FindAllOnlyNecessary();
            app.AllPartners = new BLLPartner(app).FindPartners(app.SelectedSalesOrganization, app.Settings.PartnerId);
            List<Customer> customers = app.AllCustomers;

            // Channel 50 and the other organization are left out; ALFA, served by two partners, is listed once.
            Assert.Equal(new[] { "ARMAZEM GAMA", "MERCADO ALFA", "PADARIA BETA", "PROSPECTO EPSILON" }, customers.Select(c => c.Name_Company));
            Assert.Equal(new[] { CustomerRows.Rep, CustomerRows.PR1 }, customers[1].Partners_Id);
            // A representative sees his prepostos.
            Assert.Equal(new[] { CustomerRows.PR2, CustomerRows.PR3, CustomerRows.PR1 }, app.AllPartners.Select(p => p.Partner_Id));

            // A partner chosen: its customers and those of its PR children.
            var bllCustomer = new BLLCustomer(app);
            List<string> children = new BLLHierarchy(app).FindAllChieldsByPartner(CustomerRows.PR1).Where(x => x.Partner_Children_Id.StartsWith("PR")).Select(x => x.Partner_Children_Id).Distinct().Append(CustomerRows.PR1).ToList();
            Assert.Equal(new[] { "ARMAZEM GAMA", "PADARIA BETA" }, customers.Where(c => children.Contains(c.Partner_Id)).Select(c => c.Name_Company));

            // Search by name (any case) and by CNPJ.
            Assert.Equal(new[] { "MERCADO ALFA" }, bllCustomer.Search(customers, "alfa").Select(c => c.Name_Company));
            Assert.Equal(new[] { "PADARIA BETA" }, bllCustomer.Search(customers, "22333444").Select(c => c.Name_Company));
            // With a partner chosen, the search keeps the customers of the prepostos.
            List<string> prepostos = new BLLPartner(app).FindSupervisors(app, CustomerRows.PR1, false).Select(p => p.Partner_Id).Append(CustomerRows.PR1).ToList();
            Assert.Equal(new[] { "ARMAZEM GAMA", "PADARIA BETA" }, bllCustomer.Search(customers, "recife").Where(c => prepostos.Contains(c.Partner_Id)).Select(c => c.Name_Company));

            // The partners' list: sales offices loaded, searched by office name.
            app.AllPartners = new BLLPartner(app).RetrieveDetails(app.AllPartners);
            Assert.Equal(new[] { CustomerRows.PR3, CustomerRows.PR1 }, new BLLPartner(app).Search(app.AllPartners, "RECIFE").Select(p => p.Partner_Id));

            // ALFA opened: its details are those of its last row (PR1's), its contacts once each,
            // its representative the preposto's, and his recompense factor.
            Customer alfa = bllCustomer.RetrieveCustomerDetails(customers[1]);
            Assert.Equal(new object[] { CustomerRows.PR1, CustomerRows.PR1, CustomerRows.Rep, "1,20" },
                new object[] { alfa.Partner_Id, alfa.Supervisor.Partner_Id, alfa.Representative.Partner_Id, alfa.Partner_Recompense_Factor });
            Assert.Equal(new[] { "ANA COMPRAS COMPRADOR", "BRUNO FINANCEIRO GERENTE" }, alfa.CustomerContacts.Select(c => c.Name_First + " " + c.Department.Name + " " + c.Function.Name));
            Assert.Equal(new[] { CustomerRows.Rep, CustomerRows.PR1 }, alfa.Partners_Id);
            // CustomerDetailsInfoView: a preposto's representative is his parent in the hierarchy.
            Assert.Equal(CustomerRows.Rep, new BLLHierarchy(app).FindFather(alfa.Partner_Id, app.SelectedSalesOrganization).Partner_Id);

            // CustomerDetailsView: a customer with a return waiting is not sent again.
            Customer epsilon = bllCustomer.RetrieveCustomerDetails(customers[3]);
            Assert.Equal(new[] { false, true }, new[] { new BLLReturns(app).HasReturn(alfa.Mobile_Id), new BLLReturns(app).HasReturn(epsilon.Mobile_Id) });
            Assert.Equal(CustomerRows.Rep, epsilon.Representative.Partner_Id);
        }
    }
}
