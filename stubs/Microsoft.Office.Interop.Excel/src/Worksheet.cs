// Stand-in for Excel's Worksheet: cells held in memory, ranges by A1 address, used range, pivot tables, select and move.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        internal const int MaxFilas = 1048576, MaxColumnas = 16384;
        internal readonly Workbook libro;
        internal readonly Dictionary<Tuple<int, int>, object> celdas = new Dictionary<Tuple<int, int>, object>();
        private readonly PivotTables pivotTables = new PivotTables();
        private string nombre;

        internal Worksheet(Workbook libro, string nombre)
        {
            this.libro = libro;
            this.nombre = nombre;
            ActiveCell = new Range(this, 1, 1, 1, 1);
        }

        public string Name
        {
            get { return nombre; }
            set { libro.ValidarNombre(this, value); nombre = value; }
        }

        public Range ActiveCell { get; internal set; }

        public Range Cells { get { return new Range(this, 1, 1, MaxFilas, MaxColumnas); } }

        /// <summary>The smallest block holding every non-empty cell (A1 on an empty sheet).</summary>
        public Range UsedRange
        {
            get
            {
                if (celdas.Count == 0) return new Range(this, 1, 1, 1, 1);
                return new Range(this, celdas.Keys.Min(k => k.Item1), celdas.Keys.Min(k => k.Item2),
                    celdas.Keys.Max(k => k.Item1), celdas.Keys.Max(k => k.Item2));
            }
        }

        /// <summary>Cell1 is an A1 address ("B3", "A1:C4", "$A$1") or a Range; Cell2 widens the block to it.</summary>
        public Range Range(object Cell1, object Cell2 = null)
        {
            Range r = Cell1 as Range ?? Direccion((string)Cell1);
            if (Cell2 == null || Cell2 == Type.Missing) return r;
            Range r2 = Cell2 as Range ?? Direccion((string)Cell2);
            return new Range(this, Math.Min(r.Row, r2.Row), Math.Min(r.Column, r2.Column), Math.Max(r.fila2, r2.fila2), Math.Max(r.columna2, r2.columna2));
        }

        /// <summary>With no Index the sheet's PivotTables collection, else the pivot table of that name or number.</summary>
        public object PivotTables(object Index = null)
        {
            if (Index == null || Index == Type.Missing) return pivotTables;
            return pivotTables.Item(Index);
        }

        public void Select(object Replace = null) { libro.ActiveSheet = this; }

        public void Move(object Before = null, object After = null)
        {
            libro.hojas.Remove(this);
            if (Before != null && Before != Type.Missing) libro.hojas.Insert(libro.hojas.IndexOf(Before), this);
            else libro.hojas.Insert(libro.hojas.IndexOf(After) + 1, this);
        }

        private Range Direccion(string direccion)
        {
            string[] partes = direccion.Replace("$", "").Split(':');
            int[] a = Celda(partes[0]);
            int[] b = partes.Length > 1 ? Celda(partes[1]) : a;
            return new Range(this, Math.Min(a[0], b[0]), Math.Min(a[1], b[1]), Math.Max(a[0], b[0]), Math.Max(a[1], b[1]));
        }

        private static int[] Celda(string direccion)
        {
            int i = 0, columna = 0;
            direccion = direccion.Trim().ToUpperInvariant();
            while (i < direccion.Length && direccion[i] >= 'A' && direccion[i] <= 'Z')
                columna = columna * 26 + (direccion[i++] - 'A' + 1);
            int fila;
            if (columna == 0 || columna > MaxColumnas || !int.TryParse(direccion.Substring(i), out fila) || fila < 1 || fila > MaxFilas)
                throw new ArgumentException("Dirección de celda no válida: '" + direccion + "'.");
            return new[] { fila, columna };
        }
    }
}
