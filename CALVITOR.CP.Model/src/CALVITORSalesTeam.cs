using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo para a entidade SalesTeam
    /// </summary>
    [Serializable]
    public class CALVITORSalesTeam : BaseModel
    {
        /// <summary>
        /// Sales_Team_Id is stored as given. Nothing here checks that it is unique or that it is
        /// not null.
        /// </summary>
        private string _Sales_Team_Id;
        
        /// <summary>
        /// Identificador do time de vendas.
        /// </summary>
        public string Sales_Team_Id
        {
            get { return _Sales_Team_Id; }
            set
            {
                _Sales_Team_Id = value;
                NotifyPropertyChanged("Sales_Team_Id");
            }
        }
        private string _Name;
        
        /// <summary>
        /// Nome do time de vendas.
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                NotifyPropertyChanged("Name");
            }
        }
        /// <summary>
        /// Surrogatekey reads 0 until assigned, and every assignment raises a change notice even if
        /// the value is unchanged.
        /// </summary>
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
