// Stands in for DevExpress (DevExpress WinForms): namespaces the program imports without calling anything in them.
namespace DevExpress.Utils.Zip { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Serializing { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Controls { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Filtering.Internal { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ButtonPanel { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraWaitForm { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.ToolbarForm { internal static class NamespaceMarker { } }
