using System;
using System.Linq;
using System.Collections.Generic;

namespace zControls
{
	/// <summary>
	/// Enumeración que contiene los tipos permitidos para los grupos.
	/// </summary>
	public enum TipoGrupo
	{
		/// <summary>
		/// El nombre asignado debe tener una Z al inicio y además debe tener el tipo Z
		/// con el que hace la validación.
		/// </summary>
		ZControl = 0,
		/// <summary>
		/// El nombre asignado debe tener una R al inicio y además debe tener el tipo R
		/// con el que hace la validación.
		/// </summary>
		ZReporte = 1,
	}

	/// <summary>
	/// Enumeración de los tipos de impresión de reporte. 
	/// </summary>
	public enum TipoImpresionReporte
	{
		/// <summary>
		/// Mostrar el reporte en pantalla.
		/// </summary>
		ImprimirPantalla = 0,
		/// <summary>
		/// Mandar el reporte a impresora.
		/// </summary>
		MandarAImpresora = 1,
	}

	/// <summary>
	/// Términos de la validación para ingreso de listas
	/// </summary>
	public enum ValidacionIngreso
	{
		/// <summary>
		/// Entre las opciones debe estar una cadena de texto completa y exacta.
		/// </summary>
		Framework = 0,
		/// <summary>
		/// Entre las opciones debe estar al menos una cadena que contenga lo escrito
		/// El código puede ser un elemento nuevo en las opciones.
		/// </summary>
		ZeusHoteles = 1,
	}
	/// <summary>
	/// Enumerable con los tipos de validaciones del ZeusFramework
	/// </summary>
	[Flags]
	public enum tipo
	{
		/// <summary>
		/// No se aplica ninguna validación especial.
		/// </summary>
		None = 0,
		/// <summary>
		/// Sólo permitirá Alfanuméricos.
		/// </summary>
		Alfanumerico = 1,
		/// <summary>
		/// Sólo validación tipo Email.
		/// </summary>
		Email = 2,
		/// <summary>
		/// Sólo acepta fechas.
		/// </summary>
		Fecha = 3,
		/// <summary>
		/// Sólo acepta números.
		/// </summary>
		Numerico = 4,
		/// <summary>
		/// Sólo acepta cadenas de texto.
		/// </summary>
		SoloLetras = 5,
		/// <summary>
		/// Sólo acepta cadenas tipo URL.
		/// </summary>
		Url = 6,
		/// <summary>
		/// Although marked Flags, the values are consecutive numbers, not bits; Fecha (3) equals
		/// Alfanumerico|Email, so combining with | or testing with HasFlag gives misleading
		/// results.
		/// </summary>
		CrearExpRegular = 7
	}


	/// <summary>
	/// Interfaz con las funciones necesarias para el UserControl y Form
	/// </summary>
	public interface IzUserControlForm
	{
		/// <summary>
		/// Matches Control.Text, so forms and user controls satisfy it without extra code.
		/// </summary>
		string Text
		{ get; set; }

		/// <summary>
		/// Name of the group that grupoActivo refers to; both are expected to be kept consistent.
		/// </summary>
		string nombreGrupoActivo
		{ get; set; }

		grupozForm grupoActivo
		{ get; set; }

		/// <summary>
		/// Atributo que sirve para establecer el nombre del estado actual.
		/// </summary>
		string nombreEstadoActual
		{ get; set; }

		/// <summary>
		/// SQL error texts collected while processing; getErroresSQL adds to it by field name.
		/// </summary>
		List<string> erroresSQL
		{ get; set; }

		/// <summary>
		/// Result of the last group validation, read after procesar or validacionGeneral.
		/// </summary>
		bool validaGrupoExito
		{ get; set; }

		/// <summary>
		/// Diccionario que contiene los parámetros adicionales entregados.
		/// Este diccionario recibe en la llamada del procesar tras la validación.
		/// </summary>
		Dictionary<string, string> ParametrosAdicionales
		{ get; set; }

		/// <summary>
		/// Indica si se deben traducir los textos del UserControl o Forma.
		/// </summary>
		bool Traducir
		{ get; set; }

		/// <summary>
		/// Returns every group defined on the control or form.
		/// </summary>
		Clases.ColecccionGrupos GetListaGrupos();

		/// <summary>
		/// Applies translations to the texts when Traducir is true.
		/// </summary>
		void ejecutarTraduccion();

