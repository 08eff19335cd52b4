/*
 * Runs a WebSocket server that takes JSON messages with an "action" field and dispatches them to
 * handlers. The handlers start, step, reset and stop tiaoshi and fangzhen sessions, write port
 * values, and choose which ports feed the panels and line charts. Each open connection has a
 * WebsocketDB entry in the static socketList, looked up by FindDB on the connection object, and
 * every handler reads and writes that entry. SendData pulls a DebugValue from Json2Cct for the
 * entry's pid/fid and passes it to debug_send, monit_panel_send, global_monit_panel_send and
 * line_chart_drawer_send, each of which sends JSON back on the same socket. Changes to chart port
 * lists and histories take Json2Cct's SendDictMutex, and the static useVM decides whether fangzhen
 * work goes through SimuMgr or stays inside Json2Cct.
 */
using Fleck;
using PELNOZA;
using CALTATIA;
using SYLETIX;
using ALSADEX;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;

namespace NORTANIX
{
    public class PushHelper
    {
		/// <summary>
		/// One entry per open connection, added in OnOpen and removed in OnClose; it is static, so
		/// all connections and all callers of SendData share it.
		/// </summary>
		public static List<WebsocketDB> socketList = new List<WebsocketDB>();
		/// <summary>
		/// Stays null until Dosocket builds the server, so only the first successful call to
		/// Dosocket starts listening and later calls do nothing.
		/// </summary>
		public static WebSocketServer server = null;

        /// <summary>
        /// One chart point as sent to the client: name is the time key and value holds the dated
        /// time label, the scaled value and the raw value.
        /// </summary>
        public class EchartsData
        {
            public string name { get; set; }
            public object[] value { get; set; }
        }


        public static string request_id { get; set; }
        /// <summary>
        /// Starts as true and is recomputed on every "/ddc/fangzhen" message from whether the
        /// DDC_VM directory exists; it is shared, so a fangzhen started by one client changes the
        /// routing for all of them.
        /// </summary>
        public static bool useVM = true;

