/*
 * Exposes string-in, string-out methods through which a script side reads, copies, saves and
 * deletes program objects held by ObjMgr, and asks the hosting window to change state. Reads
 * return DataTables serialized to JSON, while saves return a hand-built objid/message JSON string.
 * getProgramInfo stores the matched program's name in mCurPGM, and flushProgram later hands that
 * name to the parent's flushList, so a read should come before a flush of one program. Saving and
 * deleting first check the project write-and-copy permission and may show a permission dialog.
 */
using DevExpress.Utils.Filtering.Internal;
using PELNOZA;
using NORTANIX;
using SYLETIX;
using ALSADEX;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using static PELNOZA.TaskMgr;

namespace NORTANIX
{
    public class CallbackObjectForJs
    {
        /// <summary>
        /// Carries the window state that the handlers are asked to apply.
        /// </summary>
        public delegate void EventHandler(FormWindowState winState);
        /// <summary>
        /// winMax and winColse invoke this directly, so a handler has to be attached before either
        /// is called.
        /// </summary>
        public event EventHandler evnHandler;

        /// <summary>
        /// flushProgram casts this to LuaBlocky, so the parent passed in must be a LuaBlocky for
        /// that call to work.
        /// </summary>
        private object mParent = new object();
        /// <summary>
        /// Holds the program name last set by getProgramInfo, and stays empty until that runs.
        /// </summary>
        string mCurPGM = "";
        public CallbackObjectForJs(object parent)
        {
            this.mParent = parent;
        }

        public string getObjectNameByType(string strType)
        {
            // Every object of the converted type is serialized, so the result is a JSON array of
            // all its rows.
            DataTable dt = ObjMgr.GetInstance().GetObjsDataTable(ObjHelper.Str2ObjType(strType));
            return Newtonsoft.Json.JsonConvert.SerializeObject(dt);
        }

        public string getProgramInfo(string id)
        {
            // A value of 0 means no id was given and every program row is eligible.
            uint objID = 0;

            DataTable dt = ObjMgr.GetInstance().GetObjsDataTable(ObjHelper.OBJECT_TYPE.PROGRAM_OT);
            // Clone copies only the schema, so just the chosen rows are serialized.
            DataTable dtNew = dt.Clone();
            dtNew.TableName = "newDt";
            if (!string.IsNullOrEmpty(id))
            {
                objID = Convert.ToUInt32(id);
            }
            foreach (DataRow dr in dt.Rows)
            {
                if ((objID == 0 || objID == Convert.ToUInt32(dr["ObjectIdentifier"])))
                {
                    // Rows with an empty BlockyXML are never returned.
                    if (dr["BlockyXML"].ToString() != "")
                    {
                        dtNew.Rows.Add(dr.ItemArray);

                        // The name is looked up by the requested id, not the row's id, so with no
                        // id it is looked up with 0 for each match.
                        mCurPGM = SysInfo.GetInstance().GetObjNameById(objID);
                        // With a specific id the first match is returned at once; with none, all
                        // matching rows are collected.
                        if (objID != 0) return Newtonsoft.Json.JsonConvert.SerializeObject(dtNew);
                    }
                }
            }
            return Newtonsoft.Json.JsonConvert.SerializeObject(dtNew);
        }

        public string copyProgramInfo(string id)
        {
            uint objID = 0;
            Dictionary<string, string> Atts = new Dictionary<string, string>();
            DataTable dt = ObjMgr.GetInstance().GetObjsDataTable(ObjHelper.OBJECT_TYPE.PROGRAM_OT);

            // An empty id returns an empty string before any parsing.
            if (string.IsNullOrEmpty(id)) return "";

            objID = Convert.ToUInt32(id);

            foreach (DataRow dr in dt.Rows)
            {
                if ((objID == Convert.ToUInt32(dr["ObjectIdentifier"])))
                {
                    if (dr["BlockyXML"].ToString() != "")
                    {
                        // The copy keeps the row's fields except its name, which gets "-" and a
                        // localized suffix.
                        Atts.Add("ObjectName", dr["ObjectName"].ToString() + "-" +LanguageHelper.Globalization("bak"));
                        Atts.Add("Description", dr["Description"].ToString());
                        Atts.Add("UpdateInterval", dr["UpdateInterval"].ToString());
                        Atts.Add("ProgramChange", dr["ProgramChange"].ToString());
                        Atts.Add("OutOfService", dr["OutOfService"].ToString());
                        Atts.Add("Instance", dr["Instance"].ToString());
                        Atts.Add("BlockyXML", dr["BlockyXML"].ToString());

                        // objID is passed by ref, so the value returned below is whatever Add
                        // leaves in it; if no row matches, it stays the parsed input id.
                        ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.PROGRAM_OT, Atts, ref objID);
                    }
                }
            }

            return objID.ToString();

        }

