// Stand-in for FastReport.NET's other export namespaces, which 005 imports and does not use: they only need to exist.
namespace FastReport.Export.Csv { internal static class Espacio { } }
namespace FastReport.Export.Dbf { internal static class Espacio { } }
namespace FastReport.Export.Email { internal static class Espacio { } }
namespace FastReport.Export.Html { internal static class Espacio { } }
namespace FastReport.Export.Image { internal static class Espacio { } }
namespace FastReport.Export.Mht { internal static class Espacio { } }
namespace FastReport.Export.OoXML { internal static class Espacio { } }
namespace FastReport.Export.RichText { internal static class Espacio { } }
namespace FastReport.Export.Xml { internal static class Espacio { } }
