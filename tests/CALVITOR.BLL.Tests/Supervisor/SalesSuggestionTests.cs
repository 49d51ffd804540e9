using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.BLL.Tests.DataLayer;
using CALVITOR.Model;
using CALVITOR.Model.ViewModels;
using CYVANIX;

namespace CALVITOR.BLL.Tests.Supervisor
{
    /// <summary>SalesSuggestionView: the prepostos' sales targets of a month, read and sent.</summary>
    public class SalesSuggestionTests : IClassFixture<SupervisorRows>
    {
        // The first preposto's target of March comes from SyncPartner's rows (not April's, nor another
        // organization's); the second has none and gets one: it is kept with its month as two
        // digits and sent with the representative as PARTNER_ID and the preposto as PREPOSTO.
        [Fact]
        public void TargetsOfAMonthAreReadAndTheChangedOnesSent()
        {
            CALVITORApplication app = SupervisorRows.Begin();
            int year = DateTime.Today.Year;
            Target(SupervisorRows.Preposto, "03", 1500m, DataLayerFixture.SalesOrg);
            Target(SupervisorRows.Preposto, "04", 1700m, DataLayerFixture.SalesOrg);
            Target(SupervisorRows.Preposto2, "03", 1900m, "2000");
            var bll = new BLLPartner(app);
            List<Partner> prepostos = bll.RetrieveDetails(bll.FindPartners(app.SelectedSalesOrganization, app.Settings.PartnerId).FindAll(x => x.IsSupervisor())).FindAll(x => x.Partner_Id.StartsWith("PR"));
            var dates = new List<VM_DateTime> { new VM_DateTime { Date = new DateTime(year, 3, 1) }, new VM_DateTime { Date = new DateTime(year, 4, 1) } };

            List<PartnerSuggestion_VM_SalesSuggestionView> suggestions = new BLLPartnerSuggestion(app).FindPartnersSuggestions(prepostos, 3, year, app.SelectedSalesOrganization, dates);

            Assert.Equal(new[] { (SupervisorRows.Preposto, 1500m), (SupervisorRows.Preposto2, 0m) }, suggestions.Select(s => (s.Partner_Id, s.Value)));
            Assert.All(suggestions, s => Assert.Same(dates[0], s.SelectedPeriod));
            suggestions[1].Value = 800m;
            new BLLPartnerSuggestion(app).SendSuggestions(app.Settings, app.SelectedSalesOrganization, suggestions.FindAll(x => x.IsChanged));

            Assert.Equal(new[] { 1500m, 800m }, new BLLPartnerSuggestion(app).FindPartnersSuggestions(prepostos, 3, year, app.SelectedSalesOrganization, dates).Select(s => s.Value));
            Dictionary<string, string> sent = SupervisorRows.Sent("PREPSUGG").Single();
            Assert.Equal(new[] { DataLayerFixture.Partner, SupervisorRows.Preposto2, "03", year.ToString(), "800", "99", DataLayerFixture.SalesOrg },
                new[] { sent["PARTNER_ID"], sent["PREPOSTO"], sent["MONTH"], sent["YEAR"], sent["VALUE"], sent["BUSINESS_SECTOR_ID"], sent["COMPANY"] });
            Assert.True(new BLLReturns(app).HasReturnTemp("OPERAT_PREP_SUGG"));
        }

        private static void Target(string partner, string month, decimal value, string salesOrg)
        {
            DataLayerFixture.Write<WELRANO_PARTNER_SUGGESTION>(new { PARTNER_ID = partner, SALES_ORGANIZATION_ID = salesOrg, MONTH = month, YEAR = DateTime.Today.Year.ToString(), VALUE = value, MOBILE_ID = "S" + month + partner });
        }
    }
}
