using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo para a entidade SalesRegion
    /// </summary>
    [Serializable]
    public class CALVITORSalesRegion : BaseModel
    {
        /// <summary>
        /// Sales_Region_Id is stored as given. Nothing here checks that it is unique or that it is
        /// not null.
        /// </summary>
        private string _Sales_Region_Id;
        
        /// <summary>
        /// Identificador da região de vendas.
        /// </summary>
        public string Sales_Region_Id
        {
            get { return _Sales_Region_Id; }
            set
            {
                _Sales_Region_Id = value;
                NotifyPropertyChanged("Sales_Region_Id");
            }
        }
        private string _Name;
        
        /// <summary>
        /// Nome da região de vendas.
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
