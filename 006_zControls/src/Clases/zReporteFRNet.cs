/*
 * Builds FastReport-based ZReporte objects and then configures and shows them. Every
 * PrepararReporte overload first hands the application's database connection to PublicFunctions
 * and only then constructs the report. Every ImprimirRpt overload fills the omitted options with
 * fixed defaults and forwards to GenerarReporte. GenerarReporte copies the parameters and each
 * display, export and mail setting onto the report, then calls mostrarRpt. Because the settings
 * live on the ZReporte itself, a later ImprimirRpt(Reporte) call can read them back.
 */
using System;
using System.Collections.Generic;
using FRNetToVB6;
using FastReport;

namespace zControls.Clases
{
    public class ZReporteFRNet
    {
        /// <summary>
        /// Every member is static, so instances of this class carry no state.
        /// </summary>
        public ZReporteFRNet()
        { }

        public static ZReporte PrepararReporte(string rCodigo)
        {
            // The shared connection is set before the ZReporte constructor runs, so anything the
            // constructor reads through PublicFunctions already sees the application's current
            // connection.
            PublicFunctions.setConnection(AppDatabase.getConnection());
            return new ZReporte(rCodigo);
        }

        public static ZReporte PrepararReporte(string rCodigo, Boolean fromXML)
        {
            // Same order as the single-argument overload: connection first, then construction;
            // fromXML is passed through untouched.
            PublicFunctions.setConnection(AppDatabase.getConnection());
            return new ZReporte(rCodigo, fromXML);
        }

        public static ZReporte PrepararReporte(string rCodigo, Boolean fromXML, string CodigoBase)
        {
            // CodigoBase is handed to the constructor as is; this class does not read it.
            PublicFunctions.setConnection(AppDatabase.getConnection());
            return new ZReporte(rCodigo, fromXML, CodigoBase);
        }

        public static ZReporte PrepararReporte(string ruta, string rFile, string rNombre)
        {
            // Builds the report from a path, file and name instead of a code, but still sets the
            // shared connection first.
            PublicFunctions.setConnection(AppDatabase.getConnection());
            return new ZReporte(ruta, rFile, rNombre);
        }

        public static ZReporte PrepararReporte(string ruta, string rFile, string rNombre, string rConexion)
        {
            // The global connection is still taken from AppDatabase here, while rConexion goes
            // only to the ZReporte constructor.
            PublicFunctions.setConnection(AppDatabase.getConnection());
            return new ZReporte(ruta, rFile, rNombre, rConexion);
        }

        public static ZReporte PrepararReporte(string ruta, string rFile, string rNombre, string rConexion, bool rValidaParametros)
        {
            // rValidaParametros is only forwarded; any validation happens inside ZReporte.
            PublicFunctions.setConnection(AppDatabase.getConnection());
            return new ZReporte(ruta, rFile, rNombre, rConexion, rValidaParametros);
        }

        /// <summary>
        /// Replays the settings already stored on the report.
        /// </summary>
        public static bool ImprimirRpt(ZReporte Reporte)
        {
            // The stored parameters, disabled buttons and the three display flags are passed back
            // in, but this goes through the six-option overload. So ExportarArchivo, EnviarCorreo
            // and every SendMail field stored on the report are overwritten with that overload's
            // defaults: false, empty strings, port 25 and an empty CC array. The stored
            // ParametrosRpt is cast directly to Dictionary<string, object>, so any other runtime
            // type throws InvalidCastException.
            return ImprimirRpt(Reporte, (Dictionary<string, object>)Reporte.ParametrosRpt, Reporte.BotonesDeshabilitado, Reporte.OcultarImpresionEnPantalla,
                    Reporte.EnviarAImpresora, Reporte.MostrarImpresoras);
        }

