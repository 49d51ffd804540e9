/*
 * Sales team business logic is inherited unchanged from SFABLLSalesTeam; the only addition is a
 * constructor that passes the application to the base.
 */
using CALVITOR.CP.BLL;
using CALVITOR.Model;
using Sybase.Persistence;
using CYVANIX;
using CALVITOR.CP.Controls.Helpers;
using Sybase.Collections;
using CALVITOR.CP.CrossCutting.Log;

namespace CALVITOR.BLL
{
    public class BLLSalesTeam : SFABLLSalesTeam
    {
        public BLLSalesTeam(CALVITORApplication app) : base(app)
        {

        }
    }
}
