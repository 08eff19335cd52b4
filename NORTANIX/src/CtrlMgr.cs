using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace NORTANIX
{
    /// <summary>
    /// 控件辅助方法
    /// </summary>
    public static partial class CtrlMgr
    {
        /// <summary>
        /// 窗口置顶/取消置顶
        /// </summary>
        public static void SetDeskTop(IntPtr handle, bool top)
        {
            Form form = Control.FromHandle(handle) as Form;
            if (form != null)
            {
                form.TopMost = top;
            }
        }

        /// <summary>
        /// 追加文本并滚动到末尾
        /// </summary>
        public static void AppendText(MemoEdit memo, string text)
        {
            // LogPrint's and MBSData's reading threads append here: the text goes in on the memo's
            // own thread (Mono's X11 driver deadlocks when two threads work one control).
            if (memo.InvokeRequired) { memo.BeginInvoke(new Action(() => AppendText(memo, text))); return; }
            memo.Text += text;
            memo.SelectionStart = memo.Text.Length;
            memo.ScrollToCaret();
        }

        /// <summary>
        /// 按内容调整表格列宽
        /// </summary>
        public static void gridColumnAdjust(GridControl grid)
        {
            GridView view = grid.MainView as GridView;
            if (view != null)
            {
                view.BestFitColumns();
            }
        }

        /// <summary>
        /// 清空编辑框
        /// </summary>
        public static void BaseEditReset(params BaseEdit[] edits)
        {
            foreach (BaseEdit edit in edits)
            {
                edit.EditValue = null;
            }
        }

        /// <summary>
        /// 初始化单位下拉框，项的格式为 "名称(编号)"，getUnitId 取括号里的编号
        /// </summary>
        public static void UnitEditInit(params ComboBoxEdit[] edits)
        {
            foreach (ComboBoxEdit edit in edits)
            {
                edit.Properties.Items.Clear();
                foreach (var unit in Units)
                {
                    edit.Properties.Items.Add(unit.Item2 + "(" + unit.Item1 + ")");
                }
            }
        }

        // BACnet engineering units (standard numbers).
        private static readonly Tuple<int, string>[] Units =
        {
            Tuple.Create(95, "no-units"), Tuple.Create(98, "percent"), Tuple.Create(62, "degrees-Celsius"),
            Tuple.Create(64, "degrees-Fahrenheit"), Tuple.Create(63, "degrees-Kelvin"), Tuple.Create(29, "percent-relative-humidity"),
            Tuple.Create(53, "pascals"), Tuple.Create(54, "kilopascals"), Tuple.Create(55, "bars"),
            Tuple.Create(5, "volts"), Tuple.Create(124, "millivolts"), Tuple.Create(3, "amperes"), Tuple.Create(2, "milliamperes"),
            Tuple.Create(4, "ohms"), Tuple.Create(47, "watts"), Tuple.Create(48, "kilowatts"), Tuple.Create(19, "kilowatt-hours"),
            Tuple.Create(27, "hertz"), Tuple.Create(85, "liters-per-second"), Tuple.Create(135, "cubic-meters-per-hour"),
            Tuple.Create(74, "meters-per-second"), Tuple.Create(31, "meters"), Tuple.Create(73, "seconds"),
            Tuple.Create(72, "minutes"), Tuple.Create(71, "hours"), Tuple.Create(96, "parts-per-million"),
            Tuple.Create(37, "luxes"), Tuple.Create(104, "revolutions-per-minute"),
        };
    }
}
