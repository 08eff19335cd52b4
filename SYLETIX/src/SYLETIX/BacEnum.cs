namespace SYLETIX
{
    /// <summary>
    /// BACnet enumerations (ASHRAE 135 numbering) and the controller's proprietary values.
    /// </summary>
    public static class BacEnum
    {
        public enum BACNET_PROPERTY_ID
        {
            PROP_ACTION = 2,
            PROP_ACTIVE_TEXT = 4,
            PROP_APDU_TIMEOUT = 11,
            PROP_APPLICATION_SOFTWARE_VERSION = 12,
            PROP_ARCHIVE = 13,
            PROP_BIAS = 14,
            PROP_CHANGE_OF_STATE_COUNT = 15,
            PROP_CHANGE_OF_STATE_TIME = 16,
            PROP_CONTROLLED_VARIABLE_REFERENCE = 19,
            PROP_CONTROLLED_VARIABLE_UNITS = 20,
            PROP_CONTROLLED_VARIABLE_VALUE = 21,
            PROP_COV_INCREMENT = 22,
            PROP_DAYLIGHT_SAVINGS_STATUS = 24,
            PROP_DERIVATIVE_CONSTANT = 26,
            PROP_DERIVATIVE_CONSTANT_UNITS = 27,
            PROP_DESCRIPTION = 28,
            OBJECT_DESCRIPTION = PROP_DESCRIPTION,
            PROP_DESCRIPTION_OF_HALT = 29,
            PROP_DEVICE_ADDRESS_BINDING = 30,
            PROP_DEVICE_TYPE = 31,
            PROP_EFFECTIVE_PERIOD = 32,
            PROP_ELAPSED_ACTIVE_TIME = 33,
            PROP_EVENT_STATE = 36,
            PROP_FILE_ACCESS_METHOD = 41,
            PROP_FILE_SIZE = 42,
            PROP_FILE_TYPE = 43,
            PROP_FIRMWARE_REVISION = 44,
            PROP_INACTIVE_TEXT = 46,
            PROP_INTEGRAL_CONSTANT = 49,
            PROP_INTEGRAL_CONSTANT_UNITS = 50,
            PROP_LIST_OF_OBJECT_PROPERTY_REFERENCES = 54,
            PROP_LOCAL_DATE = 56,
            PROP_LOCAL_TIME = 57,
            PROP_MANIPULATED_VARIABLE_REFERENCE = 60,
            PROP_MAXIMUM_OUTPUT = 61,
            PROP_MAX_APDU_LENGTH_ACCEPTED = 62,
            PROP_MAX_PRES_VALUE = 65,
            PROP_MINIMUM_OFF_TIME = 66,
            PROP_MINIMUM_ON_TIME = 67,
            PROP_MINIMUM_OUTPUT = 68,
            PROP_MIN_PRES_VALUE = 69,
            PROP_MODEL_NAME = 70,
            PROP_MODIFICATION_DATE = 71,
            PROP_NUMBER_OF_APDU_RETRIES = 73,
            PROP_NUMBER_OF_STATES = 74,
            PROP_OBJECT_IDENTIFIER = 75,
            PROP_OBJECT_LIST = 76,
            PROP_OBJECT_NAME = 77,
            OBJECT_OBJECT_NAME = PROP_OBJECT_NAME,
            PROP_OUT_OF_SERVICE = 81,
            OBJECT_OUT_OF_SERVICE = PROP_OUT_OF_SERVICE,
            PROP_OUTPUT_UNITS = 82,
            PROP_POLARITY = 84,
            PROP_PRESENT_VALUE = 85,
            PROP_PRIORITY_ARRAY = 87,
            PROP_PRIORITY_FOR_WRITING = 88,
            PROP_PROGRAM_CHANGE = 90,
            OBJECT_PROGRAM_CHANGE = PROP_PROGRAM_CHANGE,
            PROP_PROGRAM_LOCATION = 91,
            OBJECT_PROGRAM_LOCATION = PROP_PROGRAM_LOCATION,
            PROP_PROGRAM_STATE = 92,
            OBJECT_PROGRAM_STATE = PROP_PROGRAM_STATE,
            PROP_PROPORTIONAL_CONSTANT = 93,
            PROP_PROPORTIONAL_CONSTANT_UNITS = 94,
            PROP_PROTOCOL_SERVICES_SUPPORTED = 97,
            PROP_READ_ONLY = 99,
            PROP_REASON_FOR_HALT = 100,
            OBJECT_REASON_FOR_HALT = PROP_REASON_FOR_HALT,
            PROP_RELIABILITY = 103,
            OBJECT_RELIABILITY = PROP_RELIABILITY,
            PROP_RELINQUISH_DEFAULT = 104,
            PROP_RESOLUTION = 106,
            PROP_SEGMENTATION_SUPPORTED = 107,
            PROP_SEGMEN_SUPPORT = PROP_SEGMENTATION_SUPPORTED,
            PROP_SETPOINT = 108,
            PROP_SETPOINT_REFERENCE = 109,
            PROP_STATE_TEXT = 110,
            PROP_STATUS_FLAGS = 111,
            PROP_SYSTEM_STATUS = 112,
            PROP_TIME_OF_ACTIVE_TIME_RESET = 114,
            PROP_TIME_OF_STATE_COUNT_RESET = 115,
            PROP_UNITS = 117,
            PROP_UPDATE_INTERVAL = 118,
            PROP_UTC_OFFSET = 119,
            PROP_VENDOR_IDENTIFIER = 120,
            PROP_VENDOR_NAME = 121,
            PROP_BUFFER_SIZE = 126,
            PROP_LOG_DEVICE_OBJECT_PROPERTY = 132,
            PROP_ENABLE = 133,
            PROP_LOG_INTERVAL = 134,
            PROP_RECORD_COUNT = 141,
            PROP_START_TIME = 142,
            PROP_STOP_TIME = 143,
            PROP_STOP_WHEN_FULL = 144,
            PROP_TOTAL_RECORD_COUNT = 145,
            PROP_DATABASE_REVISION = 155,
            PROP_TRACKING_VALUE = 164,
            PROP_SCHEDULE_DEFAULT = 174,
            PROP_SCALE = 187,
            PROP_ALIGN_INTERVALS = 193,
            PROP_INTERVAL_OFFSET = 195,
            PROP_LOGGING_TYPE = 197,
            PROP_TIME_OF_DEVICE_RESTART = 203,
            PROP_TRIGGER = 205,
            // proprietary: the object's user id (instance number as the controller stores it);
            // one property under the names the tables use for it
            PROP_OBJECT_INSTANCE = 4200,
            PROP_OBJECT_INSTANCE_NUMBER = PROP_OBJECT_INSTANCE,
            PROP_OBJECT_ID = PROP_OBJECT_INSTANCE,
            PROP_USER_OBJECT_ID = PROP_OBJECT_INSTANCE,
            // proprietary: script debug state (DevMgr.SetPgmState: "PROP_DEBUG_SETUP = 4225")
            PROP_DEBUG_SETUP = 4225,
            // proprietary: program version (DevMgr.GetHDTProgramVer reads 4300)
            PROP_PROGRAM_VER = 4300,
        }

        public enum BACNET_OBJECT_TYPE
        {
            OBJECT_ANALOG_INPUT = 0,
            OBJECT_ANALOG_OUTPUT = 1,
            OBJECT_ANALOG_VALUE = 2,
            OBJECT_BINARY_INPUT = 3,
            OBJECT_BINARY_OUTPUT = 4,
            OBJECT_BINARY_VALUE = 5,
            OBJECT_CALENDAR = 6,
            OBJECT_COMMAND = 7,
            OBJECT_DEVICE = 8,
            OBJECT_EVENT_ENROLLMENT = 9,
            OBJECT_FILE = 10,
            OBJECT_GROUP = 11,
            OBJECT_LOOP = 12,
            OBJECT_MULTI_STATE_INPUT = 13,
            OBJECT_MULTI_STATE_OUTPUT = 14,
            OBJECT_NOTIFICATION_CLASS = 15,
            OBJECT_PROGRAM = 16,
            OBJECT_SCHEDULE = 17,
            OBJECT_AVERAGING = 18,
            OBJECT_MULTI_STATE_VALUE = 19,
            OBJECT_TRENDLOG = 20,
            OBJECT_LIFE_SAFETY_POINT = 21,
            OBJECT_LIFE_SAFETY_ZONE = 22,
            OBJECT_ACCUMULATOR = 23,
            OBJECT_PULSE_CONVERTER = 24,
            OBJECT_EVENT_LOG = 25,
            OBJECT_GLOBAL_GROUP = 26,
            OBJECT_TREND_LOG_MULTIPLE = 27,
            OBJECT_LOAD_CONTROL = 28,
            OBJECT_STRUCTURED_VIEW = 29,
            OBJECT_ACCESS_DOOR = 30,
            OBJECT_TIMER = 31,
            OBJECT_ACCESS_CREDENTIAL = 32,
            OBJECT_ACCESS_POINT = 33,
            OBJECT_ACCESS_RIGHTS = 34,
            OBJECT_ACCESS_USER = 35,
            OBJECT_ACCESS_ZONE = 36,
            OBJECT_CREDENTIAL_DATA_INPUT = 37,
            OBJECT_NETWORK_SECURITY = 38,
            OBJECT_BITSTRING_VALUE = 39,
            OBJECT_CHARACTERSTRING_VALUE = 40,
            OBJECT_DATE_PATTERN_VALUE = 41,
            OBJECT_DATE_VALUE = 42,
            OBJECT_DATETIME_PATTERN_VALUE = 43,
            OBJECT_DATETIME_VALUE = 44,
            OBJECT_INTEGER_VALUE = 45,
            OBJECT_LARGE_ANALOG_VALUE = 46,
            OBJECT_OCTETSTRING_VALUE = 47,
            OBJECT_POSITIVE_INTEGER_VALUE = 48,
            OBJECT_TIME_PATTERN_VALUE = 49,
            OBJECT_TIME_VALUE = 50,
            OBJECT_NOTIFICATION_FORWARDER = 51,
            OBJECT_ALERT_ENROLLMENT = 52,
            OBJECT_CHANNEL = 53,
            OBJECT_LIGHTING_OUTPUT = 54,
            OBJECT_BINARY_LIGHTING_OUTPUT = 55,
            OBJECT_NETWORK_PORT = 56,
            OBJECT_ELEVATOR_GROUP = 57,
            OBJECT_ESCALATOR = 58,
            OBJECT_LIFT = 59,
            // proprietary: comment block of the block-logic editor (INS_NOTES = 339 << 22)
            OBJECT_COMMENT = 339,
        }

        public enum BACNET_OBJECT_PRIORITY
        {
            BACNET_NO_PRIORITY = 0,
            // no slot is written: ObjValue.SetPreValue ignores it
            RELEASE = BACNET_NO_PRIORITY,
            PRIORITY_16 = 16,
            AO_PRIORITY_16 = PRIORITY_16,
            BACNET_NORMAL_PRIORITY_16 = PRIORITY_16,
            BACNET_MAX_PRIORITY = PRIORITY_16,
            MAX_BACNET_NO_PRIORITY = PRIORITY_16,
            MAX_BACNET_OBJECT_PRIORITY = PRIORITY_16,
            BIP_ADVANCE = PRIORITY_16,
            WRITE_PRIORITY_ESC_EVAC = PRIORITY_16,
        }

        public enum BACNET_RELIABILITY
        {
            RELIABILITY_NO_FAULT_DETECTED = 0,
            RELIABILITY_NO_SENSOR = 1,
            RELIABILITY_OVER_RANGE = 2,
            RELIABILITY_UNDER_RANGE = 3,
            RELIABILITY_OPEN_LOOP = 4,
            RELIABILITY_SHORTED_LOOP = 5,
            RELIABILITY_NO_OUTPUT = 6,
            RELIABILITY_UNRELIABLE_OTHER = 7,
            RELIABILITY_PROCESS_ERROR = 8,
            RELIABILITY_MULTI_STATE_FAULT = 9,
            RELIABILITY_CONFIGURATION_ERROR = 10,
            RELIABILITY_COMMUNICATION_FAILURE = 12,
            RELIABILITY_MEMBER_FAULT = 13,
            RELIABILITY_MONITORED_OBJECT_FAULT = 14,
            RELIABILITY_TRIPPED = 15,
        }

        public enum BACNET_POLARITY
        {
            POLARITY_NORMAL = 0,
            POLARITY_REVERSE = 1,
        }

        public enum BACNET_ENGINEERING_UNITS
        {
            NO_UNITS = 95,
        }

        public enum BACNET_PROGRAM_STATE
        {
            PROGRAM_STATE_IDLE = 0,
            PROGRAM_STATE_LOADING = 1,
            PROGRAM_STATE_RUNNING = 2,
            PROGRAM_STATE_WAITING = 3,
            PROGRAM_STATE_HALTED = 4,
            PROGRAM_STATE_UNLOADING = 5,
        }

        public enum BACNET_PROGRAM_REQUEST
        {
            PROGRAM_REQUEST_READY = 0,
            PROGRAM_REQUEST_LOAD = 1,
            PROGRAM_REQUEST_RUN = 2,
            PROGRAM_REQUEST_HALT = 3,
            PROGRAM_REQUEST_RESTART = 4,
            PROGRAM_REQUEST_UNLOAD = 5,
        }

        public enum BACNET_PROGRAM_ERROR
        {
            PROGRAM_ERROR_NORMAL = 0,
            PROGRAM_ERROR_LOAD_FAILED = 1,
            PROGRAM_ERROR_INTERNAL = 2,
            PROGRAM_ERROR_PROGRAM = 3,
            PROGRAM_ERROR_OTHER = 4,
        }

        public enum BACNET_CCT_DEBUG_SETUP
        {
            SETUP_IDLE = 0,
            START = 1,
            PAUSE = 2,
            KEEP = 3,
            DBG_STATUS_INACTIVE = 4,
            DBG_STATUS_ACTIVE = 5,
        }

        public enum BACNET_APPLICATION_TAG
        {
            BACNET_APPLICATION_TAG_NULL = 0,
            BACNET_APPLICATION_TAG_BOOLEAN = 1,
            BACNET_APPLICATION_TAG_UNSIGNED_INT = 2,
            BACNET_APPLICATION_TAG_SIGNED_INT = 3,
            BACNET_APPLICATION_TAG_REAL = 4,
            BACNET_APPLICATION_TAG_DOUBLE = 5,
            BACNET_APPLICATION_TAG_OCTET_STRING = 6,
            BACNET_APPLICATION_TAG_CHARACTER_STRING = 7,
            BACNET_APPLICATION_TAG_BIT_STRING = 8,
            BACNET_APPLICATION_TAG_ENUMERATED = 9,
            BACNET_APPLICATION_TAG_DATE = 10,
            BACNET_APPLICATION_TAG_TIME = 11,
            BACNET_APPLICATION_TAG_OBJECT_ID = 12,
        }

        public enum BACNET_EVENT_STATE
        {
            EVENT_STATE_NORMAL = 0,
            EVENT_STATE_FAULT = 1,
            EVENT_STATE_OFFNORMAL = 2,
            EVENT_STATE_HIGH_LIMIT = 3,
            EVENT_STATE_LOW_LIMIT = 4,
            EVENT_STATE_LIFE_SAFETY_ALARM = 5,
        }

        public enum BACNET_DEVICE_STATUS
        {
            STATUS_OPERATIONAL = 0,
            STATUS_OPERATIONAL_READ_ONLY = 1,
            STATUS_DOWNLOAD_REQUIRED = 2,
            STATUS_DOWNLOAD_IN_PROGRESS = 3,
            STATUS_NON_OPERATIONAL = 4,
            STATUS_BACKUP_IN_PROGRESS = 5,
        }

        public enum BACNET_SEGMENTATION
        {
            SEGMENTATION_BOTH = 0,
            SEGMENTATION_TRANSMIT = 1,
            SEGMENTATION_RECEIVE = 2,
            SEGMENTATION_NONE = 3,
        }
    }
}
