using com.sybase.afx.json;

namespace Sybase.Persistence
{
    /**
     * This class represents credentials used to authenticate client to SUP server.
     * 
     * The getter methods are there because this class is also used in provider-applications.
     * a Client will typically build this instance and then pass this to the Connection,
     * setLoginCredentials() method. The setter-methods are deliberately left out from this class.
     * 
     */
    public class LoginCredentials
    {
        private string _userName;

        private string _password;

        #region Getter methods

        public string UserName
        {
            get { return this._userName; }
        }

        public string Password
        {
            get { return this._password; }
        }

        #endregion


        public LoginCredentials(string username, string password)
        {
            this._userName = username;
            this._password = password;
        }

        #region Object serialization support and storage
        /// <summary>
        /// Throws error 22403 when nothing is stored under the label; the message text mentions a
        /// certificate even though credentials are loaded.
        /// </summary>
        public static LoginCredentials Load(string label, DataVault vault)
        {
            string storedCredentials = vault.GetString(label);
            if (storedCredentials == null)
            {
                throw new ObjectNotFoundException(22403, "Can't find the certificate with label: " + label, label);
            }

            return LoginCredentials.FromJson((JsonObject)JsonReader.Parse(storedCredentials));
        }

        public void Save(string label, DataVault vault)
        {
            vault.SetString(label, this.ToJson().ToString());
        }

        /// <summary>
        /// Missing entries are ignored, so deleting twice is harmless.
        /// </summary>
        public static void Delete(string label, DataVault vault)
        {
            string storedCredentials = vault.GetString(label);
            if (storedCredentials == null)
            {
                return;
            }

            vault.SetString(label, null);
        }

        /// <summary>
        /// The username and password are written as plain JSON fields into the vault string.
        /// </summary>
        private JsonObject ToJson()
        {
            JsonObject json = new JsonObject();
            json.Put("username", this.UserName);
            json.Put("password", this.Password);
            return json;
        }

        /// <summary>
        /// Missing fields come back as whatever GetString returns; no check is made here.
        /// </summary>
        private static LoginCredentials FromJson(JsonObject json)
        {
            string username = json.GetString("username");
            string password = json.GetString("password");
            return new LoginCredentials(username, password);
        }
        #endregion
    }
}
