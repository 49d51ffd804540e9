using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using AutoMapper;
using CALVITOR.CP.BLL.WELRANO;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.Model;
using com.sybase.afx.db;
using CYVANIX;
using Sybase.Persistence;

namespace CALVITOR.CP.BLL.Tests
{
    /// <summary>
    /// Creates the CYVANIX database in the test folder and fills it the way a sync brings rows.
    /// </summary>
    public class DatabaseFixture
    {
        /// <summary>
        /// An existing database is deleted first so every run starts from only the rows inserted
        /// below.
        /// </summary>
        public DatabaseFixture()
        {
            if (CYVANIXDB.DatabaseExists())
                CYVANIXDB.DeleteDatabase();
            CYVANIXDB.CreateDatabase();
            // Mapper is static, so this configuration stays in force for the whole test run.
            Mapper.Initialize(cfg =>
            {
                cfg.SkipConstrainedExtensionMethods();
                cfg.CreateMap<WELRANO_PARTNER, Partner>();
            });

            // Pairs of partner id and partner type, read two at a time. The loop index 0, 2, 4 or
            // 6 goes into column "l".
            string[] partners = { "REP1", "ZR", "CUST1", "ZR", "SET1", "ZR", "ZS1", "ZS" };
            for (int i = 0; i < partners.Length; i += 2)
                Execute("insert into \"cyvanix_1_5_0_0_welrano_partner\" (\"a\", \"b\", \"c\", \"d\", \"e\", \"f\", \"g\", \"h\", \"i\", \"j\", \"l\"" + Downloaded + "?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?" + DownloadedValues,
                    "", partners[i], "", "", "", partners[i + 1], "", "", "", "", i.ToString());
            // This is the only row that links ZS1 to PAR1 for sales organization 1000. The ZS1
            // case of the partner id test expects PAR1 through it.
            Execute("insert into \"cyvanix_1_5_0_0_welrano_hierarchy\" (\"a\", \"b\", \"c\", \"d\", \"e\", \"f\", \"g\", \"h\"" + Downloaded + "?, ?, ?, ?, ?, ?, ?, ?" + DownloadedValues,
                "SET1", "1000", "", "", "PAR1", "ZS1", "", "1");
        }

        /// <summary>
        /// The bookkeeping columns of a downloaded row: not pending, no pending change, no replay.
        /// </summary>
        private const string Downloaded = ", \"pending\", \"_pc\", \"_rp\", \"_rf\", \"_rc\", \"_ds\", \"cvpOperation_length\", \"cvpOperationLobs_length\") values (";
        private const string DownloadedValues = ", 0, 'N', 0, 0, 0, 0, 0, 0)";

        /// <summary>
        /// Values are bound in the order given, so their count and order must match the '?' marks
        /// in the SQL.
        /// </summary>
        public static void Execute(string sql, params string[] values)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                using (IDbCommand command = CommandUtil.CreateCommand(conn, sql))
                {
                    foreach (var value in values)
                        CommandUtil.SetString(conn.GetConnectionProfile(), command, "p", value);
                    command.ExecuteNonQuery();
                }
            }
            finally
            {
                // The release is in finally so that a failing statement does not keep the write
                // connection.
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    }

    /// <summary>
    /// xUnit builds one DatabaseFixture and shares it across all tests in this class, so rows
    /// written by one test are seen by the next.
    /// </summary>
    public class DataRuleTests : IClassFixture<DatabaseFixture>
    {
        private static CALVITORApplication App(string representative, Partner customerRepresentative, string customerPartner, string settingsPartner)
        {
            // The constructor is skipped, so only the members set below hold values.
            var app = (CALVITORApplication)RuntimeHelpers.GetUninitializedObject(typeof(CALVITORApplication));
            app.RepresentativePartnerId = representative;
            app.Settings = new Settings { PartnerId = settingsPartner };
            app.SelectedSalesOrganization = "1000";
            if (customerPartner != null)
                app.SelectedCustomer = new Customer { Partner_Id = customerPartner, Representative = customerRepresentative, Sales_Organization_Id = "1000" };
            return app;
        }

        /// <summary>
        /// The expected order is: own representative, then the customer's representative, then the
        /// customer partner, then the settings partner (always SET1). A ZS representative resolves
        /// to its hierarchy parent.
        /// </summary>
        [Theory]
        [InlineData("R9", "REP1", "CUST1", "R9")]
        [InlineData(null, "REP1", "CUST1", "REP1")]
        [InlineData(null, null, "CUST1", "CUST1")]
        [InlineData(null, null, null, "SET1")]
        [InlineData(null, "ZS1", "CUST1", "PAR1")]
        public void PartnerIdComesFromRepresentativeThenCustomerThenSettings(string representative, string customerRepresentative, string customerPartner, string expected)
        {
            var app = App(representative, customerRepresentative == null ? null : new Partner { Partner_Id = customerRepresentative }, customerPartner, "SET1");
            string concat = "";

            // concat starts empty, so after the call it holds only the resolved id.
            new BaseBLL(app).BuildDynamicParam(ref concat, "WELRANO_ORDER::PARTNER_ID", new object(), null, "", ";");

            Assert.Equal(expected, concat);
        }

        [Theory]
        [InlineData(null, "")]
        [InlineData("{0}.{1}.{2}.{3}", "")]
        [InlineData("9{0}.{1}.{2}.{3}", "CALVITOR_VERSION_MSG1")]
        [InlineData("9{0}.9{1}.{2}.{3}", "CALVITOR_VERSION_MSG1")]
        [InlineData("{0}.{1}.9{2}.{3}", "CALVITOR_VERSION_MSG3")]
        [InlineData("{0}.{1}.9{2}.{3};{0}.{1}.{2}.9{3}", "CALVITOR_VERSION_MSG4_TEMP")]
        public void IsDiffVersionNamesTheDifferingPartOfTheLastAllowedVersion(string allowed, string expected)
        {
            Version v = Assembly.GetEntryAssembly().GetName().Version;
            // The shared fixture keeps rows between cases, so the previous case's row is removed
            // first. A null case then leaves no row, which gives "".
            DatabaseFixture.Execute("delete from \"cyvanix_1_5_0_0_welrano_setup\" where \"a\" = ?", "CALVITOR_VERSION_WIN_MULT");
            if (allowed != null)
                DatabaseFixture.Execute("insert into \"cyvanix_1_5_0_0_welrano_setup\" (\"a\", \"b\", \"c\") values (?, ?, ?)", "CALVITOR_VERSION_WIN_MULT", String.Format(allowed, v.Major, v.Minor, v.Build, v.Revision), "1");

            Assert.Equal(expected, SFABLLVersionVerifier.IsDiffVersion());
        }
    }
}
