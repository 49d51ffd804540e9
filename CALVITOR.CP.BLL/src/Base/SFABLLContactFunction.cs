/*
 * Reads contact function records from WELRANO_CONTACT_FUNCTION and returns them as ContactFunction
 * model objects. It can return all of them, one by id, or an id-to-name dictionary. Every method
 * logs an exception through BaseLogger before rethrowing it. BuildDictionary builds on FindAll, so
 * conversion happens before keying.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.CrossCutting.Log;
using CYVANIX;
using CALVITOR.Model;
namespace CALVITOR.CP.BLL.Base
{
    public class SFABLLContactFunction : BaseBLL
    {
        public SFABLLContactFunction(CALVITORApplication app) : base(app) { }

        public virtual List<CALVITOR.Model.ContactFunction> FindAll()
        {
            try
            {

                List<WELRANO_CONTACT_FUNCTION> contactFunctions = WELRANO_CONTACT_FUNCTION.FindAll();
                return ConvertClass<List<WELRANO_CONTACT_FUNCTION>, List<CALVITOR.Model.ContactFunction>>(contactFunctions);

            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw (exception);
            }
        }

        public virtual CALVITOR.Model.ContactFunction FindById(String id)
        {
            try
            {
                // Single() throws if the id matches zero records or more than one. The caller gets
                // the logged exception rather than a null result.
                WELRANO_CONTACT_FUNCTION contactFunction = WELRANO_CONTACT_FUNCTION.FindByCONTACT_FUNCTION_ID(id).Single();
                return ConvertClass<WELRANO_CONTACT_FUNCTION, CALVITOR.Model.ContactFunction>(contactFunction);
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw (exception);
            }
        }

        public virtual Dictionary<String, String> BuildDictionary()
        {
            try
            {
                // Keys are Contact_Function_Id. A duplicate id among the records makes
                // ToDictionary throw, and that is logged and rethrown.
                return FindAll().ToDictionary(x => x.Contact_Function_Id, x => x.Name);
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }
    }
}
