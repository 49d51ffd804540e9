using System;
using System.Text;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using Sybase.Persistence;
using com.sybase.afx.json;
using com.sybase.afx.util;

namespace com.sybase.sup.client.sellario
{
    /// <summary>
    /// Holds one contact or calendar record as a map from 8-digit uppercase hex attribute codes to
    /// string values; every typed Put stores text and every typed getter parses it back.
    /// </summary>
    public class PimData
    {
        /// <summary>
        /// Literal 'T' and 'Z' are written as-is, so Put(DateTime) never converts to UTC; the
        /// caller must pass a UTC value for the Z suffix to hold.
        /// </summary>
        private static String dateTimeFormat = "yyyyMMdd'T'HHmmss'Z'";
        
        private PimStore _pimStore;
        private PimOperation _operation;
        private String _recordID;
        /// <summary>
        /// Keys are case-sensitive, so a code must keep the uppercase form PimMetaData produces or
        /// a lookup for the same attribute misses.
        /// </summary>
        private Dictionary<string, string> _pimAttributes = new Dictionary<string, string>();

        public PimData()
        {
            
        }

        /**
         * Parse a json object to PimData.
         * @param data the json object
         * @return PimData
         */
        public static PimData FromJSON(JsonObject pim)
        {
            PimData pimData = new PimData();
            // Enum.Parse throws if pimStore or _op is missing or unknown; parsing is
            // case-insensitive.
            pimData.Store = (PimStore)Enum.Parse(typeof(PimStore), pim.GetString("pimStore"), true);
            pimData.Operation = (PimOperation)Enum.Parse(typeof(PimOperation), pim.GetString("_op"), true);              
            pimData.RecordID = pim.GetString("recordID");
            // Store must be set before parsing, because ParseAndAdd reads the attachment only when
            // the store is PimContact.
            pimData.ParseAndAdd(pim.GetString("xmlRec"));
            return pimData;
        }
        /**
        * Parse a PimData to json object
        * @param data the PimData
        * @return JsonObject
        */
        public static JsonObject ToJSON(PimData data)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj.Add("pimStore", data.Store.ToString());
            jsonObj.Add("_op", data.Operation.ToString());
            jsonObj.Add("recordID", data.RecordID);
            jsonObj.Add("xmlRec", data.GetXmlRecord());
            return jsonObj;
        }

        /**
         * Parse a PIM WELRANO json object to PimData.
         * @param pimWELRANO the json object
         * @return PimData
         */
        public static PimData FromPimMBOJSON(JsonObject pimWELRANO)
        {
            // Round-trips through text so the loop below reads a separate copy of the object.
            JsonObject map = (JsonObject) JsonReader.Parse(pimWELRANO.ToString());
            PimData pimData = new PimData();
            foreach (String key in map.Keys)            
            {
                object val = map.Get(key);
                if (val == null)
                    continue;
                if (key.Equals("recordID"))
                {
                    pimData.RecordID = Convert.ToString(val);
                }
                else if (key.Equals("pimStore"))
                {
                    pimData.Store = (PimStore)Enum.Parse(typeof(PimStore), Convert.ToString(val), true);
                }
                else if (key.Equals("_op"))
                {
                    pimData.Operation = (PimOperation)Enum.Parse(typeof(PimOperation), Convert.ToString(val), true);
                }
                else
                {
                    // GetCodeByName returns null for keys not in PimMetaData.
                    String attributeCode = PimMetaData.GetCodeByName(key);
                    // Converting a null code yields 0, whose top nibble matches no case, so
                    // unknown keys are dropped; the null check below is reached only after that
                    // conversion.
                    UInt32 attributeCodeInt = Convert.ToUInt32(attributeCode, 16);
                    if (attributeCode != null)
                    {
                        // The top hex digit of a code gives its value type, e.g. 0x51000007 &
                        // 0xF0000000 = 0x50000000, a datetime.
                        switch (attributeCodeInt & 0xF0000000)
                        {
                            case 0x10000000: // integer
                                pimData.Put(attributeCode, map.GetInt(key));
                                break;
                            case 0x20000000: // double
                                pimData.Put(attributeCode, (double)map.GetDouble(key));
                                break;
                            case 0x30000000: // boolean
                                pimData.Put(attributeCode, map.GetBoolean(key));
                                break;
                            case 0x50000000: // datetime
                                pimData.Put(attributeCode, (DateTime)map.GetDateTime(key));
                                break;
                            case 0x60000000: // long
                                pimData.Put(attributeCode, map.GetLong(key));
                                break;
                            case 0x40000000: // wide string
                                pimData.Put(attributeCode, map.GetString(key));
                                break;
                        }
                    }
                }
            }

            return pimData;
        }

