/*
 * Because the class is COM-visible, COM clients can call GetMarkerInfo, which forwards the id to
 * the CustomerView it was constructed with and returns that view's answer.
 */
using System.Runtime.InteropServices;
using CALVITOR.CP.Windows.Views.Customer;

namespace CALVITOR.CP.Windows.Views.Customer
{
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public class HtmlInteropInternalClass
    {
        private CustomerView form;
        public HtmlInteropInternalClass(CustomerView frm)
        {
            form = frm;
        }

        public string GetMarkerInfo(string id)
        {
            return form.GetMarkerInfo(id);
        }
    }
}
