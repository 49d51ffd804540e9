/*
 * Adds, edits and deletes contacts of the Alfa customer through BLLContact, on the rows
 * CustomerRows writes. After each step it checks the stored WELRANO_CUSTOMER_CONTACT rows, the
 * pending replay objects and the reloaded customer. The steps run in order, and all of them share
 * one database.
 */
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.Model;
using CYVANIX;

namespace CALVITOR.BLL.Tests.CustomerJobs
{
    /// <summary>ContactListView and NewContactView on MERCADO ALFA.</summary>
    public class ContactTests : IClassFixture<CustomerRows>
    {
        [Fact]
        public void ContactsAreAddedEditedAndDeleted()
        {
            CALVITORApplication app = CustomerRows.LoggedIn();
            // The new contact takes its partner, customer, mobile and sales organization ids from
            // this selected customer.
            app.SelectedCustomer = new BLLCustomer(app).FindById(CustomerRows.Alfa);
            var bll = new BLLContact(app);

            // The form's combos, by name.
            List<ContactDepartment> departments = new BLLContactDepartment(app).FindAll().OrderBy(x => x.Name).ToList();
            // Ordered by name, so departments[1] is the one with id "0002", which shows up as
            // ABTNR in the replay check.
            Assert.Equal(new[] { "COMPRAS", "FINANCEIRO" }, departments.Select(x => x.Name));
            Assert.Equal(new[] { "COMPRADOR", "GERENTE" }, new BLLContactFunction(app).FindAll().OrderBy(x => x.Name).Select(x => x.Name));

            // A new contact, as NewContactView fills it.
            var contact = new CustomerContact { Name_First = "DORA", Name_Last = "REIS", Phone = "81 3333 8888", Department = departments[1] };
            // An empty id marks the contact as new, so its replay object carries an empty PARNR.
            contact.Customer_Contact_Id = "";
            contact.Partner_Id = app.SelectedCustomer.Partner_Id;
            contact.Customer_Id = app.SelectedCustomer.Customer_Id;
            contact.Customer_Mobile_Id = app.SelectedCustomer.Mobile_Id;
            // This mobile id is the key used below to find the stored row and its pending return.
            contact.Mobile_Id = MobileIdHelper.NewIdMobile(contact.Partner_Id);
            contact.Sales_Organization_Id = app.SelectedCustomer.Sales_Organization_Id;
            // "81 3333 8888" is stored as "8133338888", as the next assertion checks.
            contact.Phone = contact.Phone.Replace(" ", "");
            contact.Phone_Mobile = "";
            contact.Department_Id = contact.Department.Contact_Department_Id;
            contact.Function_Id = "";
            bll.SaveAndSubmit(contact, app.Settings, true, false);
            Assert.Equal(new[] { "8133338888" }, WELRANO_CUSTOMER_CONTACT.FindByMobileID(contact.Mobile_Id).Select(c => c.PHONE));
            // Submitting queues a return under the contact's mobile id.
            Assert.True(new BLLReturns(app).HasReturn(contact.Mobile_Id));

            // ANA edited (both her rows), BRUNO deleted.
            CustomerContact ana = app.SelectedCustomer.CustomerContacts.Single(c => c.Customer_Contact_Id == "C1");
            ana.Phone = "8199990000";
            bll.SaveAndSubmit(ana, app.Settings, true, false);
            bll.Delete(app.SelectedCustomer.CustomerContacts.Single(c => c.Customer_Contact_Id == "C2"));
            // Waits for the submits' background synchronizations before rows are read back.
            CustomerRows.Settle();
            // C1 is stored once for Rep and once for PR1, and both rows get the new phone.
            Assert.Equal(new[] { "8199990000", "8199990000" }, WELRANO_CUSTOMER_CONTACT.FindByCUSTOMER_CONTACT_ID("C1").Select(c => c.PHONE));

            // The requests for the server: the new contact, ANA once per row she is stored in, BRUNO's delete.
            Assert.Equal(new[] { " DORA 0002 ", "C1 ANA 0001 ", "C1 ANA 0001 ", "C2   X" }, WELRANO_CUSTOMER_CONTACTOtherOperation.GetReplayPendingObjects()
                .Select(o => o.GT_CONTATO.Single().PARNR + " " + o.GT_CONTATO[0].NAME_FIRST + " " + o.GT_CONTATO[0].ABTNR + " " + o.P_DELETE));

            // The list reloaded: the new contact waits for the server's id; BRUNO is gone.
            new BLLRemoveTemps(app).ClearContactTemps();
            // C1 comes back once although it has two rows.
            Customer customer = new BLLCustomer(app).RetrieveCustomerDetails(app.SelectedCustomer);
            Assert.Equal(new[] { "ANA 8199990000" }, customer.CustomerContacts.Select(c => c.Name_First + " " + c.Phone));
        }
    }
}
