namespace zControls.Clases.Listas.FormatosColumnasZGrid
{
		#region enum TipoDatoColumna
		/// <summary>
		/// Texto is 0, so HasFlag(Texto) is always true; compare with equality instead.
		/// </summary>
		[System.Flags]
		public enum TipoDatoColumna
		{
			/// <summary>
			/// Esta columna será de texto.
			/// </summary>
			Texto = 0,
			/// <summary>
			/// Esta columna será numérica.
			/// </summary>
			Numerico = 1,
			/// <summary>
			/// Esta columna será para fechas.
			/// </summary>
			Fecha = 2 
		}
		#endregion
}
