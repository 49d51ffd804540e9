/*
 * Decides which taxes apply to one order line and fills a Tax with each tax's base and rate.
 * FindTax first settles a tax code and a domain value, then uses the code to pick a Tax id from
 * DATA_ORDER_TAX. Each tax flag set on that Tax then triggers a Find call, which tries condition
 * priorities one by one against WELRANO_DATA_TAX. All lookups share one `others` dictionary of
 * extra key values that is rebuilt as the steps go on. While it runs, FindTax changes fields on
 * the passed Order (customer region, supplier region, document type) and puts each back before it
 * returns normally.
 */
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using System;
using System.Dynamic;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CALVITOR.CP.Model;
using CYVANIX;

namespace CALVITOR.BLL
{
    /// <summary>
    /// Works out the taxes for one order line. A tax code comes from the order type and the
    /// parameter tables, and then base and rate are looked up per tax by condition priority. Every
    /// step is written to CALVITORApp.DebugMessage.
    /// </summary>
    public class BLLTax : BaseBLL
    {
        /// <summary>
        /// Passes the application to BaseBLL, which provides CALVITORApp and SuppQuery.
        /// </summary>
        public BLLTax(CALVITORApplication app) : base(app) { }

        /// <summary>
        /// Returns every WELRANO_DATA_TAX row whose condition type, priority and key value all
        /// equal the arguments (AND across the three filters); an empty list means no exact match.
        /// </summary>
        private List<WELRANO_DATA_TAX> FindData(string CONDITION_TYPE, string CONDITION_PRIORITY, string KEY_VALUE)
        {
            return WELRANO_DATA_TAX.FindWithQuery(SuppQuery<WELRANO_DATA_TAX>(Sybase.Persistence.CompositeTest.AND, Sybase.Persistence.EntityFilter.ALL, new SupQueryParam("CONDITION_TYPE", CONDITION_TYPE), new SupQueryParam("CONDITION_PRIORITY", CONDITION_PRIORITY), new SupQueryParam("KEY_VALUE", KEY_VALUE)));
        }

