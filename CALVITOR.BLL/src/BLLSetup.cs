/*
 * Extends SFABLLSetup with lookups of the user's sales organizations and of multi-part messages
 * stored in WELRANO_SETUP.
 */
using System;
using System.Collections.Generic;
using CALVITOR.CP.BLL;
using CYVANIX;
using CALVITOR.CP.Controls.Helpers;
using System.Linq;
using CALVITOR.Model;
using CALVITOR.CP.CrossCutting.Log;
using Sybase.Collections;

namespace CALVITOR.BLL
{
    public class BLLSetup : SFABLLSetup
    {
        public Dictionary<string, string> RetrieveUserSalesOrganizations()
        {
            try
            {
                var toRet = new Dictionary<string, string>();
                var allOrgs = WELRANO_SALES_ORGANIZATION.FindAll();

				// Grouping by SALES_ORGANIZATION_ID and taking each key once yields the distinct
				// ids present in the hierarchy, sorted, so Add never meets a duplicate key.
				foreach (var org in WELRANO_HIERARCHY.FindAll().GroupBy(x => x.SALES_ORGANIZATION_ID).Select(x => x.First().SALES_ORGANIZATION_ID).OrderBy(x => x).ToList())
                {
                    var theOrg = allOrgs.Find(x => x.SALES_ORGANIZATION_ID == org);
                    // An organization found in the hierarchy but missing from
                    // WELRANO_SALES_ORGANIZATION is listed with an empty name.
                    var name  = theOrg == null ? "" : theOrg.NAME;

                    toRet.Add(org, name);
                }

                return toRet;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Joins the VALUE of setup rows of TYPE messageId+1, messageId+2 and so on, stopping at
        /// the first missing index. For example, with PWDMSG_001 and PWDMSG_002 present and
        /// PWDMSG_003 absent, the result is their two values concatenated. With no row for index 1,
        /// the result is empty.
        /// </summary>
        public string RetriveMessage(string messageId)
        {
            var msg = "";
            var j = 0;
            bool exists;
            do
            {
                j++;
                var m = WELRANO_SETUP.FindByTYPE(messageId + j);
                exists = m.Count > 0;
                if (exists)
                {
                    // Only the first row found for each TYPE is used.
                    msg += m[0].VALUE;
                }
            } while (exists);

            return msg;
        }

        public string RetrieveLoginFailureMessage()
        {
            return RetriveMessage("PWDMSG_00");
        }

        public string RetrieveDaysExceededMessage()
        {
            return RetriveMessage("PWDMSG2_00");
        }

        public string RetrieveTempPwdMessage()
        {
            return RetriveMessage("PWDMSG3_00");
        }
    }
}
