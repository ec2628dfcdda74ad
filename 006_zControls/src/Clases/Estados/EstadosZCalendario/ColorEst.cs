/*
 * Names six color values, from Ninguno as zero to Naranja as five.
 */
using System;

namespace zControls.Clases.Estados.EstadosZCalendario
{
	[Flags]
	public enum ColorEst
	{
		/// <summary>
		/// Zero, the default value of any unassigned ColorEst field.
		/// </summary>
		Ninguno = 0,
		Amarillo = 1,
		Azul = 2,
		Rojo = 3,
		Verde = 4,
		Naranja = 5
	}
}