        /// <summary>
        /// Resolves key to a condition type through the setup table, falling back to key itself
        /// when no mapping exists. For each priority of that type it builds one concatenated key
        /// from data and exceptionCases and returns the rows of the first priority that matches.
        /// MOB_SEPARATOR and MOB_EMPTY must exist in setup, since First() throws on an empty
        /// result.
        /// </summary>
        public List<WELRANO_DATA_TAX> Find(string key, object data, Dictionary<string, string> exceptionCases = null)
        {
            try
            {
                List<string> lstkeys;
                { lstkeys = new BLLSetup().FindKey(key); }
                string table;
                { table = (lstkeys.Count > 0) ? lstkeys.First() : key; }
                string vmobSeparator;
                { vmobSeparator = new BLLSetup().FindKey("MOB_SEPARATOR").First(); }
                string vmobEmpty;
                { vmobEmpty = new BLLSetup().FindKey("MOB_EMPTY").First(); }

                // The key definitions for this condition type decide which fields, and how many,
                // make up the lookup key at each priority.
                List<WELRANO_DATA_TAX_KEY> listKeys = WELRANO_DATA_TAX_KEY.FindByCONDITION_TYPE(table);
                CALVITORApp.DebugMessage.Add("Key=" + key + "\tCONDITION_TYPE=" + table + "\tFindByCONDITION_TYPE.Count=" + listKeys.Count);
                // A condition type with no key definitions yields an empty list, never null, so
                // callers can test Count directly.
                if (listKeys.Count == 0) { return new List<WELRANO_DATA_TAX>(); }

                // GroupBy keeps the order in which each priority first appears, so priorities are
                // tried in the order FindByCONDITION_TYPE returns them, not sorted by value.
                foreach (WELRANO_DATA_TAX_KEY priority in listKeys.GroupBy(x => x.CONDITION_PRIORITY).Select(x => x.First()).ToList())
                {
                    // Reset for each priority so every priority builds its key from its own fields
                    // only.
                    string concatParam = "";
                    // The fields of one priority, in list order; that order fixes where each value
                    // sits in the concatenated key.
                    List<WELRANO_DATA_TAX_KEY> parameters = listKeys.FindAll(x => x.CONDITION_PRIORITY.Equals(priority.CONDITION_PRIORITY)).ToList();
                    CALVITORApp.DebugMessage.Add("\n\tCONDITION_PRIORITY=" + priority.CONDITION_PRIORITY + "\tparameters.Count=" + parameters.Count);
                    foreach (WELRANO_DATA_TAX_KEY parameter in parameters)
                    {
                        // A PARTNER_ID key is always read from WELRANO_CUSTOMER, whatever KEY_TABLE
                        // says.
                        string keyTableField = (parameter.KEY_FIELD.Equals("PARTNER_ID") ? "WELRANO_CUSTOMER" : parameter.KEY_TABLE) + "::" + parameter.KEY_FIELD;
                        // concatParam is passed by ref, so each field's contribution carries into
                        // the next call and the finished string is the key used below; the empty
                        // marker and separator come from setup.
                        BuildDynamicParam(ref concatParam, keyTableField, data, exceptionCases, vmobEmpty, vmobSeparator);
                        CALVITORApp.DebugMessage.Add("\tkeyTableField=" + keyTableField + "\tconcatParam=" + concatParam);
                    }
                    // Looks up rows for this condition type and priority with the key just built.
                    List<WELRANO_DATA_TAX> FindResult = FindData(table, priority.CONDITION_PRIORITY, concatParam);
                    CALVITORApp.DebugMessage.Add("\tFindResult=" + FindResult.Count + "\tUsing concatParam=" + concatParam);
                    // The first priority with any match wins and later priorities are not queried.
                    if (FindResult.Count > 0) { return FindResult; }
                }

                // No priority matched: an empty list again, not null.
                return new List<WELRANO_DATA_TAX>();
            }
            catch (Exception ex)
            {
                // Errors are logged and then rethrown to the caller.
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Wraps order and product in an ExpandoObject with members Order and Product and discards
        /// the dataTax and others results. It returns null when no tax code leads to a
        /// DATA_ORDER_TAX row.
        /// </summary>
        public Tax FindTax(Product product, Order order)
        {
            Tax dataTax = null;
            dynamic data = new ExpandoObject();
            data.Order = order;
            data.Product = product;
            Dictionary<string, string> others = new Dictionary<string,string>();
            // data is dynamic here, so the call binds at run time, and the only three-argument
            // overload is FindTax(object, ref Tax, ref Dictionary).
            return FindTax(data, ref dataTax, ref others);
        }

        /// <summary>
        /// Same as the two-argument form, but it hands dataTax and others back through ref; both
        /// are overwritten inside, so values passed in are not used.
        /// </summary>
        public Tax FindTax(Product product, Order order, ref Tax dataTax, ref Dictionary<string, string> others)
        {
            dynamic data = new ExpandoObject();
            data.Order = order;
            data.Product = product;
            return FindTax(data, ref dataTax, ref others);
        }

        /// <summary>
        /// data is either an Order itself or an object with an Order member; the same data object
        /// is passed to every parameter lookup. Returns null when DATA_ORDER_TAX has no row for the
        /// chosen tax code, otherwise the filled Tax, which is also written to dataTax.
        /// </summary>
        public Tax FindTax(object data, ref Tax dataTax, ref Dictionary<string, string> others)
        {
            try
            {
                CALVITORApp.DebugMessage.Add("\n------BLLTax::FindTax");
                string taxCode = "";
                // The type test is exact, so only a plain Order is cast directly; anything else
                // must expose an Order member through dynamic binding.
                Order order = (data.GetType() == typeof(CALVITOR.Model.Order)) ? data as CALVITOR.Model.Order : ((dynamic)data).Order as CALVITOR.Model.Order;
                // The customer's region is swapped for the tax domicile so every lookup that reads
                // Address_Region_UF sees the domicile. The saved value is restored at each of the
                // three normal returns.
                string regionUFTaxDomicile = order.Customer.Address_Region_UF;
                order.Customer.Address_Region_UF = order.Customer.Tax_Domicile;
                string vmobEmpty = new BLLSetup().FindKey("MOB_EMPTY").First();

                // Cleared so a value the caller passed in is never returned when no tax is found.
                dataTax = null;

                // Its first row supplies the tax code and condition priority in the CONSUMO
                // branch; the other branch replaces this result.
                List<WELRANO_DATA_PARAMETER> conditionTypes = new BLLGenericParameter(CALVITORApp).FindGetWELRANO("DATA_GROUP_ST", data, null, null, "");
                others = new Dictionary<string, string>();
                string taxCodeDomain = "";

                string documentType = order.Type_Document;
                // -1 marks that no priority was found; it matches none of the cases at the end of
                // the other branch, so taxCode then stays empty.
                int conditionPriority = -1;
                CALVITORApp.DebugMessage.Add("taxesCodes.Count=" + conditionTypes.Count + "\torder.Type_Order=" + order.Type_Order);

                // The order type is compared after upper-casing, so any casing of CONSUMO takes
                // this branch.
                if (order.Type_Order.ToUpper().Equals("CONSUMO"))
                {
                    // With no DATA_GROUP_ST row there is no tax code, so the region is restored
                    // and null is returned.
                    if (conditionTypes == null || conditionTypes.Count == 0)
                    {
                        order.Customer.Address_Region_UF = regionUFTaxDomicile;
                        return dataTax;
                    }
                    taxCode = conditionTypes[0].PARAMETER_VALUE;
                    conditionPriority = Convert.ToInt32(conditionTypes[0].CONDITION_PRIORITY);

                    // Uses the customer's own region saved before the swap. Example: customer and
                    // supplier both in the same region give "C3" whatever the priority is.
                    if (regionUFTaxDomicile.Equals(order.CenterSupplier.Region_UF))
                    {
                        taxCode = "C3";
                    }
                    else if (conditionPriority >= 22 && conditionPriority < 99)
                    {
                        CALVITORApp.DebugMessage.Add("Is CONSUMO" + "\t>= 22 && < 99");
                        // Priority 22 to 98: a value other than "0" gives "Z4" unless ICMS_Tax_Pay
                        // is "9", in which case taxCode keeps the row's value from above. Example:
                        // priority 30, value "5", ICMS_Tax_Pay "9" gives "5"; with ICMS_Tax_Pay
                        // "1" it gives "Z4". A value of "0" gives "C3".
                        if (conditionTypes.Count > 0 && !conditionTypes[0].PARAMETER_VALUE.Equals("0"))
                        {
                            if (String.IsNullOrEmpty(order.Customer.ICMS_Tax_Pay) || !order.Customer.ICMS_Tax_Pay.Equals("9")) { taxCode = "Z4"; }
                        }
                        else { taxCode = "C3"; }
                    }
                    else
                    {
                        // Priorities below 22, and 99 or above, also fall back to "C3".
                        taxCode = "C3";
                    }
                    // For CONSUMO the domain value equals the tax code; it is later passed as
                    // M_ZIMPEXEC.
                    taxCodeDomain = taxCode;
                    CALVITORApp.DebugMessage.Add("Is CONSUMO" + "\ttaxCode=" + taxCode);
                }
                else
                {
                    CALVITORApp.DebugMessage.Add("Not CONSUMO" + "\tFind JDIC");
                    // Not CONSUMO: a DATA_TAX_CODE row, when present, provides the domain value
                    // that drives the next DATA_GROUP_ST lookup.
                    List<WELRANO_DATA_PARAMETER> mZimpExec = new BLLGenericParameter(CALVITORApp).FindGetWELRANO("DATA_TAX_CODE", data, null, null, "");
                    if (mZimpExec != null && mZimpExec.Count > 0)
                    {
                        taxCodeDomain = mZimpExec[0].PARAMETER_VALUE;
                        CALVITORApp.DebugMessage.Add("Is JDIC" + "\tjdicResult=" + taxCodeDomain);
                        others = new Dictionary<string, string>();
                        others.Add("WELRANO_DATA_PARAMETER::M_ZIMPEXEC", taxCodeDomain);
                        // An empty object stands in for the order data here, and the domain value
                        // is passed through others under M_ZIMPEXEC.
                        conditionTypes = new BLLGenericParameter(CALVITORApp).FindGetWELRANO("DATA_GROUP_ST", new System.Object(), others, null, "");
                        if (conditionTypes != null && conditionTypes.Count > 0)
                        {
                            conditionPriority = Convert.ToInt32(conditionTypes[0].CONDITION_PRIORITY);
                            CALVITORApp.DebugMessage.Add("Is M_ZIMPEXEC" + "\tconditionPriority=" + conditionPriority);
                        }
                        else
                        {
                            CALVITORApp.DebugMessage.Add("Not M_ZIMPEXEC");
                            // Fallback chain, stopping at the first lookup that returns rows: with
                            // "01", then with "01" and document type "#", then without "01", then
                            // without "01" and document type "#".
                            conditionTypes = new BLLGenericParameter(CALVITORApp).FindGetWELRANO("DATA_GROUP_ST", data, null, null, "01");
                            if (conditionTypes != null && conditionTypes.Count > 0)
                            {
                                conditionPriority = Convert.ToInt32(conditionTypes[0].CONDITION_PRIORITY);
                                CALVITORApp.DebugMessage.Add("DATA_GROUP_ST Found" + "\tconditionPriority=" + conditionPriority);
                            }
                            else
                            {
                                documentType = order.Type_Document;
                                // The document type is set to "#" only for this one lookup and
                                // restored at once, so later checks such as the ZBON test see the
                                // real value.
                                order.Type_Document = "#";
                                conditionTypes = new BLLGenericParameter(CALVITORApp).FindGetWELRANO("DATA_GROUP_ST", data, null, null, "01");
                                order.Type_Document = documentType;
                                if (conditionTypes != null && conditionTypes.Count > 0)
                                {
                                    conditionPriority = Convert.ToInt32(conditionTypes[0].CONDITION_PRIORITY);
                                    CALVITORApp.DebugMessage.Add("DOCUMENT_TYPE=#" + "\tconditionPriority=" + conditionPriority);
                                }
                                else
                                {
                                    conditionTypes = new BLLGenericParameter(CALVITORApp).FindGetWELRANO("DATA_GROUP_ST", data, null, null, "");
                                    if (conditionTypes != null && conditionTypes.Count > 0)
                                    {
                                        conditionPriority = Convert.ToInt32(conditionTypes[0].CONDITION_PRIORITY);
                                        CALVITORApp.DebugMessage.Add("DATA_GROUP_ST Found" + "\tconditionPriority=" + conditionPriority);
                                    }
                                    else
                                    {
                                        documentType = order.Type_Document;
                                        // Same temporary "#" swap as above, this time without the
                                        // "01" argument.
                                        order.Type_Document = "#";
                                        conditionTypes = new BLLGenericParameter(CALVITORApp).FindGetWELRANO("DATA_GROUP_ST", data, null, null, "");
                                        order.Type_Document = documentType;
                                        if (conditionTypes != null && conditionTypes.Count > 0)
                                        {
                                            conditionPriority = Convert.ToInt32(conditionTypes[0].CONDITION_PRIORITY);
                                        }
                                        CALVITORApp.DebugMessage.Add("DOCUMENT_TYPE=#" + "\tconditionPriority=" + conditionPriority);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without a DATA_TAX_CODE row the domain value stays empty and a single
                        // DATA_GROUP_ST lookup sets the priority.
                        conditionTypes = new BLLGenericParameter(CALVITORApp).FindGetWELRANO("DATA_GROUP_ST", data, null, null, "");
                        if (conditionTypes != null && conditionTypes.Count > 0)
                        {
                            conditionPriority = Convert.ToInt32(conditionTypes[0].CONDITION_PRIORITY);
                        }
                        CALVITORApp.DebugMessage.Add("Not JDIC" + "\tDATA_GROUP_ST" + "\tconditionPriority=" + conditionPriority);
                    }

                    // Priorities 0, 1 and 99 take the row's value as the tax code directly.
                    // Priorities 2 to 21, and -1 when nothing was found, leave taxCode empty.
                    if (conditionPriority == 0 || conditionPriority == 1 || conditionPriority == 99)
                    {
                        taxCode = conditionTypes[0].PARAMETER_VALUE;
                    }
                    else if (conditionPriority >= 22 && conditionPriority < 99)
                    {
                        // Priority 22 to 98 with a value other than "0": taken from
                        // DATA_GROUP_ST_AUX, or "I4" when it has no row. A value of "0": taken
                        // from DATA_TAX_CODE, and left empty when that has no row.
                        if (conditionTypes.Count > 0 && !conditionTypes[0].PARAMETER_VALUE.Equals("0"))
                        {
                            List<WELRANO_DATA_PARAMETER> conditionTypesAux = new BLLGenericParameter(CALVITORApp).FindGetWELRANO("DATA_GROUP_ST_AUX", data, null, null, "");
                            if (conditionTypesAux == null || conditionTypesAux.Count == 0) { taxCode = "I4"; } 
                            else { taxCode = conditionTypesAux[0].PARAMETER_VALUE; }
                        }
                        else
                        {
                            List<WELRANO_DATA_PARAMETER> conditionTypesTaxCode = new BLLGenericParameter(CALVITORApp).FindGetWELRANO("DATA_TAX_CODE", data, null, null, "");
                            if (conditionTypesTaxCode != null && conditionTypesTaxCode.Count > 0) { taxCode = conditionTypesTaxCode[0].PARAMETER_VALUE; } 
                        }
                    }
                    CALVITORApp.DebugMessage.Add("Not CONSUMO" + "\ttaxCode=" + taxCode);
                }
                    
                // Recreated so the M_ZIMPEXEC entry from the non-CONSUMO branch is dropped; the
                // DATA_ORDER_TAX lookup sees only M_TAX_CODE.
                others = new Dictionary<string, string>();
                others.Add("WELRANO_DATA_PARAMETER::M_TAX_CODE", taxCode);
                List<string> taxesCodes = new BLLGenericParameter(CALVITORApp).Find("DATA_ORDER_TAX", data, others);
                CALVITORApp.DebugMessage.Add("DATA_ORDER_TAX.Count=" + taxesCodes.Count);
                // No Tax id for this tax code: region restored and null returned, and dataTax
                // stays null.
                if (taxesCodes.Count == 0)
                {
                    order.Customer.Address_Region_UF = regionUFTaxDomicile;
                    return null;
                }
                // Added only after the DATA_ORDER_TAX lookup, so the pricing lookups and every
                // Find below see the domain value but the Tax id lookup does not.
                others.Add("WELRANO_DATA_PARAMETER::M_ZIMPEXEC", taxCodeDomain);
                // Later, a first value of exactly 100 in these lists turns on the PIS or COFINS
                // lookup.
                List<decimal> valuesPIS = new BLLGenericDataPricing(CALVITORApp).FindDataPricingValue("DPIS", data, others);
                List<decimal> valuesCOFINS = new BLLGenericDataPricing(CALVITORApp).FindDataPricingValue("DCOF", data, others);

                // Only the first id is used. The new Tax's ICMS, IPI and ST flags decide which
                // lookups below run.
                string id = taxesCodes[0];
                dataTax = new Tax(id);
                // Keys added from here on are distinct, and others was recreated at the M_TAX_CODE
                // step, so Dictionary.Add cannot hit a duplicate key.
                others.Add("WELRANO_DATA_PARAMETER::M_USAGE", dataTax.USAGE);
                // The five *_MM key parts are all set to the setup's empty marker.
                others.Add("WELRANO_DATA_PARAMETER::COFINS_MM", vmobEmpty);
                others.Add("WELRANO_DATA_PARAMETER::IPI_MM", vmobEmpty);
                others.Add("WELRANO_DATA_PARAMETER::ST_MM", vmobEmpty);
                others.Add("WELRANO_DATA_PARAMETER::ICMS_MM", vmobEmpty);
                others.Add("WELRANO_DATA_PARAMETER::PIS_MM", vmobEmpty);

                // For each tax, the flag from the Tax gates the lookup and is then overwritten by
                // whether a row was found; base and rate come from the first row only.
                if (dataTax.ICMS)
                {
                    CALVITORApp.DebugMessage.Add("\n---FIND ICMS");
                    List<WELRANO_DATA_TAX> taxes = Find("DATA_TAX_ICMS", data, others);
                    // A flag that started true becomes false when no matching row exists.
                    dataTax.ICMS = taxes.Count > 0;
                    CALVITORApp.DebugMessage.Add("\nHas ICMS=" + dataTax.ICMS);
                    if (taxes.Count > 0)
                    {
                        dataTax.ICMS_BASE = taxes[0].BASE;
                        dataTax.ICMS_TAX = taxes[0].TAX;
                        CALVITORApp.DebugMessage.Add("ICMS_BASE=" + dataTax.ICMS_BASE + "\tICMS_TAX=" + dataTax.ICMS_TAX);
                    }

                    CALVITORApp.DebugMessage.Add("\n---FIND ISIC");
                    // When data is not an ExpandoObject, such as a bare Order, it is wrapped under
                    // a dataObject member so the Order can be found by enumerating members. The
                    // Order reached this way is the same object data refers to, so changing it
                    // affects the next Find.
                    object dataCopy = data; 
                    if (data.GetType() != typeof(ExpandoObject))
                    {
                        dynamic dataObject = new ExpandoObject();
                        dataObject.dataObject = data;
                        dataCopy = dataObject;
                    }
                    string oldRegion = "";
                    // For the ISIC lookup, the supplier region is set to the customer's region,
                    // which at this point holds the tax domicile. The match is on the first member
                    // that is an Order. If no member matches, nothing is changed and oldRegion stays empty.
                    foreach (KeyValuePair<string, object> variable in (dataCopy as ExpandoObject).ToList()) 
                    {
                        if (variable.Value is Order)
                        {
                            Order orderISIC = variable.Value as Order;
                            oldRegion = orderISIC.CenterSupplier.Region_UF;
                            orderISIC.CenterSupplier.Region_UF = orderISIC.Customer.Address_Region_UF;
                            break;
                        }
                    }
                    // Same key and data as the ICMS lookup; the result differs only because the
                    // supplier region now equals the customer's domicile region.
                    taxes = Find("DATA_TAX_ICMS", data, others);
                    dataTax.ISIC = taxes.Count > 0;
                    CALVITORApp.DebugMessage.Add("\nHas ISIC=" + dataTax.ISIC);
                    if (taxes.Count > 0)
                    {
                        dataTax.ISIC_BASE = taxes[0].BASE;
                        dataTax.ISIC_TAX = taxes[0].TAX;
                        CALVITORApp.DebugMessage.Add("ISIC_BASE=" + dataTax.ISIC_BASE + "\tISIC_TAX=" + dataTax.ISIC_TAX);
                    }
                    // Puts the supplier region back. With no Order member this loop also finds
                    // nothing, so the empty oldRegion is never written.
                    foreach (KeyValuePair<string, object> variable in (dataCopy as ExpandoObject).ToList()) 
                    {
                        if (variable.Value is Order)
                        {
                            (variable.Value as Order).CenterSupplier.Region_UF = oldRegion;
                            break;
                        }
                    }
                }
                // IPI follows the same flag, lookup and first-row pattern as ICMS.
                if (dataTax.IPI)
                {
                    CALVITORApp.DebugMessage.Add("\n---FIND IPI");
                    List<WELRANO_DATA_TAX> taxes = Find("DATA_TAX_IPI", data, others);                    
                    dataTax.IPI = taxes.Count > 0;
                    CALVITORApp.DebugMessage.Add("\nHas IPI=" + dataTax.IPI);
                    if (taxes.Count > 0)
                    {
                        dataTax.IPI_BASE = taxes[0].BASE;
                        dataTax.IPI_TAX = taxes[0].TAX;
                        CALVITORApp.DebugMessage.Add("IPI_BASE=" + dataTax.IPI_BASE + "\tIPI_TAX=" + dataTax.IPI_TAX);
                    }
                }
                // ST follows the same pattern, with extra handling of the row's ST_VALUE.
                if (dataTax.ST)
                {
                    CALVITORApp.DebugMessage.Add("\n---FIND ST");
                    List<WELRANO_DATA_TAX> taxes = Find("DATA_TAX_ST", data, others);
                    
                    dataTax.ST = taxes.Count > 0;
                    CALVITORApp.DebugMessage.Add("\nHas ST=" + dataTax.ST);
                    if (taxes.Count > 0)
                    {
                        dataTax.ST_BASE = taxes[0].BASE;
                        // For tax code "Z4" the ST rate keeps the value the Tax already had, while
                        // the ST base is still taken from the row.
                        if (!taxCode.Equals("Z4")) { dataTax.ST_TAX = taxes[0].TAX; }
                        string listValue = taxes[0].ST_VALUE;
                        // ST_VALUE is a ';'-separated list: field 5 gives the ST reduced base and
                        // field 7 the ICMS reduced base, and "#" leaves a field unchanged. Fewer
                        // than eight fields throw. Invariant culture parses "41.67" the same on
                        // any device locale. Example: "a;b;c;d;e;41.67;g;#" sets ST_REDUCED_BASE
                        // to 41.67 and leaves ICMS_REDUCED_BASE as it was.
                        string[] listArray = listValue.Split(';');
                        if (!listArray[5].Equals("#")) { dataTax.ST_REDUCED_BASE = Convert.ToDecimal(listArray[5],CultureInfo.InvariantCulture); }
                        if (!listArray[7].Equals("#")) { dataTax.ICMS_REDUCED_BASE = Convert.ToDecimal(listArray[7], CultureInfo.InvariantCulture); }
                        CALVITORApp.DebugMessage.Add("ST_VALUE=" + listValue + "\tST_BASE=" + dataTax.ST_BASE + "\tST_TAX=" + dataTax.ST_TAX + "\tICMS_REDUCED_BASE=" + dataTax.ICMS_REDUCED_BASE + "\tST_REDUCED_BASE=" + dataTax.ST_REDUCED_BASE);

                    }
                }
                // For document type ZBON the PIS flag and values are left as the Tax set them.
                // Otherwise the lookup runs only when the first DPIS value is exactly 100.
                // Example: [100] looks it up; [50] or an empty list sets PIS to false.
                if (!order.Type_Document.Equals("ZBON"))
                {
                    if (valuesPIS.Count > 0 && valuesPIS[0] == 100)
                    {
                        CALVITORApp.DebugMessage.Add("\n---FIND PIS");
                        List<WELRANO_DATA_TAX> taxes = Find("DATA_TAX_PIS", data, others);
                        dataTax.PIS = taxes.Count > 0;
                        CALVITORApp.DebugMessage.Add("\nHas PIS=" + dataTax.PIS);
                        if (taxes.Count > 0)
                        {
                            dataTax.PIS_BASE = taxes[0].BASE;
                            dataTax.PIS_TAX = taxes[0].TAX;
                            CALVITORApp.DebugMessage.Add("PIS_BASE=" + dataTax.PIS_BASE + "\tPIS_TAX=" + dataTax.PIS_TAX);
                        }
                    }
                    else
                    {
                        dataTax.PIS = false;
                    }
                }
                // COFINS uses the same rule, with the first DCOF value.
                if (!order.Type_Document.Equals("ZBON"))
                {
                    if (valuesCOFINS.Count > 0 && valuesCOFINS[0] == 100)
                    {
                        CALVITORApp.DebugMessage.Add("\n---FIND COFINS");
                        List<WELRANO_DATA_TAX> taxes = Find("DATA_TAX_COFINS", data, others);
                        dataTax.COFINS = taxes.Count > 0;
                        CALVITORApp.DebugMessage.Add("\nHas COFINS=" + dataTax.COFINS);
                        if (taxes.Count > 0)
                        {
                            dataTax.COFINS_BASE = taxes[0].BASE;
                            dataTax.COFINS_TAX = taxes[0].TAX;
                            CALVITORApp.DebugMessage.Add("COFINS_BASE=" + dataTax.COFINS_BASE + "\tCOFINS_TAX=" + dataTax.COFINS_TAX);
                        }
                    }
                    else
                    {
                        dataTax.COFINS = false;
                    }
                }
                // Restores the customer region swapped for the tax domicile at the start.
                order.Customer.Address_Region_UF = regionUFTaxDomicile;

                return dataTax;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Runs the IPI lookup again on an existing Tax, using the caller's others (for example the
        /// dictionary FindTax handed back). Unlike FindTax, it does not swap the customer region
        /// for the tax domicile. The same Tax instance is changed and returned.
        /// </summary>
        public Tax FindIPI(Product product, Order order, Tax dataTax, Dictionary<string, string> others)
        {
            try
            {
                dynamic data = new ExpandoObject();
                data.Order = order;
                data.Product = product;
                // Zeroed first so a miss leaves base and rate at 0 rather than at values from an
                // earlier lookup.
                dataTax.IPI_BASE = 0;
                dataTax.IPI_TAX = 0;
                List<WELRANO_DATA_TAX> taxes = Find("DATA_TAX_IPI", data, others);
                // As in FindTax, the IPI flag ends up true only when a row was found.
                dataTax.IPI = taxes.Count > 0;
                if (taxes.Count > 0) { dataTax.IPI_BASE = taxes[0].BASE; dataTax.IPI_TAX = taxes[0].TAX; }
                return dataTax;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
