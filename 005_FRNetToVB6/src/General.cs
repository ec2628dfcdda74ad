using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Xml;
using FastReport;
using FastReport.Data;
using FastReport.Export.Pdf;
using FastReport.Utils;

namespace FRNetToVB6
{
    /// <summary>
    /// Loads a FastReport report, gives it its parameters, texts, preview buttons and injected data, and shows,
    /// prints or exports it to PDF. The caller (ValdeNor, VB6) sets everything before calling one rpt/Export method.
    /// </summary>
    public class General
    {
        private readonly List<string> filtros = new List<string>();
        private readonly Dictionary<string, string> textos = new Dictionary<string, string>();
        private int botonesDeshabilitados = 0;
        private CodeInjectionType tipoInyeccion = CodeInjectionType.None;
        private string procedimientoInyectado = string.Empty;
        private string parametroInyectado = string.Empty;
        private string queryInyectado = string.Empty;

        public bool ImpresoraMatriz { get; set; }
        public bool EnviarAImpresora { get; set; }
        public bool MostrarImpresoras { get; set; }
        public bool OcultarImpresionEnPantalla { get; set; }
        public string NombreImpresora { get; set; } = string.Empty;
        public ApplicationType MenuType { get; set; }

        /// <summary>
        /// A program of its own (ValdeNor) has no message loop, so its preview is modal; inside a caller's
        /// application the preview stays open beside it.
        /// </summary>
        public bool IsExternalExecution { get; set; }

        static General()
        {
            // The report's own data connections open with the connection given to setConnection.
            Config.ReportSettings.DatabaseLogin += (s, e) =>
            {
                if (!string.IsNullOrEmpty(PublicFunctions.getConnection()))
                    e.ConnectionString = PublicFunctions.getConnection();
            };
        }

        public void setConnection(string con)
        {
            PublicFunctions.setConnection(con);
        }

        /// <summary>
        /// A row filter expression (DataTable.Select syntax); the report keeps the injected rows that match every filter.
        /// </summary>
        public void addSQLProcedureFilterReportGrid(string filtro)
        {
            filtros.Add(filtro);
        }

        public void addTextObjectLanguage(string nombre, string texto)
        {
            textos[nombre] = texto;
        }

        /// <summary>
        /// Flags add up; the preview shows every button of PreviewButtons.All that is not disabled.
        /// </summary>
        public void addButtonDisable(int boton)
        {
            botonesDeshabilitados |= boton;
        }

        /// <summary>
        /// Parameters runs the stored procedure with the report's parameters as its arguments, Query runs the query;
        /// the rows become the report data source named by parametro.
        /// </summary>
        public void AssignInjectionProperties(CodeInjectionType tipo, string procedimiento, string parametro, string query)
        {
            tipoInyeccion = tipo;
            procedimientoInyectado = procedimiento;
            parametroInyectado = parametro;
            queryInyectado = query;
        }

        #region archivo que contiene reporte
        public bool rptFromXml(string archivoRpt, bool mostrar)
        {
            return Mostrar(Preparar(archivoRpt, null, null), mostrar);
        }

        public bool rptFromParametroRptxml(string archivoParametros, bool mostrar, string carpetaReportes, string archivoRpt)
        {
            return Mostrar(Preparar(Path.Combine(carpetaReportes, archivoRpt), null, null, archivoParametros), mostrar);
        }

        public bool ExportFromXmlToPDF(string archivoRpt, bool mostrar, string archivoPDF)
        {
            return Exportar(Preparar(archivoRpt, null, null), mostrar, archivoPDF);
        }

        public bool rptFromXmlParmas(string archivoRpt, bool mostrar, object[] nombres, object[] valores)
        {
            return Mostrar(Preparar(archivoRpt, nombres, valores), mostrar);
        }

        public bool rptFromFile(string archivoRpt, string carpetaParametros, string archivoParametros, bool mostrar)
        {
            return Mostrar(Preparar(archivoRpt, null, null, ArchivoEn(carpetaParametros, archivoParametros)), mostrar);
        }

        public bool ExportFromFileToPDF(string archivoRpt, string carpetaParametros, string archivoParametros, bool mostrar, string archivoPDF)
        {
            return Exportar(Preparar(archivoRpt, null, null, ArchivoEn(carpetaParametros, archivoParametros)), mostrar, archivoPDF);
        }
        #endregion

        #region archivo que contiene xml parametros
        public bool rptFromXmlParmasxml(string archivoParametros, bool mostrar, string archivoRpt)
        {
            return Mostrar(Preparar(archivoRpt, null, null, archivoParametros), mostrar);
        }

        public bool ExportFromXmlParmasToPDF(string archivoRpt, bool mostrar, object[] nombres, object[] valores, string archivoPDF)
        {
            return Exportar(Preparar(archivoRpt, nombres, valores), mostrar, archivoPDF);
        }

