// Stand-in for Excel's Workbook: its sheets in order, the active sheet and pivot caches; opening and saving a file hand on to NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        private readonly Workbooks libros;
        private readonly PivotCaches pivotCaches = new PivotCaches();
        internal readonly List<object> hojas = new List<object>();

        internal Workbook(Workbooks libros, string nombre)
        {
            this.libros = libros;
            Name = nombre;
            Sheets = new Sheets(this, null);
            Worksheets = new Sheets(this, typeof(Worksheet));
            Charts = new Sheets(this, typeof(Chart));
        }

        public string Name { get; private set; }
        public string FullName { get; private set; }
        public Sheets Sheets { get; private set; }
        public Sheets Worksheets { get; private set; }
        public Sheets Charts { get; private set; }
        public object ActiveSheet { get; internal set; }

        public PivotCaches PivotCaches() { return pivotCaches; }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            // Without SaveChanges true the book closes unsaved and without asking, whereas Excel
            // may prompt.
            if (SaveChanges is bool && (bool)SaveChanges)
                SaveAs(Filename is string ? Filename : FullName);
            libros.Quitar(this);
        }

        /// <summary>Writes the worksheets' cells to .xlsx (or .xls by extension). Charts and pivots are not written.</summary>
        public void SaveAs(object Filename, object FileFormat = null)
        {
            string ruta = Path.GetFullPath((string)Filename);
            // FileFormat is ignored, and the format follows the extension, unlike Excel, which
            // saves in FileFormat.
            IWorkbook libro = ruta.EndsWith(".xls", StringComparison.OrdinalIgnoreCase)
                ? (IWorkbook)new NPOI.HSSF.UserModel.HSSFWorkbook() : new NPOI.XSSF.UserModel.XSSFWorkbook();
            ICellStyle estiloFecha = libro.CreateCellStyle();
            estiloFecha.DataFormat = libro.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");
            foreach (Worksheet hoja in Worksheets)
            {
                ISheet destino = libro.CreateSheet(hoja.Name);
                foreach (var celda in hoja.celdas)
                {
                    IRow fila = destino.GetRow(celda.Key.Item1 - 1) ?? destino.CreateRow(celda.Key.Item1 - 1);
                    ICell c = fila.CreateCell(celda.Key.Item2 - 1);
                    object v = celda.Value;
                    if (v is DateTime) { c.SetCellValue((DateTime)v); c.CellStyle = estiloFecha; }
                    else if (v is bool) c.SetCellValue((bool)v);
                    else if (v is string) c.SetCellValue((string)v);
                    else if (v is IConvertible) c.SetCellValue(Convert.ToDouble(v));
                    else c.SetCellValue(Convert.ToString(v));
                }
            }
            using (var archivo = File.Create(ruta)) libro.Write(archivo);
            FullName = ruta;
            Name = Path.GetFileName(ruta);
        }

        internal static Workbook Abrir(Workbooks libros, string ruta)
        {
            ruta = Path.GetFullPath(ruta);
            var libro = new Workbook(libros, Path.GetFileName(ruta)) { FullName = ruta };
            IWorkbook origen;
            using (var archivo = File.OpenRead(ruta)) origen = WorkbookFactory.Create(archivo);
            for (int s = 0; s < origen.NumberOfSheets; s++)
            {
                ISheet hojaOrigen = origen.GetSheetAt(s);
                var hoja = new Worksheet(libro, hojaOrigen.SheetName);
                libro.hojas.Add(hoja);
                foreach (IRow fila in hojaOrigen)
                    foreach (ICell c in fila)
                    {
                        // Formulas keep only their cached result here, unlike Excel, which keeps
                        // the formula.
                        object v = Valor(c, c.CellType == CellType.Formula ? c.CachedFormulaResultType : c.CellType);
                        if (v != null) hoja.celdas[Tuple.Create(c.RowIndex + 1, c.ColumnIndex + 1)] = v;
                    }
            }
            if (libro.hojas.Count > 0) libro.ActiveSheet = libro.hojas[origen.ActiveSheetIndex];
            return libro;
        }

        private static object Valor(ICell c, CellType tipo)
        {
            switch (tipo)
            {
                case CellType.Numeric:
                    return DateUtil.IsCellDateFormatted(c) ? (object)DateUtil.GetJavaDate(c.NumericCellValue) : c.NumericCellValue;
                case CellType.String: return c.StringCellValue;
                case CellType.Boolean: return c.BooleanCellValue;
                default: return null;
            }
        }

        internal string NombreNuevo(string prefijo)
        {
            for (int n = 1; ; n++)
            {
                string nombre = prefijo + n;
                if (Buscar(nombre) == null) return nombre;
            }
        }

        internal object Buscar(string nombre)
        {
            foreach (object hoja in hojas)
                if (string.Equals(NombreDe(hoja), nombre, StringComparison.OrdinalIgnoreCase)) return hoja;
            return null;
        }

        internal static string NombreDe(object hoja)
        {
            return hoja is Worksheet ? ((Worksheet)hoja).Name : ((Chart)hoja).Name;
        }

        /// <summary>Excel refuses a sheet name that another sheet of the book already has.</summary>
        internal void ValidarNombre(object hoja, string nombre)
        {
            object otra = Buscar(nombre);
            if (otra != null && otra != hoja)
                throw new ArgumentException("No se puede cambiar el nombre de una hoja por el de otra hoja: '" + nombre + "'.");
        }
    }
}
