/*
 * Declares the order item business class, which adds only a constructor passing the application to
 * BaseBLL.
 */
using CYVANIX;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;

namespace CALVITOR.CP.BLL
{
    public class SFABLLOrderItems : BaseBLL
    {
        public SFABLLOrderItems(CALVITORApplication app)
            : base(app)
        {
        }
    }
}
