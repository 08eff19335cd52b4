/*
 * Declares enumerations for BACnet property values and, last, for the kinds of network address.
 * Only a first member is ever given an explicit value, always 0, so each member equals its
 * position: DISABLED_STOLEN in the first enum is 3. Several types repeat the same names and
 * numbers, such as the lighting and color progress enums, yet remain separate types that convert
 * only by cast. Inserting or reordering a member shifts the integer of every later member.
 */
namespace System.IO.BACnet
{
    public enum BACnetAccessAuthenticationFactorDisable
    {
        NONE = 0,
        DISABLED,
        DISABLED_LOST,
        DISABLED_STOLEN,
        DISABLED_DAMAGED,
        DISABLED_DESTROYED
    }

    /// <summary>
    /// Values run from NONE 0 to DISABLE_LOCKOUT 3; the trailing comma after the last member adds
    /// nothing.
    /// </summary>
    public enum BACnetAccessCredentialDisable
    {
        NONE = 0,
        DISABLE,
        DISABLE_MANUAL,
        DISABLE_LOCKOUT,
    }
    public enum BACnetAccessPassbackMode
    {
        PASSBACK_OFF = 0,
        HARD_PASSBACK,
        SOFT_PASSBACK,
    }
    public enum BACnetAccessUserType
    {
        ASSET = 0,
        GROUP,
        PERSON,
    }
    public enum BACnetAccessZoneOccupancyState
    {
        NORMAL = 0,
        BELOW_LOWER_LIMIT,
        AT_LOWER_LIMIT,
        AT_UPPER_LIMIT,
        ABOVE_UPPER_LIMIT,
        DISABLED,
        NOT_SUPPORTED,
    }
    public enum BACnetAction
    {
        DIRECT = 0,
        REVERSE
    }
    /// <summary>
    /// Position numbering gives WAITING_FOR_AUTHENTICATION_FACTOR 3 and IN_PROGRESS 6.
    /// </summary>
    public enum BACnetAuthenticationStatus
    {
        NOT_READY = 0,
        READY,
        DISABLED,
        WAITING_FOR_AUTHENTICATION_FACTOR,
        WAITING_FOR_ACCOMPANIMENT,
        WAITING_FOR_VERIFICATION,
        IN_PROGRESS,
    }
    public enum BACnetAuthorizationExemption
    {
        PASSBACK = 0,
        OCCUPANCY_CHECK,
        ACCESS_RIGHTS,
        LOCKOUT,
        DENY,
        VERIFICATION,
        AUTHORIZATION_DELAY,
    }
    /// <summary>
    /// NONE is the last member here and equals 5, unlike the enums where NONE is 0, so a test for
    /// zero does not detect NONE.
    /// </summary>
    public enum BACnetAuthorizationMode
    {
        AUTHORIZE = 0,
        GRANT_ACTIVE,
        DENY_ALL,
        VERIFICATION_REQUIRED,
        AUTHORIZATION_DELAYED,
        NONE,
    }
    public enum BACnetBackupState
    {
        IDLE = 0,
        PREPARING_FOR_BACKUP,
        PREPARING_FOR_RESTORE,
        PERFORMING_A_BACKUP,
        PERFORMING_A_RESTORE,
    }
    public enum BACnetBinaryLightingPV
    {
        OFF = 0,
        ON,
        WARN,
        WARN_OFF,
        WARN_RELINQUISH,
        STOP,
    }
    /// <summary>
    /// Member names are lower-case, and Enum.Parse is case-sensitive by default, so "Active" fails
    /// while "active" gives 1.
    /// </summary>
    public enum BACnetBinaryPV
    {
        inactive = 0,
        active,
    }
    public enum BACnetColorOperation
    {
        NONE = 0,
        FADE_TO_COLOR,
        FADE_TO_CCT,
        RAMP_TO_CCT,
        STEP_UP_CCT,
        STEP_DOWN_CCT,
        STOP
    }
     /// <summary>
     /// Has the same names and values, 0 to 4, as BACnetLightingInProgress, but it is a separate
     /// type, so moving a value between them needs a cast.
     /// </summary>
     public enum BACnetColorOperationInProgress
    {
        IDLE = 0,
        FADE_ACTIVE,
        RAMP_ACTIVE,
        NOT_CONTROLLED,
        OTHER
    }
                             
    /// <summary>
    /// Matches BACnetLightingTransition member for member, NONE 0 to RAMP 2.
    /// </summary>
    public enum BACnetColorTransition
    {
        NONE = 0,
        FADE,
        RAMP,
    }
    
    public enum BACnetDoorSecuredStatus
    {
        SECURED = 0,
        UNSECURED,
        UNKNOWN
    }
    
    public enum BACnetDoorValue
    {
        LOCK = 0,
        UNLOCK,
        PULSE_UNLOCK,
        EXTENDED_PULSE_UNLOCK
    }
    
    /// <summary>
    /// UNKNOWN is 0, so a field of this type that was never assigned reads as UNKNOWN.
    /// </summary>
    public enum BACnetEscalatorMode
    {
        UNKNOWN = 0,
        STOP,
        UP,
        DOWN,
        INSPECTION,
        OUT_OF_SERVICE,
    }
    