        public static void Dosocket()
        {
            try
            {
                if (server == null)
                {
                    //websocket服务
                    var url = "ws://" + "0.0.0.0" + ":" + LogicGP.get_websocket_port().ToString();
                    server = new WebSocketServer(url);
                    server.Start((socket) =>
                    {
                        socket.OnOpen = () =>
                        {
                            WebsocketDB DB = new WebsocketDB();
                            // A pid and fid of zero mark a connection that has no program or
                            // function selected yet.
                            DB.pid = DB.fid = 0;
                            DB.Socket = socket;
                            socketList.Add(DB);
                        };

                        socket.OnClose = () =>
                        {
							// This runs before the entry is removed because fangzhen_stop uses
							// FindDB to clear the entry's fields; when useVM is true it also stops
							// SimuMgr, whether or not this connection had a fangzhen running.
							fangzhen_stop(null, socket, useVM);
                            WebsocketDB DB = FindDB(socket);
							if (DB != null)
							{
								socketList.Remove(DB);
							}

                        };

						//  监听消息
						socket.OnMessage = message =>
						{

							JObject re = JsonConvert.DeserializeObject(message.ToString()) as JObject;
							// The dispatch below is a chain of separate if tests on this string,
							// so a known action runs exactly one branch and an unknown action is
							// ignored.
							string action = re["action"].ToString();

							//ping
							if (action == "/ping")
							{
								websocket_ping_reply(re, socket);
							}

							//调试
							if (action == "/ddc/tiaoshi")
							{
								try
								{
									// BACNET_IFACE must be set before a tiaoshi can start; without
									// it a notice is shown and the return leaves this message
									// handler.
									if (Environment.GetEnvironmentVariable("BACNET_IFACE") == null)
									{
										AlnoTor.Show("Please check IP configuration!");
										return;
									}
									// The flush and the state check run before tiaoshi_start reads
									// anything from the device.
									BacdllUtil.bacflush(true);
									BacdllUtil.bacstatecheck();
									tiaoshi_start(re, socket);
								}
								catch (Exception ex)
								{
									LogHelper.Error(typeof(LogicGP), ex, "", "Error");
								}
							}
							if (action == "/ddc/tiaoshi/end")
							{
								// Puts the entry back to its OnOpen state and turns off simu_start
								// and the panel switch, without calling SimuMgr or DevMgr.
								WebsocketDB DB = FindDB(socket);
								if (DB != null)
								{
									DB.pid = DB.fid = 0;
									DB.request_id = DB.timestamp = "";
									DB.simu_start = false;
									DB.monitPanelSw = false;
								}
							}
							if (action == "/ddc/tiaoshi/control")
							{
								SetData(re, socket);
							}

							//仿真
							if (action == "/ddc/fangzhen")
							{
								String strVM = SysInfo.GetInstance().GetHdtPath() + "\\DDC_VM";
								// The result is stored in the shared useVM and is then passed
								// explicitly to fangzhen_start.
								useVM = Directory.Exists(strVM);
								fangzhen_start(re, socket, useVM);
							}
							if (action == "/ddc/fangzhen/step")
							{
								fangzhen_step(re, socket, useVM);
							}
							if (action == "/ddc/fangzhen/control")
							{
								// tiaoshi and fangzhen writes share SetData, which picks the
								// target from the entry's simu_state and useVM.
								SetData(re, socket);
							}
							if (action == "/ddc/fangzhen/RST")
							{
								fangzhen_rst(re, socket, useVM);
							}
							if (action == "/ddc/fangzhen/end")
							{
								fangzhen_stop(re, socket, useVM);
							}

							//监视面板
							if (action == "/ddc/monit_panel")
							{
								WebsocketDB DB = FindDB(socket);
								if (DB != null)
								{
									// monit_panel_send only sends while this switch is on.
									DB.monitPanelSw = true;
								}
							}
							if (action == "/ddc/monit_panel/end")
							{
								WebsocketDB DB = FindDB(socket);
								if (DB != null)
								{
									DB.monitPanelSw = false;
								}
							}
							//图表
							if (action == "/ddc/LineChartDrawer")
							{
								WebsocketDB DB = FindDB(socket);
								if (DB != null)
								{
									// The port lists are rebuilt while SendDictMutex is held, so
									// no other holder of the mutex sees half-filled lists; the
									// finally block releases it even if a chart entry fails to
									// parse.
									Json2Cct.GetInstance().SendDictMutex.WaitOne();
									try
									{
									DB.portId.Clear();
									DB.portIdArg.Clear();
									// The payload is an array of objects with portid, highlimit,
									// lowlimit and type fields.
									JToken[] chartDataList = re["payload"]?.ToArray();
									foreach (JObject chartData in chartDataList)
									{
										string portid = (string)chartData["portid"];
										DB.portId.Add(portid);
										WebsocketDB.PortIdHisArg portIdArg = new WebsocketDB.PortIdHisArg();
										portIdArg.high_limit = (double)chartData["highlimit"];
										portIdArg.low_limit = (double)chartData["lowlimit"];
										string type = (string)chartData["type"];
										// Only "boolean", in any letter case, gives DT_BOOL;
										// "enum", "float", an empty string and any other text all
										// give DT_FLOAT.
										switch (type.ToLower())
										{
											case "boolean":
												portIdArg.dataType = CCTUnitMgr.DATA_TYPE.DT_BOOL;
												break;
											case "enum":
											case "float":
											case "":
											default:
												portIdArg.dataType = CCTUnitMgr.DATA_TYPE.DT_FLOAT;
												break;
										}
										// Dictionary.Add throws on a repeated portid in one
										// payload, and the finally block still releases the mutex.
										DB.portIdArg.Add(portid, portIdArg);

									}
									}
									finally
									{
									Json2Cct.GetInstance().SendDictMutex.ReleaseMutex();
									}

									//清除以前的历史数据
									DB.portIdHis = DB.portIdHis.Where(kv => DB.portId.Contains(kv.Key)).ToDictionary(lv => lv.Key, lv => lv.Value);
									// Resetting the counter restarts the send throttling in
									// line_chart_drawer_send.
									DB.hisSendCount = 0;

								}
							}
							//全局波动
							if (action == "/ddc/global_monit_panel")
							{
								WebsocketDB DB = FindDB(socket);
								if (DB != null)
								{
									Json2Cct.GetInstance().SendDictMutex.WaitOne();
									try
									{
									DB.globalPortId.Clear();
									// This payload is a plain array of port id strings.
									JToken[] globalList = re["payload"]?.ToArray();
									foreach (JToken globalData in globalList)
									{
										string portid = (string)globalData;
										DB.globalPortId.Add(portid);
									}
									}
									finally
									{
									Json2Cct.GetInstance().SendDictMutex.ReleaseMutex();
									}
								}
							}
							//图表删除
							if (action == "/ddc/LineChartDrawer/deleteHis")
							{
								WebsocketDB DB = FindDB(socket);
								if (DB != null)
								{
									Json2Cct.GetInstance().SendDictMutex.WaitOne();
									// Drops every stored chart point for this connection while
									// SendDictMutex is held.
									DB.portIdHis.Clear();
									Json2Cct.GetInstance().SendDictMutex.ReleaseMutex();
								}
								DB.hisSendCount = 0;
							}
                        };


                    });
                }

            }
            catch(Exception ex )
            {
                // Errors raised while creating or starting the server are logged under LogicGP's
                // type and are not passed to the caller.
                LogHelper.Error(typeof(LogicGP), ex, "", "Error");
            }
        }

