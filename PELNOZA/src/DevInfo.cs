/*
 * Parses a device display string such as "Bacnet/IP Device(Dev1[5:100])" into a driver type, name,
 * network, port, address and IP, and builds the same kind of string back from its parts. The
 * static Gen methods write the "TypeName(name[fields])" format, and the constructor finds the
 * localized type name in the text, splits it on brackets and colons, and hands the pieces to one
 * parser per driver type. The properties then turn the parsed fields back into labels and a sort
 * key. Type names are always passed through LanguageHelper.Globalization, so text parses back only
 * under the language it was built in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CALTATIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;

namespace PELNOZA
{
    /// <summary>
    /// Holds one parsed device; fields left unset by the chosen parser keep their defaults (0 or
    /// null).
    /// </summary>
    public class DevInfo
    {
        public const string STR_NAME_BACIP = "Bacnet/IP Device";
        public const string STR_NAME_BACMT = "Bacnet/MSTP Device";
        public const string STR_NAME_MBMS = "Modbus Slave Device";
        public const string STR_NAME_MBSL = "Modbus Local Slave Device";
        public const string STR_NAME_LOC = "Local(IO)";

        /// <summary>
        /// Stays DRVID_MAX when no known type name is found, so NameLoc and TypeName fall back to
        /// "Unknown Device".
        /// </summary>
        private SYLETIX.ObjHelper.DRIVER_TYPE mType;
        private string mName;
        private int mNet;
        private int mAddr;
        private int mPort;
        /// <summary>
        /// Set only for Modbus slaves; empty means the slave is reached through a numbered port
        /// rather than an IP.
        /// </summary>
        private string mIP;

        public DevInfo(string strDevInfo)
        {
            // Splitting "Bacnet/IP Device(Dev1[5:100])" on these characters gives ["Bacnet/IP
            // Device","Dev1","5","100","",""], so index 1 is always the name and the fields follow
            // it.
            char[] separator = { '(', '[', ':', ']', ')' };
            mType = SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_MAX;

            // Each check runs on its own, so if more than one type name matches, the parser that
            // runs last sets the final values.
            if (strDevInfo.IndexOf(SYLETIX.LanguageHelper.Globalization(STR_NAME_BACIP)) >= 0) ParseBacnetIP(strDevInfo.Split(separator));
            if (strDevInfo.IndexOf(SYLETIX.LanguageHelper.Globalization(STR_NAME_BACMT)) >= 0) ParseBacnetMSTP(strDevInfo.Split(separator));
            if (strDevInfo.IndexOf(SYLETIX.LanguageHelper.Globalization(STR_NAME_MBMS)) >= 0) ParseModbusSlave(strDevInfo.Split(separator));
            if (strDevInfo.IndexOf(SYLETIX.LanguageHelper.Globalization(STR_NAME_MBSL)) >= 0) ParseModbusLocalSlave(strDevInfo.Split(separator));
            if (strDevInfo.IndexOf(SYLETIX.LanguageHelper.Globalization(STR_NAME_LOC)) >= 0) ParseLocalPort(strDevInfo);
        }

        public SYLETIX.ObjHelper.DRIVER_TYPE Type { get { return mType; } }
        public string Name { get { return mName; } }
        public int NetNum { get { return mNet; } }
        public int Addr { get { return mAddr; } }
        /// <summary>
        /// Same value as Addr; BACnet callers read the address as a device number.
        /// </summary>
        public int DevNum { get { return mAddr; } }
        public int Port { get { return mPort; } }
        public string IP { get { return mIP; } }

        public int Sort
        {
            // Orders devices by port and then address while the address stays below 1000, e.g.
            // port 2 and address 15 give 2015.
            get { return mPort * 1000 + mAddr; }
        }
        public string NameLoc
        {
            get
            {
                switch (mType)
                {
                    case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_BACIP: return mName + "[" + mNet.ToString() + ":" + mAddr.ToString() + "]";
                    // DRVID_BACIPR is the MS/TP type, so its port is shown in front of net and
                    // address.
                    case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_BACIPR: return mName + "[" + mPort.ToString() + ":" + mNet.ToString() + ":" + mAddr.ToString() + "]";
                    case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_MBSLAVE:
                    case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_MBSLAVEL:
                    case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_MBSLAVEUP: return mName + "[" + (String.IsNullOrEmpty(mIP) ? "" : mIP + ":") + mPort.ToString() + ":" + mAddr.ToString() + "]";
                    case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_LOC: return SYLETIX.LanguageHelper.Globalization(STR_NAME_LOC);
                    default: return SYLETIX.LanguageHelper.Globalization("Unknown Device");
                }
            }
        }
        public string TypeName
        {
            get
            {
                switch (mType)
                {
                    case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_BACIP: return SYLETIX.LanguageHelper.Globalization(STR_NAME_BACIP);
                    case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_BACIPR: return SYLETIX.LanguageHelper.Globalization(STR_NAME_BACMT);
                    case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_MBSLAVE:
                    case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_MBSLAVEUP: return SYLETIX.LanguageHelper.Globalization(STR_NAME_MBMS);
                    case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_MBSLAVEL: return SYLETIX.LanguageHelper.Globalization(STR_NAME_MBSL);
                    case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_LOC: return SYLETIX.LanguageHelper.Globalization(STR_NAME_LOC);
                    default: return SYLETIX.LanguageHelper.Globalization("Unknown Device");
                }
            }
        }
        public string MLSName
        {
            get
            {
                // Only local Modbus slaves get a name here; every other type gets an empty string.
                if (mType != SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_MBSLAVEL) return "";
                string strName = "";
                strName += "Device"+mAddr.ToString();
                // Ports 3 and below are treated as local COM ports; higher ports use the parsed
                // name as the protocol, e.g. address 5 on port 7 named "TCP" gives
                // "Device5:[Ethernet PLC:Modbus_TCP]".
                if (mPort <= 3)
                    strName += ":[LocalCOM" + mPort.ToString() + ":Modbus_RTU]";
                else
                    strName += ":[Ethernet PLC:Modbus_"+mName+"]";
                return strName;
            }
        }

        public static string DrvId2TypeName(SYLETIX.ObjHelper.DRIVER_TYPE type)
        {
            switch (type)
            {
                case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_BACIP: return SYLETIX.LanguageHelper.Globalization(STR_NAME_BACIP);
                case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_BACIPR: return SYLETIX.LanguageHelper.Globalization(STR_NAME_BACMT);
                case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_MBSLAVE:
                case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_MBSLAVEUP: return SYLETIX.LanguageHelper.Globalization(STR_NAME_MBMS);
                case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_MBSLAVEL: return SYLETIX.LanguageHelper.Globalization(STR_NAME_MBSL);
                case SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_LOC: return SYLETIX.LanguageHelper.Globalization(STR_NAME_LOC);
                default: return SYLETIX.LanguageHelper.Globalization("Unknown Device");
            }
        }
        /// <summary>
        /// The output matches what ParseBacnetIP and ParseBacnetMSTP read back, so strNDpair must
        /// hold net and address separated by a colon. Driver types other than these two give an
        /// empty string.
        /// </summary>
        public static string GenBacDevName(SYLETIX.ObjHelper.DRIVER_TYPE drvid, int port, string strNDpair, string strDevName)
        {
            string strDevShowName = "";
            if (drvid == SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_BACIP)
                strDevShowName = SYLETIX.LanguageHelper.Globalization(STR_NAME_BACIP) + "(" + strDevName + "[" + strNDpair + "])";
            if (drvid == SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_BACIPR)
                strDevShowName = SYLETIX.LanguageHelper.Globalization(STR_NAME_BACMT) + "(" + strDevName + "[" + port.ToString() + ":" + strNDpair + "])";
            return strDevShowName;
        }
        public static string GenMBDevName(string strAPPair, string strDevName, bool isLocal = false)
        {
            return (isLocal) ? SYLETIX.LanguageHelper.Globalization(STR_NAME_MBSL) + "(" + strDevName + "[" + strAPPair + "])" : SYLETIX.LanguageHelper.Globalization(STR_NAME_MBMS) + "(" + strDevName + "[" + strAPPair + "])";
        }
        /// <summary>
        /// mstype indexes the array as 0 RTU, 1 TCP and 2 UDP, and any other value throws
        /// IndexOutOfRangeException. The protocol sits in the name slot, which is how MLSName later
        /// gets "Modbus_TCP".
        /// </summary>
        public static string GenMBDevName(string strAPPair, int mstype)
        {
            string[] strType = { "RTU", "TCP", "UDP"};
            return SYLETIX.LanguageHelper.Globalization(STR_NAME_MBSL) + "(" + strType[mstype] + "[" + strAPPair + "])";
        }


        private void ParseBacnetIP(string[] strInfos)
        {
            // Too few pieces leaves the object unparsed. A non-empty piece that is not a number
            // makes Convert.ToInt32 throw a FormatException, as in every parser here.
            if (strInfos == null || strInfos.Length < 4) return;
            mType = SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_BACIP;
            // An empty name falls back to the localized type name.
            mName = (String.IsNullOrEmpty(strInfos[1].Trim())) ? SYLETIX.LanguageHelper.Globalization(STR_NAME_BACIP) : strInfos[1].Trim();
            mNet = (String.IsNullOrEmpty(strInfos[2])) ? 0 : Convert.ToInt32(strInfos[2]);
            mAddr = (String.IsNullOrEmpty(strInfos[3])) ? 0 : Convert.ToInt32(strInfos[3]);
        }
        private void ParseBacnetMSTP(string[] strInfos)
        {
            // "Bacnet/MSTP Device(Dev[3:5:100])" splits into name, port 3, net 5 and address 100,
            // so it needs at least five pieces.
            if (strInfos == null || strInfos.Length < 5) return;
            mType = SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_BACIPR;
            mName = (String.IsNullOrEmpty(strInfos[1].Trim())) ? SYLETIX.LanguageHelper.Globalization(STR_NAME_BACMT) : strInfos[1].Trim();
            mPort = (String.IsNullOrEmpty(strInfos[2])) ? 0 : Convert.ToInt32(strInfos[2]);
            mNet = (String.IsNullOrEmpty(strInfos[3])) ? 0 : Convert.ToInt32(strInfos[3]);
            mAddr = (String.IsNullOrEmpty(strInfos[4])) ? 0 : Convert.ToInt32(strInfos[4]);
        }
        private void ParseModbusSlave(string[] strInfos)
        {
            if (strInfos == null || strInfos.Length < 4) return;
            mType = SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_MBSLAVE;
            if (String.IsNullOrEmpty(strInfos[3]))
            {
                // Rebuilds the name with its suffix, e.g. "PLC(TCP)", unless the name was empty.
                mName = (String.IsNullOrEmpty(strInfos[1].Trim())) ? SYLETIX.LanguageHelper.Globalization(STR_NAME_MBMS) : strInfos[1].Trim() + "(" + strInfos[2].Trim() + ")";
                // A number right after the name is a port, as in "PLC(RTU)[2:1]". Anything else is
                // taken as an IP, with port and address after it.
                if (SYLETIX.LibHelper.IsInt(strInfos[4]))
                {
                    mIP = "";
                    mPort = (String.IsNullOrEmpty(strInfos[4])) ? 0 : Convert.ToInt32(strInfos[4]);
                    mAddr = (String.IsNullOrEmpty(strInfos[5])) ? 0 : Convert.ToInt32(strInfos[5]);
                }
                else
                {
                    mIP = strInfos[4].Trim();
                    mPort = (String.IsNullOrEmpty(strInfos[5])) ? 0 : Convert.ToInt32(strInfos[5]);
                    mAddr = (String.IsNullOrEmpty(strInfos[6])) ? 0 : Convert.ToInt32(strInfos[6]);
                }
            }
            else
            {
                mName = (String.IsNullOrEmpty(strInfos[1].Trim())) ? SYLETIX.LanguageHelper.Globalization(STR_NAME_MBMS) : strInfos[1].Trim();
                if (SYLETIX.LibHelper.IsInt(strInfos[2]))
                {
                    mIP = "";
                    mPort = (String.IsNullOrEmpty(strInfos[2])) ? 0 : Convert.ToInt32(strInfos[2]);
                    mAddr = (String.IsNullOrEmpty(strInfos[3])) ? 0 : Convert.ToInt32(strInfos[3]);
                }
                else
                {
                    mIP = strInfos[2].Trim();
                    mPort = (String.IsNullOrEmpty(strInfos[3])) ? 0 : Convert.ToInt32(strInfos[3]);
                    mAddr = (String.IsNullOrEmpty(strInfos[4])) ? 0 : Convert.ToInt32(strInfos[4]);
                }
            }
            {
                // Runs after both layouts. A slave whose port is registered with PortMgr under
                // DRVID_MBSLAVEUP is retyped as that type. Later, NameLoc and TypeName treat it
                // the same as DRVID_MBSLAVE.
                List<uint> portNums = PortMgr.GetInstance().GetPortNumByType(SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_MBSLAVEUP);
                if (portNums.Contains((uint)mPort))
                    mType = SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_MBSLAVEUP;
            }
        }
        private void ParseModbusLocalSlave(string[] strInfos)
        {
            if (strInfos == null || strInfos.Length < 4) return;
            // Local slaves are read as name, port and address with no IP, e.g. "Modbus Local Slave
            // Device(TCP[7:5])".
            mType = SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_MBSLAVEL;
            mName = (String.IsNullOrEmpty(strInfos[1].Trim())) ? SYLETIX.LanguageHelper.Globalization(STR_NAME_MBSL) : strInfos[1].Trim();
            mPort = (String.IsNullOrEmpty(strInfos[2])) ? 0 : Convert.ToInt32(strInfos[2]);
            mAddr = (String.IsNullOrEmpty(strInfos[3])) ? 0 : Convert.ToInt32(strInfos[3]);
        }
        private void ParseLocalPort(string strInfo)
        {
            if (String.IsNullOrEmpty(strInfo)) return;
            mType = SYLETIX.ObjHelper.DRIVER_TYPE.DRVID_LOC;
            // The whole trimmed input becomes the name, since no fields are split out for local
            // IO.
            mName = (String.IsNullOrEmpty(strInfo.Trim())) ? SYLETIX.LanguageHelper.Globalization(STR_NAME_LOC) : strInfo.Trim();
        }
    }
}
