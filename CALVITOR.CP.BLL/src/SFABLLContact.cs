/*
 * Reads customer contact rows from the WELRANO_CUSTOMER_CONTACT store, drops those flagged
 * IsDeleted, and maps them to CALVITOR.Model.CustomerContact objects through ConvertClass from
 * BaseBLL. The single-record lookups demand exactly one live row, and the list lookups keep one
 * row per CUSTOMER_CONTACT_ID. Save goes the other way, merging a model contact into matching
 * stored rows or into a newly converted one. Every method logs any exception through BaseLogger
 * and throws it again, so callers still see the failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.CrossCutting.Log;
using CYVANIX;

namespace CALVITOR.CP.BLL
{
    public class SFABLLContact : BaseBLL
    {
        public SFABLLContact(CALVITOR.Model.CALVITORApplication app)
            : base(app)
        {

        }

        public virtual List<CALVITOR.Model.CustomerContact> FindAll()
        {
            try
            {
                // Unlike the other lookups, FindAll neither drops deleted rows nor removes
                // duplicate contact IDs.
                List<WELRANO_CUSTOMER_CONTACT> contacts = WELRANO_CUSTOMER_CONTACT.FindAll();
                return ConvertClass<List<WELRANO_CUSTOMER_CONTACT>, List<CALVITOR.Model.CustomerContact>>(contacts);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual CALVITOR.Model.CustomerContact FindById(string id)
        {
            try
            {
                // Single throws when no live row matches or when two or more do; either case is
                // logged and rethrown below, so callers get an exception rather than null.
                WELRANO_CUSTOMER_CONTACT contacts = WELRANO_CUSTOMER_CONTACT.FindByCUSTOMER_CONTACT_ID(id).Where(x => x.IsDeleted == false).Single();
                return ConvertClass<WELRANO_CUSTOMER_CONTACT, CALVITOR.Model.CustomerContact>(contacts);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual CALVITOR.Model.CustomerContact FindByMobileId(string id)
        {
            try
            {
                // Same exactly-one rule as FindById, keyed on the mobile ID instead.
                WELRANO_CUSTOMER_CONTACT contacts = WELRANO_CUSTOMER_CONTACT.FindByMobileID(id).Where(x => x.IsDeleted == false).Single();
                return ConvertClass<WELRANO_CUSTOMER_CONTACT, CALVITOR.Model.CustomerContact>(contacts);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<CALVITOR.Model.CustomerContact> FindByCustomerIdMobile(string id)
        {
            try
            {
                List<WELRANO_CUSTOMER_CONTACT> contacts = WELRANO_CUSTOMER_CONTACT.FindByCustomerMobileID(id).Where(x => x.IsDeleted == false).ToList();
                // The store may return several rows with one contact ID; grouping keeps the first
                // of each in query order, so rows A1, A2, B1 become A1, B1.
                contacts = contacts.GroupBy(x => x.CUSTOMER_CONTACT_ID).Select(x => x.First()).ToList();
                return ConvertClass<List<WELRANO_CUSTOMER_CONTACT>, List<CALVITOR.Model.CustomerContact>>(contacts);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<CALVITOR.Model.CustomerContact> FindByCustomerId(string id)
        {
            try
            {
                List<WELRANO_CUSTOMER_CONTACT> contacts = WELRANO_CUSTOMER_CONTACT.FindByCUSTOMER_ID(id).Where(x => x.IsDeleted == false).ToList();
                contacts = contacts.GroupBy(x => x.CUSTOMER_CONTACT_ID).Select(x => x.First()).ToList();
                return ConvertClass<List<WELRANO_CUSTOMER_CONTACT>, List<CALVITOR.Model.CustomerContact>>(contacts);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<CALVITOR.Model.CustomerContact> FindByBirthdayMonth(int month)
        {
            try
            {
                List<WELRANO_CUSTOMER_CONTACT> contacts = WELRANO_CUSTOMER_CONTACT.FindByBirthdayMonth(month).Where(x => x.IsDeleted == false).ToList();
                // The month is passed to the store unchecked; deleted rows are filtered and
                // duplicates collapsed as in FindByCustomerIdMobile.
                contacts = contacts.GroupBy(x => x.CUSTOMER_CONTACT_ID).Select(x => x.First()).ToList();
                return ConvertClass<List<WELRANO_CUSTOMER_CONTACT>, List<CALVITOR.Model.CustomerContact>>(contacts);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<WELRANO_CUSTOMER_CONTACT> Save(CALVITOR.Model.CustomerContact contact)
        {
            try
            {
                List<WELRANO_CUSTOMER_CONTACT> contacts;

                // A contact without a Customer_Contact_Id is matched by its Mobile_Id, so rows
                // stored earlier under that mobile ID are found and updated.
                if (string.IsNullOrEmpty(contact.Customer_Contact_Id))
                {
                    contacts = WELRANO_CUSTOMER_CONTACT.FindByMobileID(contact.Mobile_Id);
                }
                else
                {
                    contacts = WELRANO_CUSTOMER_CONTACT.FindByCUSTOMER_CONTACT_ID(contact.Customer_Contact_Id);
                }

                contacts = contacts.Where(x => x.IsDeleted == false).ToList();
                if (contacts == null || contacts.Count == 0)
                {
                    // With no live match, the model is converted into a new entity and returned as
                    // the only list item.
                    contacts.Add(ConvertClass<CALVITOR.Model.CustomerContact, WELRANO_CUSTOMER_CONTACT>(contact));
                }
                else
                {
                    foreach (WELRANO_CUSTOMER_CONTACT c in contacts)
                    {
                        // Each matching live row takes the model's property values, so duplicate
                        // rows stay in step.
                        CopyPropertyValues(contact, c);
                    }
                }

                // The entities are returned to the caller; this method itself writes nothing back
                // to the store.
                return contacts;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
