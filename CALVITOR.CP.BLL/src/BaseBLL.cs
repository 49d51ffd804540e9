/*
 * Gives the business-logic classes a shared base. Each subclass is built with a
 * CALVITORApplication, kept in CALVITORApp, which BuildDynamicParam reads for partner lookups.
 * ConvertClass turns data objects into models through AutoMapper, CopyPropertyValues copies them
 * property by property, and SuppQuery builds persistence queries from SupQueryParam tests. Lists
 * can be saved to and reloaded from per-type .dat files in the base directory. ConvertClass,
 * CopyPropertyValues and BuildDynamicParam log and rethrow exceptions, while SaveTemp and ReadTemp
 * swallow them.
 */
using AutoMapper;
using Microsoft.CSharp.RuntimeBinder;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using CYVANIX;
using Sybase.Persistence;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;

namespace CALVITOR.CP.BLL
{
    [SuppressMessage("GendarmeRules.Serialization", "AvoidNonFunctionalConstructor")]
    [SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly")]
    public class BaseBLL
    {
        /// <summary>
        /// CopyPropertyValues never writes destination properties named here. The check is an
        /// exact, case-sensitive List.Contains on the destination name, unlike the case-insensitive
        /// matching used to pair properties.
        /// </summary>
        public static List<string> PropertiesException = new List<string>() {"IsDirty", "SurrogateKey", "Pending", "IsPending", "PendingChange", "DisableSubmit", "ReplayCounter", "ReplayPending", "ReplayFailure" };

        /// <summary>
        /// Set by the constructor. BuildDynamicParam reads the selected customer, sales
        /// organization, settings and RepresentativePartnerId from it, and passes it to the
        /// SFABLLPartner and SFABLLHierarchy it creates.
        /// </summary>
        public CALVITORApplication CALVITORApp;

        public BaseBLL(CALVITORApplication app)
        {
            CALVITORApp = app;
        }


        /// <summary>
        /// Relies on a FROM-to-TO map in AutoMapper's static configuration. Derived classes map
        /// whole lists, such as List&lt;WELRANO_BILLING_DOCUMENT&gt; to
        /// List&lt;BillingDocument&gt;.
        /// </summary>
        public TO ConvertClass<FROM, TO>(FROM item)
        {
            try
            {
                return Mapper.Map<FROM, TO>(item);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Pairs each destination property with the first source property whose upper-cased name
        /// matches and whose type the destination accepts. A read-only or excluded destination is
        /// skipped, and an unpaired one keeps its value. A null source or destination throws, and
        /// the exception is logged and rethrown.
        /// </summary>
        public static void CopyPropertyValues(object source, object destination)
        {
            try
            {
                foreach (PropertyInfo destinationProperty in destination.GetType().GetProperties())
                {
                    foreach (PropertyInfo sourceProperty in source.GetType().GetProperties())
                    {
                        // For example, a source Name of type string fills a destination NAME of
                        // type object. A source int never fills a destination string, because
                        // IsAssignableFrom checks the destination type against the source type.
                        if (destinationProperty.Name.ToUpper() == sourceProperty.Name.ToUpper() && destinationProperty.PropertyType.IsAssignableFrom(sourceProperty.PropertyType))
                        {
                            // Break leaves only the inner loop, so the outer loop goes on with the
                            // next destination property.
                            if (!destinationProperty.CanWrite || PropertiesException.Contains(destinationProperty.Name))
                                break;
                            destinationProperty.SetValue(destination, sourceProperty.GetValue(source, null), null);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                Console.WriteLine("CopyPropertyValues ERROR");
                throw ex;
            }
        }
        /// <summary>
        /// Builds a query over the table named after the WELRANO type in upper case, aliased "t". The
        /// oper value joins all the parameter tests into one composite condition.
        /// </summary>
        public Query SuppQuery<WELRANO>(int oper, int? entityFilter, params SupQueryParam[] queryParams)
        {
            Query query = new Query();
            query.Select("t.*");
            query.From(typeof(WELRANO).Name.ToUpper(), "t");
            // A null entityFilter leaves the query's own EntityFilter unchanged.
            if (entityFilter.HasValue)
                query.EntityFilter = entityFilter.Value;
            CompositeTest comp = new CompositeTest();
            comp.SetOperator(oper);
            foreach(var param in queryParams) {
                // Attribute names are upper-cased, like the table name. Values and operators pass
                // through unchanged.
                comp.Add(new AttributeTest(param.AttrName.ToUpper(), param.AttrValue, param.QueryOperator));
            }
            query.Where(comp);
            return query;
        }
        #region For offline only
        /// <summary>
        /// Serializes the list into the base directory under T's name plus "s.dat", so T = Order
        /// gives Orders.dat. FileMode.Create replaces an older file, and failures are swallowed
        /// silently.
        /// </summary>
        public static void SaveTemp<T>(List<T> persistenceObject)
        {
            try
            {
                string file = typeof(T).Name + "s.dat";
                using (Stream stream = File.Open(AppDomain.CurrentDomain.BaseDirectory + file, FileMode.Create))
                {
                    var serializer = new DataContractSerializer(typeof(List<T>));
                    serializer.WriteObject(stream, persistenceObject);
                    stream.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the file SaveTemp writes for the same T. A missing file is first created holding
        /// an empty list, so the read can proceed. An exception leaves the initial empty list as
        /// the result, so an empty return may mean no data or a failed read.
        /// </summary>
        public static List<T> ReadTemp<T>()
        {
            List<T> ret = new List<T>();
            try
            {
                string file = typeof(T).Name + "s.dat";
                string filePath = AppDomain.CurrentDomain.BaseDirectory + file;
                if (!File.Exists(filePath))
                    SaveTemp<T>(new List<T>());
                using (Stream stream = File.OpenRead(filePath))
                {
                    var serializer = new DataContractSerializer(typeof(List<T>));
                    ret = serializer.ReadObject(stream) as List<T>;
                    stream.Close();
                }
            }
            catch (Exception)
            {
            }
            return ret;
        }
        #endregion


        #region BOQuery
        /// <summary>
        /// Appends one value chosen by KEY, in the form "Class::Property", to concatParam, which
        /// must not be null. The class part, optionally renamed through rootDataChange, names the
        /// object to find. The property part is matched case-insensitively. A KEY without "::"
        /// fails at the second Split index.
        /// </summary>
        public void BuildDynamicParam(ref string concatParam, string KEY, object paramObject, Dictionary<string, string> exceptionCases, string empty, string separator,
            Dictionary<string,string> rootDataChange = null)
        {
            try
            {
                string classType = KEY.Split(new string[] { "::" }, StringSplitOptions.None)[0];
                string propName = KEY.Split(new string[] { "::" }, StringSplitOptions.None)[1];
                if (rootDataChange != null && rootDataChange.ContainsKey(classType))
                    classType = rootDataChange[classType];
                object incomeObject = paramObject;
                // Wraps a plain object as the single member dataObject, so the search below always
                // walks expando members.
                if (paramObject.GetType() != typeof(ExpandoObject))
                {
                    dynamic expandoObject = new ExpandoObject();
                    expandoObject.dataObject = paramObject;
                    incomeObject = expandoObject;
                }

                object paramValue = null;
                //search in the root object
                foreach (var prop in (incomeObject as ExpandoObject).ToList())
                {
                    // A member matches when the GetDescription value of its runtime type equals
                    // the class name. Otherwise its properties are checked one level down by
                    // declared type. A matching property holding null leaves paramValue null, and
                    // the search continues.
                    if (prop.Value.GetType().GetDescription() == classType)
                    {
                        paramValue = prop.Value;
                        break;
                    }
                    else
                    {
                        foreach (var property in prop.Value.GetType().GetProperties())
                        {
                            if (property.PropertyType.GetDescription() == classType)
                            {
                                paramValue = property.GetValue(prop.Value);
                                break;
                            }
                        }
                    }
                    if (paramValue != null)
                        break;
                }

                
                // The empty placeholder is the default. The exceptionCases entry for the full KEY
                // is used only when no object of the class is found, not when the object lacks the
                // property.
                string propValue = empty;
                if (paramValue != null)
                {
                    foreach (var property in paramValue.GetType().GetProperties())
                    {
                        if (property.Name.ToUpper() == propName.ToUpper())
                        {
                            Object value = property.GetValue(paramValue);
                            propValue = (value == null || value.ToString() == "") ? empty : value.ToString();
                            break;
                        }
                    }
                }
                else if (exceptionCases != null && exceptionCases.ContainsKey(KEY))
                    propValue = exceptionCases[KEY];
                // A KEY containing "::PARTNER_ID" is always overridden. The partner is looked up
                // by the selected customer's representative, else the customer itself, else
                // Settings.PartnerId. A "ZS" partner yields its first hierarchy entry's
                // PARTNER_PARENT_ID, and any other type yields its own Partner_Id. A partner that
                // is not found keeps the earlier value.
                if (KEY.Contains("::PARTNER_ID") && String.IsNullOrEmpty(CALVITORApp.RepresentativePartnerId))
                {

                    Partner partner = new SFABLLPartner(CALVITORApp).FindById(CALVITORApp.SelectedCustomer != null ?
                        (CALVITORApp.SelectedCustomer.Representative != null ? CALVITORApp.SelectedCustomer.Representative.Partner_Id : CALVITORApp.SelectedCustomer.Partner_Id)
                        : CALVITORApp.Settings.PartnerId);
                    if (partner != null)
                    {
                        if (partner.Type == "ZS")
                        {
                            var hierarchy = new SFABLLHierarchy(CALVITORApp).FindAllBy(CALVITORApp.SelectedCustomer != null ? CALVITORApp.SelectedCustomer.Sales_Organization_Id : CALVITORApp.SelectedSalesOrganization, partner.Partner_Id, CALVITORApp.Settings.PartnerId);
                            if (hierarchy != null)
                                propValue = hierarchy.First().PARTNER_PARENT_ID;
                        }
                        else
                        {
                            propValue = partner.Partner_Id;
                        }
                    }

                }else if (KEY.Contains("::PARTNER_ID") && !String.IsNullOrEmpty(CALVITORApp.RepresentativePartnerId))
                {
                    // A set RepresentativePartnerId takes precedence over any lookup.
                    propValue = CALVITORApp.RepresentativePartnerId;
                }
                // The separator is added only when concatParam already holds text: "10" then "20"
                // with "|" gives "10|20". An empty first value leaves "" behind, so the next value
                // gets no separator.
                concatParam += (concatParam.Length > 0 ? separator : "");
                concatParam += propValue;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// The caller owns the returned transaction and passes it to CompleteTransaction to commit
        /// it.
        /// </summary>
        public LocalTransaction BeginTransaction()
        {
            return CYVANIXDB.BeginTransaction();
        }

        public void CompleteTransaction(LocalTransaction transaction)
        {
            transaction.Commit();
        }

        /// <summary>
        /// Writes only non-empty messages, and only while log.txt exists, so creating or deleting
        /// that file switches logging on or off. The hh specifier gives 12-hour clock hours.
        /// </summary>
        public void LOG(string message)
        {
            if (String.IsNullOrEmpty(message))
                return;
            if (!IsOnDebugMode())
                return;
            using (StreamWriter sw = System.IO.File.AppendText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt")))
            {
                sw.WriteLine("[" + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss:fffffff") + "] " + message);
            }
        }

        public bool IsOnDebugMode()
        {
            return File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt"));
        }

        /// <summary>
        /// The one place that names the message box, so a method that may show one still runs
        /// where WPF is absent until the box is really shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowMessageBox(string message)
        {
            System.Windows.MessageBox.Show(message);
        }

        /// <summary>
        /// Uses the properties of the declared type T, not obj's runtime type. Id = 5 and Name =
        /// Ann give "Id:5; Name:Ann; " plus a newline, and a null value prints as nothing after the
        /// colon.
        /// </summary>
        public static string WriteObject<T>(T obj)
        {
            PropertyInfo[] properties = typeof(T).GetProperties();
            StringBuilder sb = new StringBuilder();
            foreach (var property in properties)
            {
                sb.Append(String.Format("{0}:{1}; ", property.Name, property.GetValue(obj, null)));
            }
            sb.AppendLine();
            return sb.ToString();
        }
    }
    /// <summary>
    /// One attribute test for SuppQuery, whose operator defaults to AttributeTest.EQUAL.
    /// </summary>
    public class SupQueryParam
    {
        public string AttrName { get; set; }
        public object AttrValue { get; set; }
        public int QueryOperator { get; set; }

        public SupQueryParam(string name, object value, int oper = AttributeTest.EQUAL)
        {
            AttrName = name;
            AttrValue = value;
            QueryOperator = oper;
        }
    }

}
