/*
 * Describes one device register (name, type, function code, address, count, command index and
 * read/write kind). It is filled either by the six-value constructor or setter, or by name/value
 * string pairs. Blank input marks the instance invalid. RegRWType prefers an explicitly set kind
 * and otherwise derives it from the function code.
 */
using SYLETIX;
using static SYLETIX.ObjHelper;
using System;

namespace PELNOZA
{
    public class DevMS
    {
        /// <summary>
        /// Starts true and is only ever set to false; nothing resets it.
        /// </summary>
        private bool isValid = true;
        private RWTYPE RWType = RWTYPE.NUNKN;

        public DevMS()
        {
        }

        public DevMS(string devName, uint devType, uint rFunc, uint regAddr, uint regCnt, uint cmdIdx)
        {
            // An empty name leaves every property at its default and makes IsValid false.
            if (string.IsNullOrEmpty(devName))
            {
                this.isValid = false;
                return;
            }

            this.SetValue(devName, devType, rFunc, regAddr, regCnt, cmdIdx);
        }

        public void SetValue(string name, string value)
        {
            // A blank pair invalidates the whole instance, even when an earlier pair was good.
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(value))
            {
                this.isValid = false;
                return;
            }

            if (name == "DevName") this.Name = value.Trim();
            // Unknown keys are ignored, and values failing LibHelper.IsUnsign leave the property
            // unchanged.
            if ((name == "DeviceType") && (LibHelper.IsUnsign(value))) this.Type = Convert.ToUInt32(value.Trim());
            if ((name == "RWType") && (LibHelper.IsUnsign(value))) this.RWType = (RWTYPE)Convert.ToUInt32(value);
            if ((name == "Function") && (LibHelper.IsUnsign(value))) this.RFunc = Convert.ToUInt32(value);
            if ((name == "RegAddr") && (LibHelper.IsUnsign(value))) this.RegAddr = Convert.ToUInt32(value);
            if ((name == "RegCount") && (LibHelper.IsUnsign(value))) this.RegCount = Convert.ToUInt32(value);
            if ((name == "CommandIndex") && (LibHelper.IsUnsign(value))) this.CmdIdx = Convert.ToUInt32(value);
        }

        /// <summary>
        /// Leaves RWType and isValid untouched.
        /// </summary>
        public void SetValue(string devName, uint devType, uint rFunc, uint regAddr, uint regCnt, uint cmdIdx)
        {
            this.Name = devName;
            this.Type = devType;
            this.RFunc = rFunc;
            this.RegAddr = regAddr;
            this.RegCount = regCnt;
            this.CmdIdx = cmdIdx;
        }

        #region Properties

        public string Name { get; set; }
        public uint Type { get; set; }
        public uint RegAddr { get; set; }
        public uint RegCount { get; set; }
        public uint RFunc { get; set; }

        public RWTYPE RegRWType
        {
            get
            {
                // Example: with no kind set, RFunc 3 gives READ, RFunc 4 gives WRIT and RFunc 5
                // falls through to NUNKN.
                if (this.RWType == RWTYPE.NUNKN)
                {
                    switch (this.RFunc)
                    {
                        case 1:
                        case 3:
                            return RWTYPE.READ;
                        case 2:
                        case 4:
                            return RWTYPE.WRIT;
                    }
                }

                return this.RWType;
            }
            // Assigning NUNKN brings back derivation from RFunc.
            set { this.RWType = value; }
        }

        public uint CmdIdx { get; set; }
        public bool IsValid { get { return this.isValid; } }

        #endregion Properties
    }
}
