/// <summary>
///Clase que permite obtener el usuario actual logueado, funciones de encriptación de Winhotel y transforma un arreglo de bytes a un archivo y viceversa, además establece la cultura del sistema.
///</summary>
///
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Data;
using System.Net.Mail;

namespace zControls
{
	/// <summary>
	/// Static holder for session state, system settings and shared helpers; every member is static,
	/// so all callers in the process share one copy of the user, actions and settings.
	/// </summary>
	public class Aplicacion
	{
		/// <summary>
		/// Contiene la información del usuario activo del sistema.
		/// </summary>
		protected static Dictionary<string, object> usuarioActual;

		/// <summary>
		/// Contiene la lista de acciones posibles para el usuario activo del sistema
		/// </summary>
		protected static List<string> accionesUsrActual;

		/// <summary>
		/// Contiene todos los datos de la tabla parametros.
		/// </summary>
		protected static Dictionary<string, object> parametrosSistema;

		/// <summary>
		/// Contiene la lista de Applications configuradas en la cadena de conexión.
		/// </summary>
		private static Dictionary<string, string> parametrosApplicationName = new Dictionary<string, string>();
        /// <summary>
        /// Contiene el login del usuario activo del sistema.
        /// </summary>
        protected static string LoginActual;

        public Aplicacion()
		{
		}

		/// <summary>
		/// Llena la tabla parametros
		/// </summary>
		public static void setParametrosSistema()
		{
			string clave = String.Empty;
			object valor = String.Empty;

			// The "C" operation code is passed as the @op parameter; rows come back in the first
			// table with ds_codigo and ds_valor columns.
			DataSet ds = AppDatabase.ZeusFW_Global_Method("ZeusFW_spParametros", 
                new object[] { "@op:varchar", "C" }).GetToData();
			// Rebuilt on every call, so a reload replaces earlier settings instead of merging; a
			// repeated ds_codigo makes Add throw and leaves the dictionary partly filled.
			parametrosSistema = new Dictionary<string, object>();
			for(int i = 0; i < ds.Tables[0].Rows.Count; i++)
			{
				clave = ds.Tables[0].Rows[i]["ds_codigo"].ToString();
				valor = ds.Tables[0].Rows[i]["ds_valor"];
				parametrosSistema.Add(clave,valor);
			}
		}

		/// <summary>
		/// Retorna todos los datos de la tabla parametros.
		/// </summary>
		public static Dictionary<string, object> getParametrosSistema()
		{
			// Null until setParametrosSistema has run.
			return parametrosSistema;
		}

		/// <summary>
		/// Establece si existe la información del usuario activo del sistema.
		/// </summary>
		/// <returns>True - Existe la información del usuario actual
		/// False - No Existe la información del usuario actual</returns>
		public static Boolean existeUsuarioActual()
		{
			// True only when a dictionary has been set; an empty dictionary still counts as an
			// existing user.
			return usuarioActual == null ? false : true;
		}

		/// <summary>
		/// Asigna un PA de datos del usuario actual.
		/// </summary>
		/// <param name="usuActual">Diccionario que contiene los datos del usuario activo del sistema, los principales son:
		/// login, documento, nombre, apellidos, id_su_usuario, idconcepto, password.
		/// </param>
		public static void setUsuarioActual(Dictionary<string,object> usuActual)
		{
			// Stores the caller's dictionary itself, so later changes by the caller show through
			// getUsuarioActual.
			usuarioActual = usuActual;
		}

		/// <summary>
		/// Recupera los datos del usuario actual. 
		/// </summary>
		/// 
		/// <returns>Información del usuario almacenada dentro del diccionario</returns>
		public static Dictionary<string, object> getUsuarioActual()
		{
			return usuarioActual;
		}

		/// <summary>
		/// Asigna un PA de datos de la lista de acciones del usuario actual.
		/// </summary>
		/// <param name="accUsuActual">
		/// Lista que contiene las acciones del usuario actual.
		/// </param>
		public static void setAccionesUsuarioActual(List<string> accUsuActual)
		{
			accionesUsrActual = accUsuActual;
		}