        public bool rptFromFileParams(string archivoRpt, string carpetaParametros, string archivoParametros, bool mostrar, object[] nombres, object[] valores)
        {
            return Mostrar(Preparar(archivoRpt, nombres, valores, ArchivoEn(carpetaParametros, archivoParametros)), mostrar);
        }

        public bool rptFromFileParamsxml(string archivoParametros, string carpetaParametros, string archivoParametros2, bool mostrar, string archivoRpt)
        {
            return Mostrar(Preparar(archivoRpt, null, null, archivoParametros, ArchivoEn(carpetaParametros, archivoParametros2)), mostrar);
        }

        public bool ExportFromFileParamsToPDF(string archivoRpt, string carpetaParametros, string archivoParametros, bool mostrar, object[] nombres, object[] valores, string archivoPDF)
        {
            return Exportar(Preparar(archivoRpt, nombres, valores, ArchivoEn(carpetaParametros, archivoParametros)), mostrar, archivoPDF);
        }
        #endregion

        private static string ArchivoEn(string carpeta, string archivo)
        {
            return string.IsNullOrEmpty(archivo) ? null : Path.Combine(carpeta ?? string.Empty, archivo);
        }

        /// <summary>
        /// Parameter files are read first and the given names/values last, so these win.
        /// </summary>
        private Report Preparar(string archivoRpt, object[] nombres, object[] valores, params string[] archivosParametros)
        {
            Report rep = new Report();
            rep.Load(archivoRpt);
            foreach (string archivo in archivosParametros)
                if (!string.IsNullOrEmpty(archivo))
                    LeerParametros(rep, archivo);
            for (int i = 0; nombres != null && i < nombres.Length; i++)
                rep.SetParameterValue(nombres[i].ToString(), valores[i]);
            foreach (KeyValuePair<string, string> texto in textos)
                if (rep.FindObject(texto.Key) is TextObject objeto)
                    objeto.Text = texto.Value;
            Inyectar(rep);

            Config.PreviewSettings.Buttons = PreviewButtons.All & ~(PreviewButtons)botonesDeshabilitados;
            Config.PreviewSettings.Icon = PublicFunctions.GetFormIcon(MenuType);
            rep.PrintSettings.Printer = NombreImpresora ?? string.Empty;
            rep.PrintSettings.ShowDialog = MostrarImpresoras;
            return rep;
        }

        /// <summary>
        /// Each element under the root is one parameter: its name attribute and its text, converted to the
        /// report parameter's data type.
        /// </summary>
        private static void LeerParametros(Report rep, string archivo)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(archivo);
            foreach (XmlNode nodo in doc.DocumentElement.ChildNodes)
            {
                if (nodo.NodeType != XmlNodeType.Element)
                    continue;
                string nombre = nodo.Attributes["name"].Value;
                Parameter par = rep.Parameters.FindByName(nombre);
                object valor = nodo.InnerText;
                if (par != null && par.DataType != typeof(string))
                    valor = Convert.ChangeType(nodo.InnerText, par.DataType, CultureInfo.InvariantCulture);
                rep.SetParameterValue(nombre, valor);
            }
        }

        private void Inyectar(Report rep)
        {
            if (tipoInyeccion == CodeInjectionType.None)
                return;

            List<SqlParameter> parametros = new List<SqlParameter>();
            if (tipoInyeccion == CodeInjectionType.Parameters)
                foreach (Parameter par in rep.Parameters)
                    // A parameter with only its default in the report gets the value of that expression, as the report shows it.
                    parametros.Add(new SqlParameter("@" + par.Name, par.Value ?? (string.IsNullOrEmpty(par.Expression) ? DBNull.Value : rep.Calc(par.Expression))));
            DataTable tabla;
            using (SqlConnection con = new SqlConnection(PublicFunctions.getConnection()))
                tabla = PublicFunctions.getData(con, tipoInyeccion == CodeInjectionType.Query ? queryInyectado : procedimientoInyectado,
                    tipoInyeccion == CodeInjectionType.Query ? CommandType.Text : CommandType.StoredProcedure, parametros).Tables[0];
            tabla.TableName = parametroInyectado;
            foreach (string filtro in filtros)
                tabla = new DataView(tabla, filtro, null, DataViewRowState.CurrentRows).ToTable(parametroInyectado);
            tabla.AcceptChanges();
            rep.RegisterData(tabla, parametroInyectado);
        }

        private bool Mostrar(Report rep, bool mostrar)
        {
            if (EnviarAImpresora)
                rep.Print();
            if (mostrar && !OcultarImpresionEnPantalla)
                rep.Show(IsExternalExecution);
            return true;
        }

        private bool Exportar(Report rep, bool mostrarProgreso, string archivoPDF)
        {
            rep.Export(new PDFExport { ShowProgress = mostrarProgreso }, archivoPDF);
            return true;
        }
    }
}
