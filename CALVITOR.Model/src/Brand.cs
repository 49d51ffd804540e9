/*
 * Brand record with a description and an id. Each setter stores the value and then raises a change
 * notification that names the property, so bound views refresh.
 */
using System;
using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    [Serializable]
    [System.ComponentModel.Description("WELRANO_BRAND")]
    public class Brand : BaseModel
    {

        private string _Brand_Desc;
        public string Brand_Desc
        {
            get { return _Brand_Desc; }
            set
            {
                _Brand_Desc = value;
                // The string passed must match the property name exactly, or listeners will miss
                // the update.
                NotifyPropertyChanged("Brand_Desc");
            }
        }

        private string _Brand_Id;
        public string Brand_Id
        {
            get { return _Brand_Id; }
            set
            {
                _Brand_Id = value;
                NotifyPropertyChanged("Brand_Id");
            }
        }

    }

}
