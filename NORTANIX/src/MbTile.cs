/*
 * Lists the distinct objects under one device node and keeps their current values refreshed. The
 * constructor builds a flat table from the node's children and binds it to the tree list. When a
 * parent is supplied, a background worker then polls for values in a loop. Row order matches the
 * order of the collected object IDs, so each returned value lands on the row at the same position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using PELNOZA;
using CALTATIA;
using SYLETIX;
using ALSADEX;

namespace NORTANIX
{
    public partial class MbTile : MyXtraUserControl
    {
        /// <summary>
        /// With up to this many IDs, values come from the parent; with more, they are read from the
        /// device manager in one call.
        /// </summary>
        private const int MaxBatchReadCount = 10;
        /// <summary>
        /// The table's columns are key, parent, number, name and value, so index 4 is the value
        /// column.
        /// </summary>
        private const int ObjectValueColumnIndex = 4;

        private uint mDevId = 0;
        private List<uint> lstObjIDs = new List<uint>();
        private DataTable mObjTable = new DataTable();
        private object mParent = null;

        private bool bgWorker_CanContinueRun = false;
        private System.ComponentModel.BackgroundWorker bgWorker = new System.ComponentModel.BackgroundWorker();

        public MbTile(TreeListNode nodes,object parent)
        {
            InitializeComponent();

            if (nodes == null) return;

            if (!nodes.HasChildren) return;

            mParent = parent;

            // The device ID is parsed from the node's fourth display column, and Convert throws if
            // that text isn't numeric.
            mDevId = Convert.ToUInt32(nodes.GetDisplayText(3).Trim());

            mObjTable.Columns.Add(treeListObjs.KeyFieldName, typeof(int));
            mObjTable.Columns.Add(treeListObjs.ParentFieldName, typeof(int));

            for (int n = 0; n < treeListObjs.Columns.Count; n++)
            {
                mObjTable.Columns.Add(treeListObjs.Columns[n].FieldName, typeof(string));
            }

            // IDs restart from the helper's initial value for each tile, and the DBNull parent
            // makes every row top-level.
            TLIDHelper.GetInstance().Reset();
            foreach (TreeListNode nd in nodes.Nodes)
            {
                int nid = TLIDHelper.GetInstance().GetNewID(DBNull.Value);

                uint iobj = Convert.ToUInt32(nd[4]);
                uint id = Convert.ToUInt32(nd[5]);
                // Repeated object IDs are skipped, so children with IDs 7, 9, 7 produce two rows.
                if (!lstObjIDs.Contains(id))
                {
                    lstObjIDs.Add(id);
                    mObjTable.Rows.Add(new object[] { nid, DBNull.Value, ObjHelper.ObjId2Str(iobj),nd[1],nd[2] });
                }
            }
            treeListObjs.DataSource = mObjTable;


            PELNOZA.DevInfo mdv = nodes.Tag as PELNOZA.DevInfo;
            ObjectNameText = mdv.Name + "(" + mdv.Port.ToString() + ":" + mdv.Addr.ToString() + ")";
            
            if(mParent != null)
            {
                bgWorker.WorkerSupportsCancellation = true;
                bgWorker.DoWork += BgWorker_DoWork;
                if (!bgWorker.IsBusy)
                    bgWorker.RunWorkerAsync();
            }
        }

        public string ObjectNameText
        {
            get
            {
                return labelControlName.Text;
            }
            set
            {
                labelControlName.Text = value;
            }
        }

        private void BgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            bgWorker_CanContinueRun = true;
            while (bgWorker_CanContinueRun)
            {
                string[] values;
                if (lstObjIDs.Count <= MaxBatchReadCount)
                {
                    // If the parent returns nothing, the objects are registered with it and this
                    // worker run ends without polling again.
                    values = (mParent as ObjUpdate).GetObjectValues(mDevId, lstObjIDs);
                    if (values == null || values.Length == 0)
                    {
                        (mParent as ObjUpdate).RegisterObject(mDevId, lstObjIDs);
                        return;
                    }
                }
                else
                    values = DevMgr.GetInstance().GetPresvalue(mDevId, lstObjIDs.ToArray());
                // Empty results or a disposed control disable the tile and end the loop.
                if (values.Length == 0 || base.IsDisposed)
                {
                    bgWorker_CanContinueRun = base.Enabled = false;
                    return;
                }
                // The table is bound to the tree list, so rows are updated on the UI thread.
                Invoke((MethodInvoker)delegate
                {
                    for(int m = 0;m < mObjTable.Rows.Count;m++)
                    {
                        // When fewer values than rows are returned, the extra rows keep their old
                        // values.
                        if (m < values.Length) mObjTable.Rows[m][ObjectValueColumnIndex] = values[m];
                    }
                });

                // The interval is in seconds, so 2 gives a 2000 ms sleep.
                Thread.Sleep(SysInfo.GetInstance().RFInterval * 1000);
            }
        }
    }
}
