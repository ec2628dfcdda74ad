// Stand-in for Excel's Application object: an in-memory Excel without a window. Macros are not run.
// As in the interop assembly, Application is an interface whose coclass is ApplicationClass, so `new Application()` works.
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Application
    {
        Application Application { get; }
        Workbooks Workbooks { get; }
        Workbook ActiveWorkbook { get; }
        object ActiveSheet { get; }
        Range ActiveCell { get; }
        Chart ActiveChart { get; }
        Sheets Worksheets { get; }
        Sheets Charts { get; }
        Range Cells { get; }
        bool DisplayAlerts { get; set; }
        bool Visible { get; set; }
        Range get_Range(object Cell1, object Cell2 = null);
        object Run(object Macro, object Arg1 = null, object Arg2 = null, object Arg3 = null, object Arg4 = null, object Arg5 = null,
            object Arg6 = null, object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null,
            object Arg12 = null, object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null,
            object Arg18 = null, object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null,
            object Arg24 = null, object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null,
            object Arg30 = null);
        void Quit();
    }

    [ComImport, Guid("000208D5-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application : _Application { }

    public class ApplicationClass : Application
    {
        public ApplicationClass() { Workbooks = new Workbooks(); }

        public Application Application { get { return this; } }
        public Workbooks Workbooks { get; private set; }
        public Workbook ActiveWorkbook { get { return Workbooks.Activo; } }
        public object ActiveSheet { get { return ActiveWorkbook == null ? null : ActiveWorkbook.ActiveSheet; } }
        public Range ActiveCell { get { var hoja = ActiveSheet as Worksheet; return hoja == null ? null : hoja.ActiveCell; } }
        public Chart ActiveChart { get { return ActiveSheet as Chart; } }
        public Sheets Worksheets { get { return LibroActivo().Worksheets; } }
        public Sheets Charts { get { return LibroActivo().Charts; } }
        public Range Cells { get { return HojaActiva().Cells; } }
        public bool DisplayAlerts { get; set; } = true;
        public bool Visible { get; set; }

        public Range get_Range(object Cell1, object Cell2 = null) { return HojaActiva().Range(Cell1, Cell2); }

        public object Run(object Macro, object Arg1 = null, object Arg2 = null, object Arg3 = null, object Arg4 = null, object Arg5 = null,
            object Arg6 = null, object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null,
            object Arg12 = null, object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null,
            object Arg18 = null, object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null,
            object Arg24 = null, object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null,
            object Arg30 = null)
        {
            // Always throws in this stub, unlike Excel, which runs the named macro and returns its
            // result.
            throw new NotSupportedException("La macro '" + Macro + "' no se puede ejecutar: el sustituto de Excel no ejecuta macros.");
        }

        public void Quit() { Workbooks.Cerrar(); }

        private Workbook LibroActivo()
        {
            if (ActiveWorkbook == null) throw new InvalidOperationException("No hay un libro abierto.");
            return ActiveWorkbook;
        }

        private Worksheet HojaActiva()
        {
            var hoja = LibroActivo().ActiveSheet as Worksheet;
            if (hoja == null) throw new InvalidOperationException("La hoja activa no es una hoja de cálculo.");
            return hoja;
        }
    }
}
