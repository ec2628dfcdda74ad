// Stand-in for Excel's Chart: a chart sheet with a name; nothing is drawn.
namespace Microsoft.Office.Interop.Excel
{
    public class Chart
    {
        private readonly Workbook libro;
        private string nombre;

        internal Chart(Workbook libro, string nombre) { this.libro = libro; this.nombre = nombre; }

        public string Name
        {
            get { return nombre; }
            set { libro.ValidarNombre(this, value); nombre = value; }
        }

        /// <summary>xlLocationAsNewSheet: the chart stays a sheet of its own (renamed when Name is given) and becomes active.</summary>
        public Chart Location(XlChartLocation Where, object Name = null)
        {
            if (Name is string) this.Name = (string)Name;
            libro.ActiveSheet = this;
            return this;
        }
    }
}