		/// <summary>
		/// Recupera los datos de la lista de acciones del usuario actual.
		/// </summary>
		/// 
		/// <returns>
		/// Información de acciones del usuario almacenada dentro de la lista.
		/// </returns>
		public static List<string> getAccionesUsuarioActual()
		{
			return accionesUsrActual;
		}

		/// <summary>
		/// Recupera in PA con un valor y establece la cultura del sistema con el mismo.
		/// </summary>
		/// <param name="lenguaje">Nombre del lenguaje.</param>
		public static void establecerCultura(string lenguaje)
		{
			// Throws CultureNotFoundException for an unknown culture name, before any thread or
			// input setting has changed.
			CultureInfo ci = new CultureInfo(lenguaje);
			Thread.CurrentThread.CurrentCulture = ci;
			Thread.CurrentThread.CurrentUICulture = ci;
            // FromCulture returns null when no keyboard layout is installed for the culture.
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(ci);

            System.Windows.Forms.Application.CurrentCulture = (ci);

		}

		/// <summary>
		/// Recupera la traducción.
		/// </summary>
		/// <param name="textoaTraducir">
		/// Texto que va a ser consultado en la base de datos.
		/// </param>
		/// <returns>La traducción.</returns>
		public static string obtenerTraduccion(string textoaTraducir)
		{
			// The culture is fixed here, so the result does not follow the culture set by
			// establecerCultura.
			string nombreLeng = "es-CO";
			string nombreClaseRec = "zControls.Lenguajes." + nombreLeng;
			CultureInfo ci = new CultureInfo(nombreLeng);
			ResourceManager resMan = new ResourceManager(nombreClaseRec, Assembly.GetExecutingAssembly());
			// Returns null when the key is not in the resource set.
			string traducido = resMan.GetString(textoaTraducir,ci);
            return traducido;
		}

		/// <summary>
		/// Writes a vCalendar file with one event and one audio alarm; nothing is written when path
		/// or nombreArchivo is null or empty.
		/// </summary>
		public static void crearArchivoCita(DateTime fechaInicio, DateTime fechaFinal, string lugarCita, string descripcion,
										string asunto, string path, string nombreArchivo)
		{
			string nombreArch = String.Empty;
			// Alarm time is three hours before the start, e.g. a start at 14:00 gives a trigger at
			// 11:00.
			System.DateTime diftiempo = fechaInicio.Subtract(new TimeSpan(3, 0, 0));
			StringBuilder builder = new StringBuilder();
            if (!(String.IsNullOrEmpty(path) || String.IsNullOrEmpty(nombreArchivo)))
            {
                nombreArch = path + "\\" + nombreArchivo;
                // Line breaks become quoted-printable CR LF so the description stays on a single
                // DESCRIPTION line; a null descripcion throws here.
                descripcion = descripcion.Replace("\n", "=0D=0A");

                // Times are converted to UTC and written with a trailing Z, e.g. 2:30:00 PM local
                // at UTC-5 becomes T193000Z.
                string[] lineas = {"BEGIN:VCALENDAR",
								"PRODID:-//Flo Inc.//FloSoft//EN",
								"BEGIN:VEVENT",
								"DTSTART:"+ fechaInicio.ToUniversalTime().ToString("yyyyMMdd\\THHmmss\\Z"),
								"DTEND:" + fechaFinal.ToUniversalTime().ToString("yyyyMMdd\\THHmmss\\Z"),
								"LOCATION:" + lugarCita,
								"DESCRIPTION;ENCODING=QUOTED-PRINTABLE:" + descripcion,
								"SUMMARY:" + asunto,
								"PRIORITY:3",
								/*Alarma que lanza el calendario*/
								"BEGIN:VALARM",
								"ACTION:AUDIO",
								"TRIGGER:"+ diftiempo.ToUniversalTime().ToString("yyyyMMdd\\THHmmss\\Z"),
								"ATTACH;FMTTYPE=audio/basic:http://example.com/pub/audio-files/ssbanner.aud",
								"REPEAT:4",
								"DURATION:PT1H",
								"END:VALARM",
								"END:VEVENT",
								"END:VCALENDAR"};
                // Overwrites any existing file of the same name.
                File.WriteAllLines(nombreArch, lineas);
            }
		}

