/*
 * Defines unsigned 32-bit constants for PIM records in two families: status and importance flags
 * for email items, and field identifiers that pack a value type, a field group and a field number
 * into one word. A field ID is built as type | group | number. Its parts can be read back with
 * FLDTYPE_MASK, FLDGRP_MASK and FLDNUMBER_MASK and compared with the matching FLDTYPE_ or FLDGRP_
 * value. The class holds only constants and no state, so nothing depends on call order.
 */
namespace com.sybase.sup.client.sellario
{
    public class PimAttributeCode
    {
        /// <summary>
        /// Email status flags are single bits 0 to 4 (1, 2, 4, 8, 16), so several can be combined
        /// in one status word with OR and each tested alone with AND; for example READ | SENT is 6.
        /// </summary>
        public const uint EMAIL_STATUS_DRAFT = 1u;
        public const uint EMAIL_STATUS_READ = 2u;
        public const uint EMAIL_STATUS_SENT = 4u;
        public const uint EMAIL_STATUS_CONFIRM_READ = 8u;
        public const uint EMAIL_STATUS_CONFIRM_DELIVERY = 16u;
        /// <summary>
        /// Meeting request and cancelled meeting use bits 16 and 17 (0x10000 and 0x20000), apart
        /// from the status bits above, so they can be ORed into the same word.
        /// </summary>
        public const uint EMAIL_TYPE_MEETING_REQUEST = 65536u;
        public const uint EMAIL_TYPE_CANCELLED_MEETING = 131072u;
        /// <summary>
        /// Bits 20 to 23 (0x100000 up to 0x800000) each carry one flag: partial body, partial
        /// attachments, optimized update and do-not-optimize.
        /// </summary>
        public const uint EMAIL_STATUS_PARTIAL_BODY = 1048576u;
        public const uint EMAIL_STATUS_PARTIAL_ATTACHMENTS = 2097152u;
        public const uint EMAIL_STATUS_OPTIMIZED_UPDATE = 4194304u;
        public const uint EMAIL_STATUS_DO_NOT_OPTIMIZE = 8388608u;
        /// <summary>
        /// Importance is not a flag but a 4-bit value in bits 24 to 27, read as status &amp;
        /// EMAIL_STATUS_IMPORTANCE_MASK: NORMAL is 1, LOW 2 and HIGH 3 in that field. HIGH
        /// (0x3000000) equals NORMAL | LOW, so a plain AND test for LOW or NORMAL is also true for
        /// a high-importance word, and the masked value has to be compared with ==.
        /// </summary>
        public const uint EMAIL_STATUS_IMPORTANCE_NORMAL = 16777216u;
        public const uint EMAIL_STATUS_IMPORTANCE_LOW = 33554432u;
        public const uint EMAIL_STATUS_IMPORTANCE_HIGH = 50331648u;
        /// <summary>
        /// 0x0F000000, the four bits holding the importance value. Clear them with &amp; ~MASK
        /// before ORing in a new level, or two levels merge into a third: LOW ORed onto NORMAL
        /// gives HIGH.
        /// </summary>
        public const uint EMAIL_STATUS_IMPORTANCE_MASK = 251658240u;
        /// <summary>
        /// An option value rather than a status bit; it equals EMAIL_STATUS_DRAFT (1), so the two
        /// can't be told apart if stored in one word.
        /// </summary>
        public const uint MEETING_REQ_OPTION_SEND_UPDATES = 1u;
        /// <summary>
        /// Field IDs pack three parts: the field number in bits 0 to 11 (0xFFF, up to 4095), the
        /// group in bits 16 to 27 and the value type in bits 28 to 31. For FLDID_START_DATETIME
        /// (0x51000007), id &amp; FLDNUMBER_MASK gives 7.
        /// </summary>
        public const uint FLDNUMBER_MASK = 4095u;
        /// <summary>
        /// Bit 15 (0x8000) lies between the number and group parts and is clear in every FLDID_
        /// constant here, so a code with it set equals one of these constants only after &amp;
        /// ~FLDDIRTYBIT_MASK.
        /// </summary>
        public const uint FLDDIRTYBIT_MASK = 32768u;
        /// <summary>
        /// 0x0FFF0000; for FLDID_START_DATETIME this yields 0x01000000, which is FLDGRP_CALENDAR.
        /// </summary>
        public const uint FLDGRP_MASK = 268369920u;
        /// <summary>
        /// 0xF0000000, the top nibble; for FLDID_START_DATETIME, id &amp; FLDTYPE_MASK gives
        /// 0x50000000, FLDTYPE_TIME.
        /// </summary>
        public const uint FLDTYPE_MASK = 4026531840u;
        /// <summary>
        /// Type codes are the numbers 1 to 7 shifted into the top nibble, not separate bits:
        /// BOOLEAN (0x30000000) equals INTEGER | DOUBLE, so the masked type must be compared with
        /// == rather than tested with AND.
        /// </summary>
        public const uint FLDTYPE_INTEGER = 268435456u;
        public const uint FLDTYPE_DOUBLE = 536870912u;
        public const uint FLDTYPE_BOOLEAN = 805306368u;
        public const uint FLDTYPE_STRING = 1073741824u;
        public const uint FLDTYPE_TIME = 1342177280u;
        public const uint FLDTYPE_TIMESPAN = 1610612736u;
        public const uint FLDTYPE_BINARY = 1879048192u;
        /// <summary>
        /// Group codes use three ranges inside FLDGRP_MASK: common, custom and other in bits 16 to
        /// 19, contact subgroups in bits 20 to 23, and the other record kinds in bits 24 to 27.
        /// CUSTOM (0x30000) contains COMMON's bit 0x10000, so groups too are compared whole after
        /// masking.
        /// </summary>
        public const uint FLDGRP_COMMON = 65536u;
        public const uint FLDGRP_CUSTOM = 196608u;
        public const uint FLDGRP_OTHER = 262144u;
        /// <summary>
        /// FLDGRP_CONTACT (0x100000) holds general contact fields such as FLDID_ACCOUNT. Each
        /// following subgroup is the next value, 2 to 11, in the same nibble, so WORK_ADR
        /// (0x300000) equals CONTACT | CONTACT_NAME bit for bit.
        /// </summary>
        public const uint FLDGRP_CONTACT = 1048576u;
        public const uint FLDGRP_CONTACT_NAME = 2097152u;
        public const uint FLDGRP_CONTACT_WORK_ADR = 3145728u;
        public const uint FLDGRP_CONTACT_HOME_ADR = 4194304u;
        public const uint FLDGRP_CONTACT_OTHER_ADR = 5242880u;
        public const uint FLDGRP_CONTACT_PHONE = 6291456u;
        public const uint FLDGRP_CONTACT_EMAIL = 7340032u;
        public const uint FLDGRP_CONTACT_FAX = 8388608u;
        public const uint FLDGRP_CONTACT_URL = 9437184u;
        public const uint FLDGRP_CONTACT_COMPANY = 10485760u;
        public const uint FLDGRP_CONTACT_PERSONAL = 11534336u;
        /// <summary>
        /// Record kinds take values 1 to 9 in bits 24 to 27, the same bits as email importance;
        /// FLDGRP_CALENDAR and FLDGRP_EMAIL equal IMPORTANCE_NORMAL and IMPORTANCE_HIGH in value
        /// but belong to different words.
        /// </summary>
        public const uint FLDGRP_CALENDAR = 16777216u;
        public const uint FLDGRP_TASK = 33554432u;
        public const uint FLDGRP_EMAIL = 50331648u;
        public const uint FLDGRP_CALL = 67108864u;
        public const uint FLDGRP_NOTEPAD = 83886080u;
        public const uint FLDGRP_EXPENSE = 100663296u;
        public const uint FLDGRP_RECUR = 117440512u;
        public const uint FLDGRP_DATABASE = 134217728u;
        public const uint FLDGRP_AMP = 150994944u;
        /// <summary>
        /// Each ID is type | group | number: 0x10000000 | 0x10000 | 1 = 268500993. The boolean form
        /// below has the same group and number and differs only in type, so the number alone does
        /// not identify a field.
        /// </summary>
        public const uint FLDID_CONFIDENTIAL_INTEGER = 268500993u;
        public const uint FLDID_CONFIDENTIAL_BOOLEAN = 805371905u;
        public const uint FLDID_CATEGORIES = 1073807362u;
        public const uint FLDID_NOTES = 1073807363u;
        public const uint FLDID_ATTACHMENT = 1073807364u;
        public const uint FLDID_RECORD_ID = 1073807365u;
        public const uint FLDID_DB_FILE_NAME = 1073807366u;
        /// <summary>
        /// Numbers within a group need not be consecutive: common fields jump from 6 to 20 and 21
        /// here, then to 50 and 51.
        /// </summary>
        public const uint FLDID_MODINFO_S = 1073807380u;
        public const uint FLDID_MODINFO_I = 268501013u;
        public const uint FLDID_MAPI_MESSAGE_CLASS = 268501042u;
        public const uint FLDID_TIME_ZONE_ID = 268501043u;
        /// <summary>
        /// Custom fields are strings in FLDGRP_CUSTOM numbered 1 to 10; CUSTOM3 = 0x40000000 |
        /// 0x30000 | 3.
        /// </summary>
        public const uint FLDID_CUSTOM1 = 1073938433u;
        public const uint FLDID_CUSTOM2 = 1073938434u;
        public const uint FLDID_CUSTOM3 = 1073938435u;
        public const uint FLDID_CUSTOM4 = 1073938436u;
        public const uint FLDID_CUSTOM5 = 1073938437u;
        public const uint FLDID_CUSTOM6 = 1073938438u;
        public const uint FLDID_CUSTOM7 = 1073938439u;
        public const uint FLDID_CUSTOM8 = 1073938440u;
        public const uint FLDID_CUSTOM9 = 1073938441u;
        public const uint FLDID_CUSTOM10 = 1073938442u;
        /// <summary>
        /// Calendar fields mix types under one group: CAL_SUBJECT is STRING|CALENDAR|1, EVENT_TYPE
        /// INTEGER|3, START_DATETIME TIME|7, DURATION TIMESPAN|9 and CAL_REMIND_ON BOOLEAN|10, so
        /// the type nibble must be read per field.
        /// </summary>
        public const uint FLDID_CAL_SUBJECT = 1090519041u;
        public const uint FLDID_CAL_LOCATION = 1090519042u;
        public const uint FLDID_EVENT_TYPE = 285212675u;
        public const uint FLDID_BUSY_STATUS = 285212676u;
        public const uint FLDID_REQUIRED_ATTENDEES = 1090519045u;
        public const uint FLDID_OPTIONAL_ATTENDEES = 1090519046u;
        public const uint FLDID_START_DATETIME = 1358954503u;
        public const uint FLDID_DURATION = 1627389961u;
        public const uint FLDID_CAL_REMIND_ON = 822083594u;
        public const uint FLDID_CAL_REMIND_OFFSET = 1627389963u;
        public const uint FLDID_CAL_REMIND_DESCRIPTION = 1090519052u;
        public const uint FLDID_MEETING_CHAIR = 1090519053u;
        public const uint FLDID_CAL_APPT_TZINFO = 1090519054u;
        public const uint FLDID_CAL_MEETING_REQ_ACTION = 285212687u;
        public const uint FLDID_REQ_ATTENDEE_STATUS = 1090519057u;
        public const uint FLDID_OPT_ATTENDEE_STATUS = 1090519058u;
        public const uint FLDID_CURRENT_USER_MEETING_STATUS = 285212691u;
        /// <summary>
        /// Task fields follow the same scheme in FLDGRP_TASK; FLDID_COMPLETED is BOOLEAN|TASK|4
        /// (0x32000004) and FLDID_ELAPSED_TIME is TIMESPAN|TASK|7.
        /// </summary>
        public const uint FLDID_TASK_SUBJECT = 1107296257u;
        public const uint FLDID_DUE_DATE = 1375731714u;
        public const uint FLDID_TASK_START_DATE = 1375731715u;
        public const uint FLDID_COMPLETED = 838860804u;
        public const uint FLDID_COMPLETION_DATE = 1375731717u;
        public const uint FLDID_PERCENT_COMPLETE = 301989894u;
        public const uint FLDID_ELAPSED_TIME = 1644167175u;
        public const uint FLDID_MILEAGE = 1107296264u;
        public const uint FLDID_BILLING_INFORMATION = 1107296265u;
        public const uint FLDID_PRIORITY = 301989898u;
        public const uint FLDID_TASK_REMIND_ON = 838860811u;
        public const uint FLDID_TASK_REMIND_DATETIME = 1375731724u;
        public const uint FLDID_TASK_REMIND_DESCRIPTION = 1107296269u;
        public const uint FLDID_NAME_TITLE = 1075838977u;
        public const uint FLDID_NAME_FIRST = 1075838978u;
        public const uint FLDID_NAME_LAST = 1075838979u;
        public const uint FLDID_NAME_MIDDLE = 1075838980u;
        public const uint FLDID_NAME_SUFFIX = 1075838981u;
        public const uint FLDID_NAME_NICK = 1075838982u;
        public const uint FLDID_NAME_YOMI_FIRST = 1075838983u;
        public const uint FLDID_NAME_YOMI_LAST = 1075838984u;
        public const uint FLDID_LIST_NAME = 1075838985u;
        /// <summary>
        /// The work, home and other address groups reuse numbers 1 to 6 for the same parts.
        /// WORKADR_CITY and HOMEADR_CITY both have number 3, and only the group nibble (3 versus 4
        /// in bits 20 to 23) separates them.
        /// </summary>
        public const uint FLDID_WORKADR_ADR = 1076887553u;
        public const uint FLDID_WORKADR_POBOX = 1076887554u;
        public const uint FLDID_WORKADR_CITY = 1076887555u;
        public const uint FLDID_WORKADR_STATE = 1076887556u;
        public const uint FLDID_WORKADR_ZIP = 1076887557u;
        public const uint FLDID_WORKADR_COUNTRY = 1076887558u;
        public const uint FLDID_HOMEADR_ADR = 1077936129u;
        public const uint FLDID_HOMEADR_POBOX = 1077936130u;
        public const uint FLDID_HOMEADR_CITY = 1077936131u;
        public const uint FLDID_HOMEADR_STATE = 1077936132u;
        public const uint FLDID_HOMEADR_ZIP = 1077936133u;
        public const uint FLDID_HOMEADR_COUNTRY = 1077936134u;
        public const uint FLDID_OTHERADR_ADR = 1078984705u;
        public const uint FLDID_OTHERADR_POBOX = 1078984706u;
        public const uint FLDID_OTHERADR_CITY = 1078984707u;
        public const uint FLDID_OTHERADR_STATE = 1078984708u;
        public const uint FLDID_OTHERADR_ZIP = 1078984709u;
        public const uint FLDID_OTHERADR_COUNTRY = 1078984710u;
        public const uint FLDID_PHONE_WORK1 = 1080033281u;
        public const uint FLDID_PHONE_WORK2 = 1080033282u;
        public const uint FLDID_PHONE_HOME1 = 1080033283u;
        public const uint FLDID_PHONE_HOME2 = 1080033284u;
        public const uint FLDID_PHONE_OTHER1 = 1080033285u;
        public const uint FLDID_PHONE_OTHER2 = 1080033286u;
        public const uint FLDID_PHONE_PAGER = 1080033287u;
        public const uint FLDID_PHONE_MOBILE = 1080033288u;
        public const uint FLDID_PHONE_CAR = 1080033289u;
        public const uint FLDID_PHONE_RADIO = 1080033290u;
        public const uint FLDID_PHONE_TELEX = 1080033291u;
        public const uint FLDID_PHONE_ISDN = 1080033292u;
        public const uint FLDID_PHONE_TTY_TDD = 1080033293u;
        public const uint FLDID_PHONE_CALLBACK = 1080033294u;
        public const uint FLDID_PHONE_PRIMARY = 1080033295u;
        public const uint FLDID_PHONE_ASSISTANT = 1080033296u;
        public const uint FLDID_EMAIL_WORK1 = 1081081857u;
        public const uint FLDID_EMAIL_WORK2 = 1081081858u;
        public const uint FLDID_EMAIL_HOME1 = 1081081859u;
        public const uint FLDID_EMAIL_HOME2 = 1081081860u;
        public const uint FLDID_EMAIL_OTHER = 1081081861u;
        /// <summary>
        /// These three are aliases with the same values as EMAIL_WORK1, EMAIL_HOME1 and
        /// EMAIL_OTHER. A lookup keyed by value therefore sees one field for each pair, and since
        /// C# rejects duplicate case labels, a switch can name only one constant of each pair.
        /// </summary>
        public const uint FLDID_EMAIL1 = 1081081857u;
        public const uint FLDID_EMAIL2 = 1081081859u;
        public const uint FLDID_EMAIL3 = 1081081861u;
        public const uint FLDID_FAX_WORK = 1082130433u;
        public const uint FLDID_FAX_HOME = 1082130434u;
        public const uint FLDID_FAX_OTHER = 1082130435u;
        public const uint FLDID_URL_WORK = 1083179009u;
        public const uint FLDID_URL_HOME = 1083179010u;
        public const uint FLDID_URL_OTHER = 1083179011u;
        /// <summary>
        /// Company details use subgroup 0xA00000 with numbers 1 to 12, all strings.
        /// </summary>
        public const uint FLDID_COMPANY = 1084227585u;
        public const uint FLDID_YOMI_COMPANY = 1084227586u;
        public const uint FLDID_DEPARTMENT = 1084227587u;
        public const uint FLDID_JOB_TITLE = 1084227588u;
        public const uint FLDID_ASSISTANT = 1084227589u;
        public const uint FLDID_MANAGER = 1084227590u;
        public const uint FLDID_PROFESSION = 1084227591u;
        public const uint FLDID_FTP_SITE = 1084227592u;
        public const uint FLDID_CUSTOMER_ID = 1084227593u;
        public const uint FLDID_ORGANIZATION_ID = 1084227594u;
        public const uint FLDID_GOVERNMENT_ID = 1084227595u;
        public const uint FLDID_COMPUTER_NETWORK_NAME = 1084227596u;
        /// <summary>
        /// Personal details use subgroup 0xB00000; most are strings, but BIRTHDAY and ANNIVERSARY
        /// are TIME values and GENDER is INTEGER|PERSONAL|6.
        /// </summary>
        public const uint FLDID_SPOUSE = 1085276161u;
        public const uint FLDID_CHILDREN = 1085276162u;
        public const uint FLDID_BIRTHDAY = 1353711619u;
        public const uint FLDID_ANNIVERSARY = 1353711620u;
        public const uint FLDID_HOBBY = 1085276165u;
        public const uint FLDID_GENDER = 279969798u;
        public const uint FLDID_LANGUAGE = 1085276167u;
        /// <summary>
        /// General contact fields sit directly in FLDGRP_CONTACT; FLDID_ACCOUNT = 0x40100001.
        /// </summary>
        public const uint FLDID_ACCOUNT = 1074790401u;
        public const uint FLDID_REFERRED_BY = 1074790402u;
        public const uint FLDID_URL_FREETIME = 1074790403u;
        public const uint FLDID_FILEAS = 1074790404u;
        public const uint FLDID_ADDR_LOCATION = 1074790405u;
        public const uint FLDID_MEMBEROFGROUPS = 1074790406u;
        public const uint FLDID_IM_ADDRESS = 1074790407u;
        public const uint FLDID_TYPE = 1074790408u;
        public const uint FLDID_RING_TONE = 1074790409u;
        public const uint FLDID_LABEL = 1074790410u;
        /// <summary>
        /// Email message fields sit in FLDGRP_EMAIL: SENT_DATE and RECEIVED_DATE are TIME values,
        /// SIZE, MAIL_INFO, MR_STATUS and MAIL_TYPE are integers, and the rest are strings.
        /// </summary>
        public const uint FLDID_FROM = 1124073473u;
        public const uint FLDID_TO = 1124073474u;
        public const uint FLDID_CC = 1124073475u;
        public const uint FLDID_BCC = 1124073476u;
        public const uint FLDID_SENT_DATE = 1392508933u;
        public const uint FLDID_RECEIVED_DATE = 1392508934u;
        public const uint FLDID_SIZE = 318767111u;
        public const uint FLDID_MAIL_INFO = 318767112u;
        public const uint FLDID_MAIL_ID = 1124073481u;
        public const uint FLDID_MAIL_SUBJECT = 1124073482u;
        public const uint FLDID_MAIL_SENTTO = 1124073483u;
        public const uint FLDID_MAIL_REPLYTO = 1124073484u;
        public const uint FLDID_BODY = 1124073485u;
        public const uint FLDID_MR_SUBJECT = 1124073488u;
        public const uint FLDID_MR_LOCATION = 1124073489u;
        public const uint FLDID_MR_WHEN = 1124073490u;
        public const uint FLDID_MR_STATUS = 318767123u;
        /// <summary>
        /// Declared after number 19 but numbered 15; declaration order does not follow field
        /// numbers.
        /// </summary>
        public const uint FLDID_MR_INBOXLUID = 1124073487u;
        public const uint FLDID_XCS_MEETING_GUID = 1124073492u;
        public const uint FLDID_MEETING_UID = 1124073493u;
        public const uint FLDID_MAILGET = 1124073494u;
        public const uint FLDID_MAIL_FOLDER = 1124073495u;
        public const uint FLDID_ORIG_MAIL_GUID = 1124073496u;
        public const uint FLDID_MAIL_TYPE = 318767129u;
        public const uint FLDID_MAIL_FILTERATTACHNAMES = 1124073498u;
        public const uint FLDID_MAIL_FILTERATTACHSIZES = 1124073499u;
        public const uint FLDID_MAIL_DELIM_FOLDER = 1124073500u;
        /// <summary>
        /// Notepad fields: CREATION_DATETIME is TIME|NOTEPAD|1, PAGE_NUM and PAGE_COLOR are
        /// integers 4 and 5, and the rest are strings.
        /// </summary>
        public const uint FLDID_CREATION_DATETIME = 1426063361u;
        public const uint FLDID_PAGE_TITLE = 1157627906u;
        public const uint FLDID_PAGE_NOTE = 1157627907u;
        public const uint FLDID_PAGE_NUM = 352321540u;
        public const uint FLDID_PAGE_COLOR = 352321541u;
        public const uint FLDID_PAGE_FILENAME = 1157627910u;
        public const uint FLDID_PAGE_RICHINK = 1157627911u;
        /// <summary>
        /// FLDID_EXPENSE_AMOUNT (DOUBLE|EXPENSE|3) is the only DOUBLE field among these constants;
        /// the submitted flag is BOOLEAN at number 4.
        /// </summary>
        public const uint FLDID_EXPENSE_DATE = 1442840577u;
        public const uint FLDID_EXPENSE_TYPE = 1174405122u;
        public const uint FLDID_EXPENSE_AMOUNT = 637534211u;
        public const uint FLDID_EXPENSE_SUBMITTED = 905969668u;
        public const uint FLDID_EXPENSE_WITH = 1174405125u;
        /// <summary>
        /// Recurrence fields: a string at number 1 and a TIME value at number 2 in FLDGRP_RECUR.
        /// </summary>
        public const uint FLDID_REPEAT_FIELD = 1191182337u;
        public const uint FLDID_REPEAT_MODEX_DATE = 1459617794u;
        /// <summary>
        /// In FLDGRP_AMP, numbers 1, 3 and 5 are integer fields and 2 and 4 are string fields.
        /// </summary>
        public const uint FLDID_AMP_MODULE_ID = 419430401u;
        public const uint FLDID_AMP_MODULE_NAME = 1224736770u;
        public const uint FLDID_AMP_VERSION = 419430403u;
        public const uint FLDID_AMP_TRANSFORM_DATA = 1224736772u;
        public const uint FLDID_AMP_ICON_IDX = 419430405u;
    }
}
