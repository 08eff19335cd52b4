// Stands in for DevExpress XtraPrinting (DevExpress WinForms): a namespace the program imports without calling anything in it.
namespace DevExpress.XtraPrinting { internal static class NamespaceMarker { } }
