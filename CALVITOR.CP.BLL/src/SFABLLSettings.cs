/*
 * Keeps connection and user settings in a data vault whose id includes the application base
 * directory, so each installation path has its own vault. Add creates the vault and writes each
 * setting under a fixed key, and RetrieveSettings reads the same keys back. ChangePassword
 * rewrites only the password, both in the vault and in the synchronization profiles of CYVANIXDB
 * and CYVANIX_2DB. The key names must stay identical between Add and RetrieveSettings.
 */
using log4net;
using CALVITOR.CP.BLL.WELRANO;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CYVANIX;
using CYVANIX_2;
using Sybase.Collections;
using Sybase.Persistence;
using System;
using System.Collections.Generic;

namespace CALVITOR.CP.BLL
{
    public class SFABLLSettings : BaseBLL
    {
        /// <summary>
        /// Passes null to the base class as the application object.
        /// </summary>
        public SFABLLSettings() : base(null) { }

        /// <summary>
        /// Built once per AppDomain from the base directory. If the application runs from another
        /// folder, it points to a different vault, which may not exist.
        /// </summary>
        public static readonly string DATAVAULTID = "calvitorVault" + AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// The same constant is used to create the vault in Add and to unlock it in
        /// RetrieveSettings and ChangePassword.
        /// </summary>
        private const string DATAVAULTSENHA = "DATAVAULT_PASSWORD_PLACEHOLDER";
        
        /// <summary>
        /// Each read builds a new list of four languages, so a caller that changes the returned
        /// list does not affect later reads.
        /// </summary>
        public static List<Language> SupportedLanguages
        {
            get
            {
                var supportedLanguages = new List<Language>();

                supportedLanguages.Add(new Language { Id = "pt-BR", Description = "Português", ImagePath = @"..\..\Resources\Images\flag-pt.png" });
                supportedLanguages.Add(new Language { Id = "en-US", Description = "English", ImagePath = @"..\..\Resources\Images\flag-en.png" });
                supportedLanguages.Add(new Language { Id = "es-ES", Description = "Español", ImagePath = @"..\..\Resources\Images\flag-es.png" });
                supportedLanguages.Add(new Language { Id = "fr-FR", Description = "Français", ImagePath = @"..\..\Resources\Images\flag-fr.png" });

                return supportedLanguages;
            }
        }