		/// <summary>
		/// Función que sirve para procesar y validar el UserControl y Forma. Puede incluir la
		/// validación.
		/// </summary>
		/// <param name="nombreGrupo">Nombre del grupo.</param>
		/// <param name="incluirValidacion">Indica si se incluye la validación.</param>
		/// <param name="opcion">Tipo de acción a realizar dentro del procesar.</param>
		/// <returns>true, o false en caso de ser exitoso o no el procesamiento.</returns>
		bool procesar(string nombreGrupo, bool incluirValidacion, string opcion);

		/// <summary>
		/// Función que carga las propiedades del UserControl dentro del grupo especificado.
		/// </summary>
		/// <param name="grupo">Nombre del grupo.</param>
		/// <returns>true, or false en caso de haber cargado las propiedades.</returns>
		bool cargarPropiedades(string grupo);

		/// <summary>
		/// Función que establece una validación en general sobre el UserControl o Forma.
		/// </summary>
		/// <param name="nombreGrupo">Nombre del grupo.</param>
		/// <returns>true, or false en caso de paso o no, de la validación.</returns>
		bool validacionGeneral(string nombreGrupo);

		/// <summary>
		/// Función que valida el control el UserControl o Forma en general bajo el grupo
		/// indicado.
		/// </summary>
		/// <param name="nombreGrupo">Nombre del grupo.</param>
		/// <returns>true, or false en parámetros incorrectos.</returns>
		bool validarControlRequerido(string nombreGrupo);

		/// <summary>
		/// Función que valida la asignación de los parámetros del UserControl para proceder a
		/// mostrar el mensaje.
		/// </summary>
		/// <returns>true, or false en parámetros incorrectos.</returns>
		bool validarControl();

		/// <summary>
		/// Función que valida que los datos hayan sido extraídos de SQL bajo el grupo hayan sido
		/// extraídos.
		/// </summary>
		/// <param name="nombreGrupo">Nombre del grupo.</param>
		/// <returns>true, or false en parámetros incorrectos.</returns>
		bool validarControlDatoSQL(string nombreGrupo);

		/// <summary>
		/// Función que envía la actualización de la propiedad bajo el grupo indicado.
		/// </summary>
		/// <param name="nombreG">Nombre del grupo.</param>
		bool enviar(string nombreG);

		/// <summary>
		/// Función que descarga/almacena las propiedades del UserControl dentro del grupo
		/// indicado y el que almacena los datos  --- EN AMBIENTE DE DISEÑO ---.
		/// </summary>
		/// <param name="grupo">Nombre del grupo.</param>
		/// <returns>true, or false en caso de parámetros correctos.</returns>
		bool descargarPropiedades(string grupo);

		/// <summary>
		/// Función que establece el grupo activo dentro del módulo.
		/// </summary>
		/// <param name="nombreGrupo">Nombre del grupo.</param>
		void getGrupoActivo(string nombreGrupo);

		/// <summary>
		/// Función que envía los datos de la excepción.
		/// </summary>
		/// <param name="ex">Excepción a manejar.</param>
		void creaManejadorErrores(System.Exception ex);

		/// <summary>
		/// Loads the SQL error entries for the named field into erroresSQL.
		/// </summary>
		void getErroresSQL(string nomCampo);

		/// <summary>
		/// Función que muestra un mensaje contenido de la base de datos.
		/// </summary>
		/// <param name="mensaje">Mensaje</param>
		/// <param name="traducir">True, that string is in archive of data.
		/// <para>False, that string is a message in front page.</para>
		/// </param>
		/// <param name="tipo">Puede ser: INFORMACION, ADVERTENCIA, ERROR, PREGUNTA.
		/// INFORMACION - Pareciera ser la misma advertencia
		/// ADVERTENCIA - Aparece un tik verde dentro del mensaje
		/// ERROR - Exclamación dentro de un círculo rojo
		/// PREGUNTA - Pregunta en un círculo sombreado de interrogación
		/// </param>
		/// <param name="textoAdicional">Envío de un texto adicional con la descripción del error.</param>
		void mostrarMensaje(string mensaje, bool traducir, string tipo, string textoAdicional = null);

		/// <summary>
		/// Sets the control states for the current nombreEstadoActual.
		/// </summary>
		void establecerEstados();

		/// <summary>
		/// Enables or disables actions, presumably against the permitted-action list.
		/// </summary>
		void habilitarAcciones();

		/// <summary>
		/// Moves focus to the main F4 control.
		/// </summary>
		void setFocoF4Principal();

		/// <summary>
		/// Clears the controls of the named group; returns whether this succeeded.
		/// </summary>
		bool resetForm(string nombreGrupo);
	}
}
