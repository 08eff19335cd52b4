using CALTATIA;
using SYLETIX;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static SYLETIX.ObjHelper;

namespace PELNOZA
{
    /// <summary>
    /// Singleton that converts state and unit names to numeric codes and back. It also builds the
    /// editor's value-type JSON and keeps the per-model lists of hidden logic commands. All lookup
    /// tables are static, so every instance shares them.
    /// </summary>
    public class CCTUnitMgr
    {
        // DataType
        public enum DATA_TYPE
        {
            /// <summary>
            /// Type numbers 1 to N are matched by position to the state-set names from StatesMgr,
            /// in GetUnints and UpdateEnumUintList. Inserting or reordering members shifts which
            /// name each type number stands for.
            /// </summary>
            DT_INVALID = 0,
            DT_0TO8STAGES,//0 - 8 stages
            DT_100NORAML,//100% Normal Fan Stop
            DT_100TOP,//100% Top Fan Stop
            DT_2NDPSENSOR,//2nd P-Sensor
            DT_ABSENTPRESENT,//Absent Present
            DT_ACTIVEINACTIVE,//Active/Inactive
            DT_ACTUECOTYPE,//Modulating/Floating
            DT_ACTUDIAG,//A Open/A Closed
            DT_ACTUATORSTATUS,//Last Position
            DT_AGGRFUNC,//Aggressive Function
            DT_AHU100OASTARTSTOPSTATES,//AHU 100 OA Start Stop States
            DT_AHU2PIPEHTGVALVEOUT,//AHU 2-Pipe Htg Valve Out
            DT_AHU2PIPEHTGVALVESTATE,//AHU 2-Pipe Htg Valve State
            DT_AHU2SEQVALVESOUT,//AHU 2SEQ Valves Out
            DT_AHU2SEQVALVESSTATE,//AHU 2SEQ VvalveState
            DT_AHU2PIPESTATE,//AHU 2-Pipe State
            DT_AHUAPPLMODE,//AHU Application Mode
            DT_AHUCLGFBPDOUT,//AHU Cooling Feedback Pressure Out
            DT_AHUCLGSTAGEDOUT,//AHU Cooling Staged Out
            DT_AHUCLGVALVEOUT,//AHU Cooling Valve Out
            DT_AHUCOMMONVALVEOUT,//AHU Common Valve Out
            DT_AHUCOMMONVALVESTATE,//AHU Common valve State
            DT_AHUDATDPHA,//AHU DatDpHa
            DT_AHUDATDPMAHX,//AHU DatDpMaHx
            DT_AHUDATDPOA,//AHU DatDpOa
            DT_AHUDATMA,//AHU DatMa
            DT_AHUDATMAHX,//AHU DatMaHx
            DT_AHUDATOA,//AHU DatOa
            DT_AHUDATRST,//AHU DatRst
            DT_AHUDEHUMSTATES,//AHU Dehumidifier States
            DT_AHUEFFAPPMODE,//AHU Effective Application Mode
            DT_AHUFANSEQUENCE,//AHU Fan Sequence
            DT_AHUFLOWSTATES,//AHU Flow States
            DT_AHU_HR_CI_EW,//AHU HR CI Extract Winter
            DT_AHU_HR_HT_EW,//AHU HR HT Extract Winter
            DT_AHU_HR_HT_GL,//AHU HR HT Glycol
            DT_AHU_HR_SUIT,//AHU HR Unit Suitability
            DT_AHU_HTGFBPDOUT,//AHU Heating Feedback Pressure Out
            DT_AHU_HTGFBPDSTATE,//AHU Htg Feedback PressureState
            DT_AHUHTGSTAGEDOUT,//AHU Heating Staged Out
            DT_AHUHTGSTAGEDSTATE,//AHU HtgStaged State
            DT_AHUHTGVALVEOUT,//AHU Heating Valve Out
            DT_AHUHTGVALVESTATE,//AHU HtgValve State
            DT_AHU_HTGFBPDVALVEOUT,//AHU Heating FeedbackPressureValveOut
            DT_AHU_HUMPROP,//AHU Humidifier Property
            DT_AHU_HUMPROPOVR,//AHU Humidifier Property Override
            DT_AHU_HUMSTAGED,//AHU Humidifier_Staged
            DT_AHU_HUMSTAGEDOVR,//AHU Humidifier_StagedOverride
            DT_AHU_HUMSTATE,//AHU Humidifier State
            DT_AHU_HX_LL,//AHU HX Limit Lock
            DT_AHU_LIMITED_H_CONTROL,//AHU Limited Heat Control
            DT_AHU_LIMITED_H_CONTROLOVR,//AHU Limited Heat Control Override
            DT_AHU_MASTARTSTOPSTATES,//DT_AHU_MASTARTSTOPSTATES
            DT_AHU_MINOA_FANMODE,//AHU MinOA_FanMode
            DT_AHU_MINOA_FANSTATE,//AHU MinOA_FanState
            DT_AHU_MINOA_VFDFANMODE,//AHU MinOA_VFDFanMode
            DT_AHU_MINOA_VFDFANMODEOVR,//AHU MinOA_VFDFanModeOverride
            DT_AHU_MINOA_VFDFANSTATE,//AHU MinOA_VFDFanState
            DT_AHU_MINOA_VFDFANSTATEOVR,//AHU MinOA_VFDFanStateOverride
            DT_AHU_MINOADMODE,//AHU MinOADMode
            DT_AHU_MINOADMODEOVR,//AHU MinOADModeOverride
            DT_AHU_NO_FLOW_SM_STATES,//AHU No Flow Switching Mode States
            DT_AHU_OA_DAMCTL,//AHU OA DamCtl
            DT_AHU_OA_DAMPEROUT,//AHU OutAir Damper Output
            DT_AHU_PROP_H_CTRL,//AHU Proportional Heat Control
            DT_AHU_PROP_H_CTRL_OVR,//AHU Proportional Heat Control Override
            DT_AHU_RELIEFFANBSP,//AHU ReliefFanBSP
            DT_AHU_REFFANSTATE_UL,
            DT_AHU_REFFANSTATE_UL_OVR,
            DT_AHU_RF_BSPMODE,//AHU RF BSPMode
            DT_AHU_RF_BSPMODE_UL,
            DT_AHU_RF_BSPMODE_UL_OVR,
            DT_AHU_RF_BSPSTATE,//AHU RF BSPState
            DT_AHU_RF_BSPSTATE_UL,
            DT_AHU_RF_BSPSTATE_UL_OVR,
            DT_AHU_RF_TRACK,//AHU RF Track
            DT_AHU_RF_VOL_MODE,//AHU RF VolMode
            DT_AHU_RF_VOL_MODE_UL,
            DT_AHU_RF_VOL_MODE_UL_OVR,
            DT_AHU_RF_VOL_STATE,//AHU RF VolState
            DT_AHU_RF_VOL_STATE_UL,
            DT_AHU_RF_VOL_STATE_UL_OVR,
            DT_AHU_SF_CTL,//AHU SF Ctl
            DT_AHU_SF_CTLOVR,//AHU SF Ctl Override
            DT_AHU_SF_MODE,//AHU_SF Mode
            DT_AHU_SF_STATE,//AHU SF State
            DT_AHU_SF_STATEOVR,//AHU SF State Override
            DT_AHU_SINGLEHTG_OR_CLG,//AHU Single Htg or Cling
            DT_AHU_STAGED_H_CTL,//AHU Staged Heat Control
            DT_AHU_STAGED_H_CTL_OVR,//AHU Staged Heat Control Override
            DT_AHU_STAREQ,//AHU StartEequestType
            DT_AHU_SUPPLY_FAN_TYPE,//AHU Supply Fan Type
            DT_AHU_TWODEVSEQ,//AHU 2DevSeq
            DT_AHU_TWOPOSDAMPER,//AHU 2Pos Damper
            DT_AHU_UNITTYPE,//AHU UnitType
            DT_AHU_ZONEUNCDET,//AHU_Zone Unc Det
            DT_AHU_ZONEUNCSTA,//AHU_Zone Unc Status
            DT_AL_SETUP,//AL Setup
            DT_AIRHDRTYS,//Air Hdr Types
            DT_ALARMSETUP,//Alarm Setup
            DT_ALARMNORMAL,//Alarm / Normal
            DT_AMPSFLA,//Amps FLA
            DT_AND_OR,//And / Or
            DT_APEDEVFAULTCAUSE,//APE DevFaultCause
            DT_APEDEVPREVALUE,//APE DevPreValue
            DT_APPLMODE,//ApplMode
            DT_AUDMESTYPE,//AudMesType
            DT_AUTOCFGCOMMSMANOBJSTA,//AutoCfgCommsManObjSta
            DT_AUTOCONCOMMSRES,//AutoConCommsRes
            DT_AUTOOFF_ON,//AutoOff/On
            DT_AUTOOFFPREPUR,//AutoOffPrEPur
            DT_AUTOOPENCLOSE,//Auto Open/Close
            DT_AUTOCLOSEOPEN,//Auto Close/Open
            DT_AUTOOFFON,//Auto/Off/On
            DT_AUTOCAL,//Auto/Cal
            DT_AMCMAN,//AutomanLock
            DT_AUXCONF,//AuxConf
            DT_BACEVESTA,//BACEvEsta
            DT_BALOVER,//Balance Over
            DT_BI1CONF,//BI 1 Conf.
            DT_BI2CONF,//BI 2 Conf.
            DT_BI_TO_BO_AO_DELAYTYPE,//BI to BO/AO Delay Type
            DT_BLOPROT,//Blockage Protection
            DT_BOSETUP,//BO Setup
            DT_BOHSETUP,//BOH Setup
            DT_BOXMODE,///Box Mode
            DT_BOXMODEINPUT,//Box Mode Input
            DT_CALI,//Cali
            DT_CDT_APACALC,//CDT APA Calc
            DT_CCSVAVBOXHEATSETCTL,//CCSVAVBoxHeat_Sel_Ctl
            DT_CCSVAVBOXPROPOUT,//CCSVAVBoxPropOut
            DT_CCSVAVCASCON,//CCSVAVCascCon
            DT_CCSVAVDUALMAXSTA,//CCSVAVDualMaxSta
            DT_CCSVAVDUALMAXZNCSTA,//CCSVAVDualMaxZncSta
            DT_CTLPLATYS,//Ctl Pla Types
            DT_CHARTSTYLE,//Chart Style
            DT_CHICTLMODE,//Chi Ctl Mode
            DT_CHICTLMODE2,//Chi Ctl Mode2
            DT_CHIOUTCTL,//Chi Out Ctl
            DT_CHIPIP,//Chi Pip
            DT_CHISTASTP,//Chi Sta Stp
            DT_CHITYP,//Chi Typ
            DT_CHILLERADDSHED,//Chiller Add Shed
            DT_CLEAN_DIRTY,//Clean/Dirty
            DT_CLGCAPACITY,//ClgCapacity
            DT_CLGRESET,//Cooling_Request
            DT_CLGSTATUS,//CoolingStatus
            DT_CLOSE_OPEN,//Close/Open
            DT_CLOSE_OPEN2,//Close/Open2
            DT_CLOSE_OPEN_HOLD,//Close/Open/Hold
            DT_CLOSED_MINIMUM,//Closed/Minimum
            DT_COILLOCATION,//Coil Location
            DT_COLD_HOT,//Cold/Hot
            DT_COM_AIRPROSTATE,//Com_AIRPROSTATE
            DT_COM_DAMCTLMODE,//Com_DamCtlMode
            DT_COM_DAMCTLSTATE,//Com_DamCtlState
            DT_COM_LIMITCTL,//Com_LimitCtl
            DT_COM_STAGEDOUT,//Com_StagedOut
            DT_COM_UNCSTASTATE,//Com_UncStaState
            DT_COM_VALVEOUT,//Com_ValveOut
            DT_COMMANDACTIONS,//CommandActions
            DT_COMPCONFIG,//Comp Config
            DT_CONDENSERWATER,//Condenser Water
            DT_CONDWATERCTL,//Cond Water Ctl
            DT_CONSTMODE,//Constant Mode
            DT_CONTROLMODE,//Control Mode
            DT_CONTROLSTATUS,//Control Status
            DT_COOL_HEATOUT,
            DT_COOLTYPE,//Cooling Types
            DT_CP_DEDDCT_MODE,//CP Dedicated Heat Mode
            DT_CP_FROSTPROTECT,//CP Frost Protect
            DT_CP_PUMPMODE,//CP Pump Mode
            DT_CP_PUMPOPTCTL,//CP Pump Opt Ctl
            DT_CP_TOWERMODE,//CP Tower Mode
            DT_CTRLMODE,//Control Mode
            DT_CTRLTEMPSRC,//Control Temp Source
            DT_CV_VAVMODE,//CV VAV Mode
            DT_DAMSUPPHEATFSMSTS,//Damper supplemental heat FSM States
            DT_DAMPERTYPE,//Damper Type
            DT_DEFROSTREGION,//Defrost Region
            DT_DEFROSTSTATE,//Defrost State
            DT_DEHUMMETHOD,//Dehumidification Method
            DT_DEVICEALARM,//Device Alarm
            DT_DI_CONF,//DI Conf. (normal, latched, counter)
            DT_DISABLEENABLE,//Disable/Enable
            DT_DISABLEAUTO,//Disable/Auto
            DT_DISABLE_ENABLE,//Disable/Enable
            DT_DISCHFANTYPE,//Discharge fan type
            DT_DISPLAYDATEFORMAT,//DisplayDateFormat
            DT_DOORTIME,//Door/Time
            DT_DRIVEFAULT,//Drive Fault
            DT_ECOSUITYPE,//ECO SU
            DT_ECOTYPE,//Eco Type
            DT_EDGEDETECTION,//Edge Detection
            DT_EDGEDETSETUP,//Edge Detection Setup
            DT_EDMINPUTMODES,//EDM InputModes
            DT_EDMSTATES,//EDM States
            DT_EDMTIMESYNMODES,//EDM TimeSyncModes
            DT_EFFINPUTMODE,//Eff. Input Mode
            DT_EFFINPUTSTS,//Eff. Input Status
            DT_EFFOPYSRC,//Effective Occupancy Source
            DT_EFFSSRPRI,//EffSsrPri
            DT_EFFSYSMODE,//Effective System Mode
            DT_EIOBOARDSTATUS,//EIO BoardStatus
            DT_EIOCONNSTS,//EIO ConnSts
            DT_ELEFSMSTATE,//Electric Fsm States
            DT_EGYMODES,//Egy Modes
            DT_EGYSTATES,//Egy States
            DT_ENERGYRECTYPE,//Energy Recouperation Type
            DT_EPECONNFAIL,//EPE ConnFail
            DT_ERRTOLE,//ErrTole
            DT_EVENTDISPLAY,//Event Display
            DT_EXESTATUS,//Execute Status
            DT_FAILPASSENUMSET,//Fail/Pass
            DT_FALSE_TRUE_HOLD,//False/True/Hold
            DT_FALSEORTRUE,//False or True (0=False; 1=True)
            DT_FALSE_TRUE_FAULT,//False/True/Fault
            DT_FANMODESEQ_0,//Fan Mode Sequence(0)
            DT_FANMODESEQ_1,//Fan Mode Sequence(1)
            DT_FANMODESEQ_2,//Fan Mode Sequence(2)
            DT_FANMODESEQ_3,//Fan Mode Sequence(3)
            DT_FANMODESEQ_4,//Fan Mode Sequence(4)
            DT_FANMODESEQ_5,//Fan Mode Sequence(5)
            DT_FANMODESEQ,//Fan Mode Sequence
            DT_FANSETUP,//Fan Setup
            DT_FANSPEED,//Fan_Speed
            DT_FANTYPE,//Fan Type
            DT_FAUMANFSMSTATE,//FAUMAN FSM State
            DT_FAULTSTATUS,//FaultStatus
            DT_FBPD_VALVE,//Feedback Pressure Ctrl Valve
            DT_FC_2_POS_2_PIPEOUTSTATE,//FC 2pos 2-Pipe Out State
            DT_FC_2_OR_4_PIPEOUTSTATE,//FC 2 or 4 Pipe Output State
            DT_FC_4_PIPERANSEL,//FC_4-Pipe Rane Sel
            DT_FCZNCSTATES,//FCZncStates
            DT_FILETRANMEDIATYPE,//File Transfer Media Type
            DT_FLOMTRTIM,//Flo Mtr Trim
            DT_FLOWLOOP,//Flow Loop
            DT_FLOWOVERRIDE,//Flow Override
            DT_FORWARD_REVERSE,//Forward/Reverse
            DT_FREECOOMTD,//FreeCoo Mtd
            DT_FREECOOSEL,//FreeCool Sel
            DT_FSCSDAMCTL,//FSCS_Dam Ctl
            DT_FSCSEVACCTL,//FSCS_Evac Ctl
            DT_FSCSFANCTL,//FSCS_Fan Ctl
            DT_FSCSZONECTL,//FSCS_Zone Ctl
            DT_FSMSUMMARY,//FSM Summary
            DT_GASSTAGER,//Gas Stager
            DT_GLCEDCCTLTYPES,//Glc EDCCtl Types
            DT_GBLSEQOPESTATE,//Gbl Seq OpeState
            DT_GUIZONESEQ,//HMIZone Seq
            DT_HANDOFFAUTO,//Hand/Off/Auto
            DT_HEADEREDDED,//HeaderedD
            DT_HEAT_COOLMODE,//Heat Cool Mode
            DT_HEAT_COOLTYPE,//Heat Cool Type
            DT_HEATTYPE,//Heating Types
            DT_HEAT_COOLSTA,//Heat_Cool Status
            DT_HEATINGCONFIG,//Heating Config
            DT_HEATING_COOLING,//Heating/Cooling
            DT_HEA_COOVALSTAS,//Hea Coo ValSta
            DT_HEA_COOCTLCPH,//HeaCooCtlCph
            DT_HEA_COOSAT,//Hea Coo Sat
            DT_HLRDAMMODE,//HLR DamMode
            DT_HLRFANSTATUS,//HLR FanStatus
            DT_HLRHEACTLSTA,//HLR Hea Ctl Sta
            DT_HLRINTERFACETYPE,//HLR InterfaceType
            DT_HLRSEQMODE,//HLR Seq Mode
            DT_HLRSEQSTATE,//HLR Seq State
            DT_HLRSTARTSTOPSTA,//HLR Start Stop State
            DT_HLRSTARTSTOPSTAIP2,//HLR Start Stop State 2
            DT_HLRUNITSTATUS,//HLR Unit Status
            DT_HLRUNITTYPE,//HLR Unit Type
            DT_HOLDRUN,//Hold/Run
            DT_HP_COMMODE,//HeatPump ComMode
            DT_HP_COOLINGMODE,//HeatPump CoolingMode
            DT_HP_COOLINGMODEOVR,//HeatPump CoolingMode Override
            DT_HP_DISCOUTSTATE,//HeatPump DischargeOutState
            DT_HP_DISCOUTSTATEOVR,//HeatPump DischargeOutState Override
            DT_HP_HEATINGMODE,//HeatPump HeatingMode
            DT_HP_HEATINGMODEOVR,//HeatPump HeatingMode Override
            DT_HP_LOWLIMITSEQ,//HeatPump LowLimitSeq
            DT_HP_ZNCSTATES,//HeatPump ZncStates
            DT_HTGCAPACITY,//HtgCapacity
            DT_HTGCONFIG,//Heating Config
            DT_HTGRESET,//Heating_Request
            DT_HTGSTATUS,//HeatingStatus
            DT_HUMIDITYSTATES,//Humidity States
            DT_HVACMODE,//Hvac Mode
            DT_HW_IO_PORTPTLTYPE,//HW I/O Port Protocol Type
            DT_HW_IO_PORTTYPE,//HW I/O Port Type
            DT_HX_CONTROLMODE,//Control Mode
            DT_HX_ROTATIONMODE,//Rotation Mode
            DT_IDLETIME,//Idle Time
            DT_IFCBACNET,//IFC BACnet
            DT_INACTIVE_ACTIVE,//Inactive/Active
            DT_INTETIMMTD,//Inte Tim Mtd
            DT_KEYPADLOCKOUT,//Keypad Lockout
            DT_LAG_LEAD,//Lag/Lead
            DT_LCCSCONTTYPE,//LCCS Control Type
            DT_LCCSEPTTYPE,//LCCS EPT Type
            DT_LEADCIRCUIT,//Lead Circuit
            DT_LEDSTATE,//LED State
            DT_LIGHTINGOPE,//Lighting Ope
            DT_LIGHTINGSET1,//Lighting Set 1
            DT_LIGHTINGSET2,//Lighting Set 2
            DT_LIGHTINGSET3,//Lighting Set 3
            DT_LIGHTINGSYNCSTATE,//Lighting Sync State
            DT_LINEVOLTAGE,//Line Voltage
            DT_LOADMEDIA,//Load Media
            DT_LOCAL_REMOTE,//Local/Remote
            DT_LOWAMBTIMSEL,//Low Amb Tim Sel
            DT_LOWLIMITCONTROL,//LowLimit Control
            DT_LOW_HIGH,//Low / High
            DT_LOW_NORMAL,//Low / Normal
            DT_MC_CTLSTATE,//MC CtlState
            DT_MCCDGPL,//MCCD GPL
            DT_MCCDGPLOFFCOOLHEAT,//MCCD GPL OFF COOL HEAT
            DT_MCCDHTGCLG,//MCCD HTG CLG
            DT_MCCDNORERRFAIL,//MCCD NOR ERR FAIL
            DT_MCDDOFF_TOWERS,//MCCD OFF TOWERS
            DT_MCCDONGPLOFFGONMOFF,//MCCD ONGPL OFFGONMOFF
            DT_MCCDPREHTG,//MCCD PRE HTG
            DT_MCCDSENSOR,//MCCD SENSOR
            DT_MEC_FREE,//Mec/Free
            DT_METTECRTCTRANRANGE,//MetTec Rtc Tran Range
            DT_MINFLOWDUALDUCT,//Min Flow Dual Duct
            DT_MINFLOWWITHRESETSTATES,//Min Flow With Reset States
            DT_MIN_OA_TYPE,//Min OA Type
            DT_MIN_MAX_CONTROL,//Min/Max Control
            DT_MODBUSTRANMODE,//Modbus Tran Mode
            DT_MONITORTYPE,//Monitor Type
            DT_MOTORSTARTERCONFIG,//Motor Starter Config
            DT_MOTORVOLTAGERANGE,//Motor Voltage Range
            DT_MV_REHEATCPH,//MV ReHeatCPH
            DT_MV_TECFANCOILPROPBAND,//MV TEC FanCoil PropBand
            DT_MV_TECSTAGEDPROPBAND,//MV TEC Staged PropBand
            DT_MZ_FSMSTATE,//MZ FSM State
            DT_MZ_UNOCCSTATUS,//MZ Unocc Status
            DT_MZ_UNOCCSTSSTATE,//MZ Unocc Sts State
            DT_MZ_ZONECONF,//MZ Zone Conf.
            DT_MZ_ZONEHEATINGMODE,//MZ ZoneHeatingMode
            DT_MZ_ZONEHEATINGMODEOVR,//MZ ZoneHeatingMode Override
            DT_MZ_ZONEHEATINGSTATE,//MZ ZoneHeatingState
            DT_MZ_ZONEHEATINGSTATEOVR,//MZ ZoneHeatingState Override
            DT_MZ_ZONEMODE,//MZ ZoneMode
            DT_MZ_ZONEMODEOVR,//MZ ZoneMode Override
            DT_MZ_ZONESTATE,//MZ ZoneState
            DT_MZ_ZONESTATEOVR,//MZ ZoneStateOverride
            DT_NEGPULDETSTATE,//Neg Pul Det State
            DT_NETWORKSTATUS,//NetworkStatus
            DT_NO_YES,//No/Yes
            DT_NOFLOW_FLOW,//No_Flow/Flow
            DT_NONE_STATUS,//None/Status
            DT_NONE_CO2,//None/CO2
            DT_NORMAL_LOCKOUT,//Normal/Lockout
            DT_NORMAL_REVERSE,//Normal/Reverse
            DT_NORMAL_ALARM,//Normal/Alarm
            DT_NORMAL_BOXFLOWTEST,//Normal/Box Flow Test
            DT_NORMAL_ENERGYHOLDOFF,//Normal/Energy Holdoff
            DT_NORMAL_FANONLY,//Normal/Fan Only
            DT_NORMAL_LOW,//Normal/Low
            DT_NORMAL_LOWLIMIT,//Normal/Low Limit
            DT_NORMAL_SHORT_OPEN,//Normal/Short/Open
            DT_NORMAL_TRIGGER,//Normal/Trigger
            DT_NOTAVA_AVA,//Not Ava/Available
            DT_NUMOFDEVICES,//Num of Devices
            DT_OCCBASESET,//Occ Base Set
            DT_OCCBUTTONTYPE,//Occ Button Type
            DT_OCCEFFECTIVE,//Occ Effective
            DT_OCC_MODE,//Occupancy Mode
            DT_OCC_MODE_4_STATES,//Occupancy Mode 4 States
            DT_OCCOVERRIDE,//Occupancy Override
            DT_OCCSCHEDULE,//Occ Schedule
            DT_OCCSENSOR,//Occ Sensor
            DT_OCCSENSORTYPE,//Occ Sensor Type
            DT_OCCUPANCY,//Occupancy
            DT_OCCUEFFSTATE,//Occupancy Effective State
            DT_OCCUPANCYMODE,//Occupancy Mode
            DT_OFFAUTOCOOLHEAT,//Off Auto Cool Heat
            DT_OFFLOWMEDHI,//Off Low Med Hi
            DT_OFFON,//Off/On
            DT_OFFONFLASH,//Off/On/Flash
            DT_OFF_AUTO,//Off/Auto
            DT_OFF_BYPASS_TOWER,//Off/Bypass/Tower
            DT_OFF_HOLD,//Off/Hold
            DT_OFF_MAX_CONTROL,//Off/Max Control
            DT_OFF_MAX_CTLOVR,//Off/Max Control Override
            DT_OFF_ON,//Off/On
            DT_OFF_ON_CONTROL,//Off/On/Control
            DT_OFF_ON_HOLD,//Off/On/Hold
            DT_OFF_ON_MAX,//Off/On/Max
            DT_OFF_RESET,//Off/Reset
            DT_OFF_TRACK,//Off/Track
            DT_OFFLINEONLINE,//Offline/Online
            DT_OFFLINE_ONLINE,//Offline/Online
            DT_OK_FAULT,//OK/Fault
            DT_ON_FORHTG_ONFORCLG,//On (for htg) / On (for cooling)
            DT_ON_OFF,//On/Off
            DT_OPEN_CLOSE,//Open/Close
            DT_OPERATINGMODE,//OperatingMode
            DT_OSTWARMUPCOOLDOWN,//OSTWarmupCooldown
            DT_OTHERTYPES,//Other Types
            DT_OUTPUTCONF,//Output Conf.
            DT_PERREQMODE,//Per Req Mode
            DT_PIDSATURATION,//PID Saturation
            DT_PIDTUNINGRESET,//PID Tuning Reset
            DT_PIPENUMBER,//Pipe Number
            DT_PLANTCONTROL,//Plant Control
            DT_PLANTSEQUENCING,//Plant Sequencing
            DT_PLANTSEQMODE,//Plant Sequence Mode
            DT_POLARITY,//Polarity
            DT_POLLRATE,//PollRate
            DT_PRACSTATUS,//PracStatus
            DT_PROCESSID,//Process ID
            DT_PROCESSSPEED,//Process Speed
            DT_PROJECTAHEADMODE,//Projecmodethead Mode
            DT_PROTIDE,//Proti D....
            DT_PUMPCONTROLMODE,//Pump Control Mode
            DT_PUMPADDSHED,//Pump Add Shed
            DT_PVDCMODE,//PVDcMode
            DT_RA_COOLING,//Return Air Cooling
            DT_RA_HEATING,//Return Air Heating
            DT_RA_NORMAL,//Return Air Normal
            DT_RA_TOP,//Return Air Top
            DT_RAPPOINTTYPE,//RapPoint Type
            DT_REDIALDELAY,//Redial Delay
            DT_REFERENCETYPE,//Reference Type
            DT_RELEARN,//Relearn
            DT_RELIABILITY,//Reliability
            DT_RELCHECKMODE,//RelChect Mode
            DT_RESET_TYPE,//Restart Type
            DT_RESOLUTION_MODE,//Resolution Mode
            DT_RESOLUTION_MODE2,//Resolution Mode2
            DT_RETURNFANTYPE,//Return fan type
            DT_REVVALVECON,//RevValveCon
            DT_RF_CAPCTRL,//RF CapCtrl
            DT_RH_DP,//RH/DP
            DT_ROOFTOPUNITTYPE,//Roof top unit type
            DT_ROTATION,//Rotation
            DT_ROTATION_MODE,//Rotation Mode
            DT_RTU_RETURN_FAN_TYPE,//Return fan type
            DT_SA_BUSPERF,//SA Bus Perf
            DT_SATSTATUS,//SatStatus
            DT_SCPT_AHAMAPPLTYPES,//Scpt AHAMAppl Types
            DT_SCPTDAYSOFMONTH,//Scpt Days Of Month
            DT_STOPRUNWARNINGALARM,//Stop / Run Warning Alarm
            DT_STOPRUNALARM,//Stop / Run Alarm
            DT_PORTTYPE,//Port Type
            DT_RELIABLETYPE,//Reliable Type
            DT_LED_RULE,//Led Rule
            DT_LED_COLOR,//Led Color
            DT_SEQOPESTATE,//Seq Ope State
            DT_SICSVAVHEATINGTYPE,//SICS VAV Heating Type
            DT_SLOWERAUTOFASTER,//Slower/Auto/Faster
            DT_SPACETYPES,//Space Types
            DT_STAGES,//Stages
            DT_STAGEUPSTAGEDOWN,//Stage Up/Stage Down
            DT_STANDBY_RUN,//Standby/Run
            DT_START_STOP,//Start/Stop
            DT_STATES,//States
            DT_STATES0_1,//States 0~1
            DT_STATES0_10,//States 0~10
            DT_STATES0_11,//States 0~11
            DT_STATES0_12,//States 0~12
            DT_STATES0_13,//States 0~13
            DT_STATES0_14,//States 0~14
            DT_STATES0_15,//States 0~15
            DT_STATES0_2,//States 0~2
            DT_STATES0_3,//States 0~3
            DT_STATES0_4,//States 0~4
            DT_STATES0_5,//States 0~5
            DT_STATES0_6,//States 0~6
            DT_STATES0_7,//States 0~7
            DT_STATES0_8,//States 0~8
            DT_STATES0_9,//States 0~9
            DT_STATES1_32,//States 1~32
            DT_STOP_RUN,//Stop/Run
            DT_STOP_START,//Stop / Start
            DT_SUBSYSCGY,//Subsys Cgy
            DT_SUMMER_WINTER,//Summer/Winter
            DT_SUPERCTLSTATUS,//SuperCtlStatus
            DT_SUPPLYFANSTATUS,//SupplyFanstatus
            DT_SYSTEMMODE,//System mode
            DT_SZ_VAVSEQSTATE,//SZ VAV Seq State
            DT_TANKMODE,//Tank Mode
            DT_TASKSTATUS,//Task Status
            DT_TC_MODE,//TC Mode
            DT_TEMOCCUTIME,//Temp Occupied Time
            DT_TERUNITTYPES,//Terminal Unit Types
            DT_THERMODE,//Thermode
            DT_THEROCCU,//Thermode
            DT_THERSYSMODE,//Thermal SysMode
            DT_THREESPEEDFSM,//Three Speed FSM
            DT_THREESPEEDMODES,//Three Speed Modes
            DT_THREESPEEDOVER,//Three Speed Override
            DT_THREESPEEDSTATE,//Three Speed State
            DT_THREESPEEDSTATES,//Three Speed States
            DT_THREESPEEDSTATUS,//Three Speed Status
            DT_TIMEINMINUTES,//TimeInMinutes
            DT_TIMETYPE,//Time Type
            DT_TIMERRESETACT,//Timer Reset Act
            DT_TIMERSETUP,//Timer Setup
            DT_TOWERFANTYPE,//Tower Fan type
            DT_TRUE_FALSE,//True/False
            DT_UI_3_CONF,//UI 3 Conf.
            DT_UI_FANOVERRIDE,//UI FanOverride
            DT_UI_OCCOVERRIDE,//UI OccOverride
            DT_UNAVONAVA,//Una/On/Ava
            DT_UNIT,////Unit
            DT_UINTSET,////Unit Set
            DT_UNITTYPE,//UnitType
            DT_UNLOCK_LOCK,//Unlock/Lock
            DT_UNOCCSTATUS,//UnoccStatus
            DT_UNOCSTATUSSTATES,//Unoc Status States
            DT_UPGLOGMESSRE,//Upg Log Messr
            DT_UPGLOGMESTYPE,//Upg Log Mestype
            DT_UV_2_PIPEOUTSTATES,//UV 2-Pipe Out States
            DT_UV_DAMCTL,//UV Dam Ctrl
            DT_UV_DAMCTLMODE,//UV DamCtlMODE
            DT_UV_DAMLIMITCTL,//UV Dam LimitCtl
            DT_UV_DISCOUT,//UV Dis Ctl
            DT_UV_FACEBYPASSOUT,//UV FaceBypassOut
            DT_UV_UNOCCSTATUS,//UV Unocc Status
            DT_UV_VALVEOUT,//UV Valve Out
            DT_UV_ZONEFBPOUT,//UV Zone FbpOut
            DT_VAVCASCFLOWCTLR,//VAVCascFlotCtlr
            DT_VAVCASCFLOWCTLRHFR,//VAVCascFlotCtlrHrf
            DT_VAVCASCFLOWDUALDUCT,//VAVCascFlotDualDuckt
            DT_VAVCOOLDOWNSEQSTATE,//VAVCooldownSeqState
            DT_VAVDATRST,//VAV DatRst
            DT_VAVDD_FLOWCTLR,//VAV DD_Flow Ctlr
            DT_VAVDUALDUCTCASCFLOWCTRLMODE,//VAV DualDuctCascFlowCtrlMode
            DT_VAVEXHFLOWCTRLMODE,//VAV ExhFlowCtrlMode
            DT_VAVEXHFLOWCTRLSTATE,//VAV ExhFlowCtrlState
            DT_VAVFLOWCTLMODE,//VAV Flow Ctrl Mode
            DT_VAVFLOWCTLSTATE,//VAV Flow Ctrl State
            DT_VAVHEATINGPRI,//VAV Heating Pri
            DT_VAVHYBRIDPVDCMODE,//Vav Hybrid Pvdc Mode
            DT_VAVHYBRIDPVDCSTATE,//Vav Hybrid Pvdc State
            DT_VAVPVDCSTATE,//VAV Pvdc State
            DT_VAVUNOCCDETD,//VAV Unocc Detd
            DT_VAVUNOCCSTATUS,//VAV Unocc Status
            DT_VAVWARMUPCOOLDOWNSTATE,//VAV Warmup Cooldown State
            DT_VAVWARMUPCOOLDOWNSTATS,//VAV Warmup Cooldown States
            DT_VAVWARMUPSEQSTATE,//VAV Warmup Seq State
            DT_VAVZNCSTATES,//VAV Znc States
            DT_VAVZNCSTATESHFR,//VAV Znc States Hfr
            DT_VMABALATL,//VMA Balance Limit
            DT_VMADUAL,//VMA Dual
            DT_VMAHEATING,//VMA Heating
            DT_VSDINVSTATE,//VSD Inv State
            DT_VVTBYPDAMCTLSTATE,//VVTBypDamCtl State
            DT_VVTDAMCTLRSTATE,//VVTDamCtlr State
            DT_VVTZONEMISMATCH,//VVTZoneMismatch
            DT_VVTZONEMODE,//VVTZone Mode
            DT_VVTZONEVOTE,//VVTZone Vote
            DT_WARMUPCOOLDOWN,//WarmupCooldown
            DT_WATERSIDEECONSTATE,//WaterSide ECON State
            DT_WB_DP,//WB_DP
            DT_WEEKLYSCHEPURGE,//WeeklySchePurge
            DT_WINDDIR_16_S,//WindDir_16_S
            DT_WINDDIR_16,//WindDir_16
            DT_WIRELESSSIGSTRE,//Wireless Signal Stream
            DT_XLPOFF_ON,//XLP Off/On
            DT_XLPOFF_ONAUTO,//XLP Off/On/Auto
            DT_YES_NO,//Yes/No
            DT_YK_CYCCODE,//YK Cyc Code
            DT_YK_OPERATION_CODE,//YK Oper Code
            DT_YK_SAFCODE,//YK Saf Code
            DT_YK_WARNINGCODE,//YK Warning Code
            DT_YORK_TALK_INDEX_TYPES,//York Talk Index Types
            DT_YORK_TALK_PRTCL_DATA_TYPES,//York Talk Prot Data Types
            DT_YORK_TALK_PRCLT_OBJ_PROPTYS,//York Talk Prot Obj Propt Ys
            DT_YORK_TALK_PRTCL_OBJ_TYPES,//York Talk Prot Obj Types
            DT_YORK_TALK_MASTER_DL_OBJ_STATES,//York Talk MasterDl Obj States
            DT_YT_CYCLINGCODE,//YT CyclingCode
            DT_YT_OPERCODE,//YT OpatationCode
            DT_YT_SAFETYCODE,//YT SafetyCode
            DT_YT_WARNING_CODE,//YT Warning Code
            DT_ZEROOCCUANDNONZERO,//Zero Occu And NonZero
            DT_ZN_T_REMSETPMODE,//Zn T RemSetpMode
            DT_ZNCASHRAE_1_STATES,//Zn Cash Rae 1_States
            DT_ZNCASHRAE_2_STATES,//Zn Cash Rae 2_States
            DT_ZNCASHRAE_3_STATES,//Zn Cash Rae 3_States
            DT_ZNCASHRAE_W_STATES,//Zn Cash Rae W_States
            DT_ZONEDAMCTLRTYPE,//Zone Damper Controller Type
            DT_ZONEOCCU,//Zone Occupied
            /// <summary>
            /// DT_BOOL and DT_FLOAT are fixed at 65534 and 65535, far above the positional range.
            /// This keeps them from colliding with enum-set type numbers.
            /// </summary>
            DT_BOOL = 65534,    //Boolean
            DT_FLOAT = 65535,   //float
        }

