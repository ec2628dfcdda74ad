// Stand-in for Excel's Range: a block of cells of one worksheet; values are read and written in the sheet's memory.
using System;
using System.Collections;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Range : IEnumerable
    {
        private readonly Worksheet hoja;
        internal readonly int fila1, columna1, fila2, columna2;

        internal Range(Worksheet hoja, int fila1, int columna1, int fila2, int columna2)
        {
            this.hoja = hoja; this.fila1 = fila1; this.columna1 = columna1; this.fila2 = fila2; this.columna2 = columna2;
        }

        public int Row { get { return fila1; } }
        public int Column { get { return columna1; } }

        /// <summary>The first cell's value as shown (dates as short dates).</summary>
        public object Text
        {
            get
            {
                object v = get_Value();
                if (v is object[,]) v = ((object[,])v)[1, 1];
                return v is DateTime ? ((DateTime)v).ToShortDateString() : Convert.ToString(v);
            }
        }

        /// <summary>One cell gives its value (null when empty), a block gives a 1-based object[rows, columns].</summary>
        public object get_Value(object RangeValueDataType = null)
        {
            if (fila1 == fila2 && columna1 == columna2) return Leer(fila1, columna1);
            var valores = (object[,])Array.CreateInstance(typeof(object), new[] { fila2 - fila1 + 1, columna2 - columna1 + 1 }, new[] { 1, 1 });
            for (int f = fila1; f <= fila2; f++)
                for (int c = columna1; c <= columna2; c++)
                    valores[f - fila1 + 1, c - columna1 + 1] = Leer(f, c);
            return valores;
        }

        /// <summary>A 1-based object[,] fills the block from its first cell; any other value goes into every cell.</summary>
        public void set_Value(object RangeValueDataType, object value)
        {
            var matriz = value as object[,];
            for (int f = fila1; f <= fila2; f++)
                for (int c = columna1; c <= columna2; c++)
                    if (matriz == null) Escribir(f, c, value);
                    else if (f - fila1 < matriz.GetLength(0) && c - columna1 < matriz.GetLength(1))
                        Escribir(f, c, matriz[f - fila1 + matriz.GetLowerBound(0), c - columna1 + matriz.GetLowerBound(1)]);
        }

        /// <summary>Dates as their serial number, otherwise as get_Value.</summary>
        public object Value2
        {
            get
            {
                object v = get_Value();
                var m = v as object[,];
                if (m == null) return v is DateTime ? ((DateTime)v).ToOADate() : v;
                foreach (int f in Enumerable.Range(1, m.GetLength(0)))
                    foreach (int c in Enumerable.Range(1, m.GetLength(1)))
                        if (m[f, c] is DateTime) m[f, c] = ((DateTime)m[f, c]).ToOADate();
                return m;
            }
            set { set_Value(null, value); }
        }

        /// <summary>The cell at RowIndex, ColumnIndex counted from this block's first cell; setting stores the value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return Celda(RowIndex, ColumnIndex); }
            set { Celda(RowIndex, ColumnIndex).set_Value(null, value is Range ? ((Range)value).get_Value() : value); }
        }

        /// <summary>Only xlCellTypeLastCell: the last row and column in use on the sheet.</summary>
        public Range SpecialCells(XlCellType Type, object Value = null)
        {
            if (Type != XlCellType.xlCellTypeLastCell) throw new NotSupportedException("SpecialCells " + Type);
            Range usado = hoja.UsedRange;
            return new Range(hoja, usado.fila2, usado.columna2, usado.fila2, usado.columna2);
        }

        public object Select() { hoja.Select(); hoja.ActiveCell = new Range(hoja, fila1, columna1, fila1, columna1); return true; }

        public object Activate() { return Select(); }

        /// <summary>Cells row by row.</summary>
        public IEnumerator GetEnumerator()
        {
            for (int f = fila1; f <= fila2; f++)
                for (int c = columna1; c <= columna2; c++)
                    yield return new Range(hoja, f, c, f, c);
        }

        private Range Celda(object fila, object columna)
        {
            int f = fila1 + Convert.ToInt32(fila) - 1, c = columna1 + Convert.ToInt32(columna) - 1;
            return new Range(hoja, f, c, f, c);
        }

        private object Leer(int f, int c)
        {
            object v;
            return hoja.celdas.TryGetValue(Tuple.Create(f, c), out v) ? v : null;
        }

        private void Escribir(int f, int c, object v)
        {
            if (v == null || v == System.Type.Missing || (v is string && ((string)v).Length == 0)) hoja.celdas.Remove(Tuple.Create(f, c));
            else hoja.celdas[Tuple.Create(f, c)] = v;
        }
    }
}
