using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo para a entidade Escritórios de vendas
    /// </summary>
    [Serializable]
    public class CALVITORSalesOffice : BaseModel
    {
        /// <summary>
        /// Sales_Office_Id is stored as given. Nothing here checks that it is unique or that it is
        /// not null.
        /// </summary>
        private string _Sales_Office_Id;
       
        /// <summary>
        /// Identificador do escritório de vendas.
        /// </summary>
        public string Sales_Office_Id
        {
            get { return _Sales_Office_Id; }
            set
            {
                _Sales_Office_Id = value;
                NotifyPropertyChanged("Sales_Office_Id");
            }
        }
        private string _Name;
       
        /// <summary>
        /// Nome do escritório de vendas.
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
