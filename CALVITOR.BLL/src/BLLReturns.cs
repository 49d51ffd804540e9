/*
 * Records and checks return entries (WELRANO_RETURNS rows) keyed by MOBILE_ID. Every new entry
 * starts pending, with MESSAGE_CODE -1 and RETURN_SEQUENCE 1.
 */
using Sybase.Persistence;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using System;
using System.Linq;
using CYVANIX;

namespace CALVITOR.BLL
{
    public class BLLReturns : BaseBLL
    {
        public BLLReturns(CALVITORApplication app) : base(app) { }

        #region [M+E]+2

        /// <summary>
        /// True when any return entry exists for the id, in any organization or partner.
        /// </summary>
        public bool HasReturn(string mobileId)
        {
            return WELRANO_RETURNS.FindByMOBILE_ID(mobileId).Any();
        }

        /// <summary>
        /// Stamps the new entry with the configured partner, the selected organization and the
        /// current time before saving it.
        /// </summary>
        public void Save(string mobileId, string entity, string value, string title)
        {
            try
            {
                WELRANO_RETURNS customer = new WELRANO_RETURNS()
                {
                    MESSAGE_CODE = -1,
                    MOBILE_ID = mobileId,
                    PARTNER_ID = CALVITORApp.Settings.PartnerId,
                    SALES_ORGANIZATION_ID = CALVITORApp.SelectedSalesOrganization,
                    DATE_RETURN = DateTime.Now,
                    RETURN_SEQUENCE = 1,
                    ENTITY = entity,
                    ENTITY_VALUE = value,
                    ENTITY_TITLE = title
                };
                customer.Save();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw (ex);
            }
        }

        /// <summary>
        /// True when the selected organization has at least one entry for the given entity that is
        /// still at MESSAGE_CODE -1.
        /// </summary>
        public bool HasReturnTemp(string entity)
        {
            try
            {
                return WELRANO_RETURNS.FindBySALES_ORGANIZATION_ID(CALVITORApp.SelectedSalesOrganization).FindAll(x => x.ENTITY == entity && x.MESSAGE_CODE == -1).Count > 0;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw (ex);
            }
        }

        #endregion

    }
}