        /// <summary>
        /// Builds a reply that echoes the request's action, request_id and timestamp, with a
        /// payload of code 200, "success" and a null date.
        /// </summary>
        public static void websocket_ping_reply(JObject objs, IWebSocketConnection socket)
        {
            JObject json = new JObject();
            json.Add("code", 200);
            json.Add("message", "success");
            json.Add("date", null);

            JObject json2 = new JObject();
            json2.Add("action", objs["action"]);
            json2.Add("payload", json);
            json2.Add("request_id", objs["request_id"]);
            json2.Add("timestamp", objs["timestamp"]);

            socket.Send(JsonConvert.SerializeObject(json2));
        }
		
		public static void tiaoshi_start(JObject objs,IWebSocketConnection socket)
		{
			SysInfo.GetInstance().Save();
			// The state is updated before the checks, so it changes even when a check below stops
			// the start.
			LogicGP.update_state(ObjHelper.DATAEVT.DBG_EVT_MAX);
			string strLibName = DevMgr.GetInstance().GetDevName((uint)BacSerMgr.GetInstance().DevNum);
			// An empty library name from the device stops the start with a warning.
			if(String.IsNullOrEmpty(strLibName))
			{
				LogicGP.websocket_message(LogicGP.HDT_MSEEAGE_TYPE.HDT_MESSAGE_INFO, LogicGP.HDT_MSEEAGE_CODE.HDT_MESSAGE_CODE_WARING, LanguageHelper.Globalization("Communication exception, please check if the device is online"));
				return;
			}
			string strHDTVersion1 = SysInfo.GetInstance().CurCfg.HdtComponentVersion;
			// Replacing "HDT" with "MOD" in the device's library version gives the form that
			// HdtComponentVersion is compared against; for example "HDT_1" becomes "MOD_1".
			string strHDTVersion2 = DevMgr.GetInstance().GetHdtLibVersion((uint)BacSerMgr.GetInstance().DevNum).Replace("HDT", "MOD");
			if(strHDTVersion1 != strHDTVersion2)
			{
				LogicGP.websocket_message(LogicGP.HDT_MSEEAGE_TYPE.HDT_MESSAGE_INFO, LogicGP.HDT_MSEEAGE_CODE.HDT_MESSAGE_CODE_WARING, LanguageHelper.Globalization("HDT library version mismatch, please download the configuration again"));
				return;
			}
			// A changed configuration or a different database revision only warns; unlike the two
			// checks above, it does not stop the start.
			if(SysInfo.GetInstance().cfgChanged() || BacSerMgr.GetInstance().DatabaseRevision != DevMgr.GetInstance().GetDataBseRevision((uint)BacSerMgr.GetInstance().DevNum))
			{
				LogicGP.websocket_message(LogicGP.HDT_MSEEAGE_TYPE.HDT_MESSAGE_INFO, LogicGP.HDT_MSEEAGE_CODE.HDT_MESSAGE_CODE_WARING, LanguageHelper.Globalization("Configuration content has been updated, please download the configuration again"));
			}
			JObject payload = objs["payload"] as JObject;
			WebsocketDB dB = FindDB(socket);
			if (dB != null)
			{
                // Load_pgm runs only when the requested pgmId differs from SimuPgmId, and the
                // chart histories are cleared only in that case.
                if (Json2Cct.GetInstance().SimuPgmId != Convert.ToUInt32(payload["pgmId"]))
                {
                    PgmMgr.GetInstance().Load_pgm(Convert.ToUInt32(payload["pgmId"]));
                    Json2Cct.GetInstance().SimuPgmId = Convert.ToUInt32(payload["pgmId"]);

                    dB.portIdHis.Clear();

				}

                // A non-null action makes the next debug_send send even when the values have not
                // changed.
                dB.action = "tiaoshi";
				dB.pid = Convert.ToUInt32(payload["pgmId"]);
				dB.fid = Convert.ToUInt32(payload["functionId"]);
				dB.request_id = objs["request_id"].ToString();
				dB.timestamp = objs["timestamp"].ToString();
				dB.simu_state = false;
				dB.simu_start = false;
				dB.monitPanelSw = true;
				dB.fail_rpm_count = 0;
				dB.mode = false;
				dB.useVM = false;
				dB.dicTSendData.Clear();
				// Pushes a first snapshot at once, then run_work is started.
				SendData(dB);
				LogicGP.run_work();
			}
			
			// Clears the ids of every connection whose mode is true; this entry's mode was just
			// set to false, so it keeps its ids.
			SwitchSimuMode(true);
		}
		public static void fangzhen_start(JObject objs, IWebSocketConnection socket, Boolean useVM = true)
		{
			JObject payload = objs["payload"] as JObject;
			WebsocketDB dB = FindDB(socket);

			// A pgmId or functionId that is an empty string skips the whole start, but
			// SwitchSimuMode below still runs.
			if (dB != null && payload["pgmId"].ToString()!= "" && payload["functionId"].ToString()!="" )
			{
				if (Json2Cct.GetInstance().SimuPgmId != Convert.ToUInt32(payload["pgmId"]))
				{
					PgmMgr.GetInstance().Load_pgm(Convert.ToUInt32(payload["pgmId"]));
					Json2Cct.GetInstance().SimuPgmId = Convert.ToUInt32(payload["pgmId"]);

					dB.portIdHis.Clear();

				}


				if (useVM)
				{
					SysInfo.GetInstance().Save();
					// An empty component version falls back to the "MOD_OLD" directory.
					string hdtVer = string.IsNullOrEmpty(SysInfo.GetInstance().CurCfg.HdtComponentVersion) ? "MOD_OLD"
						: SysInfo.GetInstance().CurCfg.HdtComponentVersion;
					string strVM = SysInfo.GetInstance().GetHdtPath() + "\\DDC_VM";
					// For example, an HDT path of C:\h and version MOD_A give
					// C:\h\MOD_A\hdtdll\libHDT.dll.
					string strHDT = SysInfo.GetInstance().GetHdtPath() + @"\" + hdtVer + @"\hdtdll\libHDT.dll";
					string strDB = SysInfo.GetInstance().CurCfg.FullPath;
					// When the main configuration file is missing but the custom file exists, a
					// database is rebuilt in the temp path from the custom file and used instead.
					if (!File.Exists(strDB) && File.Exists(SysInfo.GetInstance().CurCfg.FullCustomPath))
					{
						strDB = SysInfo.GetInstance().GetTmpPath() + "\\" + SysInfo.GetInstance().CurCfg.DbName + SysInfo.GetInstance().GetDBSuffix();
						CfgConvert cv = new CfgConvert();
						System.Data.DataSet ds = cv.DDC2Cfg(File.ReadAllBytes(SysInfo.GetInstance().CurCfg.FullCustomPath).ToList());
						if (File.Exists(strDB))
							File.Delete(strDB);
						// SQLiteHelper's connection string is pointed at the temp file only for
						// this write and is set back to null afterwards.
						SQLiteHelper.ConnectionString = strDB;
						SQLiteHelper.UpdateDataSet2DB(ds);
						SQLiteHelper.ConnectionString = null;

					}

					LogicGP.update_state(ObjHelper.DATAEVT.DBG_EVT_MAX);
					SimuMgr.GetInstance().StartSimu(strVM, strHDT, strDB, ObjHelper.HLDTYPE.HLD);
				}

				dB.action = "fangzhen";
				dB.request_id = objs["request_id"].ToString();
				dB.timestamp = objs["timestamp"].ToString();
				dB.simu_state = true;
				dB.monitPanelSw = true;
				// mode and useVM are stored per entry; SetData and SwitchSimuMode read them later.
				dB.mode = true;
				dB.useVM = useVM;

				dB.pid = Convert.ToUInt32(payload["pgmId"]);
				dB.fid = Convert.ToUInt32(payload["functionId"]);
				Json2Cct.GetInstance().SendDictMutex.WaitOne();
				// Buffered send data is kept when simu_start is already true, so a running
				// fangzhen keeps its data.
				if (!dB.simu_start)
					dB.dicTSendData.Clear();
				Json2Cct.GetInstance().SendDictMutex.ReleaseMutex();
				SendData(dB, true);
				LogicGP.run_work();
			}

			// Clears the ids of every connection in mode false, so entries left in that mode lose
			// their program and function.
			SwitchSimuMode(false);


		}

