/*
 * Chooses a log record's replay by its pending-change code: 'C' goes to the create replay, 'U' to
 * the update replay, and any other code, such as 'D', triggers no replay.
 */
using com.sybase.afx;
using com.sybase.afx.db;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
namespace CYVANIX_2.intrnl
{
  public partial class LogRecordImpl_rs
  {
  
    #region RBSReplay Methods
    public void RbsReplayInternal (LogRecordImpl __object)
    {
        if (__object.PendingChange == 'C')         
        {
            RbsReplayGenericEntityInternalC(__object);              
        }
        else if (__object.PendingChange == 'U')         
        {
            RbsReplayGenericEntityInternalU(__object);              
        }  
    }
    #endregion   
  } // end of RBS class
} // namespace