		/// <summary>
		/// Función para la validación de correos, retorna un booleano importante en la validación
		/// </summary>
		/// <returns>Verdadero o Falso si cumple la validación</returns>
		public static bool validaCorreo(string correo)
		{
			// Accepts one address or a comma-separated list with at most one whitespace character
			// after each comma; a null correo throws.
			Regex rgx = new Regex(@"^(\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*)((,)(\s?)(\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*))*$");			
			return (rgx.IsMatch(correo)) ? true : false;
		}

		public static bool validaArregloCorreos(string[] listaCorreos)
		{
			Regex rgx = new Regex(@"^(\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*)((,)(\s?)(\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*))*$");
			foreach(string correo in listaCorreos)
			{
				// Each item may itself be a comma-separated list, since the same pattern is used;
				// an empty array returns true.
				if (!rgx.IsMatch(correo)) return false;
			}
			return true;
		}
		/// <summary>
		/// Esta funcion colocada en esta clase para que pueda ser llamada por el grupo de controles valida ingreso.
		/// </summary>

		public static String encriptarHoteles(String cadena) {
			String strCadenaConectar = String.Empty;
			Autenticacion.IniCryptHoteles miEncriptador = new Autenticacion.IniCryptHoteles();
			
			// The call arguments are passed through unchanged; the result is whatever
			// IniCryptHoteles returns.
			strCadenaConectar=miEncriptador.funEncriptarPassword(String.Empty, cadena, false,0);
			return strCadenaConectar;		
		}

		/// <summary>
		/// Cliente SMTP de los correos del framework: la clave ServidorCorreo del app.config ("servidor[:puerto]")
		/// y CorreoSSL ("false" lo apaga); sin ellas, smtp.gmail.com con SSL.
		/// </summary>
		internal static SmtpClient clienteCorreo()
		{
			string[] servidor = Clases.ZArchivoConfiguracion.getValorConfiguracion("ServidorCorreo", "smtp.gmail.com").Split(':');
			SmtpClient smtp = servidor.Length > 1 ? new SmtpClient(servidor[0], int.Parse(servidor[1])) : new SmtpClient(servidor[0]);
			smtp.EnableSsl = Clases.ZArchivoConfiguracion.getValorConfiguracion("CorreoSSL", "true") != "false";
			return smtp;
		}

		/// <summary>
		/// Sends through the framework's mail server (clienteCorreo) with the sender's own credentials; any
		/// failure is shown to the user and reported as false, never thrown.
		/// </summary>
		public static Boolean enviarCorreoLocal(string from_email, string password_from_email, string to_email,
													string subject, string body, string[] attachments_paths)
		{
			try
			{
				MailMessage message = new MailMessage();
				MailAddress from = new MailAddress(from_email);
				message.From = from;
				// to_email may hold several comma-separated addresses, as
				// MailAddressCollection.Add accepts.
				message.To.Add(to_email);
				message.Subject = subject;
				message.Body = body;

				if (attachments_paths != null) 
				{
					Attachment attach;
					foreach (string path in attachments_paths)
					{
						attach = new Attachment(path);
						message.Attachments.Add(attach);
					}
				}
				SmtpClient smtp = clienteCorreo();
				smtp.UseDefaultCredentials = false;
				smtp.Credentials = (System.Net.ICredentialsByHost)
							new System.Net.NetworkCredential(from_email, password_from_email);

				smtp.Send(message);
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK,
											MessageBoxIcon.Warning);
				return false;
			}
		}

		/// <summary>
		/// Adds a new key and rebuilds the connection string, or hands an existing key to
		/// StringApplicationName_Update.
		/// </summary>
		public static void StringApplicationName_Add(string Parametro, string Value)
		{
			try
			{
				if (!(parametrosApplicationName.ContainsKey(Parametro)))
				{
					parametrosApplicationName.Add(Parametro, Value);
					ActualizarCadenaConexion();
				}
				else
				{
					StringApplicationName_Update(Parametro, Value);
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message, "Zeus Framework", MessageBoxButtons.OK,
												MessageBoxIcon.Warning);
			}
		}

		public static void StringApplicationName_Update(string Parametro, string Value)
		{
			try
			{
				// Unknown keys are ignored and errors are swallowed silently.
				if (parametrosApplicationName.ContainsKey(Parametro))
				{
					parametrosApplicationName[Parametro] = Value;
					ActualizarCadenaConexion();
				}
			}
			catch { }
		}