        /// <summary>
        /// Serialized as the editor's value-type list. Its property names are written in lower
        /// camel case so the output matches the "objectKey" and "objectArray" names that
        /// UnitDataObject reads back.
        /// </summary>
        public class DataUnint
        {
            // ObjectKey 属性，用于存储对象键
            public string objectKey { get; set; }

            // ObjectArray 属性，用于存储对象数组
            public List<string> objectArray { get; set; }
        }

        /// <summary>
        /// Reads back the same JSON shape that GetUnints writes. This is what lets the editor's
        /// edited list round-trip through UpdateEnumUintList.
        /// </summary>
        public class UnitDataObject
        {
            [JsonProperty("objectKey")]
            public string ObjectKey { get; set; }

            [JsonProperty("objectArray")]
            public List<string> ObjectArray { get; set; }
        }

        private static CCTUnitMgr uniqueInstance;

        /// <summary>
        /// Keyed by DATA_TYPE. Each inner map turns a state name into its numeric code. Every enum
        /// type built here also gets "*" mapped to 0xFFFF (65535).
        /// </summary>
        private static Dictionary<DATA_TYPE, Dictionary<string, ushort>> uintMaps = 
            new Dictionary<DATA_TYPE, Dictionary<string, ushort>>();

        /// <summary>
        /// Maps a state-set or unit name to its DATA_TYPE. Enum-set names resolve to the type
        /// numbered by their list position (1-based). Unit names such as "deg C" resolve to
        /// DT_FLOAT, and "Boolean" resolves to DT_BOOL.
        /// </summary>
        private static Dictionary<string, DATA_TYPE> unitTypeStrMaps = 
            new Dictionary<string, DATA_TYPE>();

