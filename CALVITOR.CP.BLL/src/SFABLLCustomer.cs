/*
 * Loads customers from the WELRANO_CUSTOMER store and maps them to CALVITOR.Model.Customer,
 * narrowing each read by the application's selected sales organization and a distribution-channel
 * rule taken from CALVITORApp. That rule is repeated in every lookup. When DistributionChannel is
 * "50", only channel-50 customers remain. Otherwise channel 50 is removed, unless the configured
 * PartnerId, with leading zeros stripped, starts with G or C; in that case no channel filter
 * applies. Save maps a model back onto a stored entity, and Search filters an already loaded list
 * in memory. Exceptions are logged through BaseLogger and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.CrossCutting.Log;
using CYVANIX;

namespace CALVITOR.CP.BLL
{
    public class SFABLLCustomer : BaseBLL
    {
        public SFABLLCustomer(CALVITOR.Model.CALVITORApplication app)
            : base(app)
        {

        }

        public virtual List<CALVITOR.Model.Customer> FindAll()
        {
            try
            {
                List<WELRANO_CUSTOMER> customers = WELRANO_CUSTOMER.FindBySALES_ORGANIZATION_ID_INDEX(CALVITORApp.SelectedSalesOrganization);
                if (CALVITORApp.DistributionChannel.Equals("50"))
                {
                    customers = customers.FindAll(x => x.DISTRIBUTION_CHANNEL_ID.Equals("50"));
                }
                else if (!CALVITORApp.Settings.PartnerId.TrimStart(Convert.ToChar("0")).StartsWith("G") && !CALVITORApp.Settings.PartnerId.TrimStart(Convert.ToChar("0")).StartsWith("C"))
                {
                    // Example: PartnerId "000G12" trims to "G12" and skips this branch, keeping
                    // every channel, while "000512" trims to "512" and lands here.
                    customers = customers.FindAll(x => !x.DISTRIBUTION_CHANNEL_ID.Equals("50"));
                }

                // OrderBy is stable, so customers with equal NAME_COMPANY keep the order the store
                // returned them in.
                customers = customers.OrderBy(x => x.NAME_COMPANY).ToList();

                return ConvertClass<List<WELRANO_CUSTOMER>, List<CALVITOR.Model.Customer>>(customers);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<CALVITOR.Model.Customer> FindByPartnerId(string id)
        {
            try
            {
                List<WELRANO_CUSTOMER> customers = WELRANO_CUSTOMER.FindByPARTNER_ID_INDEX(id);

                // The partner index is not scoped by sales organization, so the selected one is
                // applied here before the channel rule.
                customers = customers.FindAll(x => x.SALES_ORGANIZATION_ID == CALVITORApp.SelectedSalesOrganization);

                if (CALVITORApp.DistributionChannel.Equals("50"))
                {
                    customers = customers.FindAll(x => x.DISTRIBUTION_CHANNEL_ID.Equals("50"));
                }
                else if (!CALVITORApp.Settings.PartnerId.TrimStart(Convert.ToChar("0")).StartsWith("G") && !CALVITORApp.Settings.PartnerId.TrimStart(Convert.ToChar("0")).StartsWith("C"))
                {
                    customers = customers.FindAll(x => !x.DISTRIBUTION_CHANNEL_ID.Equals("50"));
                }

                customers = customers.OrderBy(x => x.NAME_COMPANY).ToList();

                return ConvertClass<List<WELRANO_CUSTOMER>, List<CALVITOR.Model.Customer>>(customers);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<CALVITOR.Model.Customer> FindBySalesOrganizationAndPartnerId(string partnerId = null)
        {
            try
            {
                List<WELRANO_CUSTOMER> customers = WELRANO_CUSTOMER.FindBySALES_ORGANIZATION_ID_INDEX(CALVITORApp.SelectedSalesOrganization);
                if (CALVITORApp.DistributionChannel.Equals("50"))
                {
                    customers = customers.FindAll(x => x.DISTRIBUTION_CHANNEL_ID.Equals("50"));
                }
                else if (!CALVITORApp.Settings.PartnerId.TrimStart(Convert.ToChar("0")).StartsWith("G") && !CALVITORApp.Settings.PartnerId.TrimStart(Convert.ToChar("0")).StartsWith("C"))
                {
                    customers = customers.FindAll(x => !x.DISTRIBUTION_CHANNEL_ID.Equals("50"));
                }

                // One customer per CNPJ survives: the last one in store order after the channel
                // filter. A CNPJ present in several channels or partners therefore yields a single
                // row, and the partner filter below runs only on these surviving rows.
                customers = customers.GroupBy(x => x.CNPJ).Select(x => x.Last()).OrderBy(x => x.NAME_COMPANY).ToList();
                // A null partnerId returns every deduplicated customer; an empty string is not
                // null and keeps only customers whose PARTNER_ID equals it.
                if (partnerId != null)
                {
                    customers = customers.FindAll(c => c.PARTNER_ID == partnerId);
                }
                return ConvertClass<List<WELRANO_CUSTOMER>, List<CALVITOR.Model.Customer>>(customers);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual CALVITOR.Model.Customer FindById(string id)
        {
            try
            {
                WELRANO_CUSTOMER customer = new WELRANO_CUSTOMER();
                // The first attempt treats id as a customer ID within the selected sales
                // organization.
                List<WELRANO_CUSTOMER> customers = WELRANO_CUSTOMER.FindByCUSTOMER_ID_INDEX(id).FindAll(x => x.SALES_ORGANIZATION_ID == CALVITORApp.SelectedSalesOrganization);
                if (CALVITORApp.DistributionChannel.Equals("50"))
                {
                    customers = customers.FindAll(x => x.DISTRIBUTION_CHANNEL_ID.Equals("50"));
                }
                else if (!CALVITORApp.Settings.PartnerId.TrimStart(Convert.ToChar("0")).StartsWith("G") && !CALVITORApp.Settings.PartnerId.TrimStart(Convert.ToChar("0")).StartsWith("C"))
                {
                    customers = customers.FindAll(x => !x.DISTRIBUTION_CHANNEL_ID.Equals("50"));
                }

                // With no match by customer ID, id is retried as a CNPJ, excluding deleted records
                // but without the sales-organization filter, and the channel rule is applied
                // again.
                if (customers == null || customers.Count == 0)
                {
                    customers = WELRANO_CUSTOMER.FindWithQuery(SuppQuery<WELRANO_CUSTOMER>(Sybase.Persistence.CompositeTest.AND, Sybase.Persistence.EntityFilter.NOT_DELETED, new SupQueryParam("CNPJ", id, Sybase.Persistence.AttributeTest.EQUAL)));
                    if (CALVITORApp.DistributionChannel.Equals("50"))
                    {
                        customers = customers.FindAll(x => x.DISTRIBUTION_CHANNEL_ID.Equals("50"));
                    }
                    else if (!CALVITORApp.Settings.PartnerId.TrimStart(Convert.ToChar("0")).StartsWith("G") && !CALVITORApp.Settings.PartnerId.TrimStart(Convert.ToChar("0")).StartsWith("C"))
                    {
                        customers = customers.FindAll(x => !x.DISTRIBUTION_CHANNEL_ID.Equals("50"));
                    }
                }
                // When several rows remain, the last one is used; when none remain, null is what
                // gets passed to ConvertClass.
                customer = customers.LastOrDefault();

                return ConvertClass<WELRANO_CUSTOMER, CALVITOR.Model.Customer>(customer);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual WELRANO_CUSTOMER Save(CALVITOR.Model.Customer customer)
        {
            try
            {
                List<WELRANO_CUSTOMER> customers = new List<WELRANO_CUSTOMER>();

                // Customers not yet given a Customer_Id are found by their Mobile_Id instead.
                if (string.IsNullOrEmpty(customer.Customer_Id))
                {
                    customers = WELRANO_CUSTOMER.FindByMOBILE_ID_INDEX(customer.Mobile_Id);
                }
                else
                {
                    customers = WELRANO_CUSTOMER.FindByCUSTOMER_ID_INDEX(customer.Customer_Id);
                }

                // Only a live row in the model's own Sales_Organization_Id counts as a match; if
                // there are several, the last such row wins.
                WELRANO_CUSTOMER c = customers.FindAll(x => x.SALES_ORGANIZATION_ID == customer.Sales_Organization_Id).Where(x => x.IsDeleted == false).LastOrDefault();
                if (c == null)
                {
                    // With no match, a fresh entity is built from the model.
                    c = ConvertClass<CALVITOR.Model.Customer, WELRANO_CUSTOMER>(customer);
                }
                else
                {
                    CopyPropertyValues(customer, c);
                }

                // The entity is returned to the caller; nothing here writes it to the store.
                return c;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<CALVITOR.Model.Customer> Search(List<CALVITOR.Model.Customer> customers, string text)
        {
            try
            {
                // With null or empty text, the input list itself is returned, not a copy.
                List<CALVITOR.Model.Customer> result = customers;

                if (!string.IsNullOrEmpty(text))
                {
                    // A customer matches when any listed field contains text as a substring;
                    // string.Contains is ordinal and case-sensitive, so "abc" does not match "ABC
                    // Ltda".
                    result = result.Where(x => (!string.IsNullOrEmpty(x.Name_Company) && x.Name_Company.Contains(text)) ||
                        (!string.IsNullOrEmpty(x.CNPJ) && x.CNPJ.Contains(text)) ||
                        (!string.IsNullOrEmpty(x.CPF) && x.CPF.Contains(text)) ||
                        (!string.IsNullOrEmpty(x.Customer_Id) && x.Customer_Id.Contains(text)) ||
                        (!string.IsNullOrEmpty(x.CenterSupplier.Name) && x.CenterSupplier.Name.Contains(text)) ||
                        (!string.IsNullOrEmpty(x.Address_City) && x.Address_City.Contains(text)) ||
                        (!string.IsNullOrEmpty(x.Address_Region_UF) && x.Address_Region_UF.Contains(text))).ToList();
                }

                return result;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
