// Stand-in for Excel's Workbooks collection: Add makes an empty book, Open reads a file through NPOI.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks
    {
        private readonly List<Workbook> libros = new List<Workbook>();

        internal Workbooks() { }

        public int Count { get { return libros.Count; } }

        internal Workbook Activo { get { return libros.Count == 0 ? null : libros[libros.Count - 1]; } }

        public Workbook Add(object Template = null)
        {
            var libro = new Workbook(this, "Libro" + (libros.Count + 1));
            libro.Sheets.Add();
            libros.Add(libro);
            return libro;
        }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null,
            object CorruptLoad = null)
        {
            var libro = Workbook.Abrir(this, Filename);
            libros.Add(libro);
            return libro;
        }

        internal void Quitar(Workbook libro) { libros.Remove(libro); }

        internal void Cerrar() { libros.Clear(); }
    }
}
