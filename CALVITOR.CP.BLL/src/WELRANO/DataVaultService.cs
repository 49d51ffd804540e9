/*
 * Wraps the persistence library's DataVault so that callers get bool or null results instead of
 * exceptions. It covers creating, checking, deleting and unlocking a vault identified by ID, and
 * reading or writing its string entries. Creation always starts from a new vault: an existing
 * vault with that ID is deleted first, then a new one is created, unlocked and given a lock
 * timeout. No vault object is kept between calls, because each method looks the vault up by ID
 * again.
 */
using Sybase.Persistence;
using System;
using System.Text;
using System.Windows;

namespace CALVITOR.CP.BLL.WELRANO
{
    public class DataVaultService
    {
        /// <summary>
        /// Salt passed to both CreateVault and Unlock, so creation and UnlockDataVault always use
        /// the same value.
        /// </summary>
        private const string SALT = "salt";

        /// <summary>
        /// Returns false when a DataVaultException is raised during delete or create. Other
        /// exception types rethrown by Create are not caught here and reach the caller.
        /// </summary>
        public bool CreateDataVault(string sDataVaultID, string sPassWord) {
            if (DataVault.VaultExists(sDataVaultID))
            {
                try
                {
                    // An existing vault is dropped before being recreated, so any values stored in
                    // it are lost.
                    DataVault.DeleteVault(sDataVaultID);
                    Create(sDataVaultID,sPassWord);

                }
                catch (DataVaultException e)
                {
                   return false;
                }

            }
            else {
                try
                {
                   Create(sDataVaultID, sPassWord);

                }
                catch (DataVaultException e)
                {
                    BaseBLL.ShowMessageBox("Erro ao criar DataVault => " + e);
                    return false;
                }
            }

            return true;

        }

        public bool DataVaultExists(string sDataVaultID)
        {
            
                if (DataVault.VaultExists(sDataVaultID))
                {
                    return true;
                }

            return false;

        }

        /// <summary>
        /// Returns false, without throwing, when no vault with this ID exists.
        /// </summary>
        public bool DeleteDataVault(string sDataVaultID)
        {

            if (DataVault.VaultExists(sDataVaultID))
            {
                DataVault.DeleteVault(sDataVaultID);
                return true;
            }

            return false;

        }
        
        /// <summary>
        /// Shows the error and rethrows it, leaving the true or false decision to the catch blocks
        /// in CreateDataVault.
        /// </summary>
        private void Create(string sDataVaultID, string sPassWord) {

            try
            {
                DataVault vault = DataVault.CreateVault(sDataVaultID, sPassWord, SALT);
                // Unlocks the new vault right after creation with the same password and salt that
                // created it.
                vault.Unlock(sPassWord, SALT);
                vault.SetLockTimeout(3600);
            }
            catch (Exception e)
            {
                BaseBLL.ShowMessageBox("Erro ao criar DataVault => " + e);
                throw e;
            }

        }

        public bool SetDataVault(string sDataVaultID, string sName, String sValue) {
             // GetVault is outside the try, so any exception it raises is not turned into false
             // here.
             DataVault vault = DataVault.GetVault(sDataVaultID);
            try
            {
                vault.SetString(sName, sValue);

                return true;
            }
            catch (DataVaultException e)
            {
                return false;
            }

        }

        public string GetStringDataVault(string sDataVaultID, string sName)
        {
            DataVault vault = DataVault.GetVault(sDataVaultID);
            try
            {
                // The lookup above is outside the try here as well; only a DataVaultException from
                // GetString becomes a null result.
                return vault.GetString(sName);

            }
            catch (DataVaultException e)
            {
                return null;
            }

        }

        public bool UnlockDataVault(string sDataVaultID, String sPassWord) {
            try
            {
                // Both the lookup and the unlock are inside the try, so a DataVaultException from
                // either one yields false.
                DataVault vault = DataVault.GetVault(sDataVaultID);
                vault.Unlock(sPassWord, SALT);
                return true;
            }
            catch (DataVaultException e)
            {
            }
            return false;


        }

    }
}