        /// <summary>
        /// One entry per model for HLDTYPE values 0 to 254, filled once by the constructor. Each
        /// entry holds logic command codes written as decimal strings.
        /// </summary>
        private static Dictionary<HLDTYPE, List<string>> hideLogicMaps =
            new Dictionary<HLDTYPE, List<string>>();

        /// <summary>
        /// Holds the last list loaded by InitHdtSurppLogic. It stays empty until a load succeeds.
        /// </summary>
        private static List<string> SurpTypeIds = new List<string>();

        /// <summary>
        /// Set from outside through SetDLLHideLogicList. Its items are merged ahead of the
        /// per-model list when GetHideLogicList is called with dll set to true.
        /// </summary>
        private static JArray Dllhide_list = new JArray();

        /// <summary>
        /// Collects the "typeId" of each top-level object. Objects without "typeId" are skipped.
        /// JArray.Parse throws on invalid JSON or a non-array root. The foreach cast throws if an
        /// element is not an object.
        /// </summary>
        public static List<string> ParseTypeIds(string json)
        {
            List<string> typeIds = new List<string>();

            // 解析 JSON 字符串
            JArray jsonArray = JArray.Parse(json);

            // 遍历每个 JSON 对象，提取 typeId
            foreach (JObject obj in jsonArray)
            {
                if (obj.TryGetValue("typeId", out JToken typeIdToken))
                {
                    // ToString on a string token gives its bare text. Numeric ids become their
                    // number text, for example 5 becomes "5".
                    typeIds.Add(typeIdToken.ToString());
                }
            }

            return typeIds;
        }