		public static void fangzhen_step(JObject objs, IWebSocketConnection socket, Boolean useVM = true)
		{
			JObject payload = objs["payload"] as JObject;
			WebsocketDB dB = FindDB(socket);
			// step is a string code: "2" does a single step, "1" runs, "0" pauses and "3" resets;
			// any other value only updates the ids below.
			if (dB != null && payload["pgmId"].ToString() != "" && payload["functionId"].ToString() != ""
				&& payload["step"].ToString() != "")
			{
                if (Json2Cct.GetInstance().SimuPgmId != Convert.ToUInt32(payload["pgmId"]))
                {
                    PgmMgr.GetInstance().Load_pgm(Convert.ToUInt32(payload["pgmId"]));
                    Json2Cct.GetInstance().SimuPgmId = Convert.ToUInt32(payload["pgmId"]);
                }


                dB.pid = Convert.ToUInt32(payload["pgmId"]);
				dB.fid = Convert.ToUInt32(payload["functionId"]);
				dB.request_id = objs["request_id"].ToString();
				dB.timestamp = objs["timestamp"].ToString();
				// A single step asks SimuMgr to KEEP, or calls Json2Cct.RunSimu when there is no
				// VM; passing true for step makes SendData include the chart even though
				// simu_start is false.
				if(payload["step"].ToString() == "2")
				{
					dB.simu_start = false;
					if(useVM)
						SimuMgr.GetInstance().SetSimuState(PgmMgr.GetInstance().GetPgmObjId(dB.pid), BacEnum.BACNET_CCT_DEBUG_SETUP.KEEP);
                    else
						Json2Cct.GetInstance().RunSimu(0, null, null);

					SendData(dB ,true,true);
				}
				else if (payload["step"].ToString() == "1")
				{
					// No snapshot is sent here; with simu_start true, later SendData calls include
					// the line chart.
					dB.simu_start = true;
					if (useVM)
						SimuMgr.GetInstance().SetSimuState(PgmMgr.GetInstance().GetPgmObjId(dB.pid), BacEnum.BACNET_CCT_DEBUG_SETUP.START);
				}
				else if (payload["step"].ToString() == "0")
				{
					dB.simu_start = false;
					if (useVM)
						SimuMgr.GetInstance().SetSimuState(PgmMgr.GetInstance().GetPgmObjId(dB.pid), BacEnum.BACNET_CCT_DEBUG_SETUP.PAUSE);
					// Pausing pushes one snapshot so the client shows the paused state.
					SendData(dB, true);
				}
				else if (payload["step"].ToString() == "3")
				{
					dB.simu_start = false;
					// A reset goes through fangzhen_rst, then a snapshot is pushed.
					fangzhen_rst(objs, socket, useVM);
					SendData(dB, true);
				}
			}
		}

