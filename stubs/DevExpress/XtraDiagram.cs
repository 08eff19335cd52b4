// Stands in for DevExpress XtraDiagram (DevExpress WinForms): namespaces the program imports without calling anything in them.
namespace DevExpress.XtraDiagram { internal static class NamespaceMarker { } }
namespace DevExpress.Diagram.Core { internal static class NamespaceMarker { } }