        public static JsonObject ToPimMBOJSON(PimData data)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj.Add("recordID", data.RecordID);
            jsonObj.Add("pimStore", data.Store.ToString());
            jsonObj.Add("_op", data.Operation.ToString());

            foreach (String code in data._pimAttributes.Keys)
            {
                UInt32 attributeCodeInt = Convert.ToUInt32(code, 16);
                // Null for a code absent from PimMetaData, such as a custom code added with Put.
                String key = PimMetaData.GetNameByCode(code);
                String value = data.GetStringValue(code);
                // Attributes stored as null, for example zero-length fields from the XML record,
                // are left out of the JSON.
                if (value != null && key != null)
                {
                    // A code whose top digit is not one of the six listed types is dropped from
                    // the output.
                    switch (attributeCodeInt & 0xF0000000)
                    {
                        case 0x10000000: // integer
                            jsonObj.Add(key, data.GetIntValue(code));
                            break;
                        case 0x20000000: // double
                            jsonObj.Add(key, (double)data.GetDoubleValue(code));
                            break;
                        case 0x30000000: // boolean
                            jsonObj.Add(key, data.GetBoolValue(code));
                            break;
                        case 0x50000000: // datetime
                            jsonObj.Add(key, DateTimeUtil.ToString(data.GetDateTimeValue(code)));
                            break;
                        case 0x60000000: // long
                            // Codes typed long go out as an Int64 parsed from the stored text.
                            jsonObj.Add(key, data.GetTimeSpanValue(code));
                            break;
                        case 0x40000000: // wide string
                            jsonObj.Add(key, data.GetStringValue(code));
                            break;
                    }
                }
            }
            // Reparsed so the caller gets an object built the same way as one read from text.
            return (JsonObject)JsonReader.Parse(jsonObj.ToString());
        }

        public PimStore GetStore()
        {
            return _pimStore;
        }

        public void SetStore(PimStore value)
        {
            _pimStore = value;
        }

        public PimOperation GetOperation()
        {
            return _operation;
        }

        public void SetOperation(PimOperation value)
        {
            _operation = value;
        }

        public String GetRecordID()
        {
            return _recordID;
        }

        public void SetRecordID(String value)
        {
            _recordID = value;
        }
        
        public PimStore Store
        {
            get { return GetStore(); } set { SetStore(value); }
        }

        public PimOperation Operation
        {
            get { return GetOperation(); } set { SetOperation(value); }
        }

        public String RecordID
        {
            get { return GetRecordID(); } set { SetRecordID(value); }
        }

        /**
         * Customized Attribute types can be identified by setting them in the range 0x30000000-0xEFFFFFFF.
         * SUP will process these as PIM attributes and sync them to the SUP Server.
         *
         * @param name  attribute name
         * @param value attribute value of string type
         */
        public void Put(String code, String value)
        {
            if (_pimAttributes.ContainsKey(code))
            {
                _pimAttributes[code] = value;
            }
            else
            {
                _pimAttributes.Add(code, value);
            }
        }

        /**
     * Customized Attribute types can be identified by setting them in the range 0x30000000-0xEFFFFFFF.
     * SUP will process these as PIM attributes and sync them to the SUP Server.
     *
     * @param name  attribute name
     * @param value attribute value of integer type
     */
        public void Put(String code, int value)
        {
            Put(code, value.ToString());
        }

        /**
         * Customized Attribute types can be identified by setting them in the range 0x30000000-0xEFFFFFFF.
         * SUP will process these as PIM attributes and sync them to the SUP Server.
         *
         * @param name  attribute name
         * @param value attribute value of double type
         */
        public void Put(String code, double value)
        {
            Put(code, value.ToString());
        }

        /**
         * Customized Attribute types can be identified by setting them in the range 0x30000000-0xEFFFFFFF.
         * SUP will process these as PIM attributes and sync them to the SUP Server.
         *
         * @param name  attribute name
         * @param value attribute value of Boolean type
         */
        public void Put(String code, bool value)
        {
            // Booleans are stored as "1" or "0"; GetBoolValue treats only "1" as true.
            Put(code, value ? "1" : "0");
        }

        public void Put(String code, DateTime value)
        {
            Put(code, value.ToString(dateTimeFormat));
        }

        /**
         * Customized Attribute types can be identified by setting them in the range 0x30000000-0xEFFFFFFF.
         * SUP will process these as PIM attributes and sync them to the SUP Server.
         *
         * @param name  attribute name
         * @param value attribute value of long type
         */
        public void Put(String code, long value)
        {
            Put(code, value.ToString());
        }

        /**
         * Get the value of the attribute which type is string or other type to be translated to  string.
         */
        public String GetStringValue(String key)
        {
            String value = null;
            _pimAttributes.TryGetValue(key, out value);
            return value;
        }

        /**
         * Get the value of the attribute which type are integer or other type to be translated to  integer.
         */
        public int GetIntValue(String key)
        {
            String value = GetStringValue(key);
            // Convert.ToInt32 returns 0 for a missing attribute, so absence and zero look the
            // same.
            return Convert.ToInt32(value);
        }

        /**
         * Get the value of the attribute which type are integer(translated to double) or double.
         */
        public Double GetDoubleValue(String key)
        {
            String value = GetStringValue(key);
            return Convert.ToDouble(value);
        }

        /**
         * Get the value of the attribute which type are integer(translated to Boolean ) or Boolean.
         */
        public Boolean GetBoolValue(String key)
        {
            // Any value other than exactly "1", including null and "true", reads as false.
            if ("1".Equals(GetStringValue(key)))
            {
                return true;
            }

            return false;
        }

        /**
         * Get the value of the attribute which type is datetime.
         */
        public DateTime GetDateTimeValue(String key)
        {
            this.GetStringValue(key);
            // Throws if the attribute is missing or was not written in dateTimeFormat.
            return DateTime.ParseExact(this.GetStringValue(key), dateTimeFormat, null); 
            
        }

        /**
         * Get the value of the attribute which type is long.
         */
        public long GetTimeSpanValue(String key)
        {
            String value = GetStringValue(key);
            return Convert.ToInt64(value);
        }

        public String GetXmlRecord()
        {
            // Yields "40010004", the ATTACHMENT code in the same uppercase hex form used as map
            // keys.
            String attachmentField = Convert.ToString(0x40010004L, 16).ToUpper();
            bool hasAttachment = false;
            StringBuilder xmlSb = new StringBuilder();
            xmlSb.Append("<XmlRec Version='2'><Fields>");

            foreach(String code in _pimAttributes.Keys)
            {
                if ( code.Equals(attachmentField) )
                {
                    //ignore this field
                    hasAttachment = true;
                    // The attachment is kept out of the length-prefixed field list and written as
                    // its own Field element below.
                    continue;
                }
                // Each field is code, decimal length, '~', value; e.g. NOTES "abc" becomes
                // 400100033~abc. A null value becomes code followed by "0~".
                xmlSb.Append(code);
                String val = _pimAttributes[code];
                if (val == null)
                {
                    xmlSb.Append("0~");
                }
                else
                {
                    // The length counts UTF-16 chars, matching how AddFields reads it back with
                    // Substring.
                    xmlSb.Append(Convert.ToString(val.Length));
                    xmlSb.Append('~');
                    xmlSb.Append(val.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;"));
                }
            }

            xmlSb.Append("</Fields>");

            // Only contacts carry the attachment; for other stores an attachment code is dropped
            // from the XML entirely.
            if (this._pimStore == PimStore.PimContact) //Write the attachment
            {
                if (hasAttachment)
                {
                    xmlSb.Append("<Field ID=\"40010004\"><Attachments><Attach Base64=\"Y\" Name=\"");
                    xmlSb.Append("ContactPhoto");
                    xmlSb.Append("\" Size=\"");
                    xmlSb.Append("1");
                    xmlSb.Append("\">");
                    xmlSb.Append(_pimAttributes[attachmentField]);
                    xmlSb.Append("</Attach></Attachments></Field>");
                }
            }

            xmlSb.Append("</XmlRec>");
            return xmlSb.ToString();
        }

        /**
         * Parse the xmlRecord.
         * the input xmlRecord should represented the all fields of the PIM record.
         */
        private void ParseAndAdd(String xmlRecord)
        {
            if (xmlRecord != null && xmlRecord.Length > 0)
            {
                XmlDocument doc = new XmlDocument();
                // Clearing the resolver stops the parser from fetching external DTDs or entities
                // named in the record.
                doc.XmlResolver = null;
                 doc.Load(new StringReader(xmlRecord));

                XmlNodeList fieldsElems = doc.GetElementsByTagName("Fields");
                for (int i = 0; i < fieldsElems.Count; i++)
                {
                    XmlNode node = fieldsElems.Item(i);
                    String fields = node.InnerText;
                    if (fields != null)
                    {
                        // Fields' inner text is the length-prefixed list; several Fields elements
                        // all add to the same map.
                        AddFields(fields);
                    }
                }
                if (this._pimStore == PimStore.PimContact)
                {
                    XmlNodeList nodeList = doc.GetElementsByTagName("Field");
                    ParseContactAttachment(nodeList);
                }
            }
        }

        private void AddFields(String fields)
        {
            int i = 0;
            while (i < fields.Length)
            {
                int j = 0;
                int valueLen = 0;
                // Needs room for 8 code chars plus at least one length digit and the '~'.
                if (i + 10 > fields.Length)
                {
                    throw new SystemException("the format of pim xmlRecords is not correct : " + fields);
                }

                String code = fields.Substring(i, 8);
 
                i += 8;

                j = fields.IndexOf('~', i);

                if (j < 0)
                {
                    throw new SystemException("the format of pim xmlRecords is not correct : " + fields);
                }

                // The digits between the code and '~' are the value length in chars; a non-number
                // throws FormatException.
                valueLen = Convert.ToInt32(fields.Substring(i, j - i));

                i = j + 1;

                String value = null;
                if (valueLen > 0)
                {
                    // Throws if the stated length runs past the end of the text.
                    value = fields.Substring(i, valueLen);
                    i += valueLen;
                }
                else
                {
                    // A zero length maps to null, so an empty string and a missing value cannot be
                    // told apart after a round trip.
                    value = null;
                }
                Put(code, value);
            }
        }

        private void ParseContactAttachment(XmlNodeList nodeList)
        {
            // Only a record with exactly one Field element has its attachment read; none or
            // several are ignored.
            if (nodeList.Count == 1)
            {
                XmlNode node = nodeList.Item(0);
                String key = node.Attributes.GetNamedItem("ID").InnerText;
                // Walks Field, then Attachments, then Attach, whose text is the Base64 payload.
                XmlNode nameNode = node.FirstChild.FirstChild;
                String attachment = nameNode.InnerText;

                //Remove all \n from the attachment.
                if (attachment.IndexOf((char)10) > -1)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (String part in attachment.Split((char)10))
                    {
                        sb.Append(part);
                    }
                    attachment = sb.ToString();
                }

                // The ID attribute text is used as the key, so it must match the uppercase code
                // form to be found as the attachment.
                Put(key, attachment);
                 
            }
        }
    }
}
