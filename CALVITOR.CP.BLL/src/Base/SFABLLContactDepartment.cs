/*
 * Reads contact department records from WELRANO_CONTACT_DEPARTMENT and returns them as
 * ContactDepartment model objects. It can return all of them, one by id, or an id-to-name
 * dictionary. Each method logs any exception through BaseLogger and then rethrows it.
 * BuildDictionary runs FindAll first, so records are converted to the model before they are keyed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.CrossCutting.Log;
using CYVANIX;
using CALVITOR.Model;
namespace CALVITOR.CP.BLL.Base
{
    public class SFABLLContactDepartment : BaseBLL
    {
        public SFABLLContactDepartment(CALVITORApplication app) : base(app) { }

        public virtual List<CALVITOR.Model.ContactDepartment> FindAll()
        {
            try
            {

                List<WELRANO_CONTACT_DEPARTMENT> contactDepartments = WELRANO_CONTACT_DEPARTMENT.FindAll();
                return ConvertClass<List<WELRANO_CONTACT_DEPARTMENT>, List<CALVITOR.Model.ContactDepartment>>(contactDepartments);

            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw (exception);
            }
        }

        public virtual CALVITOR.Model.ContactDepartment FindById(String id)
        {
            try
            {
                // Single() throws when no record or more than one record matches the id. A missing
                // id therefore comes back as an exception that is logged and rethrown, not as
                // null.
                WELRANO_CONTACT_DEPARTMENT contactDepartment = WELRANO_CONTACT_DEPARTMENT.FindByCONTACT_DEPARTMENT_ID(id).Single();
                return ConvertClass<WELRANO_CONTACT_DEPARTMENT, CALVITOR.Model.ContactDepartment>(contactDepartment);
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
                // Keys are Contact_Department_Id. Two records with the same id make ToDictionary
                // throw, and that exception is logged and rethrown by the catch below.
                return FindAll().ToDictionary(x => x.Contact_Department_Id, x => x.Name);
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }
    }
}
