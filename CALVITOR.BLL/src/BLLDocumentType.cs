/*
 * Reduces the full list of document types to those whose ids appear in a parameter list for an
 * order. FindByParams reads DATA_TYPE_DOC and FindByParamsforSuggestion reads DATA_TYPE_DOC_SUGG,
 * and otherwise they behave the same. When the order's partner is a supervisor and is also the
 * partner in settings, the ids are narrowed further to those the supervisor holds authorizations
 * for.
 */
using System;
using CALVITOR.Model;
using CALVITOR.BLL;
using System.Collections.Generic;
using CALVITOR.CP.CrossCutting.Log;
using System.Linq;

namespace CALVITOR.BLL
{
    public class BLLDocumentType : CALVITOR.CP.BLL.BaseBLL
    {
        public BLLDocumentType(CALVITORApplication app)
            : base(app)
        {
        }

        public List<Model.DocumentType> FindByParams(object obj, Settings settings)
        {
            try
            {
                List<CALVITOR.Model.DocumentType> retorno = new List<Model.DocumentType>();
                // A null object returns an empty list before any lookup is made.
                if (obj == null)
                    return retorno;

                List<CALVITOR.Model.DocumentType> res = CALVITOR.Model.DocumentType.FindAll();

                List<String> parametro = new BLLGenericParameter(CALVITORApp).Find("DATA_TYPE_DOC", obj);

                CALVITOR.Model.Order order = (obj as CALVITOR.Model.Order);
                // The supervisor restriction applies only when the supervisor is the partner named
                // in settings.
                if(order.Partner.IsSupervisor() && settings.PartnerId == order.Partner.Partner_Id)
                {
                    List<String> auths = (new BLLSupervisor(CALVITORApp)).RetrieveAuthorizations(order.Partner,order.Sales_Organization_Id);
                    for(int x = 0; x < auths.Count;x++)
		                {
			            // Authorization codes carry a prefix. Stripping it leaves a bare document
			            // type id, so AUTH_OBCO_DTYPE_X becomes X, which can be compared with
			            // parameter values.
			            auths[x] = auths[x].Replace("AUTH_OBCO_DTYPE_", "");
		                }
                    // Only parameter ids that also appear among the stripped authorizations are
                    // kept.
                    parametro = parametro.FindAll(x => auths.Contains(x));
                }
                
                // Results keep the order of the full list. A repeated id in the parameters does
                // not add a document type twice.
                retorno = res.FindAll(x => parametro.Contains(x.Document_Type_Id));

                return retorno;
            }
            catch (Exception ex)
            {
                // Errors are logged and then rethrown.
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
        
        public List<Model.DocumentType> FindByParamsforSuggestion(object obj, Settings settings)
        {
            try
            {
                List<CALVITOR.Model.DocumentType> retorno = new List<Model.DocumentType>();
                if (obj == null)
                    return retorno;

                List<CALVITOR.Model.DocumentType> res = CALVITOR.Model.DocumentType.FindAll();

                List<String> parametro = new BLLGenericParameter(CALVITORApp).Find("DATA_TYPE_DOC_SUGG", obj);

                CALVITOR.Model.Order order = (obj as CALVITOR.Model.Order);
                // This is the same supervisor narrowing as in FindByParams, applied to the
                // suggestion parameter list.
                if(order.Partner.IsSupervisor() && settings.PartnerId == order.Partner.Partner_Id)
                {
                    List<String> auths = (new BLLSupervisor(CALVITORApp)).RetrieveAuthorizations(order.Partner,order.Sales_Organization_Id);
                    for(int x = 0; x < auths.Count;x++)
		                {
			            auths[x] = auths[x].Replace("AUTH_OBCO_DTYPE_", "");
		                }
                    parametro = parametro.FindAll(x => auths.Contains(x));
                }
                
                retorno = res.FindAll(x => parametro.Contains(x.Document_Type_Id));

                return retorno;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
