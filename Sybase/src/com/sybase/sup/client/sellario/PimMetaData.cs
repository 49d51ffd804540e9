/*
 * Holds a fixed two-way table between PIM attribute names and their codes, built once by the
 * static constructor and read through GetNameByCode and GetCodeByName. Codes are kept as uppercase
 * hex strings without a prefix, the same form PimData uses as keys of its attribute dictionary and
 * as the eight-character field codes of its XML record. PimData's JSON conversions use the
 * name-to-code lookup when reading and the code-to-name lookup when writing, and take the first
 * hex digit of the code to choose the value type. Both maps are filled only in the static
 * constructor and are only read after that.
 */
using System;
using System.Collections.Generic;

namespace com.sybase.sup.client.sellario
{
    public class PimMetaData
    {
        /// <summary>
        /// Keyed by the uppercase hex code string, e.g. "40010004" to "ATTACHMENT"; GetNameByCode
        /// uppercases its input, so "4003000a" also finds "CUSTOM10".
        /// </summary>
        private static Dictionary<string, string> CODE_TO_NAME_MAP = new Dictionary<string, string>();
        /// <summary>
        /// Reverse of CODE_TO_NAME_MAP; names are matched exactly with the default case-sensitive
        /// comparison, so "notes" finds nothing while "NOTES" gives "40010003".
        /// </summary>
        private static Dictionary<string, string> NAME_TO_CODE_MAP = new Dictionary<string, string>();


