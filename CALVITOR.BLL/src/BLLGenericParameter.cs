/*
 * Resolves configured parameter values for a setup key by trying condition priorities one after
 * another. FindDataParameterKeys loads the key definitions for a condition type, and
 * FindGetWELRANO groups them by condition priority. For each priority it builds one concatenated
 * key string from the data object through BuildDynamicParam, then looks it up with
 * FindDataParameterValue. The first priority that matches any rows wins. Find keeps only each
 * row's PARAMETER_VALUE. FindPriceListByCenterSupplier runs that lookup once per center by briefly
 * swapping the center supplier on the order or customer and then putting it back.
 */
using CALVITOR.CP.BLL;
using System;
using System.Collections.Generic;
using CYVANIX;
using Sybase.Persistence;
using System.Linq;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;

namespace CALVITOR.BLL
{
    public class BLLGenericParameter : SFABLLGenericParameter
    {
        public BLLGenericParameter(CALVITORApplication app) : base(app) { }


        /// <summary>
        /// Rows are sorted by CONDITION_PRIORITY and then KEY_PRIORITY. This order decides which
        /// priority FindGetWELRANO tries first. It also sets the order in which key fields add to
        /// the concatenated key.
        /// </summary>
        public List<WELRANO_DATA_PARAMETER_KEY> FindDataParameterKeys(string condType)
        {
            Query query = new Query();
            query.Select("t.*");
            query.From("WELRANO_DATA_PARAMETER_KEY", "t");
            query.Where(new AttributeTest("CONDITION_TYPE", condType, AttributeTest.EQUAL));
            var sortCriteria = new SortCriteria();
            sortCriteria.Add("CONDITION_PRIORITY", 1);
            sortCriteria.Add("KEY_PRIORITY", 1);
            query.SetSortCriteria(sortCriteria);

            return WELRANO_DATA_PARAMETER_KEY.FindWithQuery(query);
        }

        /// <summary>
        /// All three conditions must match exactly, so KEY_VALUE has to equal the whole
        /// concatenated string built for that priority, not just part of it.
        /// </summary>
        public List<WELRANO_DATA_PARAMETER> FindDataParameterValue(string condType, string conditionPriority, string concatParams)
        {
            Query query = new Query();
            query.Select("t.*");
            query.From("WELRANO_DATA_PARAMETER", "t");
            var test = new CompositeTest();
            test.SetOperator(CompositeTest.AND);
            test.Add(new AttributeTest("CONDITION_TYPE", condType, AttributeTest.EQUAL));
            test.Add(new AttributeTest("CONDITION_PRIORITY", conditionPriority, AttributeTest.EQUAL));
            test.Add(new AttributeTest("KEY_VALUE", concatParams, AttributeTest.EQUAL));
            query.Where(test);
            return WELRANO_DATA_PARAMETER.FindWithQuery(query);
        }


