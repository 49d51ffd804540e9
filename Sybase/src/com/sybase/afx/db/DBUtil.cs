/*
 * Drops or creates an UltraLite database file. Both methods build connection parameters from the
 * same path for desktop and device, and add the encryption key only when one is given.
 */
using System;
using iAnywhere.Data.UltraLite;

namespace com.sybase.afx.db
{
	public abstract class DBUtil
	{
		public static void DropDatabase(String dbPath, String encryptionKey)
		{
			ULConnectionParms cp = new ULConnectionParms();
			cp.DatabaseOnDesktop = dbPath;
			cp.DatabaseOnDevice = dbPath;
			if (encryptionKey != null)
				cp.EncryptionKey = encryptionKey;

			// A missing file makes the drop a no-op.
			if (new System.IO.FileInfo(cp.DatabaseOnDesktop).Exists)
				ULDatabaseManager.DropDatabase(cp.ToString());
		}

		public static void CreateDatabase(String dbPath, String encryptionKey, int pageSize, String collation)
		{
			ULConnectionParms cp = new ULConnectionParms();
			cp.DatabaseOnDesktop = dbPath;
			cp.DatabaseOnDevice = dbPath;
			if (encryptionKey != null)
				cp.EncryptionKey = encryptionKey;

			ULCreateParms createParams = new ULCreateParms();
			// UTF-8 encoding is always on; only the page size and optional collation vary.
			createParams.UTF8Encoding = true;
			createParams.PageSize = pageSize;
			String createParamsText = createParams.ToString();
			if (collation != null)
			{
				// Collation is appended to the create parameters text by hand, e.g. ";collation=X"
				// after the builder's string.
				createParamsText += ";collation=" + collation;
			}

			ULDatabaseManager.CreateDatabase(cp.ToString(), createParamsText);
		}
	}
}