        public virtual bool Add(Settings settings)
        {
            try
            {
                DataVaultService dataVaultService = new DataVaultService();
                // When CreateDataVault returns false, nothing is written and the method falls
                // through to return false.
                if (dataVaultService.CreateDataVault(DATAVAULTID, DATAVAULTSENHA))
                {
                    // Null fields are stored as empty strings, so RetrieveSettings reads them back
                    // as "" rather than null.
                    dataVaultService.SetDataVault(DATAVAULTID, "PARTNERID", settings.PartnerId != null ? settings.PartnerId : "");
                    dataVaultService.SetDataVault(DATAVAULTID, "USERNAME", settings.UserName != null ? settings.UserName : "");
                    dataVaultService.SetDataVault(DATAVAULTID, "PASSWORD", settings.Password != null ? settings.Password : "");
                    dataVaultService.SetDataVault(DATAVAULTID, "DISTRIBUTIONCHANNEL", settings.DistributionChannel != null ? settings.DistributionChannel : "");
                    dataVaultService.SetDataVault(DATAVAULTID, "CREDITAREA", settings.CreditArea != null ? settings.CreditArea : "");
                    dataVaultService.SetDataVault(DATAVAULTID, "SALESHIERARCHY", settings.SalesHierarchy != null ? settings.SalesHierarchy : "");
                    dataVaultService.SetDataVault(DATAVAULTID, "ISFOREIGNMARKET", settings.IsForeignMarket != null ? settings.IsForeignMarket : "");
                    dataVaultService.SetDataVault(DATAVAULTID, "LANGUAGE", settings.Language != null ? settings.Language : "");
                    dataVaultService.SetDataVault(DATAVAULTID, "SERVERNAME", settings.ServerName != null ? settings.ServerName : "");
                    dataVaultService.SetDataVault(DATAVAULTID, "NETWORKPROTOCOL", settings.NetworkProtocol != null ? settings.NetworkProtocol : "");
                    // The port is stored as its decimal text, so 8080 becomes "8080".
                    // RetrieveSettings parses it back.
                    dataVaultService.SetDataVault(DATAVAULTID, "SERVERPORT", settings.ServerPort.ToString() != null ? settings.ServerPort.ToString() : "");
                    dataVaultService.SetDataVault(DATAVAULTID, "FARMID", settings.FarmId != null ? settings.FarmId : "");

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Failure details go only to the logs. Callers receive a new Exception whose
                // message is the fixed text PAN_ERROR_CALL_SUPORT, without the original exception
                // attached.
                LOG("Erro ao adicionar configuração => " + ex.Message + " \n" + ex.ToString());
                BaseLogger.Instance.Debug("Erro ao adicionar configuração.", ex);
                throw new Exception("PAN_ERROR_CALL_SUPORT");
            }

            return false;
        }

        /// <summary>
        /// Returns a Settings with default values when the vault does not exist. Otherwise it
        /// unlocks the vault and reads every key that Add writes.
        /// </summary>
        public Settings RetrieveSettings()
        {
            DataVaultService dataVaultService = new DataVaultService();

            Settings settings = new Settings();
            if (dataVaultService.DataVaultExists(DATAVAULTID))
            {
                dataVaultService.UnlockDataVault(DATAVAULTID, DATAVAULTSENHA);
                settings.PartnerId = dataVaultService.GetStringDataVault(DATAVAULTID, "PARTNERID");
                settings.UserName = dataVaultService.GetStringDataVault(DATAVAULTID, "USERNAME");
                settings.Password = dataVaultService.GetStringDataVault(DATAVAULTID, "PASSWORD");
                settings.DistributionChannel = dataVaultService.GetStringDataVault(DATAVAULTID, "DISTRIBUTIONCHANNEL");
                settings.CreditArea = dataVaultService.GetStringDataVault(DATAVAULTID, "CREDITAREA");
                settings.SalesHierarchy = dataVaultService.GetStringDataVault(DATAVAULTID, "SALESHIERARCHY");
                settings.IsForeignMarket = dataVaultService.GetStringDataVault(DATAVAULTID, "ISFOREIGNMARKET");
                settings.Language = dataVaultService.GetStringDataVault(DATAVAULTID, "LANGUAGE");
                settings.ServerName = dataVaultService.GetStringDataVault(DATAVAULTID, "SERVERNAME");
                settings.NetworkProtocol = dataVaultService.GetStringDataVault(DATAVAULTID, "NETWORKPROTOCOL");
                // A blank or whitespace-only port becomes 0. Otherwise the trimmed text is parsed,
                // so " 8080 " gives 8080, and non-numeric text makes Convert.ToInt32 throw
                // FormatException.
                settings.ServerPort = !String.IsNullOrEmpty(dataVaultService.GetStringDataVault(DATAVAULTID, "SERVERPORT").Trim()) ? Convert.ToInt32(dataVaultService.GetStringDataVault(DATAVAULTID, "SERVERPORT").Trim()) : 0;
                settings.FarmId = dataVaultService.GetStringDataVault(DATAVAULTID, "FARMID");
                // Package is not kept in the vault. It is taken from WELRANOConnection on each
                // call, and only when the vault exists.
                settings.Package = WELRANOConnection.GetPackageName();
            }

            return settings;
        }

        /// <summary>
        /// Does nothing when the vault does not exist. A null or empty password is written as "" in
        /// all three places.
        /// </summary>
        public void ChangePassword(Settings settings)
        {
            DataVaultService dataVaultService = new DataVaultService();
            if (dataVaultService.DataVaultExists(DATAVAULTID))
            {
                var Password = !string.IsNullOrEmpty(settings.Password) ? settings.Password : "";

                dataVaultService.UnlockDataVault(DATAVAULTID, DATAVAULTSENHA);
                dataVaultService.SetDataVault(DATAVAULTID, "PASSWORD", Password);

                // Both synchronization profiles get the same password and are saved one after the
                // other. If the second save throws, the vault and the first profile already hold
                // the new value.
                ConnectionProfile profile = CYVANIXDB.GetSynchronizationProfile();
                profile.Password = Password;
                profile.Save();

                ConnectionProfile profile2 = CYVANIX_2DB.GetSynchronizationProfile();
                profile2.Password = Password;
                profile2.Save();
            }
        }

        /// <summary>
        /// Returns whatever DeleteDataVault reports.
        /// </summary>
        public virtual bool Delete()
        {
            DataVaultService dataVaultService = new DataVaultService();

            return dataVaultService.DeleteDataVault(DATAVAULTID);
        }

        /// <summary>
        /// Checks only the vault, not the database that DatabaseExists checks.
        /// </summary>
        public bool DataVaultExists()
        {
            DataVaultService dataVaultService = new DataVaultService();

            return dataVaultService.DataVaultExists(DATAVAULTID);
        }

        /// <summary>
        /// Checks only the first database, not the one behind CYVANIX_2DB.
        /// </summary>
        public bool DatabaseExists()
        {
            return CYVANIXDB.DatabaseExists();
        }
    }
}
