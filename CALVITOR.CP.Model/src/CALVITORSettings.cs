/*
 * Carries connection and user settings. Only Language and ServerPort send change notices through
 * the inherited NotifyPropertyChanged; the rest are plain properties. Read-only helpers compute
 * values at each read: upper-cased copies of stored names, the entry assembly's version, and the
 * current Windows account name.
 */
using System;
using System.Security.Principal;
using System.Reflection;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo para a entidade settings
    /// </summary>
    [Serializable]
    public class CALVITORSettings : BaseModel
    {

        /// <summary>
        /// Assigning auto-properties like these sends no change notice.
        /// </summary>
        public String PartnerId { get; set; }
        public String UserName { get; set; }
        public String Password { get; set; }
        public String DistributionChannel { get; set; }
        public String CreditArea { get; set; }
        public String SalesHierarchy { get; set; }
        public String IsForeignMarket { get; set; }

        private string language;
        public String Language
        {
            get { return language; }
            set
            {
                language = value;
                NotifyPropertyChanged("Language");
            }
        }
        public String ServerName { get; set; }
        public String NetworkProtocol { get; set; }
        private int serverPort;
        public int ServerPort
        {
            get { return serverPort; }
            set
            {
                serverPort = value;
                NotifyPropertyChanged("ServerPort");
            }
        }
        public String FarmId { get; set; }

        public String FarmIdUpper
        {
            // ToUpper runs at each read using the current culture, and it throws
            // NullReferenceException while FarmId is null; ServerNameUpper and UserNameUpper
            // behave the same way.
            get { return FarmId.ToUpper(); }
        }

        public String ServerNameUpper
        {
            get { return ServerName.ToUpper(); }
        }
        public String UserNameUpper
        {
            get { return UserName.ToUpper(); }
        }

        public String Package { get; set; }
        public String Version
        {
            // The empty setter discards any assignment, so reads always give the running program's
            // four-part version.
            get { return Assembly.GetEntryAssembly().GetName().Version.ToString(); }
            set { }
        }
        public String WindowsUserName
        {
            // The setter likewise discards values, and the getter returns the current Windows
            // identity's name.
            get { return WindowsIdentity.GetCurrent().Name; }
            set { }
        }
    }
}