		/// <summary>
		/// Reloads the program whenever pgmId is not empty, even when it is the same program, and
		/// clears Json2Cct's ObjectValue and dictVar; with a VM it also restarts the simulator.
		/// </summary>
		public static void fangzhen_rst(JObject objs, IWebSocketConnection socket, Boolean useVM = true)
		{
			JObject payload = objs["payload"] as JObject;
			if(payload["pgmId"].ToString() != "")
			{
                PgmMgr.GetInstance().Load_pgm(Convert.ToUInt32(payload["pgmId"]));
                Json2Cct.GetInstance().SimuPgmId = Convert.ToUInt32(payload["pgmId"]);

                Json2Cct.GetInstance().ObjectValue.Clear();
                Json2Cct.GetInstance().dictVar.Clear();
            }
            if (useVM)
            {
				// Stop runs before start: stop clears the entry and stops SimuMgr, and start sets
				// the fields again from the same payload.
				fangzhen_stop(objs, socket, useVM);
				fangzhen_start(objs, socket, useVM);
			}
		}

		/// <summary>
		/// objs is not read here, which is why OnClose can pass null; mode and simu_state are left
		/// as they were.
		/// </summary>
		public static void fangzhen_stop(JObject objs, IWebSocketConnection socket, Boolean useVM = true)
		{
			WebsocketDB dB = FindDB(socket);
			if (dB != null)
			{
				dB.pid = dB.fid = 0;
				dB.request_id  = dB.timestamp = "";
				dB.monitPanelSw = false;
			}
			if (useVM)
				SimuMgr.GetInstance().StopSimu();
		}

