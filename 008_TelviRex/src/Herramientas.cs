/*
 * Provides file and spreadsheet helpers to COM callers. Most methods catch any exception and
 * return false or an empty string, with the exception message in the out parameter;
 * ListHojasDocumentoExcel instead rethrows as an ArgumentException. The matrix and vector writers
 * first empty the target through EscribirTexto and then append with a StreamWriter. The sheet-name
 * methods build an OLE DB connection string from GetDriverOffice, which picks the provider by the
 * Excel version GetOfficeVersion reads from the registry. The workbook-reading methods pass the
 * work to DataExcel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.IO;
using System.Data;

namespace TelviRex
{
    [ComVisible(true)]
    public class Herramientas
    {        

        /// <summary>
        /// Reads the whole file into memory and returns it as one Base64 string. A missing path
        /// returns empty with a "not found" message, and a read error returns empty with the
        /// exception text. An empty file also yields an empty string but with an empty message, so
        /// callers must check Error_Msj, not the result, to tell success from failure.
        /// </summary>
        [ComVisible(true)]
        public string ConvertToBase64(string Ruta, out string Error_Msj)
        {
            try
            {
                string Resultado = string.Empty;
                if (!File.Exists(Ruta))
                {
                    Error_Msj = "No se ha encontrado la ruta " + Ruta;
                    return string.Empty;
                }
                byte[] Datos_imagen = File.ReadAllBytes(Ruta);                
                Resultado = System.Convert.ToBase64String(Datos_imagen);                
                Error_Msj = string.Empty;
                return Resultado;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// Lee el contenido de un Fichero y devuelve su contenido en un parrafo o retorna el error en la variable Error_Msj
        /// </summary>
        /// <param name="Ruta"></param>
        /// <returns></returns>
        [ComVisible(true)]
        public string LeerTexto(string Ruta, out string Error_Msj)
        {
            try
            {
                string Resultado = string.Empty;
                if (!File.Exists(Ruta))
                {
                    Error_Msj = "No se ha encontrado la ruta " + Ruta;
                    return string.Empty;
                }
                // ReadAllText picks the encoding from a byte order mark and otherwise uses UTF-8,
                // while the writers in this class encode with Encoding.Default.
                Resultado = File.ReadAllText(Ruta);                
                Error_Msj = string.Empty;
                return Resultado;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// escribe un parrafo de texto en un fichero  o retorna el error en la variable Error_Msj
        /// </summary>
        /// <param name="Ruta"></param>
        /// <returns></returns>
        [ComVisible(true)]
        public bool EscribirTexto(string Ruta, string Texto, out string Error_Msj)
        {
            try
            {               
                // WriteAllText creates or overwrites the file, so an empty Texto truncates it; the
                // matrix and vector writers below rely on this to clear a file before appending.
                File.WriteAllText(Ruta, Texto,Encoding.Default);                
                Error_Msj = string.Empty;
                return true;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
                return false;
            }
        }

        /// <summary>
        /// escribe un vector de cadenas en un fichero o retorna el error en la variable Error_Msj
        /// </summary>
        /// <param name="Ruta"></param>
        /// <returns></returns>
        [ComVisible(true)]
        public bool EscribirTextoLineas(string Ruta, object[] Lineas, out string Error_Msj)
        {
            try
            {
                // Array.CopyTo casts each object to string while copying, so an element that is
                // not a string makes it throw and the method returns false before anything is
                // written. Null elements copy through and are written as empty lines.
                string[] Lineas_To_Save = new string[Lineas.Length];
                Lineas.CopyTo(Lineas_To_Save, 0);
                File.WriteAllLines(Ruta, Lineas_To_Save, Encoding.Default);
                Error_Msj = string.Empty;
                return true;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
                return false;
            }
        }

        /// <summary>
        /// escribe una matriz en un fichero
        /// </summary>
        /// <param name="Ruta"></param>
        /// <returns></returns>
        [ComVisible(true)]
        public bool EscribirTextoMatriz(string Ruta, object[,] Matriz, string Separador, out string Error_Msj)
        {
            try
            {
                string Matriz_to_Text = string.Empty;

                // Unlike the VB6 variants below, dimension 0 is rows and dimension 1 is columns,
                // and both loops run from index 0 up to and including each upper bound.
                int Filas = Matriz.GetUpperBound(0);
                int Columnas = Matriz.GetUpperBound(1);

                // A null or empty separator falls back to a comma.
                Separador = string.IsNullOrEmpty(Separador) ? "," : Separador;
                

                for (int i = 0; i <= Filas; i++)
                {
                    for (int j = 0; j <= Columnas; j++)
                    {
                        // A null cell concatenates as an empty string, leaving an empty field
                        // between two separators.
                        Matriz_to_Text += Matriz[i, j] + Separador;
                    }

                    // Each row ends with one separator too many, which is trimmed before the
                    // newline. For a 2x2 matrix a,b / c,d with ",", the text grows to "a,b," and
                    // then "a,b\n"; after both rows it is "a,b\nc,d\n".
                    Matriz_to_Text = Matriz_to_Text.Substring(0, Matriz_to_Text.Length - Separador.Length);
                    Matriz_to_Text += "\n";
                }

                // Removes the final newline, giving "a,b\nc,d" in the example. With no rows the
                // text is empty here, so Substring throws and the method returns false with that
                // message.
                Matriz_to_Text = Matriz_to_Text.Substring(0, Matriz_to_Text.Length - 1);

                File.WriteAllText(Ruta, Matriz_to_Text, Encoding.Default);
                Error_Msj = string.Empty;
                return true;

            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
                return false;
            }
        }

        /// <summary>
        /// adciona texto al final de un fichero, entre las opciones esta:
        /// PorLinea = Adicioana al final del fichero una linea, es un archivo largo
        /// !PorLinea = Acicioana al final del fichero un texto, puede quedar en cualquier parte del fichero
        /// </summary>
        /// <param name="Ruta"></param>
        /// <param name="Texto"></param>
        /// <param name="PorLinea"></param>
        /// <param name="Error_Msj"></param>
        /// <returns></returns>
        [ComVisible(true)]
        public bool AdicionarTexto(string Ruta, string Texto, bool PorLinea, out string Error_Msj)
        {
            try
            {
                // With PorLinea the file is split into lines and rewritten with Texto as a new
                // last line, so Texto gets its own line even when the file had no trailing
                // newline. A missing file makes ReadAllLines throw and the method return false.
                if (PorLinea)
                {
                    string[] Lineas = File.ReadAllLines(Ruta);
                    string[] New_Lines = new string[Lineas.Length + 1];
                    Lineas.CopyTo(New_Lines,0);
                    New_Lines.SetValue(Texto,New_Lines.Length - 1);
                    File.WriteAllLines(Ruta, New_Lines, Encoding.Default);
                }
                else
                {
                    string Archivo = string.Empty;
                    // Without PorLinea the whole file is read and rewritten, with Texto joined to
                    // the existing content by one space, so it lands on the same line the file
                    // ended with.
                    Archivo = File.ReadAllText(Ruta);
                    Archivo = Archivo + " " + Texto;
                    File.WriteAllText(Ruta, Archivo, Encoding.Default);
                }
                Error_Msj = string.Empty;
                return true;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
                return false;
            }
        }

        /// <summary>
        /// adiciona texto al final de un fichero sin leer su contenido
        /// </summary>
        /// <param name="Ruta"></param>
        /// <param name="Texto"></param>
        /// <param name="Error_Msj"></param>
        /// <returns></returns>
        [ComVisible(true)]
        public bool AdicionarTextoLite(string Ruta, string Texto, out string Error_Msj)
        {
            try
            {
                // File.AppendText creates the file when it is missing and writes UTF-8 text. No
                // newline is added, so callers supply their own separators.
                using (StreamWriter w = File.AppendText(Ruta))
                {
                    w.Write(Texto);
                }
                Error_Msj = string.Empty;
                return true;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
                return false;
            }
        }
                
        /// <summary>
        /// Guarda de una sola vez una matriz en un arhcivo y los guarda con el separado, si quiere que el separado sea un salto de línea debe di "\n"
        /// </summary>
        /// <param name="Ruta"></param>
        /// <param name="Matriz"></param>
        /// <param name="Separador"></param>
        /// <param name="Error_Msj"></param>
        /// <returns></returns>
        [ComVisible(true)]
        public bool EscribirTextoMatrizStringBuilderVB6(string Ruta, object[,] Matriz, string Separador, string SeparadorLinea, out string Error_Msj)         
        {
            try
            {
                // The layout is column-major: dimension 1 counts rows and dimension 0 counts
                // columns, so element [j, i] is column j of row i.
                int Filas = Matriz.GetUpperBound(1);
                int Columnas = Matriz.GetUpperBound(0);

                //se elimina todo el contenido del fichero
                EscribirTexto(Ruta, string.Empty, out Error_Msj);

                // After the file is emptied above, every cell is appended. AutoFlush and the
                // per-row Flush push each write out as it happens, so an exception midway leaves
                // the rows already written in the file.
                using (StreamWriter w = File.AppendText(Ruta))
                {
                    w.AutoFlush = true;
                    for (int i = 0; i <= Filas; i++)
                    {
                        for (int j = 0; j <= Columnas; j++)
                        {                            
                            // The last column is followed by SeparadorLinea instead of Separador,
                            // so every row, the last one included, ends with the line separator.
                            // With [0,0]=a, [1,0]=b, [0,1]=c and [1,1]=d, plus "," and "\n", the
                            // file holds "a,b\nc,d\n".
                            if (j == Columnas)
                            {
                                w.Write(Matriz[j,i] + SeparadorLinea);
                            }
                           else
                            {
                                w.Write(Matriz[j,i] + Separador);
                            }                           
                        }

                        w.Flush();
                    }
                }
                Error_Msj = string.Empty;
                return true;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
                return false;
            }
        }
        
        /// <summary>
        /// Writes each element followed by SeparadorLinea, the last one included. With CrearArchivo
        /// false the elements are appended to whatever the file already holds, and a missing file
        /// is created by AppendText.
        /// </summary>
        [ComVisible(true)]
        public bool GuardarVectorEnArchivoVB6(string Ruta, object[] Vector, string SeparadorLinea, out string Error_Msj, bool CrearArchivo)
        {
            try
            {
                int Columnas = Vector.GetUpperBound(0);
                if (CrearArchivo)
                {
                    //se elimina todo el contenido del fichero
                    EscribirTexto(Ruta, string.Empty, out Error_Msj);
                }
                using (StreamWriter w = File.AppendText(Ruta))
                {
                    for (int i = 0; i <= Columnas; i++)
                    {
                        w.Write(Vector[i] + SeparadorLinea);
                    }
                }
                Error_Msj = string.Empty;
                return true;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Builds the same text as EscribirTextoMatrizStringBuilderVB6, but in memory. Dimension 1
        /// is rows and dimension 0 is columns, Separador goes between cells, and SeparadorLinea
        /// goes after each row. For [0,0]=a, [1,0]=b, [0,1]=c and [1,1]=d with "," and "\n" the
        /// result is "a,b\nc,d\n". A failure sets Texto to empty and returns false.
        /// </summary>
        [ComVisible(true)]
        public bool ConvertirMatrizEnTextoVB6(object[,] Matriz, string Separador, string SeparadorLinea, out string Texto, out string MenjaseError)
        {
            try
            {
                StringBuilder Aux = new StringBuilder(string.Empty);
                int Filas = Matriz.GetUpperBound(1);
                int Columnas = Matriz.GetUpperBound(0);
                for (int i = 0; i <= Filas; i++)
                {
                    for (int j = 0; j <= Columnas; j++)
                    {                       
                        if (j == Columnas)
                        {
                            Aux.Append(Matriz[j, i]);                            
                        }
                        else
                        {
                            Aux.Append(Matriz[j, i] + Separador);
                        }
                    }
                    Aux.Append(SeparadorLinea);
                }
                Texto = Aux.ToString();
                MenjaseError = string.Empty;
                return true;
            }
            catch (Exception Ex)
            {
                Texto = string.Empty;
                MenjaseError = Ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Appends every element followed by SeparadorLinea, so ["x", "y"] with ";" gives "x;y;". A
        /// null element adds only the separator.
        /// </summary>
        [ComVisible(true)]
        public bool ConvertirArrayEnTextoVB6(object[] Array, string SeparadorLinea, out string Texto, out string MenjaseError)
        {
            try
            {
                StringBuilder Aux = new StringBuilder(string.Empty);                
                int Columnas = Array.GetUpperBound(0);                
                for (int i = 0; i <= Columnas; i++)
                {
                    Aux.Append(Array[i] + SeparadorLinea);
                }
                Texto = Aux.ToString();
                MenjaseError = string.Empty;
                return true;
            }
            catch (Exception Ex)
            {
                Texto = string.Empty;
                MenjaseError = Ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Opens a separate Excel instance for this call through DataExcel and returns the named
        /// sheet as XML. It returns empty with a message when the sheet is missing or the workbook
        /// cannot be opened.
        /// </summary>
        [ComVisible(true)]
        public string LeerHojaExcel(string Ruta, string Hoja, out string Error_Msj)
        {
            ZenrilinDataExcel.DataExcel DataExcel = new ZenrilinDataExcel.DataExcel();
            return DataExcel.GetHojaToXml(Ruta, Hoja, out Error_Msj);
        }

        /// <summary>
        /// Returns every worksheet of the workbook inside one XML document built by
        /// DataExcel.GetLibroToXml, which also starts and quits its own Excel instance.
        /// </summary>
        [ComVisible(true)]
        public string LeerHojasDocumentoExcel(string Ruta, out string Error_Msj)
        {
            ZenrilinDataExcel.DataExcel DataExcel = new ZenrilinDataExcel.DataExcel();
            return DataExcel.GetLibroToXml(Ruta, out Error_Msj);
        }

        /// <summary>
        /// Devuelve un string con los nombres de las hojas de un documento de Excel separado por lineas ||
        /// </summary>
        /// <param name="Ruta"></param>
        /// <param name="Error_Msj"></param>
        /// <returns></returns>
        [ComVisible(true)]
        public string HojasDocumentoExcel(string Ruta, out string Error_Msj)
        {
            // Reads the sheet list through the OLE DB provider rather than Excel automation, so no
            // Excel process is started; only the registry is read to pick the provider.
            List<string> Hojas = new List<string>();
            string strProvider = "";
            string strConnection = "";

            try
            {
                OleDbConnection strConn = new OleDbConnection();
                if (!File.Exists(Ruta))
                {
                    Error_Msj = "No se ha encontrado la ruta " + Ruta;
                    return string.Empty;
                }                
                // GetDriverOffice throws when the registered Excel version is not in its table.
                // The catch below then reports the error with an empty driver text, because
                // strConnection is still empty at that point.
                GetDriverOffice(out strProvider);

                strConnection = strProvider + ";" + "Data Source=" + Ruta;
                strConn.ConnectionString = strConnection;

                strConn.Open();

                foreach (DataRow drSheet in strConn.GetSchema("Tables").Rows)
                {
                    var name = (string)drSheet["TABLE_NAME"];

                    // Excel appends a $ to the end of the sheetname if the range was not specified.
                    // The sheetname might contain a $, so only trim if it's at the end.
                    if (name.EndsWith("$"))
                    {
                        name = name.Substring(0, name.Length - 1);
                    }

                    Hojas.Add(name);
                }
                strConn.Close();
                Error_Msj = string.Empty;
                // Names are joined with "||", so sheets "Ventas$" and "Resumen$" come back as
                // "Ventas||Resumen". A source with no tables returns an empty string with an empty
                // message.
                return Hojas.Count > 0 ? string.Join("||", Hojas.ToArray()) : string.Empty;      
            }
            catch (Exception Ex)
            {
                // The connection string is added to the message so it shows which provider and
                // path were tried.
                Error_Msj = Ex.Message + " - Driver: " + strConnection;
                return string.Empty;
            }

        }
        /// <summary>
        /// Devuelve un List<string> con los nombres de las hojas de un documento de Excel separado por lineas ||
        /// </summary>
        /// <param name="Ruta"></param>
        /// <param name="Error_Msj"></param>
        /// <returns></returns>
        public List<string> ListHojasDocumentoExcel(string Ruta, out string Error_Msj)
        {
            List<string> Hojas = new List<string>();
            string strProvider = "";
            string strConnection = "";

            try
            {
                OleDbConnection strConn = new OleDbConnection();
                // Same lookup as HojasDocumentoExcel, except that a missing file returns null with
                // a message. Any other failure is thrown as an ArgumentException carrying the
                // message and the connection string, so callers must catch it.
                if (!File.Exists(Ruta))
                {
                    Error_Msj = "No se ha encontrado la ruta " + Ruta;
                    return null;
                }
                GetDriverOffice(out strProvider);

                strConnection = strProvider + ";" + "Data Source=" + Ruta;
                strConn.ConnectionString = strConnection;

                strConn.Open();

                foreach (DataRow drSheet in strConn.GetSchema("Tables").Rows)
                {
                    var name = (string)drSheet["TABLE_NAME"];

                    // Excel appends a $ to the end of the sheetname if the range was not specified.
                    // The sheetname might contain a $, so only trim if it's at the end.
                    if (name.EndsWith("$"))
                    {
                        name = name.Substring(0, name.Length - 1);
                    }

                    Hojas.Add(name);
                }
                strConn.Close();
                Error_Msj = string.Empty;
                return Hojas;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message + " - Driver: " + strConnection;
                throw new ArgumentException(Error_Msj);
            }

        }

        /// <summary>
        /// Maps the version from GetOfficeVersion to an ACE 12.0 connection prefix. Versions 8.0 to
        /// 11.0 get the "Excel 8.0 Xml" extended property, and 12.0, 14.0, 15.0 and 16.0 get "Excel
        /// 12.0 Xml"; HDR=YES makes the first row column names. Any other value throws, including
        /// the empty string returned when the registry key is missing. The catch rethrows only the
        /// message as an ArgumentException.
        /// </summary>
        private void GetDriverOffice(out string strProvider)
        {
            strProvider = string.Empty;
            try
            {
                string Version_Excel = GetOfficeVersion();
                
                switch (Version_Excel)
                {
                    case "8.0":
                    case "9.0":
                    case "10.0":
                    case "11.0":
                        strProvider = strProvider + @"Provider=Microsoft.ACE.OLEDB.12.0;Extended Properties='Excel 8.0 Xml;HDR=YES'";
                        break;
                    case "12.0":
                        strProvider = strProvider + @"Provider=Microsoft.ACE.OLEDB.12.0;Extended Properties='Excel 12.0 Xml;HDR=YES'";
                        break;
                    case "14.0":
                        strProvider = strProvider + @"Provider=Microsoft.ACE.OLEDB.12.0;Extended Properties='Excel 12.0 Xml;HDR=YES'";
                        break;
                    case "15.0":
                        strProvider = strProvider + @"Provider=Microsoft.ACE.OLEDB.12.0;Extended Properties='Excel 12.0 Xml;HDR=YES'";
                        break;
                    case "16.0":
                        strProvider = strProvider + @"Provider=Microsoft.ACE.OLEDB.12.0;Extended Properties='Excel 12.0 Xml;HDR=YES'";
                        break;
                    default:
                        throw new ArgumentException("Excel " + Version_Excel + " no se encuentra instalado");
                }
            }
            catch (Exception Ex)
            {
                throw new ArgumentException(Ex.Message);
            }
        }

        /// <summary>
        /// Reads the default value of the Excel.Application CurVer key under HKEY_CLASSES_ROOT and
        /// keeps the part after the last dot plus ".0", so "Excel.Application.16" becomes "16.0". A
        /// missing key returns an empty string.
        /// </summary>
        private string GetOfficeVersion()
        {
            string OfficeVersion = "";
            string sSubKey = @"\Excel.Application\CurVer";
            Microsoft.Win32.RegistryKey regkey = null;
            regkey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(sSubKey, false);
            try
            {
                if (regkey != null)
                {
                    string Aux = (string)regkey.GetValue(string.Empty);
                    OfficeVersion = Aux.Substring(Aux.LastIndexOf(".") + 1) + ".0";
                }
                return OfficeVersion;
            }
            catch (Exception Ex)
            {
                throw new ArgumentException(Ex.Message);
            }
        }

    }
}
