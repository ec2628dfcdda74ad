// Stand-in for the Excel interop enums the parts name (values as in Excel's type library).
namespace Microsoft.Office.Interop.Excel
{
    public enum XlPivotTableSourceType { xlExternal = 2 }
    public enum XlCmdType { xlCmdSql = 2 }
    public enum XlPivotFieldOrientation { xlHidden = 0, xlRowField = 1, xlColumnField = 2, xlPageField = 3, xlDataField = 4 }
    public enum XlPTSelectionMode { xlDataAndLabel = 0 }
    public enum XlPivotFormatType
    {
        xlReport1 = 0, xlReport2 = 1, xlReport3 = 2, xlReport4 = 3, xlReport5 = 4, xlReport6 = 5, xlReport7 = 6, xlReport8 = 7, xlReport9 = 8, xlReport10 = 9,
        xlTable1 = 10, xlTable2 = 11, xlTable3 = 12, xlTable4 = 13, xlTable5 = 14, xlTable6 = 15, xlTable7 = 16, xlTable8 = 17, xlTable9 = 18, xlTable10 = 19,
        xlPTClassic = 20, xlPTNone = 21
    }
    public enum XlChartLocation { xlLocationAsNewSheet = 1 }
    public enum XlRangeValueDataType { xlRangeValueDefault = 10 }
    public enum XlCellType { xlCellTypeLastCell = 11 }
    public enum Constants { xlLastCell = 11 }
}
