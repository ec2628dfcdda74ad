/*
 * Runs a report described by an XML string passed as the first command-line argument. Main turns
 * &quot; back into double quotes, hands the text to ExecReportFromXmlInfo, shows any exception in
 * a message box and then exits. ExecReportFromXmlInfo parses the XML and loads a new General
 * instance, kept in FRNetReporte, with the connection, filters, texts, disabled preview buttons,
 * injection settings, printer settings and menu type. It then picks one report or PDF export
 * method from the ExecutionType attribute and calls it as its last step. The Get helpers map
 * strings, in any case, to flags or enum values and use a default for unknown text.
 * GetQueryParameters turns a parameter node into matching arrays of names and typed values.
 */
using ValdeNor.Properties;
using System;
using System.Windows.Forms;
using FRNetToVB6; 
using System.Xml;
using System.Text;

namespace ValdeNor
{
    public static class Program
    {
        /// <summary>
        /// Set to a new instance on each ExecReportFromXmlInfo call. It is the only state the
        /// methods share.
        /// </summary>
        private static General FRNetReporte { get; set; }

        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main(string[] Params)
        {
            // Visual styles and text rendering must be set before any window or message box is
            // created, so these calls come before anything else.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            StringBuilder sb = new StringBuilder();
            // Only the first argument is read and any others are ignored. With no arguments, a
            // stop message is shown and no report runs.
            if (Params.Length > 0)
            {
                sb.Append(Params[0].ToString());
                // The calling application passes the XML with &quot; entities in place of double
                // quotes, so they are turned back into quotes before parsing. Other entities are
                // left for the XML parser.
                sb = sb.Replace("&quot;","\"");

                // The try block covers both parsing and the report call. A missing element, a
                // missing attribute, malformed XML or a value that cannot be parsed all end in the
                // catch below.
                try
                {
                    ExecReportFromXmlInfo(sb.ToString());  
                }
                catch (Exception ex)
                {
                    // The message, source and stack trace are joined with line breaks in a warning
                    // box. The program still exits through the finally block.
                    MessageBox.Show(ex.Message+"\r\n"+ex.Source+"\r\n"+ex.StackTrace, "Reportes FastReport.NET",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    // Runs whether or not an exception occurred. Application.Run is never called
                    // here, so Main returns after this and the process ends.
                    Application.Exit();
                }
            }
            else
            {
                MessageBox.Show("No se recibio informacion de reporte", "Reportes FastReport.NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Application.Exit();
            }
        }
        static void ExecReportFromXmlInfo(string ReportInfoXml)
        {
            FRNetReporte = new General();

            XmlDocument xmlReportInfo = new XmlDocument();
            // With no resolver, DTDs and external entities named in the text are not fetched while
            // loading.
            xmlReportInfo.XmlResolver = null;
            XmlNode nodoSeleccionado;

            string strNombreArchivo;
            string strNombreArchivoPDF;
            string strCarpetaParametroReportes;
            string strNombreArchivoReporte;
            bool blnMostrarReporte;
            string strParametroCarpeta;
            string strParametroArchivo;
            // Both arrays stay null unless one of the parameter cases fills them through
            // GetQueryParameters.
            object[] ParametrosNombreQuery = null;
            object[] ParametrosValorQuery = null;
            // LoadXml throws XmlException on malformed text. PreserveWhitespace is left at its
            // default, so indentation is not kept as text nodes, and the ChildNodes positions read
            // below count only the remaining child nodes.
            xmlReportInfo.LoadXml(ReportInfoXml);
            
            // Datos de conexion
            FRNetReporte.setConnection(xmlReportInfo.GetElementsByTagName("ConexionFRNet").Item(0).InnerText.ToString());

            // Filtros de consulta
            foreach (XmlNode nodoSQLProcedureFilter in xmlReportInfo.GetElementsByTagName("SQLProcedureFilter"))
            {
                // GetElementsByTagName finds matching elements at any depth, in document order.
                // Each filter is added in turn, and with no SQLProcedureFilter elements none is
                // added.
                FRNetReporte.addSQLProcedureFilterReportGrid(nodoSQLProcedureFilter.InnerText.ToString());
            }

            // Idioma
            foreach (XmlNode nodoTextObjectLenguage in xmlReportInfo.GetElementsByTagName("TextObject"))
            {
                // Each TextObject needs a name attribute. Without one, Attributes["name"] is null
                // and reading Value throws.
                FRNetReporte.addTextObjectLanguage(nodoTextObjectLenguage.Attributes["name"].Value.ToString(), nodoTextObjectLenguage.InnerText.ToString());
            }

            // Botones deshabilitados 
            foreach (XmlNode nodoBotonDeshabilitado in xmlReportInfo.GetElementsByTagName("Boton"))
            {
                // Each Boton element is mapped and passed on its own. "print" and "PRINT" both
                // give 0x0001, and an unknown name gives 0.
                FRNetReporte.addButtonDisable(GetPreviweButtonsVal(nodoBotonDeshabilitado.InnerText.ToString()));
            }

            // Inyeccion
            FRNetReporte.AssignInjectionProperties(GetInjectedTypeVal(xmlReportInfo.GetElementsByTagName("InjectionType").Item(0).InnerText.ToString()),
                                                   xmlReportInfo.GetElementsByTagName("Injected_StoredProcedure").Item(0).InnerText.ToString(),
                                                   xmlReportInfo.GetElementsByTagName("Injected_Parameter").Item(0).InnerText.ToString(),
                                                   xmlReportInfo.GetElementsByTagName("Injected_Query").Item(0).InnerText.ToString());


            // Impresión
            FRNetReporte.ImpresoraMatriz = (xmlReportInfo.GetElementsByTagName("MatrixPrinter").Item(0).InnerText.ToString().Equals("1")) ? true : false;
            // Only the exact text "1" sets a flag to true. "true", " 1" and an empty element all
            // give false.
            FRNetReporte.EnviarAImpresora = (xmlReportInfo.GetElementsByTagName("SendToPrinter").Item(0).InnerText.ToString().Equals("1")) ? true : false;
            FRNetReporte.MostrarImpresoras = (xmlReportInfo.GetElementsByTagName("ShowPrinters").Item(0).InnerText.ToString().Equals("1")) ? true : false;
            FRNetReporte.OcultarImpresionEnPantalla = (xmlReportInfo.GetElementsByTagName("HidePrintOnScreen").Item(0).InnerText.ToString().Equals("1")) ? true : false;
            // The printer name is passed on unchanged, even when it is empty.
            FRNetReporte.NombreImpresora = xmlReportInfo.GetElementsByTagName("PrinterName").Item(0).InnerText.ToString();

            // Tipo Ambiente
            FRNetReporte.MenuType = GetMenuType(xmlReportInfo.GetElementsByTagName("MenuType").Item(0).InnerText.ToString());

            //Llamado Externo
            FRNetReporte.IsExternalExecution = true;

            // Invocado a metodo indicado 
            
            switch (GetExecutionType(xmlReportInfo.GetElementsByTagName("ExecutionType").Item(0).Attributes["ExecutionType"].Value.ToString()))
            {
                // Each case reads the element named after its execution type and takes its values
                // from that element's children by position, not by name, so the child order in the
                // XML must match these indices. Each case sets the show flag to true instead of
                // reading it from the XML.
                case ExecutionType.rptFromXml:
                    nodoSeleccionado = xmlReportInfo.GetElementsByTagName("rptFromXml").Item(0);
                    strNombreArchivo = nodoSeleccionado.ChildNodes.Item(0).InnerText.ToString();
                    blnMostrarReporte = true;
                    FRNetReporte.rptFromXml(strNombreArchivo, blnMostrarReporte);
                    break;
                case ExecutionType.rptFromParametroRptxml:
                    nodoSeleccionado = xmlReportInfo.GetElementsByTagName("rptFromParametroRptxml").Item(0);
                    strNombreArchivo = nodoSeleccionado.ChildNodes.Item(0).InnerText.ToString();
                    blnMostrarReporte = true;
                    // Positions used here are 0 for the file name, 2 for the report folder and 3
                    // for the report file name. Position 1 is not read.
                    strCarpetaParametroReportes = nodoSeleccionado.ChildNodes.Item(2).InnerText.ToString();
                    strNombreArchivoReporte = nodoSeleccionado.ChildNodes.Item(3).InnerText.ToString();
                    FRNetReporte.rptFromParametroRptxml(strNombreArchivo, blnMostrarReporte, strCarpetaParametroReportes, strNombreArchivoReporte);
                    break;
                case ExecutionType.ExportFromXmlToPDF:
                    nodoSeleccionado = xmlReportInfo.GetElementsByTagName("ExportFromXmlToPDF").Item(0);
                    strNombreArchivo = nodoSeleccionado.ChildNodes.Item(0).InnerText.ToString();
                    blnMostrarReporte = true;
                    // Position 2 holds the PDF file name.
                    strNombreArchivoPDF = nodoSeleccionado.ChildNodes.Item(2).InnerText.ToString();
                    FRNetReporte.ExportFromXmlToPDF(strNombreArchivo, blnMostrarReporte, strNombreArchivoPDF);
                    break;
                case ExecutionType.rptFromXmlParmas:
                    nodoSeleccionado = xmlReportInfo.GetElementsByTagName("rptFromXmlParmas").Item(0);
                    strNombreArchivo = nodoSeleccionado.ChildNodes.Item(0).InnerText.ToString();
                    blnMostrarReporte = true;
                    // The parameter list is the child at position 2. Its children fill the name
                    // and value arrays before the call.
                    GetQueryParameters(nodoSeleccionado.ChildNodes.Item(2), ref ParametrosNombreQuery, ref ParametrosValorQuery);
                    FRNetReporte.rptFromXmlParmas(strNombreArchivo, blnMostrarReporte, ParametrosNombreQuery, ParametrosValorQuery);
                    break;
                case ExecutionType.rptFromXmlParmasxml:
                    nodoSeleccionado = xmlReportInfo.GetElementsByTagName("rptFromXmlParmasxml").Item(0);
                    strNombreArchivo = nodoSeleccionado.ChildNodes.Item(0).InnerText.ToString();
                    blnMostrarReporte = true;
                    strNombreArchivoReporte = nodoSeleccionado.ChildNodes.Item(2).InnerText.ToString(); 
                    FRNetReporte.rptFromXmlParmasxml(strNombreArchivo, blnMostrarReporte, strNombreArchivoReporte);
                    break;
                case ExecutionType.ExportFromXmlParmasToPDF:
                    nodoSeleccionado = xmlReportInfo.GetElementsByTagName("ExportFromXmlParmasToPDF").Item(0);
                    strNombreArchivo = nodoSeleccionado.ChildNodes.Item(0).InnerText.ToString();
                    blnMostrarReporte = true;
                    GetQueryParameters(nodoSeleccionado.ChildNodes.Item(2), ref ParametrosNombreQuery, ref ParametrosValorQuery);
                    // Parameters come from position 2 and the PDF name from position 3.
                    strNombreArchivoPDF = nodoSeleccionado.ChildNodes.Item(3).InnerText.ToString();
                    FRNetReporte.ExportFromXmlParmasToPDF(strNombreArchivo, blnMostrarReporte, ParametrosNombreQuery, ParametrosValorQuery, strNombreArchivoPDF);
                    break;
                case ExecutionType.rptFromFile:
                    nodoSeleccionado = xmlReportInfo.GetElementsByTagName("rptFromFile").Item(0);
                    strNombreArchivo = nodoSeleccionado.ChildNodes.Item(0).InnerText.ToString();
                    // The file-based cases read the file name, folder parameter and file parameter
                    // from positions 0, 1 and 2.
                    strParametroCarpeta = nodoSeleccionado.ChildNodes.Item(1).InnerText.ToString();
                    strParametroArchivo = nodoSeleccionado.ChildNodes.Item(2).InnerText.ToString();
                    blnMostrarReporte = true;
                    FRNetReporte.rptFromFile(strNombreArchivo, strParametroCarpeta, strParametroArchivo, blnMostrarReporte);
                    break;
                case ExecutionType.ExportFromFileToPDF:
                    nodoSeleccionado = xmlReportInfo.GetElementsByTagName("ExportFromFileToPDF").Item(0);
                    strNombreArchivo = nodoSeleccionado.ChildNodes.Item(0).InnerText.ToString();
                    strParametroCarpeta = nodoSeleccionado.ChildNodes.Item(1).InnerText.ToString();
                    strParametroArchivo = nodoSeleccionado.ChildNodes.Item(2).InnerText.ToString();
                    blnMostrarReporte = true;
                    // In this case position 3 is skipped and the PDF name is read from position 4.
                    strNombreArchivoPDF = nodoSeleccionado.ChildNodes.Item(4).InnerText.ToString();
                    FRNetReporte.ExportFromFileToPDF(strNombreArchivo, strParametroCarpeta, strParametroArchivo, blnMostrarReporte, strNombreArchivoPDF);
                    break;
                case ExecutionType.rptFromFileParams:
                    nodoSeleccionado = xmlReportInfo.GetElementsByTagName("rptFromFileParams").Item(0);
                    strNombreArchivo = nodoSeleccionado.ChildNodes.Item(0).InnerText.ToString();
                    strParametroCarpeta = nodoSeleccionado.ChildNodes.Item(1).InnerText.ToString();
                    strParametroArchivo = nodoSeleccionado.ChildNodes.Item(2).InnerText.ToString();
                    blnMostrarReporte = true;
                    // Parameters come from position 4, after the three file values.
                    GetQueryParameters(nodoSeleccionado.ChildNodes.Item(4), ref ParametrosNombreQuery, ref ParametrosValorQuery);
                    FRNetReporte.rptFromFileParams(strNombreArchivo, strParametroCarpeta, strParametroArchivo, blnMostrarReporte, ParametrosNombreQuery, ParametrosValorQuery);
                    break;
                case ExecutionType.rptFromFileParamsxml:
                    nodoSeleccionado = xmlReportInfo.GetElementsByTagName("rptFromFileParamsxml").Item(0);
                    strNombreArchivo = nodoSeleccionado.ChildNodes.Item(0).InnerText.ToString();
                    strParametroCarpeta = nodoSeleccionado.ChildNodes.Item(1).InnerText.ToString();
                    strParametroArchivo = nodoSeleccionado.ChildNodes.Item(2).InnerText.ToString();
                    blnMostrarReporte = true;
                    // The report file name comes from position 4.
                    strNombreArchivoReporte = nodoSeleccionado.ChildNodes.Item(4).InnerText.ToString();
                    FRNetReporte.rptFromFileParamsxml(strNombreArchivo, strParametroCarpeta, strParametroArchivo, blnMostrarReporte, strNombreArchivoReporte);
                    break;
                case ExecutionType.ExportFromFileParamsToPDF:
                    nodoSeleccionado = xmlReportInfo.GetElementsByTagName("ExportFromFileParamsToPDF").Item(0);
                    strNombreArchivo = nodoSeleccionado.ChildNodes.Item(0).InnerText.ToString();
                    strParametroCarpeta = nodoSeleccionado.ChildNodes.Item(1).InnerText.ToString();
                    strParametroArchivo = nodoSeleccionado.ChildNodes.Item(2).InnerText.ToString();
                    blnMostrarReporte = true;
                    GetQueryParameters(nodoSeleccionado.ChildNodes.Item(4), ref ParametrosNombreQuery, ref ParametrosValorQuery);
                    // Parameters come from position 4 and the PDF name from position 5.
                    strNombreArchivoPDF = nodoSeleccionado.ChildNodes.Item(5).InnerText.ToString();
                    FRNetReporte.ExportFromFileParamsToPDF(strNombreArchivo, strParametroCarpeta, strParametroArchivo, blnMostrarReporte, ParametrosNombreQuery, ParametrosValorQuery, strNombreArchivoPDF);
                    break;
                // Any other ExecutionType value is handled like rptFromXml and reads that same
                // element.
                default:
                    nodoSeleccionado = xmlReportInfo.GetElementsByTagName("rptFromXml").Item(0);
                    strNombreArchivo = nodoSeleccionado.ChildNodes.Item(0).InnerText.ToString();
                    blnMostrarReporte = true;
                    FRNetReporte.rptFromXml(strNombreArchivo, blnMostrarReporte);
                    break;
            }
        }

        /// <summary>
        /// Returns bit flags. ALL, 0x0FFF, is the OR of the twelve flags from PRINT (0x0001) to
        /// CLOSE (0x0800). DESIGN (0x1000) is outside ALL, and NONE or any unknown name gives 0.
        /// </summary>
        private static int GetPreviweButtonsVal(string Boton)
        {
            switch (Boton.ToUpper())
            {
                case "NONE":
                    return 0x0000;
                case "PRINT":
                    return 0x0001;
                case "OPEN":
                    return 0x0002;
                case "SAVE":
                    return 0x0004;
                case "EMAIL":
                    return 0x0008;
                case "FIND":
                    return 0x0010;
                case "ZOOM":
                    return 0x0020;
                case "OUTLINE":
                    return 0x0040;
                case "PAGESETUP":
                    return 0x0080;
                case "EDIT":
                    return 0x0100;
                case "WATERMARK":
                    return 0x0200;
                case "NAVIGATOR":
                    return 0x0400;
                case "CLOSE":
                    return 0x0800;
                case "ALL":
                    return 0x0FFF;
                case "DESIGN":
                    return 0x1000;
                default:
                    return 0x0000;
            }
        }
        /// <summary>
        /// "Parameters" or "QUERY" in any case selects that injection type. Any other text,
        /// including an empty element, gives None.
        /// </summary>
        private static CodeInjectionType GetInjectedTypeVal(string value)
        {
            switch (value.ToUpper())
            {
                case "NONE":
                    return CodeInjectionType.None;
                case "PARAMETERS":
                    return CodeInjectionType.Parameters;
                case "QUERY":
                    return CodeInjectionType.Query;
                default:
                    return CodeInjectionType.None;
            }
        }
        /// <summary>
        /// Names are compared after uppercasing, so "rptfromxml" matches RPTFROMXML. Unknown or
        /// empty text gives rptFromXml, whose element must then be present.
        /// </summary>
        private static ExecutionType GetExecutionType(string value)
        {
            switch (value.ToUpper())
            {
                case "RPTFROMXML":
                    return ExecutionType.rptFromXml;
                case "RPTFROMPARAMETRORPTXML":
                    return ExecutionType.rptFromParametroRptxml;
                case "EXPORTFROMXMLTOPDF":
                    return ExecutionType.ExportFromXmlToPDF;
                case "RPTFROMXMLPARMAS":
                    return ExecutionType.rptFromXmlParmas;
                case "RPTFROMXMLPARMASXML":
                    return ExecutionType.rptFromXmlParmasxml;
                case "EXPORTFROMXMLPARMASTOPDF":
                    return ExecutionType.ExportFromXmlParmasToPDF;
                case "RPTFROMFILE":
                    return ExecutionType.rptFromFile;
                case "EXPORTFROMFILETOPDF":
                    return ExecutionType.ExportFromFileToPDF;
                case "RPTFROMFILEPARAMS":
                    return ExecutionType.rptFromFileParams;
                case "RPTFROMFILEPARAMSXML":
                    return ExecutionType.rptFromFileParamsxml;
                case "EXPORTFROMFILEPARAMSTOPDF":
                    return ExecutionType.ExportFromFileParamsToPDF;
                default:
                    return ExecutionType.rptFromXml;
            }
        }
        /// <summary>
        /// Only BRIDEVIK, in any case, gives the BRIDEVIK type. Everything else, including an empty
        /// value, is the default ZENRILIN.
        /// </summary>
        private static ApplicationType GetMenuType(string value)
        {
            switch (value.ToUpper())
            {
                case "BRIDEVIK":
                    return ApplicationType.BRIDEVIK;
                default:
                    return ApplicationType.ZENRILIN;
            }
        }
        /// <summary>
        /// Replaces both arrays with new ones, one slot per child of ParametersNode, with names and
        /// values at the same index. For example, &lt;P name="Id" datatype="Int32"&gt;42&lt;/P&gt;
        /// gives names ["Id"] and values [42 as int].
        /// </summary>
        private static bool GetQueryParameters(XmlNode ParametersNode, ref object[] ParametersName, ref object[] ParametersValue)
        {
            int Index=0;
            // The size comes from ChildNodes.Count, so every child node, including a comment,
            // takes a slot and must have name and datatype attributes.
            ParametersName = new object[ParametersNode.ChildNodes.Count];
            ParametersValue = new object[ParametersNode.ChildNodes.Count];

            foreach (XmlNode ParameterNode in ParametersNode.ChildNodes)
            {
                // The name is written before Index moves on. Index only moves in the value
                // assignment below, once per child.
                ParametersName[Index] = ParameterNode.Attributes["name"].Value.ToString();
                // The datatype is compared after uppercasing. Unknown types, such as "String" or
                // "Date", keep the inner text as a string.
                switch (ParameterNode.Attributes["datatype"].Value.ToString().ToUpper())
                {
                    case "BOOLEAN":
                        // bool.Parse accepts "true" or "false" in any case. "1" or "yes" throws
                        // FormatException.
                        ParametersValue[Index++] = bool.Parse(ParameterNode.InnerText.ToString());
                        break;
                    case "DOUBLE":
                        // double.Parse and decimal.Parse use the current culture, so whether "1.5"
                        // or "1,5" is accepted depends on that culture.
                        ParametersValue[Index++] = double.Parse(ParameterNode.InnerText.ToString());
                        break;
                    case "DECIMAL":
                        ParametersValue[Index++] = decimal.Parse(ParameterNode.InnerText.ToString());
                        break;
                    case "INT16":
                        // Text outside the range of the type throws OverflowException. For
                        // example, "40000" with datatype Int16 is larger than 32767.
                        ParametersValue[Index++] = short.Parse(ParameterNode.InnerText.ToString());
                        break;
                    case "INT32":
                        ParametersValue[Index++] = int.Parse(ParameterNode.InnerText.ToString());
                        break;
                    case "INT64":
                        ParametersValue[Index++] = long.Parse(ParameterNode.InnerText.ToString());
                        break;
                    default:
                        ParametersValue[Index++] = ParameterNode.InnerText.ToString();
                        break;
                }
            }
            // Always returns true. The callers ignore the result and only use the filled arrays.
            return true;
        }
    }
}
