/*
 * Wraps the base contact queries so that found contacts get their Department and Function objects
 * attached. It also adds delete and save paths that submit contact data through a
 * WELRANO_CUSTOMER_CONTACTOtherOperation. Most queries pass their results through AjustAfterFind,
 * which matches each contact's ids against freshly loaded department and function lists. Delete
 * and SaveAndSubmit build a one-row input, submit it and resynchronize the SyncCustomerContact
 * group before acting on the local record. Every method logs an exception and rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting;
using model = CALVITOR.Model;

namespace CALVITOR.BLL
{
    public class BLLContact : SFABLLContact
    {
        public BLLContact(model.CALVITORApplication app)
            : base(app)
        {

        }

        /// <summary>
        /// Unlike the other queries, FindAll returns the base results without attaching Department
        /// and Function.
        /// </summary>
        public override List<model.CustomerContact> FindAll()
        {
            try
            {
                return base.FindAll();
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public override model.CustomerContact FindByMobileId(string id)
        {
            try
            {
                model.CustomerContact customer = base.FindByMobileId(id);

                // The single result is wrapped in a list so it can go through AjustAfterFind, and
                // First returns that same object. A null result from the base makes AjustAfterFind
                // throw when it assigns Department.
                return this.AjustAfterFind(new List<model.CustomerContact>() { customer }).First();
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public override List<model.CustomerContact> FindByCustomerIdMobile(string id)
        {
            try
            {
                List<model.CustomerContact> customer = base.FindByCustomerIdMobile(id);

                return this.AjustAfterFind(customer);
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public override model.CustomerContact FindById(string id)
        {
            try
            {
                model.CustomerContact customer = base.FindById(id);

                return this.AjustAfterFind(new List<model.CustomerContact>() { customer }).First();
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public override List<model.CustomerContact> FindByCustomerId(string id)
        {
            try
            {
                List<model.CustomerContact> customers = base.FindByCustomerId(id);

                return this.AjustAfterFind(customers);
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public override List<model.CustomerContact> FindByBirthdayMonth(int month)
        {
            try
            {
                List<model.CustomerContact> contacts = base.FindByBirthdayMonth(month);

                return this.AjustAfterFind(contacts);
            }
            catch(Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Loads all departments and functions on every call. It then sets each contact's
        /// Department and Function to the entry whose id equals Department_Id or Function_Id, and
        /// leaves the property null when nothing matches. For example, a contact with Function_Id
        /// "3" gets the function whose Contact_Function_Id is "3". The list is changed in place and
        /// returned.
        /// </summary>
        private List<model.CustomerContact> AjustAfterFind(List<model.CustomerContact> contacts)
        {
            try
            {
                List<model.ContactDepartment> departments = new CP.BLL.BLLContactDepartment(this.CALVITORApp).FindAll();
                List<model.ContactFunction> functions = new CP.BLL.BLLContactFunction(this.CALVITORApp).FindAll();

                foreach(model.CustomerContact customer in contacts)
                {
                    customer.Department = departments.Find(x => x.Contact_Department_Id == customer.Department_Id);
                    customer.Function = functions.Find(x => x.Contact_Function_Id == customer.Function_Id);
                }

                return contacts;
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Declared with new, so this version runs only when called through a BLLContact reference.
        /// A base-typed reference reaches the base Delete.
        /// </summary>
        public new void Delete(model.CustomerContact contact)
        {
            try
            {
                List<CYVANIX.WELRANO_CUSTOMER_CONTACT> contacts;

                // A null or empty Customer_Contact_Id switches the lookup to Mobile_Id. Otherwise
                // the contact id is used.
                if (string.IsNullOrEmpty(contact.Customer_Contact_Id))
                    contacts = CYVANIX.WELRANO_CUSTOMER_CONTACT.FindByMobileID(contact.Mobile_Id);
                else
                    contacts = CYVANIX.WELRANO_CUSTOMER_CONTACT.FindByCUSTOMER_CONTACT_ID(contact.Customer_Contact_Id);
                
                // Records already flagged IsDeleted are skipped, so nothing is submitted for them.
                // If every match is deleted, the method does nothing.
                contacts = contacts.Where(x => !x.IsDeleted).ToList();

                foreach (CYVANIX.WELRANO_CUSTOMER_CONTACT c in contacts)
                {
                    var paramAddContact = new Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN>();

                    paramAddContact.Add(new CYVANIX.WELRANO_CUSTOMER_CONTACT_IN
                    {
                        PARNR = c.CUSTOMER_CONTACT_ID,
                        KUNNR = c.PARTNER_ID,
                        IDMOBILE = c.MOBILE_ID
                    });

                    // Sends only the contact, customer and mobile ids, with P_DELETE set to "X".
                    // The operation built in SaveAndSubmit sends the full contact fields and
                    // leaves P_DELETE unset.
                    var consumer = new CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation()
                    {
                        GT_CONTATO = paramAddContact,
                        P_DELETE = "X"
                    };

                    consumer.CancelPending();
                    consumer.Create();
                    consumer.SubmitPending();

                    new BLLSynchronization(this.CALVITORApp, false).SynchronizeGroup("SyncCustomerContact", true);

                    // The local record is deleted only after submit and synchronization return. An
                    // exception before this point leaves this record and any later ones untouched.
                    c.Delete();
                }
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Saves the contact locally through Save, then loops over the returned records. The remote
        /// step runs only when doOperation is true and offline is false; for example, doOperation
        /// true with offline true only saves locally. ct.Save() runs in every case.
        /// </summary>
        public model.CustomerContact SaveAndSubmit(model.CustomerContact contact, model.Settings settings, bool doOperation = true, bool offline = false)
        {
            try
            {
                List<CYVANIX.WELRANO_CUSTOMER_CONTACT> contacts = this.Save(contact);

                foreach (CYVANIX.WELRANO_CUSTOMER_CONTACT ct in contacts)
                {
                    if ((doOperation) && (!offline))
                    {
                        var paramAddContact = new Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN>();

                        // The input is filled from the contact argument, not from ct, so every
                        // loop pass submits the same fields, and TITLE_MEDI is always empty.
                        paramAddContact.Add(new CYVANIX.WELRANO_CUSTOMER_CONTACT_IN
                        {
                            PARNR = contact.Customer_Contact_Id,
                            KUNNR = contact.Customer_Id,
                            ABTNR = contact.Department_Id,
                            PAFKT = contact.Function_Id,
                            GBDAT = contact.Birthday,
                            NAME_FIRST = contact.Name_First,
                            NAME_LAST = contact.Name_Last,
                            TEL_NUMBER = contact.Phone,
                            MOB_NUMBER = contact.Phone_Mobile,
                            SMTP_ADDR = contact.Email,
                            IDMOBILE = contact.Mobile_Id,
                            TITLE_MEDI = ""
                        });

                        var consumer = new CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation()
                        {
                            GT_CONTATO = paramAddContact
                        };

                        consumer.CancelPending();
                        consumer.Create();
                        consumer.SubmitPending();

                        // Stores a return entry keyed by Mobile_Id under "CUSTOMER_CONTACT", with
                        // the first and last names joined by one space: Name_First "A" and
                        // Name_Last "B" give "A B".
                        new BLLReturns(this.CALVITORApp).Save(contact.Mobile_Id, "CUSTOMER_CONTACT", contact.Mobile_Id, string.Concat(contact.Name_First, " ", contact.Name_Last));

                        new BLLSynchronization(this.CALVITORApp, false).SynchronizeGroup("SyncCustomerContact", true);
                    }

                    ct.Save();
                }

                // Returns the contact object that was passed in, not the saved records.
                return contact;
            }
            catch (Exception exception)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }
    }
}