        /// <summary>
        /// Returns the attribute name for a hex code, or null when the code is not in the table;
        /// ToPimMBOJSON skips any attribute whose code yields null here. A null code throws at the
        /// ToUpper call, before the lookup.
        /// </summary>
        public static String GetNameByCode(String code)
        {
            String value = null;
            if (CODE_TO_NAME_MAP.TryGetValue(code.ToUpper(), out value))
            {
                return value;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the code string for an exact attribute name, or null when the name is unknown.
        /// The result has the uppercase eight-digit form built by AddAttributeMetaData, which
        /// PimData passes to Put and to Convert.ToUInt32(code, 16).
        /// </summary>
        public static String GetCodeByName(String name)
        {
            String value = null;
            if (NAME_TO_CODE_MAP.TryGetValue(name, out value))
            {
                return value;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Runs once, before the first use of any static member; the two field initializers above
        /// run first, so both maps exist when AddAttributeMetaData is called. The first hex digit
        /// of each code is what PimData switches on: 1 integer, 2 double, 3 boolean, 4 string, 5
        /// datetime, 6 long. For example START_DATETIME 0x51000007 is read and written as a
        /// DateTime, and COMPLETED 0x32000004 as a boolean stored as "1" or "0".
        /// </summary>
        static PimMetaData()
        {
            // CONFIDENTIAL begins with 1, so PimData stores it as integer text and reads it back
            // with GetIntValue.
            AddAttributeMetaData("CONFIDENTIAL", 0x10010001);
            AddAttributeMetaData("CATEGORIES", 0x40010002);
            AddAttributeMetaData("NOTES", 0x40010003);
            // The code string "40010004" is the one PimData.GetXmlRecord leaves out of the Fields
            // text; for a PimContact record it is written instead as a separate Field element
            // holding the contact photo.
            AddAttributeMetaData("ATTACHMENT", 0x40010004);
            AddAttributeMetaData("RECORD_ID", 0x40010005);
            AddAttributeMetaData("DB_FILE_NAME", 0x40010006);
            AddAttributeMetaData("MODINFO_S", 0x40010014);
            AddAttributeMetaData("MODINFO_I", 0x10010015);
            AddAttributeMetaData("MAPI_MESSAGE_CLASS", 0x10010032);
            AddAttributeMetaData("TIME_ZONE_ID", 0x10010033);
            // The ten CUSTOM entries count up in hex, so CUSTOM10 is 0x4003000A and is stored as
            // "4003000A", not "40030010".
            AddAttributeMetaData("CUSTOM1", 0x40030001);
            AddAttributeMetaData("CUSTOM2", 0x40030002);
            AddAttributeMetaData("CUSTOM3", 0x40030003);
            AddAttributeMetaData("CUSTOM4", 0x40030004);
            AddAttributeMetaData("CUSTOM5", 0x40030005);
            AddAttributeMetaData("CUSTOM6", 0x40030006);
            AddAttributeMetaData("CUSTOM7", 0x40030007);
            AddAttributeMetaData("CUSTOM8", 0x40030008);
            AddAttributeMetaData("CUSTOM9", 0x40030009);
            AddAttributeMetaData("CUSTOM10", 0x4003000A);
            AddAttributeMetaData("CAL_SUBJECT", 0x41000001);
            AddAttributeMetaData("CAL_LOCATION", 0x41000002);
            AddAttributeMetaData("EVENT_TYPE", 0x11000003);
            AddAttributeMetaData("BUSY_STATUS", 0x11000004);
            AddAttributeMetaData("REQUIRED_ATTENDEES", 0x41000005);
            AddAttributeMetaData("OPTIONAL_ATTENDEES", 0x41000006);
            AddAttributeMetaData("START_DATETIME", 0x51000007);
            // DURATION begins with 6, so ToPimMBOJSON writes it as a long through GetTimeSpanValue
            // and FromPimMBOJSON reads it with GetLong.
            AddAttributeMetaData("DURATION", 0x61000009);
            // CAL_REMIND_ON begins with 3, so it is a boolean; GetBoolValue treats only the stored
            // text "1" as true, and any other text or a missing value reads as false.
            AddAttributeMetaData("CAL_REMIND_ON", 0x3100000A);
            AddAttributeMetaData("CAL_REMIND_OFFSET", 0x6100000B);
            AddAttributeMetaData("CAL_REMIND_DESCRIPTION", 0x4100000C);
            AddAttributeMetaData("MEETING_CHAIR", 0x4100000D);
            AddAttributeMetaData("CAL_APPT_TZINFO", 0x4100000E);
            AddAttributeMetaData("CAL_MEETING_REQ_ACTION", 0x1100000F);
            AddAttributeMetaData("REQ_ATTENDEE_STATUS", 0x41000011);
            AddAttributeMetaData("OPT_ATTENDEE_STATUS", 0x41000012);
            AddAttributeMetaData("CURRENT_USER_MEETING_STATUS", 0x11000013);
            AddAttributeMetaData("TASK_SUBJECT", 0x42000001);
            AddAttributeMetaData("DUE_DATE", 0x52000002);
            AddAttributeMetaData("TASK_START_DATE", 0x52000003);
            AddAttributeMetaData("COMPLETED", 0x32000004);
            AddAttributeMetaData("COMPLETION_DATE", 0x52000005);
            AddAttributeMetaData("PERCENT_COMPLETE", 0x12000006);
            AddAttributeMetaData("ELAPSED_TIME", 0x62000007);
            AddAttributeMetaData("MILEAGE", 0x42000008);
            AddAttributeMetaData("BILLING_INFORMATION", 0x42000009);
            AddAttributeMetaData("PRIORITY", 0x1200000A);
            AddAttributeMetaData("TASK_REMIND_ON", 0x3200000B);
            AddAttributeMetaData("TASK_REMIND_DATETIME", 0x5200000C);
            AddAttributeMetaData("TASK_REMIND_DESCRIPTION", 0x4200000D);
            AddAttributeMetaData("NAME_TITLE", 0x40200001);
            AddAttributeMetaData("NAME_FIRST", 0x40200002);
            AddAttributeMetaData("NAME_LAST", 0x40200003);
            AddAttributeMetaData("NAME_MIDDLE", 0x40200004);
            AddAttributeMetaData("NAME_SUFFIX", 0x40200005);
            AddAttributeMetaData("NAME_NICK", 0x40200006);
            AddAttributeMetaData("NAME_YOMI_FIRST", 0x40200007);
            AddAttributeMetaData("NAME_YOMI_LAST", 0x40200008);
            AddAttributeMetaData("LIST_NAME", 0x40200009);
            AddAttributeMetaData("WORKADR_ADR", 0x40300001);
            AddAttributeMetaData("WORKADR_POBOX", 0x40300002);
            AddAttributeMetaData("WORKADR_CITY", 0x40300003);
            AddAttributeMetaData("WORKADR_STATE", 0x40300004);
            AddAttributeMetaData("WORKADR_ZIP", 0x40300005);
            AddAttributeMetaData("WORKADR_COUNTRY", 0x40300006);
            AddAttributeMetaData("HOMEADR_ADR", 0x40400001);
            AddAttributeMetaData("HOMEADR_POBOX", 0x40400002);
            AddAttributeMetaData("HOMEADR_CITY", 0x40400003);
            AddAttributeMetaData("HOMEADR_STATE", 0x40400004);
            AddAttributeMetaData("HOMEADR_ZIP", 0x40400005);
            AddAttributeMetaData("HOMEADR_COUNTRY", 0x40400006);
            AddAttributeMetaData("OTHERADR_ADR", 0x40500001);
            AddAttributeMetaData("OTHERADR_POBOX", 0x40500002);
            AddAttributeMetaData("OTHERADR_CITY", 0x40500003);
            AddAttributeMetaData("OTHERADR_STATE", 0x40500004);
            AddAttributeMetaData("OTHERADR_ZIP", 0x40500005);
            AddAttributeMetaData("OTHERADR_COUNTRY", 0x40500006);
            AddAttributeMetaData("PHONE_WORK1", 0x40600001);
            AddAttributeMetaData("PHONE_WORK2", 0x40600002);
            AddAttributeMetaData("PHONE_HOME1", 0x40600003);
            AddAttributeMetaData("PHONE_HOME2", 0x40600004);
            AddAttributeMetaData("PHONE_OTHER1", 0x40600005);
            AddAttributeMetaData("PHONE_OTHER2", 0x40600006);
            AddAttributeMetaData("PHONE_PAGER", 0x40600007);
            AddAttributeMetaData("PHONE_MOBILE", 0x40600008);
            AddAttributeMetaData("PHONE_CAR", 0x40600009);
            AddAttributeMetaData("PHONE_RADIO", 0x4060000A);
            AddAttributeMetaData("PHONE_TELEX", 0x4060000B);
            AddAttributeMetaData("PHONE_ISDN", 0x4060000C);
            AddAttributeMetaData("PHONE_TTY_TDD", 0x4060000D);
            AddAttributeMetaData("PHONE_CALLBACK", 0x4060000E);
            AddAttributeMetaData("PHONE_PRIMARY", 0x4060000F);
            AddAttributeMetaData("PHONE_ASSISTANT", 0x40600010);
            AddAttributeMetaData("EMAIL_WORK1", 0x40700001);
            AddAttributeMetaData("EMAIL_WORK2", 0x40700002);
            AddAttributeMetaData("EMAIL_HOME1", 0x40700003);
            AddAttributeMetaData("EMAIL_HOME2", 0x40700004);
            AddAttributeMetaData("EMAIL_OTHER", 0x40700005);
            AddAttributeMetaData("FAX_WORK", 0x40800001);
            AddAttributeMetaData("FAX_HOME", 0x40800002);
            AddAttributeMetaData("FAX_OTHER", 0x40800003);
            AddAttributeMetaData("URL_WORK", 0x40900001);
            AddAttributeMetaData("URL_HOME", 0x40900002);
            AddAttributeMetaData("URL_OTHER", 0x40900003);
            AddAttributeMetaData("COMPANY", 0x40A00001);
            AddAttributeMetaData("YOMI_COMPANY", 0x40A00002);
            AddAttributeMetaData("DEPARTMENT", 0x40A00003);
            AddAttributeMetaData("JOB_TITLE", 0x40A00004);
            AddAttributeMetaData("ASSISTANT", 0x40A00005);
            AddAttributeMetaData("MANAGER", 0x40A00006);
            AddAttributeMetaData("PROFESSION", 0x40A00007);
            AddAttributeMetaData("FTP_SITE", 0x40A00008);
            AddAttributeMetaData("CUSTOMER_ID", 0x40A00009);
            AddAttributeMetaData("ORGANIZATION_ID", 0x40A0000A);
            AddAttributeMetaData("GOVERNMENT_ID", 0x40A0000B);
            AddAttributeMetaData("COMPUTER_NETWORK_NAME", 0x40A0000C);
            AddAttributeMetaData("SPOUSE", 0x40B00001);
            AddAttributeMetaData("CHILDREN", 0x40B00002);
            // BIRTHDAY begins with 5; PimData keeps such values as text in the
            // yyyyMMdd'T'HHmmss'Z' form and parses them back with ParseExact, so stored text in
            // any other form throws when read.
            AddAttributeMetaData("BIRTHDAY", 0x50B00003);
            AddAttributeMetaData("ANNIVERSARY", 0x50B00004);
            AddAttributeMetaData("HOBBY", 0x40B00005);
            AddAttributeMetaData("GENDER", 0x10B00006);
            AddAttributeMetaData("LANGUAGE", 0x40B00007);
            AddAttributeMetaData("ACCOUNT", 0x40100001);
            AddAttributeMetaData("REFERRED_BY", 0x40100002);
            AddAttributeMetaData("URL_FREETIME", 0x40100003);
            AddAttributeMetaData("FILEAS", 0x40100004);
            AddAttributeMetaData("ADDR_LOCATION", 0x40100005);
            AddAttributeMetaData("MEMBEROFGROUPS", 0x40100006);
            AddAttributeMetaData("IM_ADDRESS", 0x40100007);
            AddAttributeMetaData("TYPE", 0x40100008);
            AddAttributeMetaData("RING_TONE", 0x40100009);
            AddAttributeMetaData("LABEL", 0x4010000A);
            AddAttributeMetaData("FROM", 0x43000001);
            AddAttributeMetaData("TO", 0x43000002);
            AddAttributeMetaData("CC", 0x43000003);
            AddAttributeMetaData("BCC", 0x43000004);
            AddAttributeMetaData("SENT_DATE", 0x53000005);
            AddAttributeMetaData("RECEIVED_DATE", 0x53000006);
            AddAttributeMetaData("SIZE", 0x13000007);
            AddAttributeMetaData("MAIL_INFO", 0x13000008);
            AddAttributeMetaData("MAIL_ID", 0x43000009);
            AddAttributeMetaData("MAIL_SUBJECT", 0x4300000A);
            AddAttributeMetaData("MAIL_SENTTO", 0x4300000B);
            AddAttributeMetaData("MAIL_REPLYTO", 0x4300000C);
            AddAttributeMetaData("BODY", 0x4300000D);
            AddAttributeMetaData("MR_SUBJECT", 0x43000010);
            AddAttributeMetaData("MR_LOCATION", 0x43000011);
            AddAttributeMetaData("MR_WHEN", 0x43000012);
            AddAttributeMetaData("MR_STATUS", 0x13000013);
            // Entries need not be in code order, since both maps are dictionaries; MR_INBOXLUID
            // 0x4300000F placed after 0x43000013 has no effect on lookups.
            AddAttributeMetaData("MR_INBOXLUID", 0x4300000F);
            AddAttributeMetaData("XCS_MEETING_GUID", 0x43000014);
            AddAttributeMetaData("MEETING_UID", 0x43000015);
            AddAttributeMetaData("MAILGET", 0x43000016);
            AddAttributeMetaData("MAIL_FOLDER", 0x43000017);
            AddAttributeMetaData("ORIG_MAIL_GUID", 0x43000018);
            AddAttributeMetaData("MAIL_TYPE", 0x13000019);
            AddAttributeMetaData("MAIL_FILTERATTACHNAMES", 0x4300001A);
            AddAttributeMetaData("MAIL_FILTERATTACHSIZES", 0x4300001B);
            AddAttributeMetaData("MAIL_DELIM_FOLDER", 0x4300001C);
            AddAttributeMetaData("CREATION_DATETIME", 0x55000001);
            AddAttributeMetaData("PAGE_TITLE", 0x45000002);
            AddAttributeMetaData("PAGE_NOTE", 0x45000003);
            AddAttributeMetaData("PAGE_NUM", 0x15000004);
            AddAttributeMetaData("PAGE_COLOR", 0x15000005);
            AddAttributeMetaData("PAGE_FILENAME", 0x45000006);
            // Adding an entry here makes a new attribute convertible by name in PimData's JSON
            // methods; its name and its code must both be new, or Dictionary.Add throws and the
            // type fails to initialise.
            AddAttributeMetaData("PAGE_RICHINK", 0x45000007);
        }


        /// <summary>
        /// Convert.ToString has no base overload for UInt32, so the code goes through long and is
        /// formatted as non-negative hex, then uppercased; e.g. 0x40A0000C becomes "40A0000C".
        /// Every code in the table has a non-zero first digit, so each string is exactly eight
        /// characters, the width AddFields reads per field. A repeated name or code throws
        /// ArgumentException.
        /// </summary>
        private static void AddAttributeMetaData(String name, UInt32 code)
        {
            String codeString = Convert.ToString((long)code, 16).ToUpper();
            CODE_TO_NAME_MAP.Add(codeString, name);
            NAME_TO_CODE_MAP.Add(name, codeString);
        }

    }

}