        public static bool ImprimirRpt(ZReporte Reporte, Dictionary<string, object> ParametrosRpt, PreviewButtons BotonesDeshabilitados)
        {
            // Shows the report on screen with every flag off, no export and no mail. Port 25 is
            // only a placeholder default, since mail is disabled.
            return GenerarReporte(Reporte, ParametrosRpt, BotonesDeshabilitados, false, false, false, false,
                            eTipoArchivoExportar.TODOS, "", false, false, "", 25, "", "", "", "", new string[] { }, "", "", false, false, false);
        }

        public static bool ImprimirRpt(ZReporte Reporte, Dictionary<string, object> ParametrosRpt, PreviewButtons BotonesDeshabilitados, bool OcultarImpresionEnPantalla,
                                        bool EnviarAImpresora, bool MostrarImpresoras)
        {
            // Only the on-screen, printer and printer-chooser flags come from the caller; export
            // and mail are switched off.
            return GenerarReporte(Reporte, ParametrosRpt, BotonesDeshabilitados, OcultarImpresionEnPantalla, EnviarAImpresora, MostrarImpresoras, false,
                            eTipoArchivoExportar.TODOS, "", false, false, "", 25, "", "", "", "", new string[] { }, "", "", false, false, false);
        }

        public static bool ImprimirRpt(ZReporte Reporte, Dictionary<string, object> ParametrosRpt, PreviewButtons BotonesDeshabilitados, Boolean ExportarArchivo,
                                        eTipoArchivoExportar TipoArchivoExportar, string NombreArchivoExportar, Boolean AgregarExtensionDelArchivo)
        {
            // Export-only path: the display flags are forced to false and mail stays disabled.
            return GenerarReporte(Reporte, ParametrosRpt, BotonesDeshabilitados, false, false, false, ExportarArchivo,
                            TipoArchivoExportar, NombreArchivoExportar, AgregarExtensionDelArchivo, false, "", 25, "", "", "", "", new string[] { }, "", "", false, false, false);
        }

        public static bool ImprimirRpt(ZReporte Reporte, Dictionary<string, object> ParametrosRpt, PreviewButtons BotonesDeshabilitados, Boolean ExportarArchivo,
                                        eTipoArchivoExportar TipoArchivoExportar, string NombreArchivoExportar, Boolean AgregarExtensionDelArchivo,
                                        Boolean EnviarCorreo, string SendMail_Server, int SendMail_Port, string SendMail_User,
                                        string SendMail_PassWord, string SendMail_From, string SendMail_Recipient, string[] SendMail_CC, string SendMail_Subjet,
                                        string SendMail_Text, Boolean SendMail_EnableSSL, Boolean SendMail_UseMAPI, Boolean SendMail_AttachName)
        {
            // Export and mail path: all three display flags are forced to false, so the caller
            // cannot combine mailing with the on-screen or printer options here.
            return GenerarReporte(Reporte, ParametrosRpt, BotonesDeshabilitados, false, false, false, ExportarArchivo,
                            TipoArchivoExportar, NombreArchivoExportar, AgregarExtensionDelArchivo, EnviarCorreo, SendMail_Server, SendMail_Port, SendMail_User, SendMail_PassWord,
                            SendMail_From, SendMail_Recipient, SendMail_CC, SendMail_Subjet, SendMail_Text, SendMail_EnableSSL, SendMail_UseMAPI, SendMail_AttachName);
        }

