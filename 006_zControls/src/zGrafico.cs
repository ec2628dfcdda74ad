/*
 * Extends a Chart so a form can fill its first series from a DataTable or a point dictionary and
 * set both axes, the label colour and the bar look in one call. Designer-set fields (columns,
 * intervals, limits, series type, bar width, cylinder style) feed setValor. setValor derives the X
 * maximum from the row count and passes everything to the DataTable overload of dibujarGrafica.
 * Every drawing method works on Series[0] and ChartAreas[0], so the chart needs at least one
 * series and one area before any of them runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using zControls.Clases.GruposZBoton;
using zControls.Clases.GruposZControls;
using System.Drawing.Design;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using zControls.Properties;

namespace zControls
{
    public class zGrafico : Chart
    {
        #region Variables Globales
        private IContainer components = null;
        private SqlParameter parametroSQL = null;
        private bool tieneValidacion = false;
        private ColeccionGruposZControls colGruposZControls = new ColeccionGruposZControls();
        private SqlDbType tipoDatoSQL;
        private SeriesChartType tipoSerie = SeriesChartType.Column;
        /// <summary>
        /// Holds a column name or a zero-based column index written as text; the DataTable overload
        /// of dibujarGrafica tries to read it as a number first.
        /// </summary>
        private string columnaX;
        private string columnaY;
        private double intervaloX;
        /// <summary>
        /// Has no public setter; setValor overwrites it with the row count plus one before each
        /// draw.
        /// </summary>
        private double maximoX;
        private double minimoX;
        private double intervaloY;
        private double maximoY;
        private double minimoY;
        /// <summary>
        /// Sent to the series as its PointWidth custom property.
        /// </summary>
        private double anchoBarra;
        private bool cilindrica;
        private string nombreCampo = String.Empty;
        #endregion
        #region Constructor
        public zGrafico() : base()
        {
            InitializeComponent();
            parametroSQL = new SqlParameter();
        }
        #endregion
        #region Implementacion_IzControl
        #region Propiedades
        [Description("Especifica si el control tiene o no algun tipo de validacion.")]
        [Category("ZPropiedades")]
        public bool TieneValidacion
        {
            get { return tieneValidacion; }
            set { this.tieneValidacion = value; }
        }

        [Category("ZPropiedades")]
        [Description("Tipo de Dato esperado en la Base de Datos.")]
        public SqlDbType TipoDatoSQL { get => tipoDatoSQL; set => tipoDatoSQL = value; }

        [Description("Grupos con sus respectivas propiedades asignadas a este componente.")]
        [Editor(typeof(zControls.Clases.GruposZControls.EditorColeccionesZControls), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("ZPropiedades")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual zControls.Clases.GruposZControls.ColeccionGruposZControls ListaGruposZControls
        {
            get { return colGruposZControls; }
        }

        [Description("Columna que representara el valor de los puntos X en la grafica.")]
        [Category("ZPropiedades")]
        public string ColumnaX { get => columnaX; set => columnaX = value; }
        [Description("Columna que representara el valor Y por cada X de los puntos en la grafica.")]
        [Category("ZPropiedades")]
        public string ColumnaY { get => columnaY; set => columnaY = value; }
        [Description("Intervalo sobre el que se manejaran los valores sobre el eje X.")]
        [Category("ZPropiedades")]
        public double IntervaloX { get => intervaloX; set => intervaloX = value; }
        /// <summary>
        /// Read-only from outside because setValor computes it for each table.
        /// </summary>
        [Description("Maximo valor que puede alcanzar el eje X.")]
        [Category("ZPropiedades")]
        public double MaximoX { get => maximoX; }
        [Description("Valor Minimo que debe tener el eje X.")]
        [Category("ZPropiedades")]
        public double MinimoX { get => minimoX; set => minimoX = value; }
        [Description("Intervalo sobre el que se manejaran los valores sobre el eje Y.")]
        [Category("ZPropiedades")]
        public double IntervaloY { get => intervaloY; set => intervaloY = value; }

        [Description("Maximo valor que puede alcanzar el eje Y.")]
        [Category("ZPropiedades")]
        public double MaximoY { get => maximoY; set => maximoY = value; }
        [Category("ZPropiedades")]
        [Description("Valor Minimo que debe tener el eje Y.")]
        public double MinimoY { get => minimoY; set => minimoY = value; }
        [Category("ZPropiedades")]
        [Description("Tipo de serie que especifica como sera mostrado el grafico: torta, barras, puntos, etc.")]
        public SeriesChartType TipoSerie { get => tipoSerie; set => tipoSerie = value; }
        [Description("Ancho que tendra cada barra de la grafica en caso de que el TipoSerie sea Barras(Columnas).")]
        [Category("ZPropiedades")]
        public double AnchoBarra { get => anchoBarra; set => anchoBarra = value; }
        [Description("True si las barras seran Cilindricas, False en caso contrario.")]
        [Category("ZPropiedades")]
        public bool Cilindrica { get => cilindrica; set => cilindrica = value; }
        [Category("ZPropiedades")]
        [Description("Especificar el nombre del campo que representa. Cuando se realice alguna validacion dicho nombre sera el que aparecera en el mensaje de error.")]
        public string NombreCampo { get => nombreCampo; set => nombreCampo = value; }
        #endregion

        #region Metodos
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Code generated by the Windows Form Designer
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrafico
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Size = new System.Drawing.Size(300, 200);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Appends every pair as a point, with the key's text as the X label, then sets both axes
        /// and the series style. It does not clear earlier points first, unlike the DataTable
        /// overload, so calling it twice stacks the two sets of points.
        /// </summary>
        public void dibujarGrafica(Dictionary<Object, double> puntos, double interX, double maxX, double minX, double interY, double maxY, double minY, SeriesChartType tipo, double anchoPorBarra, bool esCilindrica)
        {
            foreach (KeyValuePair<Object, double> p in puntos)
            {
                this.Series[0].Points.AddXY(p.Key.ToString(), p.Value);
            }
            // Setting Interval, Maximum and Minimum replaces the axis auto-scaling; points outside
            // minX to maxX lie outside the shown range.
            this.ChartAreas[0].AxisX.Interval = interX;
            this.ChartAreas[0].AxisX.Maximum = maxX;
            this.ChartAreas[0].AxisX.Minimum = minX;
            this.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.Black;

            this.ChartAreas[0].AxisY.Interval = interY;
            this.ChartAreas[0].AxisY.Maximum = maxY;
            this.ChartAreas[0].AxisY.Minimum = minY;
            this.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.Black;
            this.Series[0].ChartType = tipo;
            // PointWidth is a custom series property read as invariant text, so the number is passed
            // in that string form.
            this.Series[0]["PointWidth"] = anchoPorBarra.ToString(System.Globalization.CultureInfo.InvariantCulture);
            this.Series[0].IsVisibleInLegend = false;
            // DrawingStyle is only set here, never removed, so once a call passes true, a later
            // call with false keeps the cylinder look.
            if (esCilindrica)
            {
                this.Series[0]["DrawingStyle"] = "Cylinder";
            }
        }

        /// <summary>
        /// Clears the series, then adds one point per row from the X and Y columns. Each column
        /// argument is first tried as an integer index and, if Convert.ToInt32 throws, used as a
        /// column name; the four nested branches cover the four mixes. Example: colX "0" and colY
        /// "Total" read r[0] and r["Total"].
        /// </summary>
        public void dibujarGrafica(DataTable puntos, string colX, string colY, double interX, double maxX, double minX, double interY, double maxY, double minY, SeriesChartType tipo, double anchoPorBarra, bool esCilindrica)
        {
            this.reset();
            try
            {
                // A null or empty table skips the axis setup; the else branch only clears points
                // again, so axis settings from the previous draw stay in place.
                if (puntos != null && puntos.Rows.Count > 0)
                {
                    int pColX;
                    int pColY;
                    // Each catch here takes any exception from its whole try block, including one
                    // raised while reading rows or adding points, not only one from
                    // Convert.ToInt32.
                    try
                    {
                        pColX = Convert.ToInt32(colX);
                        try
                        {
                            pColY = Convert.ToInt32(colY);
                            for (int i = 0; i < puntos.Rows.Count; i++)
                            {
                                DataRow r = puntos.Rows[i];
                                this.Series[0].Points.AddXY(r[pColX], r[pColY]);
                            }
                        }
                        catch
                        {
                            for (int i = 0; i < puntos.Rows.Count; i++)
                            {
                                DataRow r = puntos.Rows[i];
                                this.Series[0].Points.AddXY(r[pColX], r[colY]);
                            }
                        }
                    }
                    catch
                    {
                        try
                        {
                            pColY = Convert.ToInt32(colY);
                            for (int i = 0; i < puntos.Rows.Count; i++)
                            {
                                DataRow r = puntos.Rows[i];
                                this.Series[0].Points.AddXY(r[colX], r[pColY]);
                            }
                        }
                        catch
                        {
                            for (int i = 0; i < puntos.Rows.Count; i++)
                            {
                                DataRow r = puntos.Rows[i];
                                this.Series[0].Points.AddXY(r[colX], r[colY]);
                            }
                        }
                    }
                    
                    // Axis and style settings are applied only after the points are in, and only
                    // when the table had rows.
                    this.ChartAreas[0].AxisX.Interval = interX;
                    this.ChartAreas[0].AxisX.Maximum = maxX;
                    this.ChartAreas[0].AxisX.Minimum = minX;
                    this.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.Black;

                    this.ChartAreas[0].AxisY.Interval = interY;
                    this.ChartAreas[0].AxisY.Maximum = maxY;
                    this.ChartAreas[0].AxisY.Minimum = minY;
                    this.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.Black;
                    this.Series[0].ChartType = tipo;
                    this.Series[0]["PointWidth"] = anchoPorBarra.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    this.Series[0].IsVisibleInLegend = false;
                    if (esCilindrica)
                    {
                        this.Series[0]["DrawingStyle"] = "Cylinder";
                    }
                }
                else
                {
                    reset();
                }
            }
            catch (Exception ex)
            {
                IzUserControlForm f = Aplicacion.BuscarContenedorPrincipal(this); f.creaManejadorErrores(ex);
            }
        }
        public SqlParameter getParametro()
        {
            return null;
        }

        /// <summary>
        /// The value must be a DataTable; a wrong type fails at the cast and null fails at Rows.
        /// Both happen before dibujarGrafica's try block, so they reach the caller. The X maximum
        /// is the row count plus one; for example, 5 rows give 6.
        /// </summary>
        public void setValor(object valor)
        {
            DataTable puntos = (DataTable)valor;
            this.maximoX = Convert.ToDouble(puntos.Rows.Count + 1);
            this.dibujarGrafica(puntos, this.columnaX, this.columnaY, this.intervaloX, this.maximoX, this.minimoX, this.intervaloY, this.maximoY, this.minimoY, this.tipoSerie, this.anchoBarra, this.cilindrica);
        }

        /// <summary>
        /// Clears only the points; axis limits, chart type and style from the last draw remain.
        /// </summary>
        public void reset()
        {
            this.Series[0].Points.Clear();
        }

        /// <summary>
        /// Does exactly what reset does.
        /// </summary>
        public void resetAll()
        {
            this.reset();
        }

        /// <summary>
        /// Shows an empty placeholder grid with an X axis from 0 to 4 and a Y axis from 0 to 3,
        /// both in steps of 1. The labels are painted in the form's back colour so they blend into
        /// it. Parent must be set and sit inside a zForm, or the cast or the BackColor read throws.
        /// </summary>
        public void mostrarGraficaDefault()
        {
            zForm mForma = (zForm)this.Parent.FindForm();
            this.Series[0].Points.Clear();
            this.ChartAreas[0].AxisX.Interval = 1;
            this.ChartAreas[0].AxisX.Maximum = 4;
            this.ChartAreas[0].AxisX.Minimum = 0;
            this.ChartAreas[0].AxisX.LabelStyle.ForeColor = mForma.BackColor;

            this.ChartAreas[0].AxisY.Interval = 1;
            this.ChartAreas[0].AxisY.Maximum = 3;
            this.ChartAreas[0].AxisY.Minimum = 0;
            this.ChartAreas[0].AxisY.LabelStyle.ForeColor = mForma.BackColor;
            this.Series[0].IsVisibleInLegend = false;
            this.Series[0].Points.AddXY(0d, 0d);
        }

        public bool validar()
        {
            return true;
        }

        public bool validarTipoDatoSQL()
        {
            return true;
        }

        public void setFoco()
        {
            this.Focus();
        }
        #endregion
        #endregion
    }
}
