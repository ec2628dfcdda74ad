// Stand-in for FastReport.NET's other export classes: like TextExport, each writes the prepared report's text lines
// (the stand-in renders nothing else); Email is a namespace 005 imports and does not use.
namespace FastReport.Export.Csv { public class CSVExport : ExportBase { } }
namespace FastReport.Export.Dbf { public class DBFExport : ExportBase { } }
namespace FastReport.Export.Email { internal static class Espacio { } }
namespace FastReport.Export.Html { public class HTMLExport : ExportBase { } }
namespace FastReport.Export.Image { public class ImageExport : ExportBase { } }
namespace FastReport.Export.Mht { public class MHTExport : ExportBase { } }
namespace FastReport.Export.Odf
{
    public class ODFExport : ExportBase { }
    public class ODSExport : ExportBase { }
    public class ODTExport : ExportBase { }
}
namespace FastReport.Export.OoXML
{
    public class Excel2007Export : ExportBase { }
    public class PowerPoint2007Export : ExportBase { }
    public class Word2007Export : ExportBase { }
}
namespace FastReport.Export.RichText { public class RTFExport : ExportBase { } }
namespace FastReport.Export.Xml { public class XMLExport : ExportBase { } }
