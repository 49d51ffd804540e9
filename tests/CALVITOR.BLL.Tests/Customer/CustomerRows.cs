/*
 * Fixture that prepares the database for the customer and contact tests. It first resets and
 * configures the static AutoMapper maps between WELRANO rows and model types. It then logs in
 * through Start and writes the partners, hierarchy, customers, contacts, lists and setup values.
 * It ends with VerifyNewPartners. The static helpers let tests build a logged-in application, add
 * customer rows, read the queued OperationReplay requests and wait for background
 * synchronizations, all against that same database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using AutoMapper;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.Model;
using CALVITOR.Model.ViewModels;
using CALVITOR.BLL.Tests.DataLayer;
using CYVANIX;
using Sybase.Persistence;
using Sybase.Reflection;

namespace CALVITOR.BLL.Tests.CustomerJobs
{
    /// <summary>
    /// The representative logged in (Start) and the rows his synchronizations bring: under him a
    /// representative (Rep) with two prepostos (PR1, PR2; PR3 under PR1), their customers in sales
    /// organization 1000 (ALFA served by Rep and PR1, one of channel 50, one of another
    /// organization, a prospect the server registered), contacts, and the lists and setup values
    /// the screens read.
    /// </summary>
    public class CustomerRows : DataLayerFixture
    {
        /// <summary>
        /// Hierarchy: Partner over Rep, Rep over PR1 and PR2, PR1 over PR3.
        /// </summary>
        public const string Rep = "0006000001", PR1 = "PR00000001", PR2 = "PR00000002", PR3 = "PR00000003";
        /// <summary>
        /// Alfa is written twice and shares AlfaCnpj in both rows.
        /// </summary>
        public const string Alfa = "0000100001", Beta = "0000100002", Gama = "0000100003", AlfaCnpj = "11222333000181";

        public CustomerRows()
        {
            // The mapper is static, so configuration left by an earlier fixture is cleared before
            // this one is set up.
            Mapper.Reset();
            Mapper.Initialize(cfg =>
            {
                cfg.SkipConstrainedExtensionMethods();
                cfg.CreateMap<WELRANO_HIERARCHY, Hierarchy>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_PARTNER, Partner>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_CUSTOMER, Customer>().IgnoreAllNonExisting();
                // Only customer, contact and incident also map from the model back to their
                // WELRANO row.
                cfg.CreateMap<Customer, WELRANO_CUSTOMER>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_CUSTOMER_CONTACT, CustomerContact>().IgnoreAllNonExisting();
                cfg.CreateMap<CustomerContact, WELRANO_CUSTOMER_CONTACT>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_CONTACT_DEPARTMENT, ContactDepartment>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_CONTACT_FUNCTION, ContactFunction>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_MESSAGE, Message>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_MESSAGE_TEXT, MessageText>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_REGION_UF, RegionUF>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_INCIDENT, VM_Incident>().IgnoreAllNonExisting();
                cfg.CreateMap<VM_Incident, WELRANO_INCIDENT>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_ORDER, Order>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_ORDER_ITEM, OrderItem>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_BILLING_DOCUMENT, BillingDocument>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_CENTER_SUPPLIER, CenterSupplier>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_PAYMENT_CONDITION, PaymentCondition>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_PRICE_GROUP, PriceGroup>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_PRICE_LIST, PriceList>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_SALES_GROUP, SalesGroup>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_SALES_OFFICE, SalesOffice>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_SALES_REGION, SalesRegion>().IgnoreAllNonExisting();
                cfg.CreateMap<WELRANO_SALES_TEAM, SalesTeam>().IgnoreAllNonExisting();
            });
            // The synchronization object is kept so that VerifyNewPartners can run after every row
            // below has been written.
            BLLSynchronization sync = Start(App());

            // The recompense factor is a comma-decimal string, and it is read back unchanged as
            // "1,20".
            Write<WELRANO_PARTNER>(new { PARTNER_ID = Rep, NAME = "REPRESENTACOES SEIS", TYPE = "ZR", RECOMPENSE_FACTOR = "1,20" });
            foreach (var (id, name) in new[] { (PR1, "PREPOSTO UM"), (PR2, "PREPOSTO DOIS"), (PR3, "PREPOSTO TRES") })
                Write<WELRANO_PARTNER>(new { PARTNER_ID = id, NAME = name, TYPE = "ZS", RECOMPENSE_FACTOR = "9,99" });
            // Each pair becomes one hierarchy row owned by Partner in SalesOrg, with parent and
            // child ids taken from the pair.
            foreach (var (parent, child) in new[] { (Partner, Rep), (Rep, PR1), (Rep, PR2), (PR1, PR3) })
                Write<WELRANO_HIERARCHY>(new { PARTNER_ID = Partner, SALES_ORGANIZATION_ID = SalesOrg, DIVISION = "01", PARTNER_PARENT_ID = parent, PARTNER_CHILDREN_ID = child, SYNC_DESCENDENT = "X" });

            // Alfa is written twice, once for Rep and once for PR1, and both rows point to contact
            // C1.
            WriteCustomer(Alfa, "MERCADO ALFA", AlfaCnpj, Rep, contact: "C1");
            WriteCustomer(Alfa, "MERCADO ALFA", AlfaCnpj, PR1, contact: "C1");
            WriteCustomer(Beta, "PADARIA BETA", "22333444000181", PR1);
            WriteCustomer(Gama, "ARMAZEM GAMA", "33444555000181", PR3);
            // Channel "50" gives this customer sales office "0200", and no office row exists for
            // that id.
            WriteCustomer("0000100004", "DISTRIBUIDORA DELTA", "44555666000181", PR2, channel: "50");
            // Sales organization "2000" differs from SalesOrg.
            WriteCustomer("0000100005", "MERCADO ALFA FILIAL", "44555666000262", Rep, org: "2000");
            // A prospect the server registered: its id is the CNPJ's first ten digits.
            WriteCustomer("5566677700", "PROSPECTO EPSILON", "55666777000181", Rep, mobile: "M-EPSILON");
            // The only sales office row written is "0100", the office of every customer outside
            // channel 50.
            Write<WELRANO_SALES_OFFICE>(new { SALES_OFFICE_ID = "0100", NAME = "ESCRITORIO RECIFE" });
            // This pending return, with MESSAGE_CODE -1, is keyed by the prospect's mobile id
            // "M-EPSILON", so HasReturn is true for that customer and false for Alfa.
            Write<WELRANO_RETURNS>(new { MOBILE_ID = "M-EPSILON", PARTNER_ID = Partner, DATE_RETURN = DateTime.Today, ENTITY = "CUSTOMER", SALES_ORGANIZATION_ID = SalesOrg, RETURN_SEQUENCE = 1m, MESSAGE_CODE = -1 });

            // Written out of name order, so readers that need "COMPRAS" first must sort.
            foreach (var (id, name) in new[] { ("0002", "FINANCEIRO"), ("0001", "COMPRAS") })
                Write<WELRANO_CONTACT_DEPARTMENT>(new { CONTACT_DEPARTMENT_ID = id, NAME = name });
            foreach (var (id, name) in new[] { ("01", "GERENTE"), ("02", "COMPRADOR") })
                Write<WELRANO_CONTACT_FUNCTION>(new { CONTACT_FUNCTION_ID = id, NAME = name });
            // A contact comes once per partner of its customer.
            foreach (string partner in new[] { Rep, PR1 })
                Write<WELRANO_CUSTOMER_CONTACT>(new { CUSTOMER_CONTACT_ID = "C1", CUSTOMER_ID = Alfa, NAME_FIRST = "ANA", NAME_LAST = "SILVA", PHONE = "8133334444", DEPARTMENT_ID = "0001", FUNCTION_ID = "02", PARTNER_ID = partner, SALES_ORGANIZATION_ID = SalesOrg });
            // C2 has a single row, under Rep only.
            Write<WELRANO_CUSTOMER_CONTACT>(new { CUSTOMER_CONTACT_ID = "C2", CUSTOMER_ID = Alfa, NAME_FIRST = "BRUNO", NAME_LAST = "LIMA", PHONE = "8133335555", DEPARTMENT_ID = "0002", FUNCTION_ID = "01", PARTNER_ID = Rep, SALES_ORGANIZATION_ID = SalesOrg });
            // C3 belongs to Beta and has no department or function.
            Write<WELRANO_CUSTOMER_CONTACT>(new { CUSTOMER_CONTACT_ID = "C3", CUSTOMER_ID = Beta, NAME_FIRST = "CARLA", NAME_LAST = "NUNES", PHONE = "8133336666", PARTNER_ID = PR1, SALES_ORGANIZATION_ID = SalesOrg });

            foreach (string uf in new[] { "PE", "SP" })
                Write<WELRANO_REGION_UF>(new { UF = uf, UF_DESC = uf == "PE" ? "PERNAMBUCO" : "SAO PAULO" });
            // Each setup value is one WELRANO_SETUP row, looked up by its TYPE.
            foreach (var (key, value) in new[] { ("CUSTOMER_BUSS_SECTOR", "01"), ("CUSTOMER_DIST_CHAN", "10"), ("CUSTOMER_CLR_CREATE", "#FFFF00"), ("OPERAT_NEW_OCC", "ZOCC"), ("OP_TYPE_NEW_OCC_IN", "OP_OCC_IN") })
                Write<WELRANO_SETUP>(new { TYPE = key, VALUE = value });
            // As after the first synchronization: the new partners subscribed, the key ranges in.
            sync.VerifyNewPartners();
        }

        /// <summary>A customer row as SyncCustomer brings it.</summary>
        public static void WriteCustomer(string id, string name, string cnpj, string partner, string contact = "", string channel = "10", string org = SalesOrg, string mobile = "")
        {
            // The sales office follows the channel: "50" gives "0200" and any other channel gives
            // "0100".
            Write<WELRANO_CUSTOMER>(new { CUSTOMER_ID = id, NAME_COMPANY = name, CNPJ = cnpj, PARTNER_ID = partner, SALES_ORGANIZATION_ID = org, DISTRIBUTION_CHANNEL_ID = channel, BUSINESS_SECTOR_ID = "01", ADDRESS_CITY = "RECIFE", ADDRESS_REGION_UF = "PE", ADDRESS_NEIGHBORHOOD = "BOA VISTA", SALES_OFFICE_ID = channel == "50" ? "0200" : "0100", CONTACT_ID = contact, MOBILE_ID = mobile });
        }

        /// <summary>The application as the screens read it once the representative is logged in.</summary>
        public static CALVITORApplication LoggedIn()
        {
            // A fresh application whose customer and partner lists start empty, so each test loads
            // them itself.
            CALVITORApplication app = App();
            app.AllCustomers = new List<Customer>();
            app.AllPartners = new List<Partner>();
            return app;
        }

        /// <summary>The requests queued for the server (OperationReplay rows), as "component operation".</summary>
        public static List<string> Replays()
        {
            // Table and column names come from the entity metadata rather than being written into
            // the query.
            EntityMetaData meta = CYVANIX.intrnl.OperationReplay.GetMetaData();
            var replays = new List<string>();
            // The write connection is released in the finally block even if the query throws.
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                using (IDbCommand command = ((IDbConnection)conn.GetConnection()).CreateCommand())
                {
                    // Each row becomes one string of component and operation joined by a space.
                    command.CommandText = "select " + meta.GetAttribute("component").Column + ", " + meta.GetAttribute("operation").Column + " from " + meta.GetTable();
                    using (IDataReader reader = command.ExecuteReader())
                        while (reader.Read())
                            replays.Add(reader.GetString(0) + " " + reader.GetString(1));
                }
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
            return replays;
        }

        /// <summary>Waits for the synchronizations a submit queued, so the next test starts on a quiet database.</summary>
        public static void Settle()
        {
            // Polls at most 200 times at 50 ms, about 10 seconds, and then returns even if
            // requests remain.
            for (int i = 0; i < 200 && CYVANIXDB.GetBackgroundSyncRequests().Count > 0; i++)
                System.Threading.Thread.Sleep(50);
        }
    }
}
