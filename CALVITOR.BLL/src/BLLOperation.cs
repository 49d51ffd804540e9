/*
 * Flattens a list of objects into parameter rows and submits them as one operation, then triggers
 * a sync. Each row holds a tab type, a parameter name, a string value and the object's position in
 * the list. submitOperationType reads each object's writable properties by reflection, adds the
 * extra pairs, and lets the other pairs replace rows with the same key. It then appends tableInAd,
 * saves and submits. tableInWithIndex does the value conversion that every indexed row goes
 * through.
 */
namespace CALVITOR.BLL
{
    using CALVITOR.CP.BLL;
    using CALVITOR.CP.CrossCutting.Log;
    using CALVITOR.CP.Model;
    using Sybase.Collections;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using CYVANIX;
    using CALVITOR.Model;

    public class BLLOperation : BaseBLL
    {
        public BLLOperation(CALVITORApplication app) : base(app)
        {

        }
        
        public void submitOperationType(String mobileId, String type, String tabType, List<Object> mbos, List<List<Tuple<String, Object>>> extra, List<List<Tuple<String, Object>>> other = null, List<WELRANO_OPERATION_TABLE_IN> tableInAd = null)
        {
            List<WELRANO_OPERATION_TABLE_IN> inTables = new List<WELRANO_OPERATION_TABLE_IN>();
            int mboIndex = 0;
            foreach (var welrano in mbos)
            {
                // Every object starts with a CREATED_BY row holding the partner id; an entry in
                // other named CREATED_BY can replace it.
                inTables.Add(tableInWithIndex(mboIndex, tabType, "CREATED_BY", CALVITORApp.Settings.PartnerId));
                foreach (PropertyInfo prop in welrano.GetType().GetProperties())
                {
                    // Read-only properties and names in PropertiesException are skipped;
                    // properties whose value is null produce no row, because tableInWithIndex
                    // returns null for them.
                    if (!prop.CanWrite || PropertiesException.Contains(prop.Name)) continue;
                    Object value = prop.GetValue(welrano, null);

                    WELRANO_OPERATION_TABLE_IN tableIn = tableInWithIndex(mboIndex, tabType, prop.Name, value);
                    if (tableIn != null)
                    {
                        inTables.Add(tableIn);
                    }
                }

                if (extra != null)
                {
                    // When extra is given it needs an entry for every welrano index; a shorter list
                    // throws ArgumentOutOfRangeException. The same holds for other.
                    foreach (var item in extra[mboIndex])
                    {
                        var tableInEx = tableInWithIndex(mboIndex, tabType, item.Item1, item.Item2);
                        if (tableInEx != null)
                            inTables.Add(tableInEx);
                    }
                }
                if (other != null)
                {
                    foreach (var item in other[mboIndex])
                    {
                        var tableInEx = tableInWithIndex(mboIndex, tabType, item.Item1, item.Item2);
                        if (tableInEx != null)
                        {
                            // An entry in other overrides any earlier row with the same item
                            // index, tab and param. Find returns only the first match, so only one
                            // duplicate is removed before the new row is added.
                            var inTableWrong = inTables.Find(x => x.OP_TYPE_ITEM == mboIndex.ToString() && x.OP_TYPE_TAB == tabType && x.PARAM == item.Item1);
                            if (inTableWrong != null)
                                inTables.Remove(inTableWrong);

                            inTables.Add(tableInEx);
                        }
                    }
                }

                mboIndex++;
            }

            // These rows are appended as given, without index assignment or value conversion.
            if (tableInAd != null)
                inTables.AddRange(tableInAd);

            var oo = new WELRANO_OPERATIONOtherOperation { OPERATION_TYPE = type, MOBILE_ID = mobileId, OPERATION_TABLE_IN = new GenericList<WELRANO_OPERATION_TABLE_IN>() };
            oo.OPERATION_TABLE_IN.AddRange(inTables);

            try
            {
                // Pending changes on the new record are cancelled before Save; SubmitPending then
                // sends it, and syncing SyncDynamicData refreshes the local data afterwards.
                oo.CancelPending();
                oo.Save();
                oo.SubmitPending();
                BLLSynchronization bll = new BLLSynchronization(this.CALVITORApp, false);
                bll.SynchronizeGroup("SyncDynamicData", true);
            }
            catch (Exception exception)
            {
                // On any failure, including a failed sync after submission, the local record is
                // cancelled and deleted, then the error is logged and rethrown.
                oo.CancelPending();
                oo.Delete();
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }


        /// <summary>
        /// Null input returns null so callers skip the row. Otherwise square brackets are removed,
        /// so "[A1]" becomes "A1". Any case of "true" maps to "X" and "false" to an empty string.
        /// The index is stored as text, so 0 becomes "0".
        /// </summary>
        public static WELRANO_OPERATION_TABLE_IN tableInWithIndex(int index, String tabType, string param, Object value)
        {
            try
            {
                if (value == null)
                    return null;

                String opValue = value.ToString();
                if (opValue.Contains("[") || opValue.Contains("]"))
                    opValue = opValue.Replace("[", "").Replace("]", "");

                if (opValue.ToLower() == "true")
                    opValue = "X";
                else if (opValue.ToLower() == "false")
                    opValue = "";

                // This runs after the boolean checks, so a DateTime value always ends up as
                // yyyy-MM-dd with its time part dropped.
                if (value.GetType() == typeof(DateTime))
                    opValue = ((DateTime)value).ToString("yyyy-MM-dd");

                return new WELRANO_OPERATION_TABLE_IN 
                { 
                    OP_TYPE_TAB = tabType, 
                    PARAM = param,
                    VALUE = opValue,
                    OP_TYPE_ITEM = index.ToString(),
                };
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
