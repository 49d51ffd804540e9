/*
 * Holds one setup entry: a string Type and Value plus a 64-bit Surrogatekey, each stored and then
 * announced under the property's name.
 */
using System;
using System.Security.Principal;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo para a entidade setup
    /// </summary>
    [Serializable]
    public class CALVITORSetup : BaseModel
    {

        private string _Type;
        
        public string Type
        {
            get { return _Type; }
            set
            {
                _Type = value;
                NotifyPropertyChanged("Type");
            }
        }
        /// <summary>
        /// Value is kept as text whatever Type says; nothing here converts it or checks it against
        /// Type.
        /// </summary>
        private string _Value;
        
        public string Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                NotifyPropertyChanged("Value");
            }
        }
        private Int64 _Surrogatekey;
        
        public Int64 Surrogatekey
        {
            get { return _Surrogatekey; }
            set
            {
                _Surrogatekey = value;
                NotifyPropertyChanged("Surrogatekey");
            }
        }
    }
}
