/*
 * Stores sales suggestions per partner, month and year in WELRANO_PARTNER_SUGGESTION and reads
 * them back as view models. SendSuggestions saves each suggestion locally inside one transaction
 * under a single new mobile id. Only after that transaction completes does it hand the saved
 * objects to BLLOperation and record the batch in BLLReturns. FindPartnersSuggestions queries one
 * sales organization and period, then yields exactly one view model per given partner, giving
 * partners without a stored row an empty one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CALVITOR.Model.ViewModels;
using CYVANIX;
using Sybase.Collections;
using Sybase.Persistence;

namespace CALVITOR.BLL
{   
    public class BLLPartnerSuggestion : BaseBLL
    {
        public BLLPartnerSuggestion(CALVITORApplication app) : base(app)
        {
        }

        /// <summary>
        /// Writes one WELRANO_PARTNER_SUGGESTION per suggestion, all under a single mobile id, then
        /// submits them together as one operation.
        /// </summary>
        public void SendSuggestions(Settings settings, string selectedSalesOrganization, List<PartnerSuggestion_VM_SalesSuggestionView> suggestions) {
            try
            {
                // One id for the whole batch ties the saved rows, the submitted operation and the
                // BLLReturns entry together.
                String mobileId = CALVITOR.CP.Controls.Helpers.MobileIdHelper.NewIdMobile(settings.PartnerId);
                List<string> partnerTypes = new List<string>();
                List<Object> mbos = new List<Object>();
                List<List<Tuple<string, Object>>> extra = new List<List<Tuple<string, Object>>>();

                LocalTransaction trans = base.BeginTransaction();
                
                foreach(var s in suggestions) {
                    // extra gets one property list per suggestion, in the same order as mbos, so
                    // index i of each list describes the same row.
                    var extraProp = new List<Tuple<string, Object>>();

                    extraProp.Add(new Tuple<string, object>("BUSINESS_SECTOR_ID", "99"));
                    extraProp.Add(new Tuple<string, object>("PARTNER_ID", settings.PartnerId));
                    extraProp.Add(new Tuple<string, object>("PREPOSTO", s.Partner_Id));
                    extraProp.Add(new Tuple<string, object>("COMPANY", selectedSalesOrganization));
                    extraProp.Add(new Tuple<string, object>("DISTRIBUTION_CHANNEL_ID", CALVITORApp.DistributionChannel));
                    extra.Add(extraProp);
                    partnerTypes.Add(s.Partner_Id);

                    WELRANO_PARTNER_SUGGESTION welrano = new WELRANO_PARTNER_SUGGESTION();
                    welrano.MOBILE_ID = mobileId;
                    welrano.PARTNER_ID = s.Partner_Id;
                    welrano.SALES_ORGANIZATION_ID = selectedSalesOrganization;
                    // Pads single-character months to two characters, e.g. "3" becomes "03" while
                    // "12" is kept, matching the two-digit form FindPartnersSuggestions searches
                    // for.
                    welrano.MONTH = s.Month.Length == 2 ? s.Month : "0"+ s.Month;
                    welrano.YEAR = s.Year;
                    welrano.VALUE = s.Value;
                    welrano.Save();
                    mbos.Add(welrano);
                }

                // The transaction is completed before submitMBOs runs, so submission works on rows
                // whose local transaction has already ended.
                base.CompleteTransaction(trans);

                if(mbos.Count > 0) {
                    // The per-suggestion lists travel in the other slot of submitMBOs while its
                    // extra argument is null, so they reach submitOperationType as its last
                    // argument.
                    submitMBOs(settings, mbos, null, mobileId, partnerTypes, extra);
                    var bllReturn = new BLLReturns(this.CALVITORApp);
                    bllReturn.Save(mobileId, "OPERAT_PREP_SUGG", mobileId, "CADASTRO DE SUGESTÃO DE VENDA");
                }
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }
        /// <summary>
        /// Reads the subtype and operation type from two setup keys, using the first value of each,
        /// and submits the objects under mobileId; extra and other are forwarded unchanged.
        /// </summary>
        void submitMBOs(Settings settings, List<Object> mbos, List<List<Tuple<string, object>>> extra, String mobileId, List<string> partnerTypes, List<List<Tuple<string, object>>> other = null)
        {
            var subType = new BLLSetup().FindKey("OPERAT_PREP_SUGG");
            var opType = new BLLSetup().FindKey("OP_TYPE_PARTN_SUG_IN");
            var bllOp = new BLLOperation(this.CALVITORApp);
            bllOp.submitOperationType(mobileId, subType.FirstOrDefault(), opType.FirstOrDefault(), mbos, extra, other);
        }

        public List<PartnerSuggestion_VM_SalesSuggestionView> FindPartnersSuggestions(List<Partner> partners, int month, int year, string salesOrg, List<VM_DateTime> allDates)
        {
            var toRet = new List<PartnerSuggestion_VM_SalesSuggestionView>();
            List<WELRANO_PARTNER_SUGGESTION> relevantSuggestions = new List<WELRANO_PARTNER_SUGGESTION>();
            // With month or year 0 no query runs, and every partner gets a blank view model.
            if (month != 0 && year != 0)
            {
                
                Query query = new Query();
                query.Select("s.*");
                query.From("WELRANO_PARTNER_SUGGESTION", "s");
				CompositeTest composite = new CompositeTest();
				composite.Operator = CompositeTest.AND;
                composite.Add(new AttributeTest("s.SALES_ORGANIZATION_ID", salesOrg, AttributeTest.EQUAL));
                // The month is matched as a two-digit string, e.g. 5 becomes "05" and 11 stays
                // "11", the same form SendSuggestions stores.
                composite.Add(new AttributeTest("s.MONTH", (month > 9 ? month.ToString() : ("0" + month.ToString())), 3));
				composite.Add(new AttributeTest("s.YEAR", year, AttributeTest.EQUAL));
                query.Where(composite);
                query.OrderBy("s.MOBILE_ID", 2);
                relevantSuggestions = WELRANO_PARTNER_SUGGESTION.FindWithQuery(query);

                // Keeps only rows for the partners passed in.
                relevantSuggestions = relevantSuggestions.FindAll(x => partners.Exists(p => p.Partner_Id == x.PARTNER_ID));
            }

            foreach(var partner in partners) {

                PartnerSuggestion_VM_SalesSuggestionView vm;
                // Find takes the first row for this partner in MOBILE_ID order, so when several
                // stored rows match, that ordering decides which one is shown.
                var welrano = relevantSuggestions.Find(x => x.PARTNER_ID == partner.Partner_Id);
                if (welrano == null) {
                    // A partner with no stored row gets a model whose Month is the unpadded
                    // number, e.g. "5".
                    vm = new PartnerSuggestion_VM_SalesSuggestionView {
                        Partner_Id = partner.Partner_Id,
                        Sales_Organization_Id = salesOrg,
                        Month = month.ToString(),
                        Year = year.ToString()
                    };
                } else {
                    vm = base.ConvertClass<WELRANO_PARTNER_SUGGESTION, PartnerSuggestion_VM_SalesSuggestionView>(welrano);
                }
                vm.Partner = partner;
                // SelectedPeriod is null when allDates holds no entry for this month and year.
                vm.SelectedPeriod = allDates.Find(x => x.Date.Month == month && x.Date.Year == year);
                // OldValue starts as a copy of Value as loaded here, or as its default for a
                // partner without a stored row.
                vm.OldValue = vm.Value;

                toRet.Add(vm);
            }



            return toRet;

        }

        /// <summary>
        /// Always returns an empty list; the partner argument is not read.
        /// </summary>
        public List<PartnerSuggestion> getSuggestionForPreposto(Hierarchy partner) 
        {
            return new List<PartnerSuggestion>();
        }
        public static void clearTemporary()
        {
        }
    }
}