        /// <summary>
        /// Returns only PARAMETER_VALUE strings from the winning priority. The list is empty when
        /// data is null or no priority matches. Errors are logged and rethrown.
        /// </summary>
        public List<string> Find(string key, object data, Dictionary<string, string> exceptionCases = null, Dictionary<string, string> rootDataChange = null)
        {
            try
            {
                var welrano = FindGetWELRANO(key, data, exceptionCases, rootDataChange);
                welrano.Select(x => x.PARAMETER_VALUE).ToList();
                return welrano.Select(x => x.PARAMETER_VALUE).ToList();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// A non-empty onlyCondition_Priority limits the search to that single priority; an empty
        /// value tries every priority.
        /// </summary>
        public List<WELRANO_DATA_PARAMETER> FindGetWELRANO(string key, object data, Dictionary<string, string> exceptionCases = null, Dictionary<string, string> rootDataChange = null, string onlyCondition_Priority = "")
        {
            try
            {
                if (data == null)
                {
                    return new List<WELRANO_DATA_PARAMETER>();
                }
                // When setup maps the key, its first mapped value becomes the condition type;
                // otherwise the key itself is used.
                var setupKeys = new BLLSetup().FindKey(key);
                var parkey = setupKeys.Count > 0 ? setupKeys.First() : key;
                // Both MOB_SEPARATOR and MOB_EMPTY must exist in setup, because First() throws on
                // an empty result.
                string PARTNER_ALL_SEPARATOR = new BLLSetup().FindKey("MOB_SEPARATOR").First();
                string PARTNER_EMPTY_KEY = new BLLSetup().FindKey("MOB_EMPTY").First();
                var keys = FindDataParameterKeys(parkey);
                // Keeps one row per distinct CONDITION_PRIORITY. GroupBy keeps first-seen order,
                // so the sorted query order still holds.
                var priorities = keys.GroupBy(x => x.CONDITION_PRIORITY).Select(x => x.First()).ToList();
                if (!string.IsNullOrEmpty(onlyCondition_Priority))
                    priorities = priorities.FindAll(X => X.CONDITION_PRIORITY.Equals(onlyCondition_Priority));
                foreach (var priority in priorities)
                {
                    // The key string starts empty again for each priority, so values from a failed
                    // priority never leak into the next one.
                    var concat = "";
                    foreach (var member in keys.FindAll(x => x.CONDITION_PRIORITY.Equals(priority.CONDITION_PRIORITY)).ToList())
                    {
                        // PARTNER_ID is always read from WELRANO_CUSTOMER, whatever table the key row
                        // names.
                        var target = (member.KEY_FIELD.Equals("PARTNER_ID") ? "WELRANO_CUSTOMER" : member.KEY_TABLE) + "::" + member.KEY_FIELD;
                        // The target has the form "TABLE::FIELD", for example
                        // "WELRANO_CUSTOMER::PARTNER_ID". The concat string is passed by ref, so
                        // it carries over from one key member to the next within this priority.
                        BuildDynamicParam(ref concat, target, data, exceptionCases, PARTNER_EMPTY_KEY, PARTNER_ALL_SEPARATOR, rootDataChange);
                    }
                    // Example: with priorities "1" and "2", if priority 1's key matches no rows,
                    // priority 2 is tried. The first non-empty result is returned.
                    var returns = FindDataParameterValue(parkey, priority.CONDITION_PRIORITY, concat);
                    if (returns.Count > 0)
                        return returns;
                }
                return new List<WELRANO_DATA_PARAMETER>();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Calls Find with "DATA_PRICE_LIST" once per center and adds each result to a single list.
        /// </summary>
        public List<string> FindPriceListByCenterSupplier(Customer customer, List<string> centers)
        {
            try
            {
                var allKeys = new List<string>();
                foreach (var center in centers)
                {
                    List<string> key = new List<string>();
                    if (customer.ActiveOrder != null)
                    {
                        var previousCenter = customer.ActiveOrder.Center_Supplier_Id;
                        // The center is set only for the duration of this lookup, and the previous
                        // value is written back right after.
                        customer.ActiveOrder.Center_Supplier_Id = center;

                        key = Find("DATA_PRICE_LIST", customer.ActiveOrder);

                        customer.ActiveOrder.Center_Supplier_Id = previousCenter;
                    }
                    else
                    {
                        var previousCenter = customer.Center_Supplier_Id;
                        customer.Center_Supplier_Id = center;
                        var blockDict = new Dictionary<string, string>();
                        // Without an active order, fields configured on WELRANO_ORDER are redirected
                        // to the customer.
                        blockDict.Add("WELRANO_ORDER", "WELRANO_CUSTOMER");
                        key = Find("DATA_PRICE_LIST", customer, null, blockDict);
                        customer.Center_Supplier_Id = previousCenter;
                    }
                    // Results from every center are added in order, and duplicates across centers
                    // are kept.
                    allKeys.AddRange(key);
                }
                return allKeys;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
