/*
 * Customer contact with department and function links and a display name that joins Name_First and
 * Name_Last with one space; the name's setter ignores values.
 */
using System;
using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    [Serializable]
    [System.ComponentModel.Description("WELRANO_CUSTOMER_CONTACT")]
    public class CustomerContact : CALVITORCustomerContact
    {
        public string Name
        {
            get { return this.Name_First + " " + this.Name_Last; }
            set { }
        }

        public ContactDepartment Department { get; set; }
        public ContactFunction Function { get; set; }
    }

}
