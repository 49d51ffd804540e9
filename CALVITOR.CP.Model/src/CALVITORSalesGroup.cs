using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo para a entidade SalesGroup
    /// </summary>
    [Serializable]
    public class CALVITORSalesGroup : BaseModel
    {
        /// <summary>
        /// Sales_Group_Id is stored as given. Nothing here checks that it is unique or that it is
        /// not null.
        /// </summary>
        private string _Sales_Group_Id;
       
        /// <summary>
        /// Identificador do grupo de vendas.
        /// </summary>
        public string Sales_Group_Id
        {
            get { return _Sales_Group_Id; }
            set
            {
                _Sales_Group_Id = value;
                NotifyPropertyChanged("Sales_Group_Id");
            }
        }
        private string _Name;
        
        /// <summary>
        /// Nome do grupo de vendas.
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
