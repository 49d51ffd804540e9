/*
 * Starts the WPF application. A named mutex lets only one instance keep running, stale *.scp files
 * in the base folder are deleted, and TLS certificate checks are set. Then the logger, AutoMapper
 * and application settings are set up in that order, and default keys are seeded. Static fields
 * give the rest of the program shared folder paths, one loader modal and two resource
 * dictionaries. ConfigureAutoMapper builds a single static AutoMapper configuration, with
 * MapViewModels adding to it inside the same Initialize call, and then validates it.
 */
using AutoMapper;
using HockeyApp;
using log4net;
using CALVITOR.Base.CrossCutting.Exceptions;
using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Helpers.LoaderModal;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.CP.Windows;
using CALVITOR.CP.Windows.Persistence;
using CALVITOR.Model;
using CALVITOR.Model.ViewModels;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime;
using System.Windows;

namespace CALVITOR.CP.Windows
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// All folder paths below are built from the executable's base directory when the type is
        /// first used. Path.Combine only joins strings, so none of these folders is created or
        /// checked here.
        /// </summary>
        public static string AppPath = AppDomain.CurrentDomain.BaseDirectory;
        public static string AppImagesPath = Path.Combine(App.AppPath, "Assets", "Images");
        /// <summary>
        /// Resolves to the same folder as AppImagesPath.
        /// </summary>
        public static string AppMapImagesPath = Path.Combine(App.AppPath, "Assets", "Images");
        public static string AppLogosImagesPath = Path.Combine(App.AppPath, "Assets", "Images", "Logos");
        public static string AppTemplatesExportationPath = Path.Combine(App.AppPath, "Resources", "HTML");
        public static string AppTempPath = Path.Combine(App.AppPath, "Resources", "Temp");
        /// <summary>
        /// One shared instance for the whole process, created when the type is initialised.
        /// </summary>
        public static LoaderModal Loader = new LoaderModal();
        /// <summary>
        /// Holding the mutex in a static field keeps it reachable, so the named mutex stays owned
        /// for the life of the process rather than being released when collected.
        /// </summary>
        private static System.Threading.Mutex instanceMutex;

        /// <summary>
        /// Loaded during static initialisation; if the pack URI cannot be resolved, the exception
        /// surfaces as a TypeInitializationException on first use of App.
        /// </summary>
        public static ResourceDictionary resource = (ResourceDictionary)LoadComponent(new Uri("/Resources/Dictionary/StringResources.pt-BR.xaml", UriKind.Relative));
        public static ResourceDictionary ApplicationStyles = (ResourceDictionary)LoadComponent(new Uri("/Resources/Styles/ApplicationStyles.xaml", UriKind.Relative));

        protected async override void OnStartup(StartupEventArgs e)
        {
            // base.OnStartup raises the Startup event before HockeyApp is configured, so work done
            // by Startup handlers runs before crash reporting is set up.
            base.OnStartup(e);
            HockeyClient.Current.Configure("YOUR_HOCKEYAPP_APP_ID");
            // Because the method is async void, this await hands control back to the dispatcher
            // while reports are sent, and any exception it throws goes to the dispatcher rather
            // than to a caller.
            await HockeyClient.Current.SendCrashesAsync(true);
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            bool createNew;
            // initiallyOwned is true, so a first instance owns the mutex at once. createNew is
            // false when a mutex with this name already exists in the session, meaning another
            // instance is running.
            var m = new System.Threading.Mutex(true, "CALVITOR.Dalbevo.Windows.Mutex", out createNew);
            instanceMutex = m;
            if (!createNew)
            {
                // Ends the process with exit code 1 before any file, logger or settings work is
                // done.
                Environment.Exit(1);
            }
        
            // Only the top level of the base directory is searched. Each file that cannot be
            // deleted, for example because it is locked, is skipped silently so startup continues.
            var csourcefiles = System.IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.scp");
            foreach (var file in csourcefiles)
            {
                try { System.IO.File.Delete(file); }
                catch { }
            }

            // Accepts a server certificate only when the SSL policy check reports no errors at
            // all. A name mismatch or an untrusted chain makes the connection fail.
            ServicePointManager.ServerCertificateValidationCallback =
            delegate (object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain,
            System.Net.Security.SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; };
            // Keeps the local mutex reference reachable up to this point, in addition to the
            // static field.
            GC.KeepAlive(m);

            // The logger comes first so later steps can log, and AutoMapper comes before
            // LoadSettings so the maps exist before any settings or data are read.
            ConfigureLogger();
            ConfigureAutoMapper();
            LoadSettings();
            if(CALVITORManager.FindKey("ApplicationUpdate") == null)
            {
                CALVITORManager.AddKey("ApplicationUpdate", "");
            }
            if (CALVITORManager.FindKey("FORCE_SYNC_VERSION") == null)
            {
                CALVITORManager.AddKey("FORCE_SYNC_VERSION", "1.0.0.0");
            }
            if (CALVITORManager.FindKey("LastSyncBack") == null)
            {
                CALVITORManager.AddKey("LastSyncBack", "null");
            }
            if (CALVITORManager.FindKey("SyncReportABC") == null)
            {
                CALVITORManager.AddKey("SyncReportABC", "01/01/2017");
            }
            // LastSyncBack is reset to the string "null" on every start, whatever value an earlier
            // run left.
            CALVITORManager.UpdateKey("LastSyncBack", "null");

            // CompactOnce applies to the next blocking full collection only, which GC.Collect
            // triggers at once. After that the mode returns to Default.
            GCSettings.LargeObjectHeapCompactionMode = GCLargeObjectHeapCompactionMode.CompactOnce;
            GC.Collect();
        }

        private void LoadSettings()
        {
            // Stays true when no RepSalesConfig entries are stored. Otherwise only the first
            // entry's value is used.
            bool calculateImpacts = true;

            List<RepSalesConfig> lstConfig = BaseBLL.ReadTemp<RepSalesConfig>();
            if(lstConfig.Count > 0)
                calculateImpacts = lstConfig[0].CalculateImpacts;

            // The new application object is assigned to a freshly created ViewModelLocator's
            // ApplicationViewModel. It starts with empty customer, partner and debug-message lists
            // and home controller "btnHome".
            new ViewModelLocator().ApplicationViewModel.Application = new CALVITORApplication(CALVITORManager.RetriveDictionary())
            {
                HomeController = "btnHome",
                AllCustomers = new List<Customer>(),
                AllPartners = new List<Partner>(),
                DebugMessage = new List<string>(),
                CalculateImpacts = calculateImpacts
            };

            CALVITORSettings settings = (CALVITORSettings)(new BLLSettings()).RetrieveSettings();
            // Stored settings replace the application's settings and switch the language only when
            // a language is set. With a null language the defaults from the application object
            // remain.
            if (settings.Language != null)
            {
                CALVITORManager.Application().Settings = (Settings)settings;
                CALVITORManager.ChangeLanguage(settings.Language);
            }
        }

        private void ConfigureLogger()
        {
            // Reads the log4net section from the application configuration file. The startup
            // message that follows is the first entry logged.
            log4net.Config.XmlConfigurator.Configure();
            BaseLogger.Instance.Debug("Aplicação iniciada.");
        }

        private void ConfigureAutoMapper()
        {
            // Initialize replaces the static configuration as a whole, so every map must be
            // registered inside this one lambda, including those added by MapViewModels.
            Mapper.Initialize(cfg =>
            {
            // As under the static API of old, a pair mapped twice adds to its one map.
            cfg.Advanced.AllowAdditiveTypeMapCreation = true;
            cfg.SkipConstrainedExtensionMethods();
            // Several domain types are mapped in both directions, each as its own CreateMap call.
            // WELRANO_INVOICE_DOCUMENT maps to both InvoiceDocument and InvoiceDocumentTransport,
            // and the map used depends on the destination type given at the call.
            cfg.CreateMap<CYVANIX.WELRANO_BILLING_DOCUMENT, BillingDocument>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_CENTER_SUPPLIER, CenterSupplier>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_CONTACT_DEPARTMENT, ContactDepartment>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_CONTACT_FUNCTION, ContactFunction>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_HIERARCHY, Hierarchy>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_INVOICE_DOCUMENT, InvoiceDocument>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEM, InvoiceDocumentItem>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT, InvoiceDocumentTransport>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS, InvoiceDocumentObs>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_MESSAGE, Message>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_RETURNS, Returns>().IgnoreAllNonExisting();
            cfg.CreateMap<Returns, CYVANIX.WELRANO_RETURNS>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_PAYMENT_CONDITION, PaymentCondition>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_PRICE_GROUP, PriceGroup>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_PRICE_LIST, PriceList>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_PRODUCT, Product>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_PRODUCT_FAMILY, ProductFamily>().IgnoreAllNonExisting();
            cfg.CreateMap<ProductFamily, CYVANIX.WELRANO_PRODUCT_FAMILY>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_REASON_REFUSAL, ReasonRefusal>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_REGION_UF, RegionUF>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_SETUP, Setup>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_SALES_TEAM, SalesTeam>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_SALES_REGION, SalesRegion>().IgnoreAllNonExisting();

            cfg.CreateMap<CYVANIX.WELRANO_SALES_OFFICE, SalesOffice>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_SALES_GROUP, SalesGroup>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_SALES_ORGANIZATION, SalesOrganization>().IgnoreAllNonExisting();

            cfg.CreateMap<CYVANIX.WELRANO_PARTNER_SUGGESTION, PartnerSuggestion>().IgnoreAllNonExisting();
            cfg.CreateMap<PartnerSuggestion, CYVANIX.WELRANO_PARTNER_SUGGESTION>().IgnoreAllNonExisting();
            cfg.CreateMap<InvoiceDocumentTransport, CYVANIX.WELRANO_INVOICE_DOCUMENT>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_INVOICE_DOCUMENT, InvoiceDocumentTransport>().IgnoreAllNonExisting();

            cfg.CreateMap<CYVANIX.WELRANO_CUSTOMER, Customer>().IgnoreAllNonExisting();
            cfg.CreateMap<Customer, CYVANIX.WELRANO_CUSTOMER>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_CUSTOMER_CONTACT, CustomerContact>().IgnoreAllNonExisting();
            cfg.CreateMap<CustomerContact, CYVANIX.WELRANO_CUSTOMER_CONTACT>().IgnoreAllNonExisting();

            cfg.CreateMap<CYVANIX.WELRANO_ORDER, Order>().IgnoreAllNonExisting();
            cfg.CreateMap<Order, CYVANIX.WELRANO_ORDER>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_ORDER_ITEM, OrderItem>().IgnoreAllNonExisting();
            cfg.CreateMap<OrderItem, CYVANIX.WELRANO_ORDER_ITEM>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_PARTNER, Partner>().IgnoreAllNonExisting();
            cfg.CreateMap<Partner, CYVANIX.WELRANO_PARTNER>().IgnoreAllNonExisting();

            cfg.CreateMap<CYVANIX.WELRANO_REGION_UF, RegionUF>().IgnoreAllNonExisting();
            cfg.CreateMap<RegionUF, CYVANIX.WELRANO_REGION_UF>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_INCIDENT, VM_Incident>().IgnoreAllNonExisting();
            cfg.CreateMap<VM_Incident, CYVANIX.WELRANO_INCIDENT>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION, CALVITORIncidentTextDescription>().IgnoreAllNonExisting();
            cfg.CreateMap<CALVITORIncidentTextDescription, CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT, CALVITORIncidentTextProduct>().IgnoreAllNonExisting();
            cfg.CreateMap<CALVITORIncidentTextProduct, CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_MESSAGE_TEXT, MessageText>().IgnoreAllNonExisting();
            cfg.CreateMap<MessageText, CYVANIX.WELRANO_MESSAGE_TEXT>().IgnoreAllNonExisting();
            // These two maps use types from CYVANIX_2 rather than CYVANIX.
            cfg.CreateMap<CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTER, ReportAbcCurveFilter>().IgnoreAllNonExisting();
            cfg.CreateMap<ReportAbcCurveFilter, CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTER>().IgnoreAllNonExisting();

            // Some pairs here repeat pairs above, such as Returns and WELRANO_RETURNS. Under the
            // static Mapper API, CreateMap for the same pair runs again on the same map.
            MapViewModels(cfg);
            });

            // Throws at startup if any registered map leaves a destination member unmapped, so a
            // property added to a mapped type without a matching source or ignore stops the
            // application here.
            Mapper.AssertConfigurationIsValid();
        }

        /// <summary>
        /// Takes the configuration expression as a parameter so its maps join the caller's
        /// configuration instead of starting a new one. It is public and static, so it can be
        /// called from outside this class.
        /// </summary>
        public static void MapViewModels(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Returns, CYVANIX.WELRANO_RETURNS>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_RETURNS, Returns>().IgnoreAllNonExisting();

            cfg.CreateMap<CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING, VM_ReportCustomerRanking>().IgnoreAllNonExisting();
            cfg.CreateMap<VM_ReportCustomerRanking, CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING>().IgnoreAllNonExisting();
            // Report models are mapped to and from their VM_ view-model counterparts, alongside
            // the maps to the WELRANO types.
            cfg.CreateMap<ReportCustomerRanking, VM_ReportCustomerRanking>().IgnoreAllNonExisting();
            cfg.CreateMap<VM_ReportCustomerRanking, ReportCustomerRanking>().IgnoreAllNonExisting();

            cfg.CreateMap<CYVANIX.WELRANO_REPORT_PRODUCT_RANKING, VM_ReportProductsRanking>().IgnoreAllNonExisting();
            cfg.CreateMap<VM_ReportProductsRanking, CYVANIX.WELRANO_REPORT_PRODUCT_RANKING>().IgnoreAllNonExisting();
            cfg.CreateMap<ReportProductsRanking, VM_ReportProductsRanking>().IgnoreAllNonExisting();
            cfg.CreateMap<VM_ReportProductsRanking, ReportProductsRanking>().IgnoreAllNonExisting();

            cfg.CreateMap<PartnerSuggestion_VM_SalesSuggestionView, CYVANIX.WELRANO_PARTNER_SUGGESTION>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_PARTNER_SUGGESTION, PartnerSuggestion_VM_SalesSuggestionView>().IgnoreAllNonExisting();
            cfg.CreateMap<PartnerSuggestion_VM_SalesSuggestionView, PartnerSuggestion>().IgnoreAllNonExisting();
            cfg.CreateMap<PartnerSuggestion, PartnerSuggestion_VM_SalesSuggestionView>().IgnoreAllNonExisting();
            cfg.CreateMap<VM_OrderAnalyticReport, CYVANIX.WELRANO_ORDER>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_ORDER, VM_OrderAnalyticReport>().IgnoreAllNonExisting();


            cfg.CreateMap<ReportCustomerBlocked, CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKED>().IgnoreAllNonExisting();
            cfg.CreateMap<CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKED, ReportCustomerBlocked>().IgnoreAllNonExisting();
        }
    }
}
