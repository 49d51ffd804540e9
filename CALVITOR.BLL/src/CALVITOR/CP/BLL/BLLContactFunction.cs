/*
 * Adds no behavior of its own and only hands the application object to its base constructor.
 */
using CALVITOR.CP.BLL.Base;
using CALVITOR.Model;

namespace CALVITOR.CP.BLL
{
    public class BLLContactFunction : SFABLLContactFunction
    {
        public BLLContactFunction(CALVITORApplication app)
            : base(app)
        {

        }
    }
}
