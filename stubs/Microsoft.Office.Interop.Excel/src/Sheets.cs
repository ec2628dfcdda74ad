// Stand-in for Excel's Sheets collection (Sheets, Worksheets and Charts of a book): 1-based or by-name access, Add.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Sheets : IEnumerable
    {
        private readonly Workbook libro;
        private readonly Type tipo;

        internal Sheets(Workbook libro, Type tipo) { this.libro = libro; this.tipo = tipo; }

        private List<object> Lista { get { return libro.hojas.Where(h => tipo == null || tipo.IsInstanceOfType(h)).ToList(); } }

        public int Count { get { return Lista.Count; } }

        public object this[object Index]
        {
            get
            {
                if (Index is string)
                {
                    object hoja = Lista.FirstOrDefault(h => string.Equals(Workbook.NombreDe(h), (string)Index, StringComparison.OrdinalIgnoreCase));
                    if (hoja == null) throw new ArgumentException("La hoja '" + Index + "' no existe.");
                    return hoja;
                }
                return Lista[Convert.ToInt32(Index) - 1];
            }
        }

        /// <summary>Adds a sheet before Before, after After, or else before the active sheet; the new sheet becomes active.</summary>
        public object Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            // Count and Type are ignored here, so one sheet is always added, unlike Excel, which
            // adds Count sheets.
            object hoja = tipo == typeof(Chart) ? (object)new Chart(libro, libro.NombreNuevo("Gráfico")) : new Worksheet(libro, libro.NombreNuevo("Hoja"));
            int pos;
            if (Before != null && Before != System.Type.Missing) pos = libro.hojas.IndexOf(Before);
            else if (After != null && After != System.Type.Missing) pos = libro.hojas.IndexOf(After) + 1;
            else pos = libro.ActiveSheet == null ? libro.hojas.Count : libro.hojas.IndexOf(libro.ActiveSheet);
            libro.hojas.Insert(pos, hoja);
            libro.ActiveSheet = hoja;
            return hoja;
        }

        public IEnumerator GetEnumerator() { return Lista.GetEnumerator(); }
    }
}
