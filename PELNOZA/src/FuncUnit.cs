using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace PELNOZA {
    /// <summary>
    /// Holds the blocks and connections of one diagram, filters out invalid ones, and derives an
    /// execution order from the wiring.
    /// </summary>
    public class FuncUnit {
        /// <summary>
        /// 原始数据，解析文件数据的结果
        /// </summary>
        public JObject rawObjs = null;
        /// <summary>
        /// 新的数据,经过检测后，连线、矩形是有效的，保持的数据都是能正确运行的
        /// </summary>
        public JObject newObjs = null;
        /// <summary>
        /// 方块列表
        /// </summary>
        List<RectUnit> lstRects = new List<RectUnit>();
        /// <summary>
        /// 连线列表
        /// </summary>
        List<LineUnit> lstLines = new List<LineUnit>();
        /// <summary>
        /// 方块生成的列表
        /// </summary>
        List<RectUnit> lstOrderRects = new List<RectUnit>();
        public FuncUnit(uint id) {
            this.id = id;
        }

        /// <summary>
        /// 添加连线
        /// </summary>
        /// <param name="id"></param>
        /// <param name="scell"></param>
        /// <param name="sport"></param>
        /// <param name="tcell"></param>
        /// <param name="tport"></param>
        public void AddLine(string id, string scell,string sport, string tcell,string tport) {
            LineUnit sLine = new LineUnit();
            sLine.id = id;
            sLine.SourceCell = scell;
            sLine.SourcePort = sport;
            sLine.TargetCell = tcell;
            sLine.TargetPort = tport;
            sLine.good = true;
            lstLines.Add(sLine);
        }

        /// <summary>
        /// 验证connect,如果起点或终点方块被设置为invalid,则设置此连线为invalid
        /// </summary>
        public void CheckLine() {
            // Connections are never re-enabled here, so a block that is made valid again later
            // leaves its connections marked bad. An endpoint that cannot be found does not
            // invalidate the connection.
            for (int i = 0; i < lstLines.Count; i++) {
                var sbeg = FindRectById(lstLines[i].SourceCell);
                if(sbeg != null) {
                    if (!sbeg.good)
                        lstLines[i].good = false;
                }
                var send = FindRectById(lstLines[i].TargetCell);
                if (send != null) {
                    if (!send.good)
                        lstLines[i].good = false;
                }
                
            }
        }

        /// <summary>
        /// 生成新的json，只保留有效的方块和连线
        /// </summary>
        public void GenNewJson() {
            //初始化
            var lineIndex = 0;
            var rectIndex = 0;
            newObjs = new JObject();
            var cells = new JArray();
            if(rawObjs != null) {
                var objs = rawObjs["cells"];
                foreach (var obj in objs) {
                    if (obj["shape"].ToString()=="edge") {
                        // Edges are matched to connections by position, so the k-th "edge" in
                        // rawObjs must be the k-th added connection. Otherwise this reads the
                        // wrong flag or goes out of range.
                        var line = lines[lineIndex];
                        if(line.good) {
                            cells.Add(obj);
                        }
                        lineIndex++;
                        continue;
                    }
                    // Cells with any other shape are dropped from the new diagram.
                    if( obj["shape"].ToString() == "rect") {
                        // Rects are likewise matched to blocks in the order they were added.
                        var rect = rects[rectIndex];
                        if (rect.good) {
                            cells.Add(obj);
                        }
                        rectIndex++;
                        continue;
                    }
                }
            }
            newObjs.Add("cells", cells);
        }
        #region public property
        /// <summary>
        /// 功能码
        /// </summary>
        public uint id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 输入量个数
        /// </summary>
        public int inputCount { get; set; }
        /// <summary>
        /// 输出量个数
        /// </summary>
        public int outputCount { get; set; }
        /// <summary>
        /// 方块列表
        /// </summary>
        public List<RectUnit> rects {
            get {
                // Returns a copy of the list, but the elements are shared. Setting good on an item
                // still changes the stored block.
                return new List<RectUnit>(lstRects);
            }
        }
        /// <summary>
        /// 连接列表
        /// </summary>
        public List<LineUnit> lines {
            get {
                return new List<LineUnit>(lstLines);
            }
        }
        #endregion

        public RectUnit AddRect(string id, string name, uint rectid, Point pos, Dictionary<string, string> dicAttrs) {
            RectUnit sInfo = new RectUnit();
            sInfo.id = id;
            sInfo.name = name;
            sInfo.rectid = rectid;
            sInfo.position = pos;
            sInfo.dicAttrs = dicAttrs;
            sInfo.good = true;
            lstRects.Add(sInfo);
            return sInfo;
        }

        /// <summary>
        /// 查找方块，返回方块的引用
        /// </summary>
        /// <param name="rid"></param>
        /// <returns></returns>
        public RectUnit FindRectById(string rid) {
            if (string.IsNullOrEmpty(rid))
                return null;
            for (int i = 0; i < lstRects.Count; i++) {
                if(lstRects[i].id == rid)
                    return lstRects[i];
            }
            return null;
        }

        /// <summary>
        /// 查找方块，返回方块的引用
        /// </summary>
        /// <param name="rectid"></param>
        /// <returns></returns>
        public RectUnit FindRectById(uint rectid) {
            for (int i = 0; i < lstRects.Count; i++) {
                if (lstRects[i].rectid == rectid)
                    return lstRects[i];
            }
            return null;
        }

        /// <summary>
        /// 查找端口,返回端口的引用
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="pid"></param>
        /// <returns></returns>
        public PortUnit FindPortById(RectUnit rect, string pid) {
            if (rect == null || string.IsNullOrEmpty(pid))
                return null;
            return rect.FindPortById(pid);
        }

        /// <summary>
        /// 查找端口，需要提供方块的名称和端口的id
        /// </summary>
        /// <param name="rid"></param>
        /// <param name="pid"></param>
        /// <returns></returns>
        public PortUnit FindPortById(string rid,string pid) {
            if (string.IsNullOrEmpty(rid) || string.IsNullOrEmpty(pid))
                return null;
            RectUnit rect = FindRectById(rid);
            if(rect != null) {
                return rect.FindPortById(pid);
            }
            return null;
        }

        public int FindRectIndexById(string rid) {
            if (string.IsNullOrEmpty(rid))
                return -1;
            for(int i = 0; i < lstRects.Count; i++) {
                var sr = lstRects[i];
                if (sr.id == rid)
                    return i;
            }
            return -1;
        }

        public List<RectUnit> GetRectList() {
            // Unlike rects, this returns the live list, so callers can add or remove blocks
            // directly.
            return lstRects;
        }
        /// <summary>
        /// 边的关系构建出来的方块顺序
        /// </summary>
        /// <param name="force">为true时重新构建方块顺序</param>
        /// <returns></returns>
        public List<RectUnit> BuildRectOrder(bool force=false) {
            // The cached order is reused even after blocks or connections change, unless force is
            // true.
            if (!force && lstOrderRects.Count > 0)
                return lstOrderRects;
            // The wiring must be bound before ordering, because InsertPreRect follows InCellId on
            // the input ports.
            lstOrderRects.Clear();
            //绑定线条和端口
            BindLinePort();
            //按偏移排序
            var lstSorts = lstRects.OrderByDescending(s => s.position.X).ToList();
            //先把无输入的方块加进去
            for (int i = 0; i < lstRects.Count; i++) {
                // Blocks with no inputs come first.
                if (lstRects[i].inputCount == 0)
                    lstOrderRects.Add(lstRects[i]);
            }
            //依次处理链头
            for (var i = 0; i < lstSorts.Count; i++) {
                var sr = lstSorts[i];
                // Blocks with no inputs are already placed, and pure sinks are deferred to the end
                // unless a downstream chain pulls them in.
                if (sr.inputCount == 0 || sr.outputCount==0) {
                    continue;
                }
                if (lstOrderRects.Contains(sr)) {
                    continue;
                }
                lstOrderRects.Add(sr);
                InsertPreRect(sr, lstOrderRects); //插入往上的方块

            }
            //最后把未插入的方块加入列表
            for (int i = 0; i < lstRects.Count; i++) {
                // The final pass only adds blocks with no outputs. A block with both inputs and
                // outputs is always placed by the loop above, so none are lost.
                if (lstRects[i].outputCount == 0 && !lstOrderRects.Contains(lstRects[i]))
                    lstOrderRects.Add(lstRects[i]);
            }
            return lstOrderRects;
        }
        #region 建立方块顺序
        //插入有关联的上游方块，并且加到方块列表中
        private void InsertPreRect(RectUnit rect, List<RectUnit> orects) {
            if (rect == null)
                return;
            for (int i = 0; i < rect.ports.Count; i++) {
                if (rect.ports[i].action == PortUnit.Action.ACTION_IN && rect.ports[i].InCellId != null) {
                    var sprect = FindRectById(rect.ports[i].InCellId);
                    // The Contains check stops repeat visits, which also ends recursion on cycles.
                    // An upstream block already placed after rect is not moved.
                    if (sprect != null && !orects.Contains(sprect)) {
                        // Each predecessor is placed directly before rect, so its own
                        // predecessors, inserted recursively, end up before it.
                        orects.Insert(orects.IndexOf(rect), sprect);// 将上个方块插入到当前方块前
                        InsertPreRect(sprect, orects);  //再次调用该方法
                    }
                }
            }
        }
        private void BindLinePort() {
            for (int i = 0; i < lstRects.Count; i++) {
                // Old bindings are cleared first, so removed or invalidated connections leave no
                // stale inputs.
                lstRects[i].ClearInPort();
            }
            for (int i = 0; i < lstLines.Count; i++) {
                if (!lstLines[i].good)
                    continue;
                // When several good connections target the same port, the last one in the list
                // wins.
                var eport = FindPortById(lstLines[i].TargetCell, lstLines[i].TargetPort);
                if (eport != null) {
                    eport.InCellId = lstLines[i].SourceCell;
                    eport.InPortId = lstLines[i].SourcePort;
                    var sbeg = FindRectById(lstLines[i].SourceCell);
                    if (sbeg != null) {
                        eport.InObjId = sbeg.rectid;
                        // The index is truncated to a byte, so -1 or values above 255 wrap. For
                        // example, -1 becomes 255.
                        eport.InPortIndex = (byte)sbeg.FindOutPortIndexById(lstLines[i].SourcePort);
                    }
                }
            }
        }
        #endregion
    }
}
