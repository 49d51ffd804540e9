/*
 * Reads setup rows from WELRANO_SETUP, where a TYPE can hold several VALUE rows. FindKey returns
 * every value for one type, named either directly or through an ApplicationSetup enum member.
 * FindFirstKey and FindKeyConcat call the string form of FindKey and reduce its list to the first
 * value or to a semicolon-joined string. Both return an empty string when nothing matches. FindAll
 * groups every row by type. The constructor passes a null application to BaseBLL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model.Enum;
using CALVITOR.CP.Controls.Helpers;
using CYVANIX;

namespace CALVITOR.CP.BLL
{
    public class SFABLLSetup : BaseBLL
    {
        public SFABLLSetup()
            : base(null)
        {
        }

        public List<String> FindKey(ApplicationSetup appSetupType)
        {
            try
            {
                // The TYPE looked up is the text of the Description attribute on the enum member,
                // not the member's name.
                String keyType = appSetupType.GetAttributeOfType<System.ComponentModel.DescriptionAttribute>().Description.ToString();
                return WELRANO_SETUP.FindByTYPE(keyType)
                    .Select(x => x.VALUE).ToList();
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public List<String> FindKey(String key)
        {
            try
            {
                return WELRANO_SETUP.FindByTYPE(key)
                    .Select(x => x.VALUE).ToList();
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public String FindFirstKey(String key)
        {
            try
            {
                var results = FindKey(key);
                // When no row has this type, the method returns an empty string rather than null,
                // so callers can test the result with String.IsNullOrEmpty.
                if (results != null && results.Count > 0)
                {
                    return results.FirstOrDefault();
                }
                else
                {
                    return "";
                }
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public String FindKeyConcat(String key)
        {
            try
            {
                var result = "";
                var results = FindKey(key);
                if (results != null && results.Count > 0)
                {
                    results.ForEach(delegate(String x)
                    {
                        // Each value gets a trailing separator. Values "A" and "B" give "A;B;",
                        // and a type with no rows gives "".
                        result = result + x + ";";
                    });
                }
                return result;
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        public Dictionary<String, List<String>> FindAll()
        {
            try
            {
                Dictionary<String, List<String>> dictionary = new Dictionary<String, List<String>>();

                var results = WELRANO_SETUP.FindAll();

                foreach (WELRANO_SETUP setup in results)
                {
                    // The first row of a type creates its list and later rows append to it. Values
                    // therefore keep the order in which WELRANO_SETUP.FindAll returned them.
                    if (!dictionary.ContainsKey(setup.TYPE))
                    {
                        dictionary.Add(setup.TYPE, new List<String> { setup.VALUE });
                    }
                    else
                    {
                        dictionary[setup.TYPE].Add(setup.VALUE);
                    }
                }
                return dictionary;
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }
    }
}
