/*
 * Loads a FastReport report, either from a file on disk or from XML text, optionally inherited
 * from a base report, and then previews, prints, exports and e-mails it. Some constructors take
 * the path directly; others fetch the path, file, title and XML through the ZeusFW_spReportes
 * procedure. Each constructor then calls one of four crear* methods, which register the
 * database-login handler, create the preview form and load the report. Callers next set values
 * with addValorParamRpt and finally call mostrarRpt, which runs the output steps chosen by the
 * public properties. Static helpers store report XML and step through published revisions using
 * the same procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using zControls.zForms;
using FastReport;
using FastReport.Data;
using FastReport.Export;
using FastReport.Export.Csv;
using FastReport.Export.Dbf;
using FastReport.Export.Html;
using FastReport.Export.Image;
using FastReport.Export.Mht;
using FastReport.Export.Odf;
using FastReport.Export.OoXML;
using FastReport.Export.Pdf;
using FastReport.Export.RichText;
using FastReport.Export.Text;
using FastReport.Export.Xml;
using FastReport.Utils;
using FRNetToVB6;

namespace zControls.Clases
{
    public class ZReporte
    {
        #region Variables
        /// <summary>
        /// rutaRpt holds the folder at first. crearReporte and crearReporteConBase overwrite it
        /// with folder + "\" + file before loading, so after loading it holds the full file path.
        /// </summary>
        private string rutaRpt = string.Empty;
        private string archivoRpt = string.Empty;
        private string nombreRpt = string.Empty;
        private string conexionRpt = string.Empty;
        private string xmlRpt = string.Empty;

        /// <summary>
        /// Stays null until a crear* method runs. It also stays null when that method's validation
        /// fails or the constructor's database call throws, and in those cases addValorParamRpt and
        /// mostrarRpt only show the "Debe inicializar" message.
        /// </summary>
        private Report rep = null;

        /// <summary>
        /// The five *Base fields are filled only by the constructor that takes CodigoBase, from the
        /// second row of its result.
        /// </summary>
        private string rutaRptBase = string.Empty;
        private string archivoRptBase = string.Empty;
        private string nombreRptBase = string.Empty;
        private string conexionRptBase = string.Empty;
        private string xmlRptBase = string.Empty;

        private zForm frmRep = null;
        /// <summary>
        /// Set to true only when a validated parameter name is not found, and never reset. While it
        /// is true, mostrarRpt shows an error instead of producing any output.
        /// </summary>
        private bool tieneErrores = false;
        /// <summary>
        /// Only the five-argument constructor can set this to true; every other path leaves
        /// parameter names unchecked.
        /// </summary>
        private bool validarParamRpt = false;

        /// <summary>
        /// Filled only by the constructors that look the report up by a single code; getRptData
        /// returns it, and it is null otherwise.
        /// </summary>
        private Dictionary<string, Object> dataRpt = null;
        private DataSet dsDatosRpt = null;

        /// <summary>
        /// This array and exportadores are parallel and are both indexed by the numeric value of
        /// TipoArchivoExportar, so they must keep the same length and order. Index 0 pairs ".csv"
        /// with CSVExport, index 11 pairs ".pdf" with PDFExport, and index 14 pairs ".xml" with
        /// XMLExport.
        /// </summary>
        private static readonly string[] extensionesExportar = { ".csv", ".dbf", ".html", ".png", ".mht", ".odf", ".ods", ".odt",
            ".xlsx", ".pptx", ".docx", ".pdf", ".rtf", ".txt", ".xml" };
        /// <summary>
        /// These are factories rather than instances, so each export gets a fresh exporter object.
        /// </summary>
        private static readonly Func<ExportBase>[] exportadores = { () => new CSVExport(), () => new DBFExport(), () => new HTMLExport(),
            () => new ImageExport(), () => new MHTExport(), () => new ODFExport(), () => new ODSExport(), () => new ODTExport(),
            () => new Excel2007Export(), () => new PowerPoint2007Export(), () => new Word2007Export(), () => new PDFExport(),
            () => new RTFExport(), () => new TextExport(), () => new XMLExport() };
        #endregion

        #region Propiedades
        /// <summary>
        /// Parámetros que ZReporteFRNet.ImprimirRpt pasa al reporte.
        /// </summary>
        public Dictionary<string, object> ParametrosRpt { get; set; } = new Dictionary<string, object>();

        /// <summary>
        /// Parámetros que el reporte trae definidos en su diccionario.
        /// </summary>
        public IEnumerable<Parameter> ParametrosInternosRpt
        {
            // Reads rep directly, so reading this before a report has been created throws a
            // NullReferenceException.
            get { return rep.Parameters; }
        }

        /// <summary>
        /// mostrarRpt removes these buttons from PreviewButtons.All. The default None keeps every
        /// preview button.
        /// </summary>
        public PreviewButtons BotonesDeshabilitado { get; set; } = PreviewButtons.None;
        public bool OcultarImpresionEnPantalla { get; set; }
        public bool EnviarAImpresora { get; set; }
        public bool MostrarImpresoras { get; set; }
        public bool ExportarArchivo { get; set; }
        public eTipoArchivoExportar TipoArchivoExportar { get; set; } = eTipoArchivoExportar.TODOS;
        public string NombreArchivoExportar { get; set; }
        public bool AgregarExtensionDelArchivo { get; set; }
        public bool EnviarCorreo { get; set; }
        public string SendMail_Server { get; set; }
        /// <summary>
        /// Port 25 is the standard SMTP port.
        /// </summary>
        public int SendMail_Port { get; set; } = 25;
        public string SendMail_User { get; set; }
        public string SendMail_PassWord { get; set; }
        public string SendMail_From { get; set; }
        public string SendMail_Recipient { get; set; }
        public string[] SendMail_CC { get; set; }
        public string SendMail_Subjet { get; set; }
        public string SendMail_Text { get; set; }
        public bool SendMail_EnableSSL { get; set; }
        /// <summary>
        /// MAPI (cliente de correo de Windows) no existe fuera de Windows: el correo sale siempre por SMTP.
        /// </summary>
        public bool SendMail_UseMAPI { get; set; }
        /// <summary>
        /// El adjunto lleva el nombre del reporte en lugar del nombre del archivo exportado.
        /// </summary>
        public bool SendMail_AttachName { get; set; }
        #endregion

        #region Constructor

        /// <summary>
        /// Chains to the next constructor with fromXML set to false, so the report is loaded from
        /// its file.
        /// </summary>
        public ZReporte(string rCodigo)
            : this(rCodigo, false)
        {
        }

        /// <summary>
        /// Looks the report up by code. Any failure, from the database call or from loading, is
        /// shown in a message box, and the object is left without a usable report.
        /// </summary>
        public ZReporte(string rCodigo, bool fromXML)
        {
            try
            {
                dataRpt = AppDatabase.ZeusFW_Global_Method("ZeusFW_spReportes", new object[] { "@ds_codigo:varchar", rCodigo, "@op:varchar", "S" }).GetRow();

                // ds_path is treated as relative to the program folder here. The CodigoBase
                // constructor instead uses its ds_path exactly as stored.
                rutaRpt = Application.StartupPath + "\\" + dataRpt["ds_path"].ToString();
                archivoRpt = dataRpt["ds_nombre_archivo"].ToString();
                nombreRpt = dataRpt["ds_titulo"].ToString();
                xmlRpt = dataRpt["ds_xml"].ToString();

                if (fromXML)
                    crearRptFromXML();
                else
                    crearReporte();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public ZReporte(string rCodigo, bool fromXML, string CodigoBase)
        {
            try
            {
                // Row 0 of the first table describes the report and row 1 describes its base. If
                // fewer than two rows come back, the indexing throws and the catch below reports
                // it.
                dsDatosRpt = AppDatabase.ZeusFW_Global_Method("ZeusFW_spReportes", new object[] { "@ds_codigo:varchar", rCodigo, "@ds_codigo_base:varchar", CodigoBase, "@op:varchar", "getBase" }).GetToData();

                rutaRpt = dsDatosRpt.Tables[0].Rows[0]["ds_path"].ToString();
                archivoRpt = dsDatosRpt.Tables[0].Rows[0]["ds_nombre_archivo"].ToString();
                nombreRpt = dsDatosRpt.Tables[0].Rows[0]["ds_titulo"].ToString();
                xmlRpt = dsDatosRpt.Tables[0].Rows[0]["ds_xml"].ToString();

                rutaRptBase = dsDatosRpt.Tables[0].Rows[1]["ds_path"].ToString();
                archivoRptBase = dsDatosRpt.Tables[0].Rows[1]["ds_nombre_archivo"].ToString();
                nombreRptBase = dsDatosRpt.Tables[0].Rows[1]["ds_titulo"].ToString();
                xmlRptBase = dsDatosRpt.Tables[0].Rows[1]["ds_xml"].ToString();

                if (fromXML)
                    crearReporteConBaseFromXML();
                else
                    crearReporteConBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds the report straight from a folder, file name and title, using the application's
        /// default connection.
        /// </summary>
        public ZReporte(string ruta, string rFile, string rNombre)
        {
            rutaRpt = ruta;
            archivoRpt = rFile;
            nombreRpt = rNombre;
            crearReporte();
        }

        /// <summary>
        /// rConexion is later handed to FastReport by ReportSettings_DatabaseLogin in place of
        /// AppDatabase.getConnection().
        /// </summary>
        public ZReporte(string ruta, string rFile, string rNombre, string rConexion)
        {
            rutaRpt = ruta;
            archivoRpt = rFile;
            nombreRpt = rNombre;
            conexionRpt = rConexion;
            crearReporte();
        }

        /// <summary>
        /// Passing true for rValidaParametros makes addValorParamRpt reject parameter names the
        /// report does not define.
        /// </summary>
        public ZReporte(string ruta, string rFile, string rNombre, string rConexion, bool rValidaParametros)
        {
            rutaRpt = ruta;
            archivoRpt = rFile;
            nombreRpt = rNombre;
            conexionRpt = rConexion;
            validarParamRpt = rValidaParametros;
            crearReporte();
        }
        #endregion

        #region Metodos
        protected void crearReporte()
        {
            // When validation fails, only the message is shown, and rep and frmRep remain null.
            if (string.IsNullOrEmpty(rutaRpt) || string.IsNullOrEmpty(archivoRpt) || string.IsNullOrEmpty(nombreRpt))
            {
                MessageBox.Show("La ruta, el nombre del archivo y el nombre del reporte no pueden ser valores nulos o vacios.", "Error - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // The handler is added to FastReport's global, static settings and is never
                    // removed. Each report built this way adds one more subscriber, and each
                    // subscriber only sets the connection string for its own report's connections.
                    FastReport.Utils.Config.ReportSettings.DatabaseLogin += new DatabaseLoginEventHandler(ReportSettings_DatabaseLogin);

                    // rep and frmRep are assigned before Load runs. If Load throws, both are
                    // already non-null, so the null checks in later methods do not detect the
                    // failed load.
                    frmRep = new FrmReportes();
                    rep = new FastReport.Report();

                    // For example, a folder "Reportes" and a file "Ventas.frx" become
                    // "Reportes\Ventas.frx".
                    rutaRpt = rutaRpt + "\\" + archivoRpt;

                    rep.Load(rutaRpt);

                    frmRep.Titulo = nombreRpt;

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        protected void crearRptFromXML()
        {
            if (string.IsNullOrEmpty(xmlRpt) || string.IsNullOrEmpty(nombreRpt))
            {
                MessageBox.Show("El XML y el nombre del reporte no pueden ser valores nulos o vacios.", "Error - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    FastReport.Utils.Config.ReportSettings.DatabaseLogin += new DatabaseLoginEventHandler(ReportSettings_DatabaseLogin);

                    frmRep = new FrmReportes();
                    rep = new FastReport.Report();

                    // Parses the report definition from the XML text instead of a file, so no path
                    // is involved.
                    rep.LoadFromString(xmlRpt);

                    frmRep.Titulo = nombreRpt;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        protected void crearReporteConBase()
        {
            // For the base report only the folder and file are required; its title is not checked.
            if (string.IsNullOrEmpty(rutaRpt) || string.IsNullOrEmpty(archivoRpt) || string.IsNullOrEmpty(nombreRpt) ||
                string.IsNullOrEmpty(rutaRptBase) || string.IsNullOrEmpty(archivoRptBase))
            {
                MessageBox.Show("La ruta, el nombre del archivo y el nombre del reporte o de su base no pueden ser valores nulos o vacios.", "Error - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    FastReport.Utils.Config.ReportSettings.DatabaseLogin += new DatabaseLoginEventHandler(ReportSettings_DatabaseLogin);

                    frmRep = new FrmReportes();
                    rep = new FastReport.Report();

                    rutaRpt = rutaRpt + "\\" + archivoRpt;

                    // The handler has to be attached before Load. While loading an inherited
                    // report, FastReport raises LoadBaseReport and expects the handler to load the
                    // base into e.Report.
                    rep.LoadBaseReport += new FastReport.CustomLoadEventHandler(rep_LoadBaseReport);

                    rep.Load(rutaRpt);

                    frmRep.Titulo = nombreRpt;

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        protected void crearReporteConBaseFromXML()
        {
            // The XML variant needs the report XML, its title and the base XML; no paths are
            // checked.
            if (string.IsNullOrEmpty(xmlRpt) || string.IsNullOrEmpty(nombreRpt) || string.IsNullOrEmpty(xmlRptBase))
            {
                MessageBox.Show("El XML y el nombre del reporte o de su base no pueden ser valores nulos o vacios.", "Error - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    FastReport.Utils.Config.ReportSettings.DatabaseLogin += new DatabaseLoginEventHandler(ReportSettings_DatabaseLogin);

                    frmRep = new FrmReportes();
                    rep = new FastReport.Report();


                    rep.LoadBaseReport += new FastReport.CustomLoadEventHandler(repFromXML_LoadBaseReport);

                    rep.LoadFromString(xmlRpt);

                    frmRep.Titulo = nombreRpt;

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        #region Pasar Valores Parámetros Datos
        public void addValorParamRpt(string nombreParam, object valorParam)
        {
            try
            {
                if (rep == null || frmRep == null)
                {
                    MessageBox.Show("Debe inicializar el Reporte para poder mostrarlo.", "Error - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // In validated mode the name must equal a defined parameter name exactly, since
                // string.Equals compares ordinally and is case-sensitive. A miss shows a message
                // and sets tieneErrores.
                if (validarParamRpt)
                {
                    foreach (Parameter paramRep in rep.Parameters)
                    {
                        if (paramRep.Name.Equals(nombreParam))
                        {
                            rep.SetParameterValue(nombreParam, valorParam);
                            return;
                        }

                    }
                    MessageBox.Show("No existe el Parametro " + nombreParam + " para este Reporte.", "Error - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tieneErrores = true;
                }

                else
                {
                    // In unvalidated mode the loop body runs at most once and sets the value by
                    // name. If the report defines no parameters, nothing is set and no message
                    // appears.
                    foreach (Parameter paramRep in rep.Parameters)
                    {
                        rep.SetParameterValue(nombreParam, valorParam);
                        return;

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Mostrar Reporte
        public void mostrarRpt()
        {
            // A NullReferenceException raised anywhere in this block ends it silently. Every other
            // exception is shown in a message box, including those from exporting and mailing.
            try
            {
                if (rep == null || frmRep == null)
                {
                    MessageBox.Show("Debe inicializar el Reporte para poder mostrarlo.", "Error - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (tieneErrores == false)
                {
                    // Config.PreviewSettings is FastReport's global configuration, so this mask
                    // also applies to any preview opened afterwards.
                    Config.PreviewSettings.Buttons = PreviewButtons.All & ~BotonesDeshabilitado;
                    // Each step below is independent: preview, print, export and mail each run
                    // only when their own flag is set, in that order.
                    if (!OcultarImpresionEnPantalla)
                    {
                        rep.Show(frmRep);
                        frmRep.Show();
                    }
                    if (EnviarAImpresora)
                    {
                        // MostrarImpresoras decides whether the printer dialog appears before
                        // printing.
                        rep.PrintSettings.ShowDialog = MostrarImpresoras;
                        rep.Print();
                    }
                    // The export runs before mailing so the mail can attach the same file. When no
                    // export was requested, archivo is null and enviarCorreoRpt exports its own
                    // temporary copy.
                    string archivo = ExportarArchivo ? exportarRpt(NombreArchivoExportar, AgregarExtensionDelArchivo) : null;
                    if (EnviarCorreo)
                        enviarCorreoRpt(archivo);
                }

                else
                {
                    MessageBox.Show("Hubo un Error al generar el reporte. Verifique los Parametros y los valores enviados al inicializarlo."
                        , "Error - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (System.NullReferenceException) { }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


        }
        #endregion

        #region Exportar y Enviar
        /// <summary>
        /// Exporta en el formato de TipoArchivoExportar; TODOS, que no es un formato, sale como texto.
        /// </summary>
        private string exportarRpt(string nombreArchivo, bool agregarExtension)
        {
            // For example, with TipoArchivoExportar valued 11 and nombreArchivo "informe", the
            // file becomes "informe.pdf" and PDFExport writes it. A value of 15 or more adds no
            // extension and falls back to TextExport.
            if (agregarExtension && (int)TipoArchivoExportar < extensionesExportar.Length)
                nombreArchivo += extensionesExportar[(int)TipoArchivoExportar];
            ExportBase exportador = (int)TipoArchivoExportar < exportadores.Length ? exportadores[(int)TipoArchivoExportar]() : new TextExport();
            rep.Export(exportador, nombreArchivo);
            return nombreArchivo;
        }

        /// <summary>
        /// Envía por SMTP el archivo exportado, o el reporte exportado a un temporal si no se pidió archivo.
        /// </summary>
        private void enviarCorreoRpt(string archivo)
        {
            // The temporary file is named after the report title inside the system temp folder,
            // and the extension is always added so the attachment type can be recognised.
            if (archivo == null)
                archivo = exportarRpt(Path.Combine(Path.GetTempPath(), nombreRpt), true);
            // Both objects are disposed when the block ends. Errors from building or sending the
            // message are not caught here; they reach the handler in mostrarRpt.
            using (MailMessage correo = new MailMessage(SendMail_From, SendMail_Recipient, SendMail_Subjet, SendMail_Text))
            using (SmtpClient smtp = new SmtpClient(SendMail_Server, SendMail_Port))
            {
                // A null SendMail_CC is treated as an empty list.
                foreach (string copia in SendMail_CC ?? new string[] { })
                    correo.CC.Add(copia);
                Attachment adjunto = new Attachment(archivo);
                if (SendMail_AttachName)
                    adjunto.Name = nombreRpt + Path.GetExtension(archivo);
                correo.Attachments.Add(adjunto);
                smtp.EnableSsl = SendMail_EnableSSL;
                // Credentials are attached only when a user name is set; otherwise the message is
                // sent without logging in.
                if (!string.IsNullOrEmpty(SendMail_User))
                    smtp.Credentials = new NetworkCredential(SendMail_User, SendMail_PassWord);
                smtp.Send(correo);
            }
        }
        #endregion

        #region Obtener Valores

        public Dictionary<string, Object> getRptData()
        {
            return dataRpt;
        }

        #endregion
        #endregion

        #region Métodos Estáticos
        /// <summary>
        /// datosRpt holds pairs: a report code at each even index and the report file path at the
        /// following odd index. For example, {"A", "a.frx", "B", "b.frx"} runs twice. An odd length
        /// makes the last datosRpt[cont + 1] throw, so the method returns false after the earlier
        /// pairs have already been saved.
        /// </summary>
        public static bool actualizarRptXML(string[] datosRpt)
        {
            try
            {
                int cont = 0;

                while(cont < datosRpt.Length)
                {
                    Report rep = new Report();
                    // The report is loaded from its file only so that its serialized text can be
                    // read from ReportResourceString.
                    rep.Load(datosRpt[cont + 1].ToString());

                    // The XML is stored under the code, together with the id of the current user.
                    AppDatabase.ZeusFW_Global_Method("ZeusFW_spReportes", new object[] { "@op:varchar", "updateXML", 
                    "@ds_codigo:varchar", datosRpt[cont].ToString(),
                    "@ds_xml:varchar", rep.ReportResourceString,
                    "@id_usuario: int", Aplicacion.getUsuarioActual()["id_usuario"]}).Run();

                    cont = cont + 2;
                }

                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Asks the procedure for the previous published revision of a report and shows its number,
        /// total, date and user.
        /// </summary>
        public static bool getPreviousUpdate(string codigoRpt)
        {
            try
            {
                if (string.IsNullOrEmpty(codigoRpt))
                {
                    MessageBox.Show("El codigo no puede ser vacio o nulo.", "Error - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                Dictionary<string, object> resultado = AppDatabase.ZeusFW_Global_Method("ZeusFW_spReportes", 
                new object[] { "@op:varchar", "getPreviousUpdate",
                    "@ds_codigo:varchar", codigoRpt }).GetRow();

                // A null bt_res returns false without any message. true shows the revision
                // details, and false reports that there is no earlier revision.
                object respuesta = resultado["bt_res"];

                if (respuesta != null)
                {
                    if ((bool)respuesta)
                    {
                        string num = resultado["num_actualizacion"].ToString();
                        string total = resultado["in_total"].ToString();
                        string fecha = resultado["dt_fecha"].ToString();
                        string login = resultado["ds_login"].ToString();
                        string nombre = resultado["ds_nombre"].ToString();

                        string msg = "El reporte se ha publicado exitosamente.\n\nDatos de la publicacion:\nNumero: " + num + " de " + total +
                            "\nFecha: " + fecha + "\nLogin Usuario: " + login + "\nNombre Usuario: " + nombre;

                        MessageBox.Show(msg, "Exito - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("No existe una actualizacion anterior a la actual.", "Error - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                return false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Same flow as getPreviousUpdate, but uses the getNextUpdate operation and a different
        /// message when there is nothing to move to.
        /// </summary>
        public static bool getNextUpdate(string codigoRpt)
        {
            try
            {
                if (string.IsNullOrEmpty(codigoRpt))
                {
                    MessageBox.Show("El codigo no puede ser vacio o nulo.", "Error - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                Dictionary<string, object> resultado = AppDatabase.ZeusFW_Global_Method("ZeusFW_spReportes",
                new object[] { "@op:varchar", "getNextUpdate",
                    "@ds_codigo:varchar", codigoRpt }).GetRow();

                object respuesta = resultado["bt_res"];

                if (respuesta != null)
                {
                    if ((bool)respuesta)
                    {
                        string num = resultado["num_actualizacion"].ToString();
                        string total = resultado["in_total"].ToString();
                        string fecha = resultado["dt_fecha"].ToString();
                        string login = resultado["ds_login"].ToString();
                        string nombre = resultado["ds_nombre"].ToString();

                        string msg = "El reporte se ha publicado exitosamente.\n\nDatos de la publicacion:\nNumero: " + num + " de " + total +
                            "\nFecha: " + fecha + "\nLogin Usuario: " + login + "\nNombre Usuario: " + nombre;

                        MessageBox.Show(msg, "Exito - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("No existe una actualizacion siguiente a la actual.", "Error - Reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                return false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        #endregion
        #region Eventos

        private void ReportSettings_DatabaseLogin(object sender, DatabaseLoginEventArgs e)
        {
            try
            {
                DataConnectionBase conexion = sender as DataConnectionBase;
                // Each ZReporte adds its own handler to the shared event. This check keeps a
                // handler from setting the connection string for another instance's report. A
                // sender that is not a DataConnectionBase is not filtered out.
                if (conexion != null && conexion.Report != rep)
                    return;

                // An empty conexionRpt means the application's connection from
                // AppDatabase.getConnection() is used.
                e.ConnectionString = string.IsNullOrEmpty(conexionRpt) ? AppDatabase.getConnection() : conexionRpt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void rep_LoadBaseReport(object sender, FastReport.CustomLoadEventArgs e)
        {

            // The joined folder + "\" + file path is also stored back into rutaRptBase before the
            // base report is loaded from it.
            e.Report.Load(rutaRptBase = rutaRptBase + "\\" + archivoRptBase);
        }

        private void repFromXML_LoadBaseReport(object sender, CustomLoadEventArgs e)
        {
            // Loads the base from the XML text kept in xmlRptBase by the CodigoBase constructor.
            e.Report.LoadFromString(xmlRptBase);
        }
        #endregion
    }
}
