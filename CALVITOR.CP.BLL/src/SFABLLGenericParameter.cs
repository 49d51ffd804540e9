/*
 * Business-logic class that only passes the application object to BaseBLL and adds no members of
 * its own.
 */
using CALVITOR.CP.CrossCutting.Log;
using CYVANIX;

namespace CALVITOR.CP.BLL
{
    public class SFABLLGenericParameter : BaseBLL
    {
        public SFABLLGenericParameter(CALVITOR.Model.CALVITORApplication app)
            : base(app)
        {

        }
    }
}