		private static void ActualizarCadenaConexion()
		{
			// Joins every stored value with a trailing bar, e.g. values A and B give ";Application
			// Name=A|B|".
			string application_name = ";Application Name=";
			foreach (string str in parametrosApplicationName.Values)
			{
				application_name += str + "|";
			}

			string StrConn = AppDatabase.getConnection();
			if (StrConn != null)
			{
				// Throws when the connection string has no ";Application Name=" tag; keeps the
				// part before the tag.
				string cadena = StrConn.Substring(0, StrConn.IndexOf(";Application Name="));
				// The new tag replaces the previous one, so the string holds a single
				// Application Name entry.
				StrConn = cadena + application_name;
				AppDatabase.SaveConnection(StrConn);
			}
		}

        /// <summary>
        /// Cadena de texto de el login en uso.
        /// </summary>
        /// <param name="login"></param>
        public static void setLoginActual(string login)
        {
            LoginActual = login;
        }

        /// <summary>
        /// Regresa la cadena de texto 
        /// </summary>
        /// <returns>Devuelve el login de un usuario que se cargó en la aplicación</returns>
        public static string getLoginActual()
        {
            return LoginActual;
        }

        /// <summary>
        /// Busca el contenedor principal (zUserControl o zForm) que contiene al control.
        /// </summary>
        internal static IzUserControlForm BuscarContenedorPrincipal(Control elControl)
        {
            try
            {
                // Walks up the parents and returns the first zUserControl or zForm found.
                for (Control contenedor = elControl.Parent; contenedor != null; contenedor = contenedor.Parent)
                {
                    if (contenedor is zUserControl || contenedor is zForm)
                    {
                        return (IzUserControlForm)contenedor;
                    }
                }
                // With no matching container, falls back to the owning form; the cast throws if
                // that form is not a zForm, and the catch repeats the same cast.
                return (zForm)elControl.Parent.FindForm();
            }
            catch (Exception)
            {
                return (zForm)elControl.Parent.FindForm();
            }
        }

        /// <summary>
        /// Convierte una cadena a entero, retorna 0 si no es válida.
        /// </summary>
        public static int decadenaaint(string valor)
        {
            int numero;
            if (int.TryParse(valor, out numero))
                return numero;
            return 0;
        }

        /// <summary>
        /// Convierte una cadena a long, retorna 0 si no es válida.
        /// </summary>
        public static long decadenaalong(string valor)
        {
            long numero;
            if (long.TryParse(valor, out numero))
                return numero;
            return 0L;
        }

        /// <summary>
        /// Convierte una cadena a double, retorna 0 si no es válida.
        /// </summary>
        public static double decadenaaDouble(string valor)
        {
            double numero;
            if (double.TryParse(valor, out numero))
                return numero;
            return 0d;
        }

        /// <summary>
        /// Convierte una cadena a fecha, retorna 1900/01/01 si no es válida.
        /// </summary>
        public static DateTime decadenaadate(string valor)
        {
            DateTime fecha;
            if (DateTime.TryParse(valor, out fecha))
                return fecha;
            // Parsed with the current culture; 1900/01/01 is the fallback value for invalid input.
            return DateTime.Parse("1900/01/01");
        }

        /// <summary>
        /// Convierte una cadena a booleano, retorna false si no es válida.
        /// </summary>
        public static bool decadenaaboolean(string valor)
        {
            bool resultado;
            // Only "true" or "false", in any letter case, are accepted; "1" or "si" give false.
            if (bool.TryParse(valor, out resultado))
                return resultado;
            return false;
        }

        /// <summary>
        /// Lee un archivo y lo retorna como arreglo de bytes.
        /// </summary>
        public static byte[] archivoToBytes(string pathArchivo)
        {
            // Throws before the try when the file is missing, so that error is not shown in the
            // message box.
            FileStream archivo = new FileStream(pathArchivo, FileMode.Open);
            // The cast limits files to under 2 GB; one Read call is assumed to fill the whole
            // buffer.
            byte[] contenido = new byte[(int)archivo.Length];
            try
            {
                archivo.Read(contenido, 0, contenido.Length);
                return contenido;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return null;
            }
            finally
            {
                archivo.Close();
            }
        }

