/*
 * Translates between numeric IO-module type codes, their model-name strings and hardware codes. It
 * also labels each module's registers and lists the collection types a port kind allows. These
 * static lookups all hinge on the PRIOM_TYPE values and return PITYPE_NONE or an empty string for
 * anything unmatched. Separately, a lazily created single instance keeps a newest-first list of
 * distinct device-type strings: SetDevType fills it, GetDevType reads it and Reset empties it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SYLETIX;

namespace PELNOZA
{
    public class DevTypeMgr
    {
        /// <summary>
        /// The values are compared and switched on as uint codes throughout this class, so changing
        /// a number changes which codes every lookup here accepts.
        /// </summary>
        public enum PRIOM_TYPE
        {
            PITYPE_8UI = 12,
            PITYPE_4VO = 13,
            PITYPE_8DI = 14,
            PITYPE_8DO = 15,
            PITYPE_1405 = 16,
            PITYPE_0704 = 17,
            PITYPE_4AO = 18,


            // dev+3000
            PITYPE_LORA_0301 = 521,
            PITYPE_LORA_4UI = 522,
            PITYPE_LORA_4X = 523,

            PITYPE_NONE = 0,
        }

        private static DevTypeMgr uniqueInstance;

        /// <summary>
        /// SetDevType keeps this list newest first, with no empty or repeated entries.
        /// </summary>
        private List<string> lstDevType = new List<string>();

        private DevTypeMgr()
        {

        }

        /// <summary>
        /// Creates the instance on the first call and returns that same object afterward, so all
        /// callers share its list.
        /// </summary>
        public static DevTypeMgr GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new DevTypeMgr();
            }
            return uniqueInstance;
        }

        /// <summary>
        /// True only for the ten PRIOM_TYPE codes other than PITYPE_NONE; any other value,
        /// including 0, gives false.
        /// </summary>
        public static bool IsPriIOM(uint devType)
        {
            if (devType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8UI ||
                devType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4VO ||
                devType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8DI ||
                devType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8DO ||
                devType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_1405 ||
                devType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_0704 ||
                devType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4AO ||
                devType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301 ||
                devType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4UI ||
                devType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4X)
                return true;
            else return false;
        }

        /// <summary>
        /// 这部分设备能初激活
        /// </summary>
        public static bool IOMIsHaveDefValue(uint devType)
        {
            // The inclusive range 13 to 18 takes in 4VO, 8DI, 8DO, 1405, 0704 and 4AO. Code 12
            // (8UI) and the LoRa codes 521 to 523 fall outside it and return false.
            if (devType >= (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4VO && devType <= (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4AO)
            {
                return true;
            }
            else return false;
        }

        public static DevTypeMgr.PRIOM_TYPE GetTypeByName(string devName)
        {
            if (string.IsNullOrEmpty(devName)) return DevTypeMgr.PRIOM_TYPE.PITYPE_NONE;

            // The match is exact and case-sensitive. For example, "hm0800" or an unknown name
            // returns PITYPE_NONE, the same result as null or empty input.
            switch (devName)
            {
                case "HM0800": return DevTypeMgr.PRIOM_TYPE.PITYPE_8UI;
                case "HM0004": return DevTypeMgr.PRIOM_TYPE.PITYPE_4VO;
                case "HM-8DI": return DevTypeMgr.PRIOM_TYPE.PITYPE_8DI;
                case "HM0008": return DevTypeMgr.PRIOM_TYPE.PITYPE_8DO;
                case "HM1405": return DevTypeMgr.PRIOM_TYPE.PITYPE_1405;
                case "HM0704": return DevTypeMgr.PRIOM_TYPE.PITYPE_0704;
                case "HM0004A": return DevTypeMgr.PRIOM_TYPE.PITYPE_4AO;
                    
                    
                case "HM0301-LoRa": return DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301;
                case "HM0400-LoRa": return DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4UI;
                case "HM-4X-LoRa": return DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4X;
                    
            }
            return DevTypeMgr.PRIOM_TYPE.PITYPE_NONE;
        }

        /// <summary>
        /// Inverse of GetTypeByName for the same ten names, so a name passed through both comes
        /// back unchanged. An unmatched code gives an empty string.
        /// </summary>
        public static string GetDevTypeName(uint devType)
        {
            switch (devType)
            {
                case (uint)PRIOM_TYPE.PITYPE_8UI: return "HM0800";
                case (uint)PRIOM_TYPE.PITYPE_4VO: return "HM0004";
                case (uint)PRIOM_TYPE.PITYPE_8DI: return "HM-8DI";
                case (uint)PRIOM_TYPE.PITYPE_8DO: return "HM0008";
                case (uint)PRIOM_TYPE.PITYPE_1405: return "HM1405";
                case (uint)PRIOM_TYPE.PITYPE_0704: return "HM0704";
                case (uint)PRIOM_TYPE.PITYPE_4AO: return "HM0004A";
                case (uint)PRIOM_TYPE.PITYPE_LORA_0301: return "HM0301-LoRa";
                case (uint)PRIOM_TYPE.PITYPE_LORA_4UI: return "HM0400-LoRa";
                case (uint)PRIOM_TYPE.PITYPE_LORA_4X: return "HM-4X-LoRa";
            }
            return "";
        }

        /// <summary>
        /// Codes 1 and 2 both give PITYPE_8DO, 8 gives PITYPE_4AO, and 9 to 11 give the LoRa types.
        /// Codes 0, 7 and anything above 11 give PITYPE_NONE, and no hardware code yields
        /// PITYPE_8DI.
        /// </summary>
        public static DevTypeMgr.PRIOM_TYPE HW2DevType(uint hw)
        {
            switch (hw)
            {
                case 1:
                case 2: return DevTypeMgr.PRIOM_TYPE.PITYPE_8DO;
                case 3: return DevTypeMgr.PRIOM_TYPE.PITYPE_4VO;
                case 4: return DevTypeMgr.PRIOM_TYPE.PITYPE_8UI;
                case 5: return DevTypeMgr.PRIOM_TYPE.PITYPE_0704;
                case 6: return DevTypeMgr.PRIOM_TYPE.PITYPE_1405;
                case 8: return DevTypeMgr.PRIOM_TYPE.PITYPE_4AO;

                case 9: return DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301;
                case 10: return DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4UI;
                case 11: return DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4X;

                default:
                    return DevTypeMgr.PRIOM_TYPE.PITYPE_NONE;
            }
        }

        /// <summary>
        /// Builds a localized label for one register of a module type and returns an empty string
        /// when the type or register is not covered. The type code is cast straight to PRIOM_TYPE,
        /// so a code with no member misses every case.
        /// </summary>
        public static string iomRegDesc(uint type, uint reg)
        {
            switch ((DevTypeMgr.PRIOM_TYPE)type)
            {
                case PRIOM_TYPE.PITYPE_8UI:
                    // Registers 11 to 18 map one to one onto UI1 to UI8. Registers 801 to 816 come
                    // in pairs per input: 805 gives (805-801)/2+1 = UI3, and 806 also gives UI3.
                    if (reg >= 11 && reg <= 18)
                        return LanguageHelper.Globalization("Port") + " UI" + (reg - 10);
                    else if (reg >= 801 && reg <= 816)
                        return LanguageHelper.Globalization("Port") + " UI" + ((reg - 801) / 2 + 1) + " " + LanguageHelper.Globalization("This address can be used for resistance type, and the precision is higher");
                    break;
                case PRIOM_TYPE.PITYPE_4VO:
                    if (reg >= 11 && reg <= 14)
                        return LanguageHelper.Globalization("Port") + " VO" + (reg - 10);
                    break;
                case PRIOM_TYPE.PITYPE_8DI:
                    // No register of this type gets a label, so every call for it ends with an
                    // empty string.
                    break;
                case PRIOM_TYPE.PITYPE_8DO:
                    if (reg >= 11 && reg <= 18)
                        return LanguageHelper.Globalization("Port") + " DO" + (reg - 10);
                    break;
                case PRIOM_TYPE.PITYPE_1405:
                    // Inputs and outputs sit in separate blocks: 24 gives DI14 and 31 gives DO1.
                    // Registers 25 to 30 fall between the blocks and return empty.
                    if (reg >= 11 && reg <= 24)
                        return LanguageHelper.Globalization("Port") + " DI" + (reg - 10);
                    else if (reg >= 31 && reg <= 35)
                        return LanguageHelper.Globalization("Port") + " DO" + (reg - 30);
                    break;
                
                case PRIOM_TYPE.PITYPE_0704:
                    // Registers 11 to 14 give UI1-UI4 and 15 to 17 give DI1-DI3. Registers 21 to
                    // 22 give VO1-VO2 and 23 to 24 give DO1-DO2, while 18 to 20 return empty.
                    // Registers 801 to 808 pair up as for 8UI, giving UI1 to UI4.
                    if (reg >= 11 && reg <= 14)
                        return LanguageHelper.Globalization("Port") + " UI" + (reg - 10);
                    else if (reg >= 15 && reg <= 17)
                        return LanguageHelper.Globalization("Port") + " DI" + (reg - 14);
                    else if (reg >= 21 && reg <= 22)
                        return LanguageHelper.Globalization("Port") + " VO" + (reg - 20);
                    else if (reg >= 23 && reg <= 24)
                        return LanguageHelper.Globalization("Port") + " DO" + (reg - 22);
                    else if (reg >= 801 && reg <= 808)
                        return LanguageHelper.Globalization("Port") + " UI" + ((reg - 801) / 2 + 1) + " " + LanguageHelper.Globalization("This address can be used for resistance type, and the precision is higher");
                    break;

                case PRIOM_TYPE.PITYPE_4AO:
                     if (reg >= 11 && reg <= 14)
                        return LanguageHelper.Globalization("Port")+" AO" + (reg - 10);
                    break;
                case PRIOM_TYPE.PITYPE_LORA_0301:
                    // Numbering for this type starts at 101: 103 gives DI3 and 104 is the single
                    // DO1.
                    if (reg >= 101 && reg <= 103)
                        return LanguageHelper.Globalization("Port")+" DI" + (reg - 100);
                    else if (reg == 104)
                        return LanguageHelper.Globalization("Port")+" DO1";
                    break;
                case PRIOM_TYPE.PITYPE_LORA_4UI:
                    // Two registers per input, as in the 801 block above: 104 gives (104-101)/2+1
                    // = UI2, and 108 gives UI4.
                    if (reg >= 101 && reg <= 108)
                        return LanguageHelper.Globalization("Port")+" UI" + ((reg - 101) / 2 + 1);
                    break;
                case PRIOM_TYPE.PITYPE_LORA_4X:
                    if (reg >= 101 && reg <= 108)
                        return LanguageHelper.Globalization("Port")+" X" + ((reg - 101) / 2 + 1);
                    break;
            }
            return "";
        }

        /// <summary>
        /// True for every register of 4VO, 8DO and 4AO, for registers 31 to 35 of 1405, and for
        /// registers 21 to 24 of 0704. Every other type, including 8UI and 8DI, gives false.
        /// </summary>
        public static bool iomDefValue(uint type, uint reg)
        {
            switch ((DevTypeMgr.PRIOM_TYPE)type)
            {
                case PRIOM_TYPE.PITYPE_4VO:
                case PRIOM_TYPE.PITYPE_8DO:
                case PRIOM_TYPE.PITYPE_4AO:
                    return true;
                case PRIOM_TYPE.PITYPE_1405:
                    if (reg >= 31 && reg <= 35)
                        return true;
                    break;
                case PRIOM_TYPE.PITYPE_0704:
                    if (reg >= 21 && reg <= 22)
                        return true;
                    else if (reg >= 23 && reg <= 24)
                        return true;
                    break;
            }
            return false;
        }

        /// <summary>
        /// Lists the collection-type names allowed for the port kind, in the order written here. A
        /// port kind not checked here gives an empty array.
        /// </summary>
        public static string[] GetTypeArray(IOUnit.IOPORTTYPE portType)
        {
            List<string> strArray = new List<string>();

            if (portType == IOUnit.IOPORTTYPE.PORT_TYPE_UI)
                strArray.AddRange(new string[] { IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AI_VOLT10),
                                                 IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AI_CUR4),
                                                 IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AI_NTC10K),
                                                 IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_BI_DRY)
                });
            if (portType == IOUnit.IOPORTTYPE.PORT_TYPE_AI)
                strArray.AddRange(new string[] { IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AI_VOLT10),
                                                 IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AI_CUR4),
                                                 IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AI_NTC10K)
                });
            if (portType == IOUnit.IOPORTTYPE.PORT_TYPE_UO)
                strArray.AddRange(new string[] { IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AO_VOLT10),
                                                 IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AO_CUR4),
                                                 IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_BO_DRY)
                });

            if (portType == IOUnit.IOPORTTYPE.PORT_TYPE_CO)
                strArray.AddRange(new string[] { IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AO_VOLT10),
                                                 IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_BO_DRY)
                });

            if (portType == IOUnit.IOPORTTYPE.PORT_TYPE_AO)
                strArray.AddRange(new string[] { IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AO_VOLT10),
                                                 IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AO_CUR4)
                });

            if (portType == IOUnit.IOPORTTYPE.PORT_TYPE_BI)
                strArray.AddRange(new string[] { IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_BI_DRY) });
            if (portType == IOUnit.IOPORTTYPE.PORT_TYPE_BO)
                strArray.AddRange(new string[] { IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_BO_DRY) });

            if (portType == IOUnit.IOPORTTYPE.PORT_TYPE_BIO)
                strArray.AddRange(new string[] { IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_BI_DRY),
                                                 IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_BO_DRY)
                });

            // This kind offers the widest set: the UI inputs plus ICT_BI_LEVEL and the two AO
            // outputs.
            if (portType == IOUnit.IOPORTTYPE.PORT_TYPE_UIO)
                strArray.AddRange(new string[] { 
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AI_VOLT10),
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AI_CUR4),
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AI_NTC10K),
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_BI_DRY),
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_BI_LEVEL),
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AO_VOLT10),
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.ICT_AO_CUR4)
                });

            return strArray.ToArray();
        }

        /// <summary>
        /// Ignores null, empty and already-held strings, compared case-sensitively, and puts each
        /// new entry at index 0 so the newest leads.
        /// </summary>
        public void SetDevType(string devType)
        {
            if(string.IsNullOrEmpty(devType)) return;

            if(lstDevType.Contains(devType)) return;

            lstDevType.Insert(0, devType);
        }

        /// <summary>
        /// Returns the live list, not a copy, so any change a caller makes shows up in this
        /// manager.
        /// </summary>
        public List<string> GetDevType()
        {
            return lstDevType;
        }

        /// <summary>
        /// Empties the list but keeps the single instance.
        /// </summary>
        public void Reset()
        {
            lstDevType.Clear();
        }
    }
}