        /// <summary>
        /// The path is resolved against the process's current working directory, not the
        /// executable's folder.
        /// </summary>
        public List<string> InitHdtSurppLogic()
        {
            string LogicFilePath = Path.GetFullPath(Path.Combine("nginx-1.23.1", "html", "hdt_block_list.json"));
            string jsonContent;
            try
            {
                jsonContent = System.IO.File.ReadAllText(LogicFilePath);
            }
            catch (Exception)
            {
                // When the file cannot be read, the previously loaded list is returned unchanged,
                // which is empty on the first call. Parse errors are not caught here and reach the
                // caller.
                return SurpTypeIds;
            }
            SurpTypeIds = ParseTypeIds(jsonContent);
            return SurpTypeIds;
        }

        public List<string> GetHdtSurppLogic()
        {
            return SurpTypeIds;
        }

        /// <summary>
        /// Last write wins. A later name that equals an earlier one moves that name to the newer
        /// type.
        /// </summary>
        private void AddTypeStrMaps(string unit, DATA_TYPE type)
        {
            if (!unitTypeStrMaps.ContainsKey(unit))
                unitTypeStrMaps.Add(unit, type);
            else
                unitTypeStrMaps[unit] = type;
        }
        /// <summary>
        /// Runs after the enum-set names are registered. Any state-set name equal to one of these
        /// unit names, such as "Boolean", gets remapped to DT_BOOL or DT_FLOAT.
        /// </summary>
        private void AddDef()
        {
            AddTypeStrMaps("Boolean", DATA_TYPE.DT_BOOL);
            AddTypeStrMaps("seconds", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("%", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("%RH", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("deg C", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("g/cu meter", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("A", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("A m", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("% open", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("% closed", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("% Cmd", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("A/m", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("cm", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("kW", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("m", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("ms", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("kJ/kg", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("radian", DATA_TYPE.DT_FLOAT);
            // A single space is registered as a unit, so a blank-looking unit resolves to DT_FLOAT
            // rather than DT_INVALID.
            AddTypeStrMaps(" ", DATA_TYPE.DT_FLOAT);
            AddTypeStrMaps("Float", DATA_TYPE.DT_FLOAT);

            // Both capitalisations parse. On reverse lookup, 1 gives "true" and 0 gives "false",
            // because those were added first. 0xFFFF gives "default".
            uintMaps[DATA_TYPE.DT_BOOL] = new Dictionary<string, ushort>();
            uintMaps[DATA_TYPE.DT_BOOL].Add("true", 1);
            uintMaps[DATA_TYPE.DT_BOOL].Add("True", 1);
            uintMaps[DATA_TYPE.DT_BOOL].Add("false", 0);
            uintMaps[DATA_TYPE.DT_BOOL].Add("False", 0);
            uintMaps[DATA_TYPE.DT_BOOL].Add("default", 0xFFFF);
            uintMaps[DATA_TYPE.DT_BOOL].Add("*", 0xFFFF);
        }
        /// <summary>
        /// Rebuilds both lookup tables from StatesMgr and returns the editor JSON. The tables are
        /// cleared first, so type numbers always follow the current name list order.
        /// </summary>
        public string GetUnints()
        {
            List<string> stateDef = new List<string>();
            unitTypeStrMaps.Clear();
            uintMaps.Clear();

            stateDef = StatesMgr.GetInstance().GetNameList(true);
            for (int i = 0; i < stateDef.Count; i++)
            {
                // Positional numbering. For example, the third name in the list becomes type 3,
                // which is DT_100TOP in the enum.
                AddTypeStrMaps(stateDef[i], (CCTUnitMgr.DATA_TYPE)(i + 1));
                // Always true here, since uintMaps was just cleared. A state list holding the same
                // name twice would make Add throw ArgumentException.
                if (!uintMaps.ContainsKey((CCTUnitMgr.DATA_TYPE)(i + 1)))
                {
                    uintMaps[(CCTUnitMgr.DATA_TYPE)(i + 1)] = new Dictionary<string, ushort>();
                    List<string> statesList = StatesMgr.GetInstance().GetStatesList(stateDef[i]);
                    for (int j = 0; j < statesList.Count; j++)
                    {
                        // Codes come from StatesMgr's own values, cast to ushort.
                        // UpdateEnumUintList instead assigns positions starting at 1.
                        uintMaps[(CCTUnitMgr.DATA_TYPE)(i + 1)].Add(statesList[j],
                            (ushort)StatesMgr.GetInstance().GetValueByName(stateDef[i], statesList[j]));
                    }
                    // "*" is a wildcard with code 0xFFFF. It is only added when the state set does
                    // not already define "*".
                    if (!uintMaps[(CCTUnitMgr.DATA_TYPE)(i + 1)].ContainsKey("*"))
                    {
                        uintMaps[(CCTUnitMgr.DATA_TYPE)(i + 1)].Add("*", 0xFFFF);
                    }
                }
            }

            //构造JSON
            List<DataUnint> arrList = new List<DataUnint>();
            #region Spacial INPUT
            //Permanantly Display
            arrList.Add(new DataUnint()
            {
                objectKey = "ENUM Data",
                objectArray = StatesMgr.GetInstance().GetNameList(true)
            });

            // keyLists and VallLists are parallel. Entry i of each forms one editor group, so both
            // must keep the same length and order.
            List<string> keyLists = new List<string>()
            {
                "BooleanDataA",
                "BooleanDataB",
                "BooleanDataC",
                "FloatDataA",
                "FloatDataB",
                "*/Off/On"
            };
            List<List<string>> VallLists = new List<List<string>>()
            {
                new List<string>(){
                    "true",
                    "false"},
                new List<string>(){
                    "*",
                    "true",
                    "false"},
                new List<string>(){
                    "*",
                    "true",
                    "false"},
                new List<string>(){"seconds", "%", "%RH", "deg C", "radian", "g/cu meter", "A","A m", "% open", "% closed", "% Cmd", "A/m", "cm", "kW", "ms" },
                new List<string>(){"10ths", "100ths", "1000ths", "10000ths", "100000ths", "1s", "10s", "100s"},
                new List<string>(){
                    "*",
                    "Off",
                    "On"}
            };
            // These fixed groups come right after "ENUM Data" and before the state sets, so their
            // objectKey names should not match a state-set name.
            for (int i = 0; i < keyLists.Count; i++)
            {
                arrList.Add(new DataUnint()
                {
                    objectKey = keyLists[i],
                    objectArray = VallLists[i]
                });
            }
            #endregion
            // One group per state set, under its own name. UpdateEnumUintList looks these groups
            // up by the names listed in "ENUM Data".
            for (int i = 0; i < stateDef.Count; i++)
            {
                arrList.Add(new DataUnint()
                {
                    objectKey = stateDef[i],
                    objectArray = StatesMgr.GetInstance().GetStatesList(stateDef[i])
                });
            }
            // Serialized before AddDef runs, so the unit and Boolean defaults go into the lookup
            // tables but not into this JSON.
            string json = JsonConvert.SerializeObject(arrList);

            AddDef();
            return json;
        }

        /// <summary>
        /// An unknown model yields an empty "hide" array rather than null.
        /// </summary>
        public string GetHideLogic(HLDTYPE curModel)
        {
            if (hideLogicMaps.ContainsKey(curModel))
            {
                Dictionary<string, List<string>> DictObj = new Dictionary<string, List<string>>
                {
                    { "hide", hideLogicMaps[curModel] }
                };
                return JsonConvert.SerializeObject(DictObj, Formatting.Indented);
            }
            else return "{\"hide\":[]}";
        }

        /// <summary>
        /// Returns null for a model outside the 0 to 254 range filled by the constructor. When dll
        /// is false, the live stored list is returned, so a caller that changes it changes the map.
        /// </summary>
        public List<string> GetHideLogicList(HLDTYPE curModel, bool dll = false)
        {
            if (hideLogicMaps.ContainsKey(curModel))
            {
                if (dll)
                {
                    // DLL-supplied items come first, then the model's own codes. Duplicates are
                    // dropped while keeping the first occurrence. For example, DLL ["349"] merged
                    // with model ["349"] gives ["349"].
                    List<string> concatenatedList = new List<string>();

                    if (Dllhide_list != null)
                    {
                        foreach (JToken item in Dllhide_list)
                        {
                            if (!concatenatedList.Contains(item.ToString()))
                            {
                                concatenatedList.Add(item.ToString());
                            }
                        }
                    }

                    for (int i = 0; i < hideLogicMaps[curModel].Count; i++)
                    {
                        if (!concatenatedList.Contains(hideLogicMaps[curModel][i]))
                        {
                            concatenatedList.Add(hideLogicMaps[curModel][i]);
                        }
                    }

                    return concatenatedList;

                }
                else
                    return hideLogicMaps[curModel];
            }
            else return null;
        }

        public void SetDLLHideLogicList(JArray hide_list)
        {
            Dllhide_list = hide_list;
        }

        /// <summary>
        /// Protected so that instances come through GetInstance. A second construction would throw,
        /// because hideLogicMaps is static and Add rejects keys that already exist.
        /// </summary>
        protected CCTUnitMgr()
        {
            // Fills the lookup tables before any conversion call can reach them.
            GetUnints();

            //Hide Logic Cmd: 0x157 0x158 0x0FA 0x0FB 0x15B 0x15C
            for (int i = 0; i < 255; i++)
            {
                // Registers every model number from 0 to 254 with an empty list. A model outside
                // this range makes GetHideLogicList return null and GetHideLogic return an empty
                // list.
                hideLogicMaps.Add((HLDTYPE)i, new List<string>());
            }
            // The codes are stored as decimal text. For example, 0x157 is stored as "343" and
            // 0x158 as "344".
            hideLogicMaps[HLDTYPE.HLDT_AHUGENERIC].Add(0x157.ToString());
            hideLogicMaps[HLDTYPE.HLDT_AHUGENERIC].Add(0x158.ToString());
            // 0x0FA is stored as "250", 0x0FB as "251", 0x15B as "347", and 0x15C as "348".
            hideLogicMaps[HLDTYPE.HLDT_AHUGENERIC].Add(0x0FA.ToString());
            hideLogicMaps[HLDTYPE.HLDT_AHUGENERIC].Add(0x0FB.ToString());
            hideLogicMaps[HLDTYPE.HLDT_AHUGENERIC].Add(0x15B.ToString());
            hideLogicMaps[HLDTYPE.HLDT_AHUGENERIC].Add(0x15C.ToString());
            //0x15D

            hideLogicMaps[HLDTYPE.HLDT_PI_TECFANCOIL].Add(0x15D.ToString());
            // 0x15D is stored as "349" for each of these models.
            hideLogicMaps[HLDTYPE.HLDT_PI_TECSTAGE].Add(0x15D.ToString());
            hideLogicMaps[HLDTYPE.HLDT_CCSVAV].Add(0x15D.ToString());
            hideLogicMaps[HLDTYPE.HLDT_DPICCSVAV].Add(0x15D.ToString());
            hideLogicMaps[HLDTYPE.HLDT_VVTPI].Add(0x15D.ToString());
            hideLogicMaps[HLDTYPE.HLDT_METTEC].Add(0x15D.ToString());
            hideLogicMaps[HLDTYPE.HLDT_METTECMULTI2PIPE].Add(0x15D.ToString());
            hideLogicMaps[HLDTYPE.HLDT_METTECFLOAT].Add(0x15D.ToString());
            hideLogicMaps[HLDTYPE.HLDT_METTECMULTI4PIPE].Add(0x15D.ToString());
        }
        /// <summary>
        /// 获取类型转换码
        /// </summary>
        /// <param name="type"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public ushort GetType2Value(DATA_TYPE type, string value)
        {
            // The exact name is looked up first. Because Dictionary lookups are case-sensitive,
            // only the casings stored in the map match, such as "true" and "True" for DT_BOOL.
            if (type!= DATA_TYPE.DT_INVALID && 
                uintMaps.ContainsKey(type) &&
                uintMaps[type] != null && 
                uintMaps[type].ContainsKey(value))
            {
                // "*" returns 0xFFFF. DT_BOOL also returns 0xFFFF for "default".
                return uintMaps[type][value];
            }
            else if (type != DATA_TYPE.DT_BOOL && type != DATA_TYPE.DT_FLOAT && LibHelper.IsNumeric(value))
            {
                // A numeric string for an enum type is taken as a raw code. Convert.ToUInt16
                // throws OverflowException outside 0 to 65535, and throws FormatException for a
                // fractional string such as "1.5".
                return Convert.ToUInt16(value);
            }
            else
                return 1;
        }

        /// <summary>
        /// Float values are printed as their integer text. Codes with no known name also fall back
        /// to number text, so 7 with no match gives "7".
        /// </summary>
        public string GetValue2Type(DATA_TYPE type, ushort value)
        {
            if (type == DATA_TYPE.DT_FLOAT)
            {
                return value.ToString();
            }
            else if (type != DATA_TYPE.DT_INVALID &&
                uintMaps.ContainsKey(type) &&
                uintMaps[type] != null &&
                uintMaps[type].ContainsValue(value))
            {
                // When several names share a code, the first one inserted wins. For DT_BOOL, 1
                // gives "true" rather than "True".
                return uintMaps[type].FirstOrDefault(x => x.Value == value).Key;
            }
            else
                return value.ToString();
        }

        /// <summary>
        /// Case-sensitive. A null or unknown name gives DT_INVALID.
        /// </summary>
        public DATA_TYPE GetStrType2Unit(string strtype)
        {
            if (unitTypeStrMaps != null && strtype != null && unitTypeStrMaps.ContainsKey(strtype))
            {
                return unitTypeStrMaps[strtype];
            }
            else
                return DATA_TYPE.DT_INVALID;
        }
        /// <summary>
        /// Creates the instance on first use. That first call runs the constructor, which rebuilds
        /// all tables.
        /// </summary>
        public static CCTUnitMgr GetInstance()
        {
            if (uniqueInstance == null)
            {
                // Instantiate a new CCTUnitMgr object if it doesn't exist
                uniqueInstance = new CCTUnitMgr();
            }

            // Return the singleton instance
            return uniqueInstance;
        }

        //Update List and Refresh
        public void UpdateEnumUintList(string jsonString)
        {
            // Non-JSON input leaves the tables unchanged. JSON of a different shape can still
            // throw during deserialization.
            if (!LibHelper.IsValidJson(jsonString)) return;
            List<UnitDataObject> jsonData = 
                JsonConvert.DeserializeObject<List<UnitDataObject>>(jsonString);
            unitTypeStrMaps.Clear();
            uintMaps.Clear();

            List<KeyValuePair<string, List<string>>> listOfKeyValues = 
                new List<KeyValuePair<string, List<string>>>();
            // Only the groups named in "ENUM Data" become enum sets. A listed name with no
            // matching group is skipped, and the numbering closes up behind it.
            var enumDataObjects = jsonData.Where(obj => obj.ObjectKey == "ENUM Data");
            foreach (var enumDataObj in enumDataObjects)
            {
                foreach (var key in enumDataObj.ObjectArray)
                {
                    var dataObj = jsonData.FirstOrDefault(o => o.ObjectKey == key);
                    if (dataObj != null)
                    {
                        // A null ObjectArray in "ENUM Data" would throw in the foreach above.
                        listOfKeyValues.Add(new KeyValuePair<string, List<string>>(key, dataObj.ObjectArray));
                    }
                }
            }

            for (int i = 0;  i < listOfKeyValues.Count; i++)
            {
                // Names are renumbered by their position in this list, starting at 1. The tables
                // were cleared above, so only the names in this list are registered.
                AddTypeStrMaps(listOfKeyValues[i].Key, (CCTUnitMgr.DATA_TYPE)(i + 1));
                // Always true here, since uintMaps was just cleared, so each type's codes come
                // from this list.
                if (!uintMaps.ContainsKey((CCTUnitMgr.DATA_TYPE)(i + 1)))
                {
                    uintMaps[(CCTUnitMgr.DATA_TYPE)(i + 1)] = new Dictionary<string, ushort>();
                    for (int j = 0; j< listOfKeyValues[i].Value.Count; j++)
                    {
                        // Codes here are list positions starting at 1. For example, ["Off","On"]
                        // gives Off=1 and On=2. A repeated state name throws ArgumentException.
                        uintMaps[(CCTUnitMgr.DATA_TYPE)(i + 1)].Add(listOfKeyValues[i].Value[j],
                            (ushort)(j + 1));
                    }
                    // "*" keeps 0xFFFF when the list does not define it. If the list does contain
                    // "*", it gets its list position instead.
                    if (!uintMaps[(CCTUnitMgr.DATA_TYPE)(i + 1)].ContainsKey("*"))
                    {
                        uintMaps[(CCTUnitMgr.DATA_TYPE)(i + 1)].Add("*", 0xFFFF);
                    }
                }
            }
            AddDef();
        }
    }
}
