/*
 * Adds no behavior of its own and only hands the application object to its base constructor.
 */
using CALVITOR.CP.BLL.Base;
using CALVITOR.Model;

namespace CALVITOR.CP.BLL
{
    public class BLLContactDepartment : SFABLLContactDepartment
    {
        public BLLContactDepartment(CALVITORApplication app)
            : base(app)
        {

        }
    }
}