        /// <summary>
        /// Two nulls count as equal; otherwise the dictionaries must have the same count and every
        /// key of dict1 must be in dict2 with a value that AreValuesEqual accepts, whatever the key
        /// order.
        /// </summary>
        static bool AreDictionariesEqual(IDictionary dict1, IDictionary dict2)
        {
            if (dict1 == null && dict2 == null) return true;
            if (dict1 == null || dict2 == null) return false;
            if (dict1.Count != dict2.Count) return false;

            foreach (DictionaryEntry entry in dict1)
            {
                if (!dict2.Contains(entry.Key))
                    return false;

                if (!AreValuesEqual(entry.Value, dict2[entry.Key]))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// The dictionary test comes before IEnumerable because dictionaries are also enumerable
        /// and would otherwise be compared by enumeration order; strings are compared character by
        /// character through the IEnumerable branch.
        /// </summary>
        static bool AreValuesEqual(object value1, object value2)
        {
            if (value1 == null && value2 == null) return true;
            if (value1 == null || value2 == null) return false;

            if (value1 is IDictionary dict1 && value2 is IDictionary dict2)
            {
                return AreDictionariesEqual(dict1, dict2);
            }
            else if (value1 is IEnumerable enum1 && value2 is IEnumerable enum2)
            {
                var enumerator1 = enum1.GetEnumerator();
                var enumerator2 = enum2.GetEnumerator();

                while (enumerator1.MoveNext())
                {
                    if (!enumerator2.MoveNext() || !AreValuesEqual(enumerator1.Current, enumerator2.Current))
                        return false;
                }

                // For example, [1,2] against [1,2,3] passes the loop, but enumerator2 still has an
                // item, so the result is false.
                return !enumerator2.MoveNext();
            }
            else
            {
                // Uses the values' own Equals, so a boxed int 1 and a boxed double 1.0 are
                // unequal.
                return EqualityComparer<object>.Default.Equals(value1, value2);
            }
        }


        /// <summary>
        /// The dicTData argument is not read; the data comes from debugValue and is compared with
        /// ws.lastDebugValue.
        /// </summary>
        public static void debug_send(WebsocketDB ws,Dictionary<string, string> dicTData, DebugValue debugValue, bool isSimu = false)
        {
            JObject json = new JObject();
            // When both dictionaries are empty, nothing is sent.
            if (debugValue.dicData.Count > 0 || debugValue.rectBindBacnetPropertyDicData.Count > 0)
            {
				bool isEqual1 = AreValuesEqual(debugValue.dicData, ws.lastDebugValue.dicData);
				bool isEqual2 = AreValuesEqual(debugValue.rectBindBacnetPropertyDicData, ws.lastDebugValue.rectBindBacnetPropertyDicData);
				if (isEqual1 && isEqual2 && ws.action == null)
                {
                    return;
                }
                // Clearing action means only the first send after a start is forced; after that, a
                // send needs changed data.
                ws.action = null;
				if(!isSimu)
					json.Add("action", "/ddc/tiaoshi");
				else
					json.Add("action", "/ddc/fangzhen");
				if (debugValue.dicData.Count > 0)
				{
					// payload and propertypayload are added only when their dictionaries have
					// entries.
					json.Add("payload", JObject.FromObject(debugValue.dicData));
				}
				if (debugValue.rectBindBacnetPropertyDicData.Count > 0)
				{
                    json.Add("propertypayload", JObject.FromObject(debugValue.rectBindBacnetPropertyDicData));
				}

				json.Add("timestamp", ws.timestamp);
				json.Add("request_id", ws.request_id);
				ws.Socket.Send(JsonConvert.SerializeObject(json));
            }
        }

        /// <summary>
        /// Panels are sorted by type and then by dataType with ordinal comparison; OrderBy is
        /// stable, so panels with equal keys keep their input order.
        /// </summary>
        public static void monit_panel_send(WebsocketDB ws,List<MonitPanel> listMonitPanel, bool isSimu = false)
        {
            if ((listMonitPanel.Count > 0) && ws.monitPanelSw)
            {
                Comparer<MonitPanel> comparer = Comparer<MonitPanel>.Create((rect1, rect2) =>
                {
                    int cmp = string.Compare(rect1.type, rect2.type, StringComparison.Ordinal);

                    if (cmp == 0)
                    {
                        cmp = string.Compare(rect1.dataType, rect2.dataType, StringComparison.Ordinal);
                    }
                    return cmp;
                });
                var jsonData = new
                {
                    action = isSimu ? "/ddc/monit_panel" : "/ddc/monit_panel",
					timestamp = ((DateTime.UtcNow.Ticks - new DateTime(1970,1,1, 0,0,0, DateTimeKind.Utc).Ticks) /10000).ToString(),
					request_id = ws.request_id,
                    payload = listMonitPanel.OrderBy(rect=>rect, comparer).ToList()//列表式监视面板增加排序功能
				};
                ws.Socket.Send(JsonConvert.SerializeObject(jsonData));
            }
        }

        /// <summary>
        /// Uses the same sort and timestamp as monit_panel_send but does not check monitPanelSw;
        /// SendData calls it only when globalPortId has entries.
        /// </summary>
        public static void global_monit_panel_send(WebsocketDB ws, List<MonitPanel> listGmonitPanel, bool isSimu = false)
        {
            if (listGmonitPanel.Count > 0)
            {
                Comparer<MonitPanel> comparer = Comparer<MonitPanel>.Create((rect1, rect2) =>
                {
                    int cmp = string.Compare(rect1.type, rect2.type, StringComparison.Ordinal);

                    if (cmp == 0)
                    {
                        cmp = string.Compare(rect1.dataType, rect2.dataType, StringComparison.Ordinal);
                    }
                    return cmp;
                });
                var jsonData = new
                {
                    action = "/ddc/global_monit_panel",
					timestamp = ((DateTime.UtcNow.Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks) / 10000).ToString(),
					request_id = ws.request_id,
                    payload = listGmonitPanel.OrderBy(rect => rect, comparer).ToList()//列表式监视面板增加排序功能
				};
                ws.Socket.Send(JsonConvert.SerializeObject(jsonData));
            }
        }

        public static void line_chart_drawer_send(WebsocketDB ws, Dictionary<string, CCTUnitMgr.DATA_TYPE> dicLineChartDataType, Dictionary<string, double> dicLineChart, bool isSimu = false)
        {
			// The counter rises on every call, including calls that store or send nothing.
			ws.hisSendCount++;

            if (ws.portId.Count > 0 && dicLineChart.Count > 0)
            {
                string timeNow = DateTime.Now.ToString("HH:mm:ss:fff");
                foreach (var portId in dicLineChart.Keys)
                {
					if (!ws.portIdHis.ContainsKey(portId))
					{
						ws.portIdHis.Add(portId, new Dictionary<string, double>());
					}
					// A sample is stored under the current time key; a second sample for the same
					// port in the same millisecond is ignored.
					if(!ws.portIdHis[portId].ContainsKey(timeNow))
						ws.portIdHis[portId].Add(timeNow, dicLineChart[portId]);
                }

                //历史数据越多，图像回放越慢
                //图表控件性能最大回放1m数据，大于1m限制发送数据量
                if (ws.hisSendCount > 500 && ws.hisSendCount % 5 != 0)
                {
                    return;
                }

                var jsonData = new Dictionary<string, object>();
                jsonData["action"] = "/ddc/LineChartDrawer";
                jsonData["payload"] = new Dictionary<string, object>();
                // Series with the most points come first, and this order decides which boolean
                // series get the lower offsets.
                var sortedArgs = ws.portIdHis
                    .OrderByDescending(kv => kv.Value.Count);

                //when draw bool type, we should drag 20 units for each bool type arg
                int bitBias = 20;//每一个bool值draw的差值
                int offset = 0;

                foreach (var item in sortedArgs)
                {
                    string portId = item.Key;
                    WebsocketDB.PortIdHisArg arg = ws.portIdArg[portId];
                    // The fixed-width HH:mm:ss:fff keys sort as strings in time order within one
                    // day.
                    var dicHis = item.Value.OrderBy(kvp => kvp.Key);

                    var echartsDataList = new List<EchartsData>();

                    CCTUnitMgr.DATA_TYPE dataType = arg.dataType;
                    foreach (var kvp in dicHis)
                    {
                        double value = 0;
                        if (dataType == CCTUnitMgr.DATA_TYPE.DT_BOOL)
                        {
                            value = kvp.Value * (bitBias / 2) + offset;
                        }
                        else
                        {
                            value = kvp.Value;
                            if (value > arg.high_limit)
                            {
                                value = arg.high_limit;
                            }
                            else if (value < arg.low_limit)
                            {
                                value = arg.low_limit;
                            }

							//value 线性变化 high-low 映射到 0 —— 120
							value = (value - arg.low_limit) / (arg.high_limit - arg.low_limit) * 120;

                        }
                        // Today's date is put in front of the stored time key to form the point's
                        // time label.
                        object[] value2 = { DateTime.Now.ToString("yyyy-MM-dd ") + kvp.Key, value, kvp.Value };
                        var echartsData = new EchartsData { name = kvp.Key, value = value2 };
                        echartsDataList.Add(echartsData);

                    }
                    if (dataType == CCTUnitMgr.DATA_TYPE.DT_BOOL)
                        offset += bitBias;

                    ((Dictionary<string, object>)jsonData["payload"]).Add(portId, echartsDataList);
                }

				string json = JsonConvert.SerializeObject(jsonData);

                ws.Socket.Send(json);
                // Only the histories of ports in this sample are cleared, so each send carries the
                // points gathered since the last send.
                foreach(var key in dicLineChart.Keys)
                {
                    ws.portIdHis[key].Clear();
                }
            }
        }

        //receive from vm and push
        public static bool SendData (WebsocketDB ws, bool isSimu = false, bool step = false)
        {
            try
            {
                DebugValue debugValue = new DebugValue();
                if (isSimu && !useVM)
                {
                    // fangzhen without a VM reads values that Json2Cct holds itself; every other
                    // case reads through the original configuration DataSet.
                    debugValue = Json2Cct.GetInstance().GetTrackData(ws.pid, ws.fid, ws.portId, ws.globalPortId);
                }
                else
                {
                    try
                    {
						// A simulator that is not working normally raises an error message, but
						// the read is still tried.
						if(isSimu && !SimuMgr.GetInstance().DevNormal)
							LogicGP.websocket_message(LogicGP.HDT_MSEEAGE_TYPE.HDT_MESSAGE_INFO, LogicGP.HDT_MSEEAGE_CODE.HDT_MESSAGE_CODE_ERROR, LanguageHelper.Globalization("Simulation status abnormal, please check"));
						debugValue = Json2Cct.GetInstance().GetTrackData(ws.pid, ws.fid, SysInfo.GetInstance().CurCfg.GetOrgDataSet(), ws.portId, ws.globalPortId, isSimu);
                    }
                    catch(Exception ex)
                    {
                        // Read errors are passed to the parentForm thread, which cancels the work
                        // and logs; debugValue stays empty, so the sends below have nothing to
                        // send.
                        LogicGP.parentForm.Invoke(new Action(() =>
                        {
                            LogicGP.cancel_work();
                            LogHelper.Error(typeof(PushHelper), ex, "", "Error");
                        }));
                    }

                }

				if (debugValue.fail_rpm)
                {
					return false;
				}

				debug_send(ws,debugValue.dicData, debugValue, isSimu );
				monit_panel_send(ws,debugValue.listMonitPanel, isSimu );
				if(ws.globalPortId.Count>0)
					global_monit_panel_send(ws,debugValue.listGlobalMonitPanel, isSimu);
				// The line chart is sent on every tiaoshi push, but in fangzhen only while it is
				// running or on a single step.
				if ( (ws.simu_start || !isSimu )|| step )
					line_chart_drawer_send(ws,debugValue.dicLineChartDataType, debugValue.dicLineChart, isSimu);

			}
			catch(Exception)
            {

            }

			return true;
        }
        /// <summary>
        /// Writes one port value or out-of-service flag to wherever the entry's session runs; it
        /// returns quietly if the port cannot be resolved.
        /// </summary>
        public static void SetData(JObject objs,IWebSocketConnection socket)
        {
            if (objs == null)
                return;

            JObject payload = objs["payload"] as JObject;
            string strPortId = payload["portId"].ToString();
            double value = 0;
            uint dataType, unitId;
            uint devObjId = 0;
            uint arrayIndex = 0;

            WebsocketDB dB = FindDB(socket);
			if (dB != null)
			{
                if (!Json2Cct.GetInstance().GetIdByPort(dB.pid, dB.fid, strPortId, out devObjId, out arrayIndex, out dataType, out unitId))
                    return;

                if (payload["portValue"] != null && (string)payload["portValue"] != "")
                {
                    string strValue = (string)payload["portValue"];
                    // ASCII and full-width commas become dots before the invariant parse, so "1,5"
                    // is stored as 1.5.
                    strValue = strValue.Replace(",", ".").Replace("，", ".");
                    if (LibHelper.IsNumeric(strValue))
                    {
                        value = Convert.ToDouble(strValue, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // Text that is not numeric is rejected for float ports; other data types
                        // convert it through GetType2Value.
                        if ((CCTUnitMgr.DATA_TYPE)dataType == CCTUnitMgr.DATA_TYPE.DT_FLOAT)
                            return;
                        //if not numeric, treat as string
                        value = PELNOZA.CCTUnitMgr.GetInstance().GetType2Value((CCTUnitMgr.DATA_TYPE)dataType, strValue);
                    }
                    // fangzhen without a VM writes into Json2Cct; with a VM the write goes to
                    // SimuMgr; tiaoshi writes to the device numbered BacSerMgr.DevNum.
                    if (dB.simu_state && !dB.useVM)
                    {
                        Json2Cct.GetInstance().SetPortData(dB.pid, unitId, strPortId, value);
                    }
                    else
                    {
                        DataSet orgDS = SysInfo.GetInstance().CurCfg.GetOrgDataSet();
                        // When bits 0xFF000 of the id are all zero, bits 20 and 21 are cleared
                        // with the 0xFFCFFFFF mask and the id is translated through
                        // ObjIdTransOrder.
                        if (orgDS != null && (devObjId & 0xFF000u) == 0)
                        {
                            devObjId = ObjHelper.ObjIdTransOrder(orgDS, devObjId & 0xFFCFFFFFu);
                        }
                        BacEnum.BACNET_OBJECT_PRIORITY priority = BacEnum.BACNET_OBJECT_PRIORITY.BACNET_NO_PRIORITY;
						if(dB.useVM)
                            SimuMgr.GetInstance().LogicSetTrakValue(devObjId, value, priority, (int)arrayIndex);
						else
                            DevMgr.GetInstance().LogicSetTrakValue((uint)BacSerMgr.GetInstance().DevNum, devObjId, value, priority, (int)arrayIndex);
                    }
				}

                // The out-of-service flag is handled even without a value; in that case devObjId
                // is used exactly as GetIdByPort returned it.
                if (payload["outofservice"] != null)
                {
                    bool outSer = (bool)payload["outofservice"];
                    if (!(dB.simu_state && !dB.useVM))
					{
						if(dB.useVM)
							SimuMgr.GetInstance().SetObjOutSer(devObjId, outSer);
						else
							DevMgr.GetInstance().SetObjOutSer((uint)BacSerMgr.GetInstance().DevNum, devObjId, outSer);
					}

                }

            }

        }

        //根据socket查找websocket对象
        public static WebsocketDB FindDB(IWebSocketConnection socket)
        {
            if (socketList.Count > 0)
            {
                // Matches on connection reference with a linear scan and returns null for a socket
                // that has no entry.
                for (int i = 0; i < socketList.Count; i++)
                {
                    if (socketList[i].Socket == socket)
                        return socketList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Clears pid, fid, request_id and timestamp on every entry whose mode equals the argument;
        /// other fields are left unchanged.
        /// </summary>
        public static void SwitchSimuMode(bool mode) //false:tiaoshi; true: fangzhen
        {
            if (socketList.Count > 0)//mode: false tiaoshi,true fangzhen
            {
				for (int i = 0; i < socketList.Count; i++)
				{
					if(socketList[i].mode == mode)// 之前仿真界面，返回到调试的话，传mode； 之前调试界面仿真的话，传!mode
					{
						socketList[i].pid = socketList[i].fid = 0;
						socketList[i].request_id = socketList[i].timestamp = "";
					}
				}
			}
		}
    }
}
