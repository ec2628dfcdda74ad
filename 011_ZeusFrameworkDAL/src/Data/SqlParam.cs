/*
 * Turns a parameter spec of the form name[:type[:size]] and a raw value into a typed SQL Server
 * parameter. The constructor splits the spec and picks a SqlDbType, either from the explicit type
 * or, failing that, from the first two letters of the name. It then normalises the value for that
 * type through ParseValue, so DataType must be set before the value is parsed. ToSqlParameter
 * builds the ADO.NET parameter from the resulting fields. ToString and QuotedValue render the same
 * data as literal SQL text for display.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZeusFrameworkDAL.Data
{
	/// <summary>
	/// Class for managing SQl parameters
	/// </summary>
	internal class SqlParam
	{
		#region Fields

			/// <summary>
			/// Name is stored without its leading "@"; Size stays 0 when the spec gives none.
			/// </summary>
			public string Name;
			public SqlDbType DataType;
			public int Size;
			public object Value;

		#endregion
		
		#region Contructor

			/// <summary>
			/// Initializes a new instance of the <see cref="SqlParam"/> class.
			/// </summary>
			/// <param name="ParameterNameType">Type of the parameter name.</param>
			/// <param name="ParameterValue">The parameter value.</param>
			public SqlParam(string ParameterNameType, object ParameterValue)
			{
				// Only one leading "@" is removed.
				if (ParameterNameType.StartsWith("@"))
					ParameterNameType = ParameterNameType.Substring(1);

				// The first colon ends the name: "@dsName:NVARCHAR:50" gives Name "dsName" and
				// leaves "NVARCHAR:50". "idUser" has no colon, so the whole text is the name and
				// the type is left empty for the fallback below.
				int index = ParameterNameType.IndexOf(':');

				if (index == -1)
				{
					Name = ParameterNameType;
					ParameterNameType = string.Empty;
				}
				else
				{
					Name = ParameterNameType.Substring(0, index);
					ParameterNameType = ParameterNameType.Substring(index + 1);
				}

				// The second colon separates the size, so "NVARCHAR:50" yields Size 50 and type
				// "NVARCHAR"; int.Parse throws FormatException if the text after it is not a
				// number.
				index = ParameterNameType.IndexOf(":");

				if (index == -1)
				{
					Size = 0;
				}
				else
				{
					Size = int.Parse(ParameterNameType.Substring(index + 1));
					ParameterNameType = ParameterNameType.Substring(0, index);
				}

				// Type names match regardless of case; an empty or unknown type falls to the
				// name-prefix guess.
				switch (ParameterNameType.ToUpper())
				{
					case "BIGINT": DataType = SqlDbType.BigInt; break;
					case "BINARY": DataType = SqlDbType.Binary; break;
					case "BIT": DataType = SqlDbType.Bit; break;
					case "CHAR": DataType = SqlDbType.Char; break;
					case "DATETIME": DataType = SqlDbType.DateTime; break;
					case "DECIMAL": DataType = SqlDbType.Decimal; break;
					case "FLOAT": DataType = SqlDbType.Float; break;
					case "IMAGE": DataType = SqlDbType.Image; break;
					case "INT": DataType = SqlDbType.Int; break;
					case "MONEY": DataType = SqlDbType.Money; break;
					case "NCHAR": DataType = SqlDbType.NChar; break;
					case "NTEXT": DataType = SqlDbType.NText; break;
					case "NVARCHAR": DataType = SqlDbType.NVarChar; break;
					case "REAL": DataType = SqlDbType.Real; break;
					case "SMALLDATETIME": DataType = SqlDbType.SmallDateTime; break;
					case "SMALLINT": DataType = SqlDbType.SmallInt; break;
					case "SMALLMONEY": DataType = SqlDbType.SmallMoney; break;
					case "TEXT": DataType = SqlDbType.Text; break;
					case "TIMESTAMP": DataType = SqlDbType.Timestamp; break;
					case "TINYINT": DataType = SqlDbType.TinyInt; break;
					case "UDT": DataType = SqlDbType.Udt; break;
					case "UNIQUEIDENTIFIER": DataType = SqlDbType.UniqueIdentifier; break;
					case "VARBINARY": DataType = SqlDbType.VarBinary; break;
					case "VARCHAR": DataType = SqlDbType.VarChar; break;
					case "VARIANT": DataType = SqlDbType.Variant; break;
					case "XML": DataType = SqlDbType.Xml; break;
					default:
						// Names shorter than two characters are compared whole; e.g. "dtStart"
						// maps to DateTime, "amTotal" to Money, and anything unmatched to VarChar.
						switch ((Name.Length >= 2 ? Name.Substring(0, 2) : Name).ToLower())
						{
							case "id": DataType = SqlDbType.Int; break;
							case "cd": DataType = SqlDbType.VarChar; break;
							case "ds": DataType = SqlDbType.VarChar; break;
							case "dt": DataType = SqlDbType.DateTime; break;
							case "in": DataType = SqlDbType.Int; break;
							case "bt": DataType = SqlDbType.Bit; break;
							case "am": DataType = SqlDbType.Money; break;
							default: DataType = SqlDbType.VarChar; break;
						}
						break;
				}
				// Runs last because ParseValue branches on DataType.
				Value = ParseValue(ParameterValue);
			}
		#endregion

		#region Public Methods

			/// <summary>
			/// Return a new SQl parameter
			/// </summary>
			/// <returns></returns>
			public SqlParameter ToSqlParameter()
			{
				// Size is set only when positive; otherwise the SqlParameter keeps its own
				// default.
				if (this.Size > 0)
				{
					SqlParameter Parameter = new SqlParameter();
					Parameter.ParameterName = this.Name;
					Parameter.Value = this.Value;
					Parameter.SqlDbType = this.DataType;
					Parameter.Size = this.Size;
					return Parameter;
				}
				else
				{
					SqlParameter Parameter = new SqlParameter();
					Parameter.ParameterName = this.Name;
					Parameter.Value = this.Value;
					Parameter.SqlDbType = this.DataType;
					return Parameter;
				}
			}

		#endregion

		#region Private Methods

			/// <summary>
			/// Parses an string value to database value
			/// </summary>
			/// <param name="inputValue"></param>
			/// <returns></returns>
			private object ParseValue(object inputValue)
			{
				// No path returns null, so Value is never null after the constructor; missing
				// values become DBNull.Value, except for Bit, which becomes 0.
				switch (this.DataType)
				{
					case SqlDbType.Bit:
						// Bit becomes int 1 or 0. Only true, the exact strings "on" or "true", or
						// anything whose text is "1" give 1, so null, "True" and other text give
						// 0.
						if (inputValue is bool)
							return ((bool)inputValue) ? 1 : 0;
						else
							return (inputValue != null &&
									(inputValue.Equals("on") ||
									 inputValue.ToString().Equals("1") ||
									 inputValue.Equals("true"))) ? 1 : 0;

					case SqlDbType.BigInt:
					case SqlDbType.Decimal:
					case SqlDbType.Float:
					case SqlDbType.Int:
					case SqlDbType.Money:
					case SqlDbType.Real:
					case SqlDbType.SmallInt:
					case SqlDbType.SmallMoney:
					case SqlDbType.TinyInt:
						// An empty string means no value; any other string or value is passed
						// through unconverted.
						if (inputValue is string)
							return ((string)inputValue) == "" ? DBNull.Value : inputValue;
						else if(inputValue is bool)
							return (bool)inputValue;
						else
							return inputValue != null ? inputValue : DBNull.Value;
					case SqlDbType.DateTime:
					case SqlDbType.SmallDateTime: 
						// Non-string values other than DBNull are cast to DateTime, which throws
						// InvalidCastException for any other type.
						if (inputValue == null)
							return DBNull.Value;
						else if(inputValue is string)
							return ((string)inputValue) == "" ? DBNull.Value : this.ToDate(inputValue);
						else
							return inputValue is DBNull ? DBNull.Value : (object)(DateTime)inputValue;
					case SqlDbType.VarChar:
						// Any non-null, non-DBNull value is stored as its text, e.g. 42 becomes
						// "42".
						return (inputValue != null && !(inputValue is DBNull) ? (object)inputValue.ToString() : DBNull.Value);

					case SqlDbType.Timestamp:
					case SqlDbType.Udt:
						// Timestamp and Udt specs make the constructor throw here.
						throw new NotImplementedException("Codigo para " + DataType.ToString() + " no ha sido implementado!");

					case SqlDbType.Binary:
					case SqlDbType.Char:
					case SqlDbType.Image:
					case SqlDbType.NChar:
					case SqlDbType.NText:
					case SqlDbType.NVarChar:
					case SqlDbType.UniqueIdentifier:
					case SqlDbType.Text:
					case SqlDbType.VarBinary:
						// These types, plus Variant and Xml, which have no case, keep the input as
						// is through the final return.
						break;
				}

				return inputValue != null ? inputValue : DBNull.Value;
			}

		#endregion

		#region Overrides

			/// <summary>
			/// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
			/// </summary>
			/// <returns>
			/// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
			/// </returns>
			public override string ToString()
			{
				// Renders e.g. @dsName = 'O''Brien', adding back the "@" that the constructor
				// stripped.
				return string.Format("@{0} = {1}", this.Name, this.QuotedValue);
			}

		#endregion

		#region Properties

			/// <summary>
			/// Return the value quoted if it's a string
			/// or non-quoted if it's a number type. Also
			/// internally escapes quotes in strings.
			/// </summary>
			public string QuotedValue
			{
				get
				{
					// DBNull renders as the bare word Null.
					if (Convert.IsDBNull(this.Value))
						return "Null";
					else
					{
						switch (this.DataType)
						{
							case SqlDbType.Char:
							case SqlDbType.DateTime:
							case SqlDbType.NChar:
							case SqlDbType.NText:
							case SqlDbType.NVarChar:
							case SqlDbType.UniqueIdentifier:
							case SqlDbType.SmallDateTime:
							case SqlDbType.Text:
							case SqlDbType.Timestamp:
							case SqlDbType.VarChar:
							case SqlDbType.Variant:
							case SqlDbType.Xml:
							case SqlDbType.Udt:
								// Single quotes are doubled, so O'Brien becomes 'O''Brien';
								// DateTime values are quoted in their ToString form, which follows
								// the current culture.
								return string.Format("'{0}'", Value.ToString().Replace("'", "''"));
							case SqlDbType.Binary:
							case SqlDbType.Image:
							case SqlDbType.VarBinary:
								// Binary content is not rendered; only the type name appears, e.g.
								// '<VarBinary>'.
								return string.Format("'<{0}>'", this.DataType.ToString());
							default:
								// Numeric types and Bit print unquoted, so a Bit shows as 1 or 0.
								return Value.ToString();
						}
					}
				}
			}

		#endregion

			/// <summary>
			/// Parses a value to tipe DataTime
			/// </summary>
			/// <param name="inputValue"></param>
			/// <returns></returns>
			private object ToDate(object inputValue)
			{
				// With format fixed to this value, neither reordering branch matches, so the
				// string goes to DateTime.Parse unchanged.
				string format = "yyyy/dd/mm";
				try
				{
					string date = (string)inputValue;
					if (format.Equals("mm/dd/yyyy") || format.Equals("mm-dd-yyyy"))
					{
						// Swaps the first two two-character fields, e.g. "ab/cd/efgh" becomes
						// "cd/ab/efgh".
						inputValue = string.Format("{0}/{1}/{2}", date.Substring(3, 2), date.Substring(0, 2), date.Substring(6, 4));
					}
					else if (format.Equals("yyyymmdd"))
					{
						// Splits an eight-character run into reversed order, e.g. "abcdefgh"
						// becomes "gh/ef/abcd".
						inputValue = string.Format("{0}/{1}/{2}", date.Substring(6, 2), date.Substring(4, 2), date.Substring(0, 4));
					}
					// Parsing follows the current culture; a string it cannot read throws
					// FormatException, which is not caught here.
					return DateTime.Parse((string)inputValue);
				}
				catch(ArgumentNullException)
				{
					// Reached when the value is null, since DateTime.Parse rejects null with this
					// exception.
					return DBNull.Value;
				}
			}

	}
}