        /// <summary>
        /// Escribe un arreglo de bytes en un archivo.
        /// </summary>
        public static void bytesToArchivo(byte[] arregloBytes, string path)
        {
            // Creates or truncates the file; the writer is not flushed separately and relies on
            // closing the stream.
            FileStream archivo = new FileStream(path, FileMode.Create);
            BinaryWriter escritor = new BinaryWriter(archivo);
            try
            {
                escritor.Write(arregloBytes);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
            finally
            {
                archivo.Close();
            }
        }

        /// <summary>
        /// Exporta el contenido de la grilla, con sus encabezados, a un archivo delimitado.
        /// </summary>
        public static void GridToCSV(DataGridView dGV, string filename, string delimitador)
        {
            GridToCSV(dGV, filename, delimitador, true);
        }

        /// <summary>
        /// Exporta el contenido de la grilla a un archivo delimitado.
        /// </summary>
        public static void GridToCSV(DataGridView dGV, string filename, string delimitador, bool exportarColumnas)
        {
            try
            {
                // An empty or null delimiter falls back to a tab.
                delimitador = String.IsNullOrEmpty(delimitador) ? "\t" : delimitador;
                string contenido = String.Empty;
                string linea;
                if (exportarColumnas)
                {
                    linea = String.Empty;
                    for (int col = 0; col < dGV.Columns.Count; col++)
                        linea += Convert.ToString(dGV.Columns[col].HeaderText) + delimitador;
                    // Drops the trailing delimiter; with zero columns the line is empty and
                    // Remove(-n) throws, which ends up in the message box.
                    contenido += linea.Remove(linea.Length - delimitador.Length) + "\r\n";
                }
                // RowCount includes the new-row placeholder when the grid allows adding rows,
                // giving an empty last line.
                for (int fila = 0; fila < dGV.RowCount; fila++)
                {
                    linea = String.Empty;
                    for (int col = 0; col < dGV.Rows[fila].Cells.Count; col++)
                        linea += Convert.ToString(dGV.Rows[fila].Cells[col].Value) + delimitador;
                    contenido += linea.Remove(linea.Length - delimitador.Length) + "\r\n";
                }

                // Code page 1254 decides how accented characters are written; characters outside
                // it are replaced.
                byte[] datos = Encoding.GetEncoding(1254).GetBytes(contenido);
                using (FileStream archivo = new FileStream(filename, FileMode.Create))
                using (BinaryWriter escritor = new BinaryWriter(archivo))
                {
                    escritor.Write(datos, 0, datos.Length);
                    escritor.Flush();
                }
                // A success message is always shown, so this is meant for interactive use only.
                MessageBox.Show("Se creó el archivo correctamente.", "Zeus Framework", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Exporta el contenido de la tabla a un archivo delimitado.
        /// </summary>
        public static void GridToCSV(DataTable dGV, string filename, string delimitador, bool exportarColumnas)
        {
            try
            {
                delimitador = String.IsNullOrEmpty(delimitador) ? "\t" : delimitador;
                string contenido = String.Empty;
                string linea;
                if (exportarColumnas)
                {
                    linea = String.Empty;
                    for (int col = 0; col < dGV.Columns.Count; col++)
                        linea += Convert.ToString(dGV.Columns[col].ColumnName) + delimitador;
                    contenido += linea.Remove(linea.Length - delimitador.Length) + "\r\n";
                }
                // Values are written as is; a field that contains the delimiter or a line break is
                // not quoted.
                for (int fila = 0; fila < dGV.Rows.Count; fila++)
                {
                    linea = String.Empty;
                    for (int col = 0; col < dGV.Columns.Count; col++)
                        linea += Convert.ToString(dGV.Rows[fila][col]) + delimitador;
                    contenido += linea.Remove(linea.Length - delimitador.Length) + "\r\n";
                }

                byte[] datos = Encoding.GetEncoding(1254).GetBytes(contenido);
                using (FileStream archivo = new FileStream(filename, FileMode.Create))
                using (BinaryWriter escritor = new BinaryWriter(archivo))
                {
                    escritor.Write(datos, 0, datos.Length);
                    escritor.Flush();
                }
                MessageBox.Show("Se creó el archivo correctamente.", "Zeus Framework", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }
    }
}