        public static bool ImprimirRpt(ZReporte Reporte, Dictionary<string, object> ParametrosRpt, PreviewButtons BotonesDeshabilitados, bool OcultarImpresionEnPantalla,
                                        bool EnviarAImpresora, bool MostrarImpresoras, Boolean ExportarArchivo, eTipoArchivoExportar TipoArchivoExportar,
                                        string NombreArchivoExportar, Boolean AgregarExtensionDelArchivo,
                                        Boolean EnviarCorreo, string SendMail_Server, int SendMail_Port, string SendMail_User, string SendMail_PassWord,
                                        string SendMail_From, string SendMail_Recipient, string[] SendMail_CC, string SendMail_Subjet, string SendMail_Text,
                                        Boolean SendMail_EnableSSL, Boolean SendMail_UseMAPI, Boolean SendMail_AttachName)
        {
            // The fullest overload; every option is forwarded unchanged, so this is the one to
            // extend when GenerarReporte gains a parameter.
            return GenerarReporte(Reporte, ParametrosRpt, BotonesDeshabilitados, OcultarImpresionEnPantalla, EnviarAImpresora, MostrarImpresoras, ExportarArchivo,
                            TipoArchivoExportar, NombreArchivoExportar, AgregarExtensionDelArchivo, EnviarCorreo, SendMail_Server, SendMail_Port, SendMail_User, SendMail_PassWord,
                            SendMail_From, SendMail_Recipient, SendMail_CC, SendMail_Subjet, SendMail_Text, SendMail_EnableSSL, SendMail_UseMAPI, SendMail_AttachName);
        }

        private static bool GenerarReporte(ZReporte Reporte, Dictionary<string, object> ParametrosRpt, PreviewButtons BotonesDeshabilitados, bool OcultarImpresionEnPantalla,
                                        bool EnviarAImpresora, bool MostrarImpresoras, Boolean ExportarArchivo, eTipoArchivoExportar TipoArchivoExportar,
                                        string NombreArchivoExportar, Boolean AgregarExtensionDelArchivo,
                                        Boolean EnviarCorreo, string SendMail_Server, int SendMail_Port, string SendMail_User, string SendMail_PassWord,
                                        string SendMail_From, string SendMail_Recipient, string[] SendMail_CC, string SendMail_Subjet, string SendMail_Text,
                                        Boolean SendMail_EnableSSL, Boolean SendMail_UseMAPI, Boolean SendMail_AttachName)
        {
            // Each entry is added to the report through addValorParamRpt, one at a time, in the
            // dictionary's enumeration order.
            foreach (KeyValuePair<string, object> item in ParametrosRpt)
	        {
		        Reporte.addValorParamRpt(item.Key.ToString(), item.Value);
	        }            
            // Only values at or above PreviewButtons.None replace the report's disabled-button
            // setting. A lower value leaves whatever the report already held.
            if (BotonesDeshabilitados >= PreviewButtons.None)
            {
                Reporte.BotonesDeshabilitado = BotonesDeshabilitados;
            }
            // Every remaining setting is assigned unconditionally, so values stored earlier on the
            // same ZReporte are replaced, even by empty or false defaults.
            Reporte.OcultarImpresionEnPantalla = OcultarImpresionEnPantalla;
            Reporte.EnviarAImpresora = EnviarAImpresora;
            Reporte.MostrarImpresoras = MostrarImpresoras;
            Reporte.ExportarArchivo = ExportarArchivo;
            Reporte.TipoArchivoExportar = TipoArchivoExportar;
            Reporte.NombreArchivoExportar = NombreArchivoExportar;
            Reporte.AgregarExtensionDelArchivo = AgregarExtensionDelArchivo;
            Reporte.EnviarCorreo = EnviarCorreo;
            Reporte.SendMail_Server = SendMail_Server;
            Reporte.SendMail_Port = SendMail_Port;
            Reporte.SendMail_User = SendMail_User;
            Reporte.SendMail_PassWord = SendMail_PassWord;
            Reporte.SendMail_From = SendMail_From;
            Reporte.SendMail_Recipient = SendMail_Recipient;
            Reporte.SendMail_CC = SendMail_CC;
            Reporte.SendMail_Subjet = SendMail_Subjet;
            Reporte.SendMail_Text = SendMail_Text;
            Reporte.SendMail_EnableSSL = SendMail_EnableSSL;
            Reporte.SendMail_UseMAPI = SendMail_UseMAPI;
            Reporte.SendMail_AttachName = SendMail_AttachName;
            // Runs last so that mostrarRpt sees the parameters and every setting assigned above.
            Reporte.mostrarRpt();
            // The result is true on every path that gets here; a failure inside mostrarRpt
            // surfaces as an exception, not as false.
            return true;
        }
    }
}
