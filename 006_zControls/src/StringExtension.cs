namespace zControls
{
	/// <summary>
	/// Clase estática con un método derivado de string
	/// </summary>
	public static class StringExtension
	{
		/// <summary>
		/// Función que sirve para cortar la parte del string, la parte extraída debe ser la última.
		/// El método extraerá los últimos caracteres según indicado.
		/// </summary>
		/// <param name="s">string a separar</param>
		/// <param name="longitud">parte extraída</param>
		/// <returns>string separado en la parte indicada</returns>
		public static string Last(this string s, int longitud)
		{
			// A longitud of zero or less gives an empty string or throws; a null s throws.
			return (longitud >= s.Length) ? s : s.Substring(s.Length - longitud);
		}
		/// <summary>
		/// Extrae los primeros caracteres del string según la longitud indicada.
		/// </summary>
		/// <param name="s">string a separar</param>
		/// <param name="longitud">parte extraída</param>
		/// <returns>string separado en la parte indicada</returns>
		public static string First(this string s, int longitud)
		{
			// A longitud at or above the length returns s unchanged; a negative value throws.
			return (longitud >= s.Length) ? s : s.Substring(0, longitud);
		}
	}
}
