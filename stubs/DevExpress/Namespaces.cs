// Stand-in for DevExpress: namespaces that GalviVia imports but takes no type from. C# knows a
// namespace only through a type in it, so each holds one empty internal class.
namespace DevExpress.XtraCharts { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGauges.Core.Localization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGauges.Core.Presentation { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGauges.Core.Presets { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGauges.Core.Customization.Registrators { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGauges.Win.Customization.Registrators { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGauges.Win.Base { internal static class NamespaceMarker { } }
