/*
 * Converts partner records from the WELRANO_PARTNER store into Partner models through the base
 * class's ConvertClass. It also prepares a store record from a Partner. Each method logs any
 * exception through BaseLogger and rethrows it.
 */
using log4net;
using CALVITOR.CP.BLL.WELRANO;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CYVANIX;
using Sybase.Collections;
using Sybase.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CALVITOR.CP.BLL
{
    public class SFABLLPartner : BaseBLL
    {
        public SFABLLPartner(CALVITORApplication app) : base(app) { }

        public virtual List<Partner> FindAll()
        {
            try
            {
                // The records are sorted by NAME before conversion, so callers get partners in
                // name order.
                List<WELRANO_PARTNER> partners = WELRANO_PARTNER.FindAll().OrderBy(x => x.NAME).ToList();
                return ConvertClass<List<WELRANO_PARTNER>, List<Partner>>(partners);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual Partner FindById(string id)
        {
            try
            {
                // When several records share the PARTNER_ID, only the first match is converted.
                var welranoPartner = WELRANO_PARTNER.FindByPARTNER_ID(id).FirstOrDefault();
                return ConvertClass<WELRANO_PARTNER, Partner>(welranoPartner);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual WELRANO_PARTNER Save(Partner partner)
        {
            try
            {
                // Deleted records are skipped and the last remaining match is used. If no record
                // is found, a new one is built from the partner; otherwise the partner's values
                // are copied onto the record that was found.
                var welranoPartner = WELRANO_PARTNER.FindByPARTNER_ID(partner.Partner_Id).FindAll(x => !x.IsDeleted).LastOrDefault();

                if (welranoPartner == null)
                    welranoPartner = ConvertClass<Partner, WELRANO_PARTNER>(partner);
                else
                    BaseBLL.CopyPropertyValues(partner, welranoPartner);

                // The record is returned as is; no save call is made on it here.
                return welranoPartner;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
