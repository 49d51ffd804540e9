using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using AutoMapper;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.Model;
using CYVANIX;
using CYVANIX_2;
using Sybase.Persistence;
using Sybase.Reflection;

// The database classes (CYVANIXDB, CYVANIX_2DB), the connection the BLL keeps
// (SFABLLSynchronization.welranoConnection) and AutoMapper's maps are static, one set per process:
// the tests of this assembly run one at a time, so each test class has them to itself.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CALVITOR.BLL.Tests.DataLayer
{
    /// <summary>
    /// The program's folder of this test process, a new temp folder, set before any test code runs:
    /// the folder the program reads as its own (AppDomain.BaseDirectory: databases, *.dat, SyncGroup_*
    /// markers), the working folder (connection profiles, *.scp) and the user's application-data
    /// folder (the registry stand-in's hive: the settings vault). It is deleted when the process ends.
    /// </summary>
    public static class ProgramFolder
    {
        public static readonly string Path = Directory.CreateTempSubdirectory("calvitor-tests-").FullName;

        [ModuleInitializer]
        internal static void Use()
        {
            AppContext.SetData("APP_CONTEXT_BASE_DIRECTORY", Path + System.IO.Path.DirectorySeparatorChar);
            Directory.SetCurrentDirectory(Path);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { Directory.Delete(Path, true); } catch (IOException) { } };
        }
    }

    /// <summary>
    /// One pair of databases per test class (IClassFixture&lt;DataLayerFixture&gt;): both are created
    /// anew in the program's folder, with the rows a first synchronization brings the representative
    /// (Partner, User): himself, his partner user, his hierarchy in sales organization SalesOrg and the
    /// setup values the rules read. Write adds rows the way a download does.
    /// </summary>
    public class DataLayerFixture
    {
        public const string Partner = "0000012345", Child = "0000067890", User = "REP", Password = "secret-1", SalesOrg = "1000";

        private static long surrogateKey = 9000000000;

        public DataLayerFixture()
        {
            // Each class's fixture sets the maps its jobs use (the program sets them once at start).
            Mapper.Reset();
            Mapper.Initialize(cfg =>
            {
                cfg.SkipConstrainedExtensionMethods();
                cfg.CreateMap<WELRANO_HIERARCHY, Hierarchy>().IgnoreAllNonExisting();
            });
            Reset();
        }

        /// <summary>Both databases created anew, holding the first download.</summary>
        public static void Reset()
        {
            if (CYVANIXDB.DatabaseExists())
                CYVANIXDB.DeleteDatabase();
            if (CYVANIX_2DB.DatabaseExists())
                CYVANIX_2DB.DeleteDatabase();
            CYVANIXDB.CreateDatabase();
            CYVANIX_2DB.CreateDatabase();
            WriteFirstDownload();
        }

        /// <summary>The rows SyncPartner, SyncHierarchy and SyncMessage bring the representative.</summary>
        public static void WriteFirstDownload()
        {
            Write<WELRANO_PARTNER>(new { PARTNER_ID = Partner, NAME = "REPRESENTANTE", TYPE = "ZR" });
            Write<WELRANO_PARTNER_USER>(new { USER_LOGIN = User, PARTNER_ID = Partner });
            Write<WELRANO_HIERARCHY>(new { PARTNER_ID = Partner, SALES_ORGANIZATION_ID = SalesOrg, DIVISION = "01", PARTNER_PARENT_ID = Partner, PARTNER_CHILDREN_ID = "", SYNC_DESCENDENT = "X" });
            Write<WELRANO_HIERARCHY>(new { PARTNER_ID = Partner, SALES_ORGANIZATION_ID = SalesOrg, DIVISION = "01", PARTNER_PARENT_ID = Partner, PARTNER_CHILDREN_ID = Child, SYNC_DESCENDENT = "X" });
            Write<WELRANO_SALES_ORGANIZATION>(new { SALES_ORGANIZATION_ID = SalesOrg, NAME = "CALVITOR BRASIL" });
            foreach (var setup in new[] { "MOB_SEPARATOR", ";", "MOB_EMPTY", "*", "PWDDIAS_001", "7" }.Chunk(2))
                Write<WELRANO_SETUP>(new { TYPE = setup[0], VALUE = setup[1] });
        }

        /// <summary>Settings as the synchronization screen fills them, pointing at this machine.</summary>
        public static Settings Settings(string password = Password)
        {
            return new Settings { PartnerId = Partner, UserName = User, Password = password, ServerName = "localhost", ServerPort = 2480, NetworkProtocol = "http", FarmId = "0", Language = "pt-BR" };
        }

        /// <summary>The application object without its WPF constructor, with what the jobs read.</summary>
        public static CALVITORApplication App(Settings settings = null)
        {
            var app = (CALVITORApplication)RuntimeHelpers.GetUninitializedObject(typeof(CALVITORApplication));
            app.Settings = settings ?? Settings();
            app.SelectedSalesOrganization = SalesOrg;
            app.DebugMessage = new List<string>();
            return app;
        }

        /// <summary>
        /// The state after the first start: LoginView's saved options, the device registered, the
        /// databases reset and the user logged in online (so the server and the offline check know
        /// the password).
        /// </summary>
        public static BLLSynchronization Start(CALVITORApplication app)
        {
            BaseBLL.SaveTemp(new List<RepSalesConfig> { new RepSalesConfig { ShowCommission = true, ShowPrices = true, SyncDocuments = false, CalculateImpacts = true } });
            var sync = new BLLSynchronization(app, true);
            Assert.True(sync.Register());
            Reset();
            Assert.True(SFABLLSynchronization.welranoConnection.Login(true, "SyncDocument;"));
            return sync;
        }

        /// <summary>
        /// Inserts a row into the entity's table as a download does: the attributes named by the
        /// row's properties, every other non-null attribute empty (0, "", 1900-01-01), not
        /// pending (change 'N'), its own surrogate key. T is the entity's class, of either package.
        /// </summary>
        public static void Write<T>(object row)
        {
            bool first = typeof(T).Namespace == "CYVANIX";
            EntityMetaData meta = (first ? CYVANIXDB.Metadata : CYVANIX_2DB.Metadata).GetEntity(typeof(T).Name);
            var values = row.GetType().GetProperties().ToDictionary(p => meta.GetAttribute(p.Name).Column, p => p.GetValue(row));
            foreach (AttributeMetaData a in meta.GetAttributes().Where(a => !a.IsKey && !a.DataType.Nullable && a.Column != null && !values.ContainsKey(a.Column)))
                values[a.Column] = a.Name == "pendingChange" ? "N" : a.DataType.Name == "string" || a.DataType.Name == "char" ? ""
                    : a.DataType.Name.StartsWith("date") || a.DataType.Name == "time" ? new DateTime(1900, 1, 1) : (object)0;
            values[meta.GetAttribute("surrogateKey").Column] = ++surrogateKey;
            ConnectionWrapper conn = first ? CYVANIXDB.AcquireDBWriteConnection() : CYVANIX_2DB.AcquireDBWriteConnection();
            try
            {
                using (IDbCommand command = ((IDbConnection)conn.GetConnection()).CreateCommand())
                {
                    command.CommandText = "insert into " + meta.GetTable() + " (" + string.Join(", ", values.Keys) + ") values (" + string.Join(", ", values.Keys.Select(k => "?")) + ")";
                    foreach (object value in values.Values)
                    {
                        IDbDataParameter parameter = command.CreateParameter();
                        parameter.Value = value ?? DBNull.Value;
                        command.Parameters.Add(parameter);
                    }
                    command.ExecuteNonQuery();
                }
            }
            finally
            {
                if (first)
                    CYVANIXDB.ReleaseDBConnection();
                else
                    CYVANIX_2DB.ReleaseDBConnection();
            }
        }

        /// <summary>A worker as the progress screen's, whose progress reports come back at once.</summary>
        public static BackgroundWorker Worker(Action<int> progress = null)
        {
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.ProgressChanged += (s, e) => progress?.Invoke(e.ProgressPercentage);
            return worker;
        }
    }
}
