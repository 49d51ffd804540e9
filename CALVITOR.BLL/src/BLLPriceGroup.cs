/*
 * Price-group logic that adds nothing to its base; the constructor just passes the application on.
 */
using System.Windows;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;

namespace CALVITOR.BLL
{
    public class BLLPriceGroup : SFABLLPriceGroup
    {
        public BLLPriceGroup(CALVITORApplication app) : base(app) { }
    }
}