        public string setProgramLua(string id, string name, string desc, string inter, string strLua, string programType, string strXML)
        {
            // Sets the UI culture so the localized messages and dialogs below follow the system
            // language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new
                System.Globalization.CultureInfo(SysInfo.GetInstance().Language);

            uint objID = 0;
            Dictionary<string, string> Atts = new Dictionary<string, string>();

            try
            {
                if (!string.IsNullOrEmpty(id))
                {
                    objID = Convert.ToUInt32(id);
                    objID = ObjMgr.GetInstance().ObjIdTransOrder(objID);
                }


                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy))
                {
                    AuthCheck authCheck = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                    authCheck.ShowDialog();
                }
                // The check is repeated to see whether the dialog granted the permission; on
                // failure the id is returned as a bare JSON number, not the objid/message object.
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy))
                {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(objID);
                }

                //判断函数名中是否存在poll_deal
                string strLuaCompare = strLua.Replace("\n", "").Replace(" ", "").Replace("\t", "").Replace("\r", "");
                // Compared against the whitespace-stripped source, this matches a poll_deal
                // function whose body is only a poll_deal() call.
                string pFunctionPoll = "functionpoll_deal()" + "poll_deal()" + "end";
                if (strLuaCompare.IndexOf(pFunctionPoll) >= 0)
                {
                    return "{\"objid\":0,\"message\":\"" + LanguageHelper.Globalization("Main program name cannot use 'poll_deal' command. Rename it.") + "\"}";
                }

                int nInter = 1;
                int nUpMS = 1000;
                if (LibHelper.IsInt(inter))
                {
                    nUpMS = Convert.ToInt32(inter);
                    if (nUpMS < 1) nUpMS = 1;
                    // For example, "2500" gives nInter 3 (rounded up to whole seconds) and stays
                    // 2500 ms; "1250" gives nInter 2 and rounds up to 1300 ms. Non-integer input
                    // keeps 1 and 1000.
                    nInter = nUpMS % 1000 > 0 ? nUpMS / 1000 + 1 : nUpMS / 1000;
                    if (nUpMS % 100 > 0) nUpMS = (nUpMS / 100) * 100 + 100;
                }


                Atts.Add("ObjectName", name);
                Atts.Add("Description", desc);
                Atts.Add("UpdateInterval", nInter.ToString());
                Atts.Add("UpdateIntervalMS", nUpMS.ToString());
                Atts.Add("ProgramType", programType.ToString());
                Atts.Add("ProgramChange", "2");
                Atts.Add("OutOfService", "0");
                Atts.Add("Instance", strLua);
                Atts.Add("BlockyXML", strXML);
                // LuaShare becomes 2 when the stripped source contains MSLEEP(, otherwise 0.
                Atts.Add("LuaShare", (strLuaCompare.IndexOf("MSLEEP(") >= 0) ? "2" : "0");
                // An id of 0 creates a new program; any other id modifies the existing one by its
                // index.
                if (objID == 0) { ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.PROGRAM_OT, Atts, ref objID); }
                else { ObjMgr.GetInstance().Mod(ObjHelper.OBJECT_TYPE.PROGRAM_OT, (int)ObjHelper.GetObjIndex(objID), Atts); }
            }
            catch (Exception e)
            {
                // Any failure, such as a non-numeric id, yields objid 0 with the exception
                // message.
                return "{\"objid\":0,\"message\":\"" + e.Message + "\"}";
            }

            return "{\"objid\":" + objID.ToString() + ",\"message\":\"\"}";
        }


        /// <summary>
        /// Without the permission only the dialog is shown and nothing is deleted, even if the
        /// dialog grants it.
        /// </summary>
        public void delProgramInfo(string id)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new
                System.Globalization.CultureInfo(SysInfo.GetInstance().Language);

            uint objID = 0;

            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy))
            {
                AuthCheck authCheck = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                authCheck.ShowDialog();
            }
            else
            {
                if (!string.IsNullOrEmpty(id))
                {
                    objID = Convert.ToUInt32(id);
                    ObjMgr.GetInstance().Remove(ObjHelper.OBJECT_TYPE.PROGRAM_OT, objID);
                }
            }
        }


        /// <summary>
        /// State "1" flushes with the last program name, any other number with an empty name, and
        /// an empty state does nothing.
        /// </summary>
        public void flushProgram(string state)
        {
            uint objState = 0;

            if (!string.IsNullOrEmpty(state))
            {
                objState = Convert.ToUInt32(state);
                ((LuaBlocky)mParent).flushList(objState == 1 ? mCurPGM : "");
            }

        }

        public void winMax(string state)
        {
            // The state argument is ignored; the window is always asked to maximize.
            evnHandler(FormWindowState.Maximized);
        }

        public void winColse()
        {
            // Despite closing in its name, this asks the window to minimize.
            evnHandler(FormWindowState.Minimized);
        }

    }

}