    public enum BACnetEscalatorOperationDirection
    {
        UNKNOWN = 0,
        STOPPED,
        UP_RATED_SPEED,
        UP_REDUCED_SPEED,
        DOWN_RATED_SPEED,
        DOWN_REDUCED_SPEED,
    }

    public enum BACnetIPMode
    {
        NORMAL = 0,
        FOREIGN,
        BBMD
    }

    /// <summary>
    /// NONE (1) and STOPPED (2) are distinct values, and UNKNOWN takes 0.
    /// </summary>
    public enum BACnetLiftCarDirection
    {
        UNKNOWN = 0,
        NONE,
        STOPPED,
        UP,
        DOWN,
        UP_AND_DOWN,
    }
    
    public enum BACnetLiftCarDoorCommand
    {
        NONE = 0,
        OPEN,
        CLOSE,
    }
    
    public enum BACnetLiftGroupMode
    {
        UNKNOWN = 0,
        NORMAL,
        DOWN_PEAK,
        TWO_WAY,
        FOUR_WAY,
        EMERGENCY_POWER,
        UP_PEAK,
    }

    public enum BACnetLightingInProgress
    {
        IDLE = 0,
        FADE_ACTIVE,
        RAMP_ACTIVE,
        NOT_CONTROLLED,
        OTHER
    }

    public enum BACnetLightingTransition
    {
        NONE = 0,
        FADE,
        RAMP,
    }
    
    /// <summary>
    /// UNUSED is 3 and UNKNOWN is 4, after the three lock states.
    /// </summary>
    public enum BACnetLockStatus
    {
        LOCKED = 0,
        UNLOCKED,
        LOCK_FAULT,
        UNUSED,
        UNKNOWN,
    }
    
    public enum BACnetLogStatus
    {
        LOG_DISABLED = 0,
        BUFFER_PURGED,
        LOG_INTERRUPTED,
    }

    public enum BACnetLoggingType
    {
        POLLED = 0,
        COV,
        TRIGGERED,
    }

    public enum BACnetMaintenance
    {
        NONE = 0,
        PERIODIC_TEST,
        NEED_SERVICE_OPERATIONAL,
        NEED_SERVICE_INOPERATIVE,
    }

    public enum BACnetNetworkNumberQuality
    {
        UNKNOWN = 0,
        LEARNED,
        LEARNED_CONFIGURED,
        CONFIGURED,
    }
    
    public enum BACnetProgramError
    {
        NORMAL = 0,
        LOAD_FAILED,
        INTERNAL,
        PROGRAM,
        OTHER,
    }
    
    public enum BACnetProgramRequest
    {
        READY = 0,
        LOAD,
        RUN,
        HALT,
        RESTART,
        UNLOAD,
    }
    
    public enum BACnetProtocolLevel
    {
        PHYSICAL = 0,
        PROTOCOL,
        BACNET_APPLICATION,
        NON_BACNET_APPLICATION,
    }
    
    public enum BACnetSCState
    {
        IDLE = 0,
        AWAITING_WEBSOCKET,
        AWAITING_REQUEST,
        AWAITING_ACCEPT,
        CONNECTED,
        DISCONNECTING,
    }
    
    /// <summary>
    /// Runs from INCAPABLE 0 to ENCRYPTED_END_TO_END 5, so comparing members with &lt; or &gt;
    /// compares these positions.
    /// </summary>
    public enum BACnetSecurityLevel
    {
        INCAPABLE = 0,
        PLAIN,
        SIGNED,
        ENCRYPTED,
        SIGNED_END_TO_END,
        ENCRYPTED_END_TO_END,
    }
    
    public enum BACnetSecurityPolicy
    {
        PLAIN_NON_TRUSTED = 0,
        PLAIN_TRUSTED,
        SIGNED_TRUSTED,
        ENCRYPTED_TRUSTED,
    }
    
    public enum BACnetShedState
    {
        SHED_INACTIVE = 0,
        SHED_REQUEST_PENDING,
        SHED_COMPLIANT,
        SHED_NON_COMPLIANT,
    }
    
    public enum BACnetSilencedState
    {
        UNSILENCED = 0,
        AUDIBLE_SILENCED,
        VISIBLE_SILENCED,
        ALL_SILENCED,
    }
    
    public enum BACnetTimerState
    {
        IDLE = 0,
        RUNNING,
        EXPIRED,
    }
    
    /// <summary>
    /// Seven members, DEFAULT_TERMINAL 0 through IBM_3130 6.
    /// </summary>
    public enum BACnetVTClass
    {
        DEFAULT_TERMINAL = 0,
        ANSI_X3_64,
        DEC_VT52,
        DEC_VT100,
        DEC_VT220,
        HP_700_94,
        IBM_3130,
    }
    /// <summary>
    /// IDLE is 0, so an unassigned status reads as IDLE.
    /// </summary>
    public enum BACnetWriteStatus
    {
        IDLE = 0,
        IN_PROGRESS,
        SUCCESSFUL,
        FAILED,
    }

    /// <summary>
    /// origin from BACnetNPDU's class define BacnetAddress->adr_type
    /// </summary>
    public enum BacnetAddressTypes
    {
        /// <summary>
        /// No member has an explicit value, so None is 0 and SC is 8, and the first member depends
        /// on order too.
        /// </summary>
        None,
        IP,
        MSTP,
        Ethernet,
        ArcNet,
        LonTalk,
        PTP,
        IPV6,
        SC
    };
}
