// Stands in for DevExpress.Data (DevExpress WinForms): mask settings and the shared data-level types.
using System;
using System.Collections.Generic;

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Data.Mask
{
    public abstract class MaskManager { }
    public class RegExpMaskManager : MaskManager { }
    public class NumericMaskManager : MaskManager { }
}

namespace DevExpress.Data.Mask.Internal
{
    // Named mask options ("mask", "MaskManagerType", "isOptimistic", ...), read back by the text editors.
    public class MaskSettings
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public event EventHandler Changed;
        public void Set(string name, object value) { values[name] = value; Changed?.Invoke(this, EventArgs.Empty); }
        public object Get(string name) { object v; return values.TryGetValue(name, out v) ? v : null; }
        public T Get<T>(string name, T defaultValue) { object v = Get(name); return v is T ? (T)v : defaultValue; }
        public string MaskExpression { get => Get("mask") as string; set => Set("mask", value); }
        public Type MaskManagerType { get => Get("MaskManagerType") as Type; set => Set("MaskManagerType", value); }
        public bool IsEmpty => values.Count == 0 || string.IsNullOrEmpty(MaskExpression);
    }
    public class MaskSettings<TMaskType> : MaskSettings { }
}
