/*
 * Manages per-partner authorization codes held in WELRANO_AUTHORIZATION for one sales
 * organization. RetrieveAuthorizations is the read path that getDocumentsForPreposto and
 * AuthorizedShowComissionForPreposto build on. SaveAndSubmitAuthorizations turns a code-to-flag
 * dictionary into local inserts and deletes, then submits them as one operation under a new mobile
 * id and records it in BLLReturns. Rows it inserts carry an empty AUTHORIZATION_ID. clearTemporary
 * later deletes such rows once another row under the same mobile id has a filled AUTHORIZATION_ID.
 */
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CYVANIX;
using Sybase.Collections;
using Sybase.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CALVITOR.BLL
{
    public class BLLSupervisor : BaseBLL
    {
        public BLLSupervisor(CALVITORApplication app) : base(app) { }

        public List<string> RetrieveAuthorizations(Partner partner, string salesOrganization)
        {
            // Returns the AUTH_OBJECT_CODE of each not-deleted row matching both the partner and
            // the sales organization.
            return WELRANO_AUTHORIZATION.FindWithQuery(SuppQuery<WELRANO_AUTHORIZATION>(CompositeTest.AND, EntityFilter.NOT_DELETED, new SupQueryParam("PARTNER",partner.Partner_Id, AttributeTest.EQUAL),
                                                                                            new SupQueryParam("SALES_ORGANIZATION_ID", salesOrganization, AttributeTest.EQUAL)))
                                                                                            .Select(x => x.AUTH_OBJECT_CODE).ToList();
        }

        public List<string> getDocumentsForPreposto(Partner partner, string salesOrganization)
        {
            var authorizations = this.RetrieveAuthorizations(partner, salesOrganization);
			var ret = new List<String>();
            // The prefix is the setup value for AUTH_OBCO_DTYPE_ZVMI with "ZVMI" removed, and each
            // code starting with it yields the rest of the code. For example, a setup value
            // "DOC_ZVMI" gives prefix "DOC_", and code "DOC_ZVMI" then yields "ZVMI".
            var prefix = new BLLSetup().FindKey("AUTH_OBCO_DTYPE_ZVMI").FirstOrDefault();
			prefix = prefix.Replace("ZVMI", "");
            foreach (var auth in authorizations)
            {
                if (auth.StartsWith(prefix))
                {
                    ret.Add(auth.Substring(prefix.Length));
                }
            }

            return ret;
        }

        public void SaveAndSubmitAuthorizations(Settings settings, Dictionary<string, bool> dict, Partner partner, string salesOrganization) 
        {
			// The transaction begins before the try, and the finally completes it whether the
			// saves, deletes and submission succeed or throw.
			var trans = this.BeginTransaction();
            try
            {
                // Maps setup keys to their values; the profile and action codes of new rows are
                // the first value of their keys.
                var types = new BLLSetup().FindAll();
                var ret = new List<Object>();
                var opStatus = new List<Object>();
				var prevAuths = WELRANO_AUTHORIZATION.FindWithQuery(SuppQuery<WELRANO_AUTHORIZATION>(CompositeTest.AND, EntityFilter.NOT_DELETED, new SupQueryParam("PARTNER", partner.Partner_Id, AttributeTest.EQUAL),
                                                                                                       new SupQueryParam("SALES_ORGANIZATION_ID", salesOrganization, AttributeTest.EQUAL)));
                var mobileId = CALVITOR.CP.Controls.Helpers.MobileIdHelper.NewIdMobile(settings.PartnerId);

                // Each entry maps a code to its wanted state: true with no stored row inserts one,
                // false with a stored row deletes it, and the other two cases change nothing.
                foreach (var entry in dict)
                {
                    var val = entry.Value;
                    // The match requires the stored code to equal the key exactly.
                    var welrano = prevAuths.Find(x => x.AUTH_OBJECT_CODE == entry.Key);

                    if (welrano == null && val == true)
                    {
                        // New rows get an empty AUTHORIZATION_ID and the batch's mobile id, the
                        // pair that clearTemporary checks.
                        welrano = new WELRANO_AUTHORIZATION
                        {
							AUTH_PROFILE_CODE = types["AUTH_PROFILE_PARTN"].FirstOrDefault(),
                            PARTNER = partner.Partner_Id,
                            AUTH_OBJECT_CODE = entry.Key,
                            AUTH_ACTION_CODE = types["AUTH_OBAC_SEND"].FirstOrDefault(),
                            SALES_ORGANIZATION_ID = salesOrganization,
                            MOBILE_ID = mobileId,
							AUTHORIZATION_ID = ""

                        };
                        welrano.Save();
						ret.Add(welrano);
						// ret and opStatus grow together, so opStatus[i] says whether ret[i] was
						// added (true) or removed (false).
						opStatus.Add(val);

                    }
					// A row created just above has val true, so this branch never handles it.
					if (welrano != null && val == false) {
						ret.Add(welrano);
						opStatus.Add(val);
						welrano.Delete();
					}

                }
                
                if (ret.Count > 0)
                {
					var extra = new List<List<Tuple<string, object>>>();
					// Builds one single-property list per changed row, with AUTH_BOOL set to its
					// flag and aligned with ret.
					opStatus.ForEach(x => extra.Add(new List<Tuple<string, object>>() {new Tuple<string,object> ("AUTH_BOOL", x) }));

                    var subType = new BLLSetup().FindKey("OPERAT_AUTH").FirstOrDefault();
                    var opType = new BLLSetup().FindKey("OP_TYPE_AUTH_IN").FirstOrDefault();
                    var bllOp = new BLLOperation(this.CALVITORApp);
                    // Submission happens inside the open transaction, before the finally completes
                    // it.
                    bllOp.submitOperationType(mobileId, subType,opType,ret,extra);
                    var bllReturn = new BLLReturns(this.CALVITORApp);
                    bllReturn.Save(mobileId, "OPERAT_AUTH", mobileId, "AUTORIZAÇÕES");
                }
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
			finally
			{
				this.CompleteTransaction(trans);
			}
        }
        /// <summary>
        /// Deletes rows whose AUTHORIZATION_ID is empty when another row with the same MOBILE_ID
        /// has a filled AUTHORIZATION_ID. For example, mobile id M with rows A (empty id) and B
        /// (filled id) loses A, while a mobile id whose rows all have empty ids keeps them.
        /// </summary>
        public void clearTemporary()
        {
            var queryMobId = new Query();
            // The first query loads only the two columns the matching needs, for rows with a
            // non-null, non-empty MOBILE_ID.
            queryMobId.Select("t.AUTHORIZATION_ID, t.MOBILE_ID");
            queryMobId.From("WELRANO_AUTHORIZATION", "t");
            var composite = new CompositeTest();
            composite.SetOperator(CompositeTest.AND);
            composite.Add(AttributeTest.NotNull("t.MOBILE_ID"));
            composite.Add(new AttributeTest("t.MOBILE_ID", "", AttributeTest.NOT_EQUAL));
            queryMobId.Where(composite);
            List<WELRANO_AUTHORIZATION> authorizations = WELRANO_AUTHORIZATION.FindWithQuery(queryMobId);

            // Separating categorys of authorizations
            List<WELRANO_AUTHORIZATION> autoNotInsert = new List<WELRANO_AUTHORIZATION>();
            foreach (WELRANO_AUTHORIZATION aut in authorizations)
            {
                if(aut.AUTHORIZATION_ID.Equals(""))
                {
                   autoNotInsert.Add(aut);
                }
            }
            // Each stage returns early when it finds nothing, so no delete query runs.
            if(autoNotInsert.Count == 0)
            {
                return;
            }

            List<WELRANO_AUTHORIZATION> autoInsert = new List<WELRANO_AUTHORIZATION>();
            foreach (WELRANO_AUTHORIZATION aut in authorizations)
            {
                if (!string.IsNullOrEmpty(aut.MOBILE_ID) && !string.IsNullOrEmpty(aut.AUTHORIZATION_ID))
                {
                    autoInsert.Add(aut);
                }
            }
            if(autoInsert.Count == 0)
            {
                return;
            }

            List<WELRANO_AUTHORIZATION> autoNotInsertRelation = new List<WELRANO_AUTHORIZATION>();
            foreach (WELRANO_AUTHORIZATION ins in autoInsert)
            {
                string mobId = ins.MOBILE_ID;
                foreach(WELRANO_AUTHORIZATION nIns in autoNotInsert)
                {
                    if (nIns.MOBILE_ID.Equals(mobId))
                    {
                        autoNotInsertRelation.Add(nIns);
                    }
                }
            }
            if(autoNotInsertRelation.Count == 0)
            {
                return;
            }

            // Getting MOBILE_IDs of autoNotInsertRelation
            List<string> notInsertIds = new List<string>();
            // A mobile id may be added more than once; the IN test below is unaffected by repeats.
            foreach(WELRANO_AUTHORIZATION n in autoNotInsertRelation)
            {
                notInsertIds.Add(n.MOBILE_ID);
            }

            ObjectList oList = new ObjectList();
            foreach (string id in notInsertIds) oList.Add(id);

            var queryAutNotInsert = new Query();
            queryAutNotInsert.Select("t.*");
            queryAutNotInsert.From("WELRANO_AUTHORIZATION", "t");
            composite = new CompositeTest();
            composite.SetOperator(CompositeTest.AND);
            // The second query reloads full rows, limited to an empty AUTHORIZATION_ID and the
            // collected mobile ids, and each of them is deleted.
            composite.Add(new AttributeTest("AUTHORIZATION_ID", "", AttributeTest.EQUAL));
            composite.Add(new AttributeTest("MOBILE_ID", oList, AttributeTest.IN));
            queryAutNotInsert.Where(composite);
            authorizations = WELRANO_AUTHORIZATION.FindWithQuery(queryAutNotInsert);

            foreach (WELRANO_AUTHORIZATION aut in authorizations)
            {
                aut.Delete();
            }
        }

        public bool AuthorizedShowComissionForPreposto(String partnerId, String salesOrg) 
        {
            try
            {
                // Partner ids not starting with "PR" are authorized without any lookup.
                if (!partnerId.StartsWith("PR")) {           
                    return true;         
                }
                var partner = new BLLPartner(this.CALVITORApp).FindById(partnerId);
                var authorizations = this.RetrieveAuthorizations(partner, salesOrg);
                // Only an exact AUTH_OBJECT_CODE of AUTH_OBCO_COMISSION grants access; errors are
                // logged and rethrown.
                return authorizations.Contains("AUTH_OBCO_COMISSION");
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }
    }
}
