// Stand-in for Excel's pivot objects (PivotCaches, PivotCache, PivotTables, PivotTable, PivotFields, PivotField): they hold the source
// and layout they are given; nothing is queried or drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class PivotCaches
    {
        private readonly List<PivotCache> caches = new List<PivotCache>();
        public PivotCache Add(XlPivotTableSourceType SourceType, object SourceData = null)
        {
            // SourceData is ignored in this stub, unlike Excel, which uses it as the cache's
            // source.
            var cache = new PivotCache { SourceType = SourceType };
            caches.Add(cache);
            return cache;
        }
    }

    public class PivotCache
    {
        public XlPivotTableSourceType SourceType { get; internal set; }
        public object Connection { get; set; }
        public bool MaintainConnection { get; set; }
        public object CommandText { get; set; }
        public XlCmdType CommandType { get; set; }
    }

    public class PivotTables
    {
        private readonly List<PivotTable> tablas = new List<PivotTable>();
        public int Count { get { return tablas.Count; } }

        public PivotTable Add(PivotCache PivotCache, object TableDestination, object TableName = null)
        {
            var tabla = new PivotTable(PivotCache, (Range)TableDestination, TableName as string ?? "TablaDinámica" + (tablas.Count + 1));
            tablas.Add(tabla);
            return tabla;
        }

        public PivotTable Item(object Index)
        {
            PivotTable tabla = Index is string ? tablas.FirstOrDefault(t => string.Equals(t.Name, (string)Index, StringComparison.OrdinalIgnoreCase))
                : tablas.ElementAtOrDefault(Convert.ToInt32(Index) - 1);
            if (tabla == null) throw new ArgumentException("La tabla dinámica '" + Index + "' no existe.");
            return tabla;
        }
    }

    public class PivotTable
    {
        private readonly PivotCache cache;
        private readonly List<PivotField> campos = new List<PivotField>();
        private readonly PivotField datos = new PivotField("Valores");

        internal PivotTable(PivotCache cache, Range destino, string nombre) { this.cache = cache; TableDestination = destino; Name = nombre; }

        public string Name { get; set; }
        public Range TableDestination { get; private set; }
        public bool SmallGrid { get; set; }
        public bool ShowTableStyleRowStripes { get; set; }
        public object TableStyle2 { get; set; }
        public XlPivotFormatType? Formato { get; private set; }

        public PivotCache PivotCache() { return cache; }

        /// <summary>With no Index the table's PivotFields collection, else the field of that name (created on first use,
        /// hidden until oriented).</summary>
        public object PivotFields(object Index = null)
        {
            if (Index == null || Index == Type.Missing) return new PivotFields(campos);
            string nombre = Convert.ToString(Index);
            PivotField campo = campos.FirstOrDefault(c => c.Name == nombre);
            // An unknown name creates a hidden field here; Excel throws for a name that is not a
            // field of the table.
            if (campo == null) campos.Add(campo = new PivotField(nombre));
            return campo;
        }

        /// <summary>The "Valores" field that places the data fields; there is none while no field is a data field.</summary>
        public PivotField DataPivotField
        {
            get
            {
                if (!campos.Any(c => c.Orientation == XlPivotFieldOrientation.xlDataField))
                    throw new InvalidOperationException("La tabla dinámica no tiene campos de valores.");
                return datos;
            }
        }

        /// <summary>
        /// Empty body: nothing is selected, unlike Excel, which selects that part of the table.
        /// </summary>
        public void PivotSelect(string Name, XlPTSelectionMode Mode = XlPTSelectionMode.xlDataAndLabel, object UseStandardName = null) { }

        public void Format(XlPivotFormatType Format) { Formato = Format; }
    }

    public class PivotFields : IEnumerable
    {
        private readonly List<PivotField> campos;
        internal PivotFields(List<PivotField> campos) { this.campos = campos; }
        public IEnumerator GetEnumerator() { return campos.GetEnumerator(); }
    }

    public class PivotField
    {
        internal PivotField(string nombre) { Name = nombre; }
        public string Name { get; private set; }
        public XlPivotFieldOrientation Orientation { get; set; }
    }
}
