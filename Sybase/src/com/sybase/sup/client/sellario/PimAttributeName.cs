/*
 * Holds string names for PIM fields. Apart from CONFIDENTIAL, each value is the name of a FLDID_
 * constant in PimAttributeCode without that prefix, while each constant's own name adds a group
 * prefix such as CONTACT_ or EMAIL_. Only constants are declared, and nothing in this class maps a
 * name to its numeric code, so the pairing rests on spelling alone.
 */
namespace com.sybase.sup.client.sellario
{
    public class PimAttributeName
    {
        /// <summary>
        /// Common-group names. CONFIDENTIAL alone stands for both FLDID_CONFIDENTIAL_INTEGER and
        /// FLDID_CONFIDENTIAL_BOOLEAN, so the name does not decide which value type is meant.
        /// </summary>
        public const string COMMON_CONFIDENTIAL = "CONFIDENTIAL";
        public const string COMMON_CATEGORIES = "CATEGORIES";
        public const string COMMON_NOTES = "NOTES";
        public const string COMMON_ATTACHMENT = "ATTACHMENT";
        public const string COMMON_RECORD_ID = "RECORD_ID";
        public const string COMMON_DB_FILE_NAME = "DB_FILE_NAME";
        /// <summary>
        /// MODINFO_S and MODINFO_I keep the suffix from their codes, a string field numbered 20 and
        /// an integer field numbered 21.
        /// </summary>
        public const string COMMON_MODINFO_S = "MODINFO_S";
        public const string COMMON_MODINFO_I = "MODINFO_I";
        public const string COMMON_MAPI_MESSAGE_CLASS = "MAPI_MESSAGE_CLASS";
        public const string COMMON_TIME_ZONE_ID = "TIME_ZONE_ID";
        /// <summary>
        /// Names for the ten custom string fields of FLDGRP_CUSTOM.
        /// </summary>
        public const string CUSTOM_CUSTOM1 = "CUSTOM1";
        public const string CUSTOM_CUSTOM2 = "CUSTOM2";
        public const string CUSTOM_CUSTOM3 = "CUSTOM3";
        public const string CUSTOM_CUSTOM4 = "CUSTOM4";
        public const string CUSTOM_CUSTOM5 = "CUSTOM5";
        public const string CUSTOM_CUSTOM6 = "CUSTOM6";
        public const string CUSTOM_CUSTOM7 = "CUSTOM7";
        public const string CUSTOM_CUSTOM8 = "CUSTOM8";
        public const string CUSTOM_CUSTOM9 = "CUSTOM9";
        public const string CUSTOM_CUSTOM10 = "CUSTOM10";
        /// <summary>
        /// The CALENDAR_ prefix belongs only to the constant name; the string keeps the code's own
        /// form, such as CAL_SUBJECT or EVENT_TYPE.
        /// </summary>
        public const string CALENDAR_CAL_SUBJECT = "CAL_SUBJECT";
        public const string CALENDAR_CAL_LOCATION = "CAL_LOCATION";
        public const string CALENDAR_EVENT_TYPE = "EVENT_TYPE";
        public const string CALENDAR_BUSY_STATUS = "BUSY_STATUS";
        public const string CALENDAR_REQUIRED_ATTENDEES = "REQUIRED_ATTENDEES";
        public const string CALENDAR_OPTIONAL_ATTENDEES = "OPTIONAL_ATTENDEES";
        /// <summary>
        /// START_DATETIME names a TIME field and DURATION a TIMESPAN field. The string gives no
        /// hint of the value's format, which comes only from the type nibble of the matching code.
        /// </summary>
        public const string CALENDAR_START_DATETIME = "START_DATETIME";
        public const string CALENDAR_DURATION = "DURATION";
        public const string CALENDAR_CAL_REMIND_ON = "CAL_REMIND_ON";
        public const string CALENDAR_CAL_REMIND_OFFSET = "CAL_REMIND_OFFSET";
        public const string CALENDAR_CAL_REMIND_DESCRIPTION = "CAL_REMIND_DESCRIPTION";
        public const string CALENDAR_MEETING_CHAIR = "MEETING_CHAIR";
        public const string CALENDAR_CAL_APPT_TZINFO = "CAL_APPT_TZINFO";
        public const string CALENDAR_CAL_MEETING_REQ_ACTION = "CAL_MEETING_REQ_ACTION";
        public const string CALENDAR_REQ_ATTENDEE_STATUS = "REQ_ATTENDEE_STATUS";
        public const string CALENDAR_OPT_ATTENDEE_STATUS = "OPT_ATTENDEE_STATUS";
        public const string CALENDAR_CURRENT_USER_MEETING_STATUS = "CURRENT_USER_MEETING_STATUS";
        /// <summary>
        /// Task names: where the field name already starts with TASK_, the constant name repeats
        /// it, as in TASK_TASK_SUBJECT, while the string holds it once.
        /// </summary>
        public const string TASK_TASK_SUBJECT = "TASK_SUBJECT";
        public const string TASK_DUE_DATE = "DUE_DATE";
        public const string TASK_TASK_START_DATE = "TASK_START_DATE";
        public const string TASK_COMPLETED = "COMPLETED";
        public const string TASK_COMPLETION_DATE = "COMPLETION_DATE";
        public const string TASK_PERCENT_COMPLETE = "PERCENT_COMPLETE";
        public const string TASK_ELAPSED_TIME = "ELAPSED_TIME";
        public const string TASK_MILEAGE = "MILEAGE";
        public const string TASK_BILLING_INFORMATION = "BILLING_INFORMATION";
        public const string TASK_PRIORITY = "PRIORITY";
        public const string TASK_TASK_REMIND_ON = "TASK_REMIND_ON";
        public const string TASK_TASK_REMIND_DATETIME = "TASK_REMIND_DATETIME";
        public const string TASK_TASK_REMIND_DESCRIPTION = "TASK_REMIND_DESCRIPTION";
        /// <summary>
        /// CONTACT_ covers every contact subgroup (name, the three address sets, phone, email, fax,
        /// URL, company, personal) and the general contact fields, so the prefix does not show the
        /// subgroup.
        /// </summary>
        public const string CONTACT_NAME_TITLE = "NAME_TITLE";
        public const string CONTACT_NAME_FIRST = "NAME_FIRST";
        public const string CONTACT_NAME_LAST = "NAME_LAST";
        public const string CONTACT_NAME_MIDDLE = "NAME_MIDDLE";
        public const string CONTACT_NAME_SUFFIX = "NAME_SUFFIX";
        public const string CONTACT_NAME_NICK = "NAME_NICK";
        public const string CONTACT_NAME_YOMI_FIRST = "NAME_YOMI_FIRST";
        public const string CONTACT_NAME_YOMI_LAST = "NAME_YOMI_LAST";
        public const string CONTACT_LIST_NAME = "LIST_NAME";
        /// <summary>
        /// Address strings keep the WORKADR_, HOMEADR_ or OTHERADR_ part. That part is the only
        /// thing in the string that tells the three sets apart, since their codes share field
        /// numbers 1 to 6.
        /// </summary>
        public const string CONTACT_WORKADR_ADR = "WORKADR_ADR";
        public const string CONTACT_WORKADR_POBOX = "WORKADR_POBOX";
        public const string CONTACT_WORKADR_CITY = "WORKADR_CITY";
        public const string CONTACT_WORKADR_STATE = "WORKADR_STATE";
        public const string CONTACT_WORKADR_ZIP = "WORKADR_ZIP";
        public const string CONTACT_WORKADR_COUNTRY = "WORKADR_COUNTRY";
        public const string CONTACT_HOMEADR_ADR = "HOMEADR_ADR";
        public const string CONTACT_HOMEADR_POBOX = "HOMEADR_POBOX";
        public const string CONTACT_HOMEADR_CITY = "HOMEADR_CITY";
        public const string CONTACT_HOMEADR_STATE = "HOMEADR_STATE";
        public const string CONTACT_HOMEADR_ZIP = "HOMEADR_ZIP";
        public const string CONTACT_HOMEADR_COUNTRY = "HOMEADR_COUNTRY";
        public const string CONTACT_OTHERADR_ADR = "OTHERADR_ADR";
        public const string CONTACT_OTHERADR_POBOX = "OTHERADR_POBOX";
        public const string CONTACT_OTHERADR_CITY = "OTHERADR_CITY";
        public const string CONTACT_OTHERADR_STATE = "OTHERADR_STATE";
        public const string CONTACT_OTHERADR_ZIP = "OTHERADR_ZIP";
        public const string CONTACT_OTHERADR_COUNTRY = "OTHERADR_COUNTRY";
        public const string CONTACT_PHONE_WORK1 = "PHONE_WORK1";
        public const string CONTACT_PHONE_WORK2 = "PHONE_WORK2";
        public const string CONTACT_PHONE_HOME1 = "PHONE_HOME1";
        public const string CONTACT_PHONE_HOME2 = "PHONE_HOME2";
        public const string CONTACT_PHONE_OTHER1 = "PHONE_OTHER1";
        public const string CONTACT_PHONE_OTHER2 = "PHONE_OTHER2";
        public const string CONTACT_PHONE_PAGER = "PHONE_PAGER";
        public const string CONTACT_PHONE_MOBILE = "PHONE_MOBILE";
        public const string CONTACT_PHONE_CAR = "PHONE_CAR";
        public const string CONTACT_PHONE_RADIO = "PHONE_RADIO";
        public const string CONTACT_PHONE_TELEX = "PHONE_TELEX";
        public const string CONTACT_PHONE_ISDN = "PHONE_ISDN";
        public const string CONTACT_PHONE_TTY_TDD = "PHONE_TTY_TDD";
        public const string CONTACT_PHONE_CALLBACK = "PHONE_CALLBACK";
        public const string CONTACT_PHONE_PRIMARY = "PHONE_PRIMARY";
        public const string CONTACT_PHONE_ASSISTANT = "PHONE_ASSISTANT";
        /// <summary>
        /// There is one name per distinct email code. The FLDID_EMAIL1 to FLDID_EMAIL3 aliases have
        /// no names of their own; their values equal those named EMAIL_WORK1, EMAIL_HOME1 and
        /// EMAIL_OTHER.
        /// </summary>
        public const string CONTACT_EMAIL_WORK1 = "EMAIL_WORK1";
        public const string CONTACT_EMAIL_WORK2 = "EMAIL_WORK2";
        public const string CONTACT_EMAIL_HOME1 = "EMAIL_HOME1";
        public const string CONTACT_EMAIL_HOME2 = "EMAIL_HOME2";
        public const string CONTACT_EMAIL_OTHER = "EMAIL_OTHER";
        public const string CONTACT_FAX_WORK = "FAX_WORK";
        public const string CONTACT_FAX_HOME = "FAX_HOME";
        public const string CONTACT_FAX_OTHER = "FAX_OTHER";
        public const string CONTACT_URL_WORK = "URL_WORK";
        public const string CONTACT_URL_HOME = "URL_HOME";
        public const string CONTACT_URL_OTHER = "URL_OTHER";
        public const string CONTACT_COMPANY = "COMPANY";
        public const string CONTACT_YOMI_COMPANY = "YOMI_COMPANY";
        public const string CONTACT_DEPARTMENT = "DEPARTMENT";
        public const string CONTACT_JOB_TITLE = "JOB_TITLE";
        public const string CONTACT_ASSISTANT = "ASSISTANT";
        public const string CONTACT_MANAGER = "MANAGER";
        public const string CONTACT_PROFESSION = "PROFESSION";
        public const string CONTACT_FTP_SITE = "FTP_SITE";
        public const string CONTACT_CUSTOMER_ID = "CUSTOMER_ID";
        public const string CONTACT_ORGANIZATION_ID = "ORGANIZATION_ID";
        public const string CONTACT_GOVERNMENT_ID = "GOVERNMENT_ID";
        public const string CONTACT_COMPUTER_NETWORK_NAME = "COMPUTER_NETWORK_NAME";
        public const string CONTACT_SPOUSE = "SPOUSE";
        public const string CONTACT_CHILDREN = "CHILDREN";
        /// <summary>
        /// BIRTHDAY and ANNIVERSARY name TIME fields and GENDER an integer field, among contact
        /// fields that are otherwise strings.
        /// </summary>
        public const string CONTACT_BIRTHDAY = "BIRTHDAY";
        public const string CONTACT_ANNIVERSARY = "ANNIVERSARY";
        public const string CONTACT_HOBBY = "HOBBY";
        public const string CONTACT_GENDER = "GENDER";
        public const string CONTACT_LANGUAGE = "LANGUAGE";
        /// <summary>
        /// These names belong to fields coded directly in FLDGRP_CONTACT rather than in a subgroup.
        /// </summary>
        public const string CONTACT_ACCOUNT = "ACCOUNT";
        public const string CONTACT_REFERRED_BY = "REFERRED_BY";
        public const string CONTACT_URL_FREETIME = "URL_FREETIME";
        public const string CONTACT_FILEAS = "FILEAS";
        public const string CONTACT_ADDR_LOCATION = "ADDR_LOCATION";
        public const string CONTACT_MEMBEROFGROUPS = "MEMBEROFGROUPS";
        public const string CONTACT_IM_ADDRESS = "IM_ADDRESS";
        /// <summary>
        /// The bare string TYPE belongs to the contact field FLDID_TYPE; the email field uses
        /// MAIL_TYPE, so the two strings stay distinct.
        /// </summary>
        public const string CONTACT_TYPE = "TYPE";
        public const string CONTACT_RING_TONE = "RING_TONE";
        public const string CONTACT_LABEL = "LABEL";
        /// <summary>
        /// Email names. EMAIL_ prefixes only the constant name, so FROM, TO, CC and BCC appear bare
        /// in the strings.
        /// </summary>
        public const string EMAIL_FROM = "FROM";
        public const string EMAIL_TO = "TO";
        public const string EMAIL_CC = "CC";
        public const string EMAIL_BCC = "BCC";
        public const string EMAIL_SENT_DATE = "SENT_DATE";
        public const string EMAIL_RECEIVED_DATE = "RECEIVED_DATE";
        public const string EMAIL_SIZE = "SIZE";
        public const string EMAIL_MAIL_INFO = "MAIL_INFO";
        public const string EMAIL_MAIL_ID = "MAIL_ID";
        public const string EMAIL_MAIL_SUBJECT = "MAIL_SUBJECT";
        public const string EMAIL_MAIL_SENTTO = "MAIL_SENTTO";
        public const string EMAIL_MAIL_REPLYTO = "MAIL_REPLYTO";
        public const string EMAIL_BODY = "BODY";
        /// <summary>
        /// The MR_ names belong to email fields numbered 16 to 19, with MR_INBOXLUID at 15, all in
        /// FLDGRP_EMAIL; MR_STATUS is the integer field among them.
        /// </summary>
        public const string EMAIL_MR_SUBJECT = "MR_SUBJECT";
        public const string EMAIL_MR_LOCATION = "MR_LOCATION";
        public const string EMAIL_MR_WHEN = "MR_WHEN";
        public const string EMAIL_MR_STATUS = "MR_STATUS";
        public const string EMAIL_MR_INBOXLUID = "MR_INBOXLUID";
        public const string EMAIL_XCS_MEETING_GUID = "XCS_MEETING_GUID";
        public const string EMAIL_MEETING_UID = "MEETING_UID";
        public const string EMAIL_MAILGET = "MAILGET";
        public const string EMAIL_MAIL_FOLDER = "MAIL_FOLDER";
        public const string EMAIL_ORIG_MAIL_GUID = "ORIG_MAIL_GUID";
        public const string EMAIL_MAIL_TYPE = "MAIL_TYPE";
        public const string EMAIL_MAIL_FILTERATTACHNAMES = "MAIL_FILTERATTACHNAMES";
        public const string EMAIL_MAIL_FILTERATTACHSIZES = "MAIL_FILTERATTACHSIZES";
        public const string EMAIL_MAIL_DELIM_FOLDER = "MAIL_DELIM_FOLDER";
        /// <summary>
        /// Notepad names: PAGE_NUM and PAGE_COLOR stand for integer fields, CREATION_DATETIME for a
        /// TIME field, and the others for strings.
        /// </summary>
        public const string NOTEPAD_CREATION_DATETIME = "CREATION_DATETIME";
        public const string NOTEPAD_PAGE_TITLE = "PAGE_TITLE";
        public const string NOTEPAD_PAGE_NOTE = "PAGE_NOTE";
        public const string NOTEPAD_PAGE_NUM = "PAGE_NUM";
        public const string NOTEPAD_PAGE_COLOR = "PAGE_COLOR";
        public const string NOTEPAD_PAGE_FILENAME = "PAGE_FILENAME";
        public const string NOTEPAD_PAGE_RICHINK = "PAGE_RICHINK";
    }
}
