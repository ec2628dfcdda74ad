/*
 * Reads and drives Excel workbooks through COM automation in two ways. GetLibroToXml and the
 * path-based GetHojaToXml each start their own Excel instance and turn a sheet's used range into a
 * DataTable through ProcessObjects. They serialize it with DataSet.WriteXml, then close the
 * workbook and quit Excel in finally. The remaining public methods share one session held in the
 * excel field: conectar opens the workbook and must come first, the reading, writing, macro and
 * sheet-selection methods act through that instance, and close ends it. Ranges read by getXMl,
 * getTexto and CopiarToClipboard pass through validar_rango, and cell text passes through
 * validar_dato.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace TelviRex.ZenrilinDataExcel
{
    [ComVisible(true)]
    public class DataExcel
    {
        /// <summary>
        /// Excel instance of the conectar/close session; it is null before conectar and after
        /// close.
        /// </summary>
        private Excel.Application excel;
        /// <summary>
        /// Chooses the date pattern validar_dato uses: false gives "yyyyMMdd", true gives
        /// "yyyy/MM/dd".
        /// </summary>
        private bool fecha_formato_contabilidad = false;

        /// <summary>
        /// Wraps each sheet as a Hoja element holding an escaped Nombre and that sheet's DataSet
        /// XML, all inside one ZenrilinDocumento root. A workbook that cannot be opened returns
        /// empty with the message.
        /// </summary>
        [ComVisible(true)]
        public string GetLibroToXml(string Ruta, out string Error_Msj)
        {
            Excel.Application xlApp = null;
            Excel.Workbook xlWorkbook = null;
            Error_Msj = "";
            string Xml_Hoja = "";
            string XmlData_General = "<ZenrilinDocumento>";
            try
            {
                xlApp = new Excel.Application();
                xlWorkbook = xlApp.Workbooks.Open(Ruta);
                foreach (Microsoft.Office.Interop.Excel.Worksheet oWs in xlWorkbook.Worksheets)
                {
                    // A failed sheet contributes an empty body, and the message of the last sheet
                    // that failed is kept.
                    string Error_Hoja;
                    string Aux_Xml_Hoja = GetHojaToXml(xlWorkbook, oWs, out Error_Hoja);
                    if (Error_Hoja != "")
                        Error_Msj = Error_Hoja;
                    Xml_Hoja += "\n<Hoja>\n<Nombre>" + System.Security.SecurityElement.Escape(oWs.Name) + "</Nombre>\n" + Aux_Xml_Hoja + "\n</Hoja>";
                }
                XmlData_General = "<ZenrilinDocumento>" + Xml_Hoja + "\n</ZenrilinDocumento>";
                return XmlData_General;                
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
                return string.Empty;
            }
            finally
            {
                // Runs whether the conversion succeeded or not. The workbook is closed without
                // saving, so the file is left unchanged and no save prompt appears; its COM
                // wrapper is released, and Quit ends the instance started above.
                if (xlWorkbook != null)
                {
                    xlWorkbook.Close(SaveChanges: false, Filename: Ruta);
                    if (Marshal.IsComObject(xlWorkbook))
                        Marshal.ReleaseComObject(xlWorkbook);
                }
                xlWorkbook = null;
                if (xlApp != null)
                {
                    xlApp.Quit();
                }
                xlApp = null;
            }
        }

        /// <summary>
        /// Compares sheet names without regard to case through ToUpper and returns the first match.
        /// The finally block still closes and quits Excel after that return value has been
        /// computed.
        /// </summary>
        [ComVisible(true)]
        public string GetHojaToXml(string Ruta, string Hoja, out string Error_Msj)
        {
            Excel.Application xlApp = null;
            Excel.Workbook xlWorkbook = null;
            Error_Msj = "";
            try
            {
                xlApp = new Excel.Application();
                xlWorkbook = xlApp.Workbooks.Open(Ruta);
                foreach (Excel.Worksheet oWs in xlWorkbook.Worksheets)
                {
                    if (oWs.Name.ToUpper().Equals(Hoja.ToUpper()))
                    {
                        return GetHojaToXml(xlWorkbook, oWs, out Error_Msj);
                    }
                    
                }
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
                return string.Empty;
            }
            finally
            {
                if (xlWorkbook != null)
                {
                    xlWorkbook.Close(SaveChanges: false, Filename: Ruta);
                    if (Marshal.IsComObject(xlWorkbook))
                        Marshal.ReleaseComObject(xlWorkbook);
                }
                xlWorkbook = null;
                if (xlApp != null)
                {
                    xlApp.Quit();
                }
                xlApp = null;
            }

            // Reached only when the loop ends without a match, after finally has already shut
            // Excel down.
            Error_Msj = "La hoja no existe";
            return string.Empty;
        }

        /// <summary>
        /// Names the DataSet and the table so WriteXml produces a ZenrilinDatos root with one Fila
        /// element per data row and one child per column.
        /// </summary>
        [ComVisible(true)]
        public string GetHojaToXml(Microsoft.Office.Interop.Excel.Workbook workbook, Microsoft.Office.Interop.Excel.Worksheet ws, out string Error_Msj)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            StringWriter sw = new StringWriter();
            Error_Msj = "";
            try
            {                
                // When the used range is a single cell, as on an empty sheet, get_Value returns a
                // scalar instead of an array. The cast then throws, and the sheet yields an empty
                // string with the message.
                object[,] valueArray = (object[,])ws.UsedRange.get_Value(Microsoft.Office.Interop.Excel.XlRangeValueDataType.xlRangeValueDefault);
                dt = ProcessObjects(valueArray);                
                ds.DataSetName = "ZenrilinDatos";
                dt.TableName = "Fila";
                ds.Tables.Add(dt);
                ds.WriteXml(sw);                
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
                return string.Empty;
            }
           return sw.ToString();         
        }

        private void ExcelScanIntenal(Excel.Workbook workBookIn)
        {
            int ranges = workBookIn.Sheets.Count;
            // Sheets is indexed from 1, so the loop runs from 1 to Count inclusive.
            for (int i = 1; i < ranges + 1; i++)
            {
                Excel.Worksheet workSheet = (Excel.Worksheet)workBookIn.Sheets[i];
                object[,] valueArray = (object[,])workSheet.UsedRange.get_Value(Microsoft.Office.Interop.Excel.XlRangeValueDataType.xlRangeValueDefault);

                ProcessObjects(valueArray);
            }
        }

        /// <summary>
        /// Excel's array is 1-based in both dimensions. Row 1 supplies the column names: a null
        /// header becomes an empty name that DataTable replaces with a default ColumnN name, and a
        /// repeated header makes Columns.Add throw. Each later row becomes one DataRow, with
        /// non-null cells stored as strings and empty cells left null. A header of Id and Nombre
        /// over two data rows gives two columns and two rows.
        /// </summary>
        private DataTable ProcessObjects(object[,] valueArray)
        {
            DataTable dt = new DataTable();
            for (int k = 1; k <= valueArray.GetLength(1); k++)
            {
                dt.Columns.Add((valueArray[1, k] ?? string.Empty).ToString());
            }

            // The buffer is reused for every row; the inner loop overwrites all of its slots, so
            // no value carries over from the previous row.
            object[] singleDValue = new object[valueArray.GetLength(1)];

            //value array first row contains column names. so loop starts from 2
            for (int i = 2; i <= valueArray.GetLength(0); i++)
            {
                for (int j = 0; j < valueArray.GetLength(1); j++)
                {
                    if (valueArray[i, j + 1] != null)
                    {
                        singleDValue[j] = valueArray[i, j + 1].ToString();
                    }
                    else
                    {
                        singleDValue[j] = valueArray[i, j + 1];
                    }

                }
                // The table has no primary key, so LoadDataRow finds no match and adds a new row
                // each time.
                dt.LoadDataRow(singleDValue, LoadOption.PreserveChanges);
            }
            return dt;
        }

        public bool Fecha_formato_contabilidad
        {
            get { return fecha_formato_contabilidad; }
            set { fecha_formato_contabilidad = value; }
        }

        [ComVisible(true)]
        public void conectar(string ruta, out string Error_Msj)
        {            
            try
            {
                // A session left open by an earlier call is closed, so its Excel process ends.
                if (excel != null)
                    close();
                excel = new Excel.Application();
                // The second argument is UpdateLinks, passed as "0" so links to other workbooks
                // are not refreshed on opening; the rest keep Excel's defaults. If Open fails,
                // excel stays set with no active workbook, a case close allows for.
                excel.Workbooks.Open(ruta, "0", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Error_Msj = string.Empty;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
            }
        }

        [ComVisible(true)]
        public void setValor_a_Celdas(string celda, string valor, out string Error_Msj)
        {
            try
            {
                // get_Range on the application resolves the address against the active sheet.
                // set_Value with one value fills every cell of the range, so "A1:B3" receives
                // valor in all six cells.
                excel.Application.get_Range(celda, System.Type.Missing).set_Value(Type.Missing, valor);
                Error_Msj = string.Empty;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
            }

        }
        [ComVisible(true)]
        public void mostrar_archivo(out string Error_Msj)
        {
            try
            {
                // Shows the window of the session instance and leaves Excel running until close.
                excel.Visible = true;
                Error_Msj = string.Empty;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
            }
        }

        /// <summary>
        /// Walks the range cell by cell, row by row. Each row is wrapped in an element named by its
        /// row number, with one child per cell named by its column letters, and every piece starts
        /// with "\r". For "A1:B2" this gives the header, then "&lt;1&gt;",
        /// "\t&lt;A&gt;…&lt;/A&gt;", "\t&lt;B&gt;…&lt;/B&gt;", "&lt;/1&gt;", and the same again for
        /// row 2.
        /// </summary>
        [ComVisible(true)]
        public string getXMl(string celda, out string Error_Msj)
        {            
            int numero_columna = 0;
            string columna_alfa="";
            string dato = "";
            int fila_aux = 0;
            celda = validar_rango(celda);
            try
            {
                dato = "<?xml version=1.0 encoding=UTF-8 ?>";
                foreach (Excel.Range r in excel.Application.get_Range(celda, System.Type.Missing))
                {                   
                    numero_columna = r.Column;
                    columna_alfa = ConvierteNumeroColumnaAletra(numero_columna);


                    string texto_celda = validar_dato(r);
             
                    // fila_aux starts at 0, which no Excel row has, so the first cell always opens
                    // a row. A later change of row closes the previous row before opening the next
                    // one.
                    if (fila_aux == r.Row)
                    {
                        dato += "\r\t<" + columna_alfa + ">" + texto_celda + "</" + columna_alfa + ">";
                    }
                    else
                    {
                        if (fila_aux != 0)
                            dato += "\r</" + fila_aux + ">";

                        fila_aux = r.Row;
                        dato += "\r<" + fila_aux + ">";

                        dato += "\r\t<" + columna_alfa + ">" + texto_celda + "</" + columna_alfa + ">";
                    }
                }
                dato += "\r</" + fila_aux + ">";


                Error_Msj = string.Empty;
                return dato;

            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
                return string.Empty;
            }
       
        }

        

        /// <summary>
        /// Same traversal as getXMl but flat. separador_col goes between cells of a row and
        /// separador_fila between rows, with none at the end. "A1:B2" holding 1, 2 / 3, 4 with "\r"
        /// and "\t" gives "1\t2\r3\t4".
        /// </summary>
        [ComVisible(true)]
        public string getTexto(string celda, string separador_fila, string separador_col, out string Error_Msj)
        {

            int numero_columna = 0;
            int fila_aux = 0;
            string dato = "";
            celda = validar_rango(celda);
            try
            {
                foreach (Excel.Range r in excel.Application.get_Range(celda, System.Type.Missing))
                {
                    numero_columna = r.Column;
                    string columna_alfa = ConvierteNumeroColumnaAletra(numero_columna);

                    string texto_celda = validar_dato(r);
                    

                    if (fila_aux == r.Row)
                        dato += separador_col + texto_celda;
                    else
                    {
                        if (fila_aux != 0)
                            dato += separador_fila;
                        fila_aux = r.Row;
                        dato += texto_celda;
                    }
                }
                Error_Msj = string.Empty;
                return dato;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
                return string.Empty;
            }
        }

        [ComVisible(true)]
        public string getTexto(string celda,out string Error_Msj)
        {
            // Uses a tab between columns and a carriage return between rows.
            return getTexto(celda, "\r", "\t", out Error_Msj);
        }

        [ComVisible(true)]
        public void CopiarToClipboard(string celda, out string Error_Msj)
        {
            try
            {
                celda = validar_rango(celda);
                // Clipboard calls need a single-threaded apartment thread; on other threads they
                // throw, and the message lands in Error_Msj. Passing true to SetDataObject keeps
                // the text on the clipboard after the process exits.
                Clipboard.Clear();
                // The message comes from getTexto, so a failed read is reported.
                Clipboard.SetDataObject(this.getTexto(celda, out Error_Msj), true);
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
            }
        }

        /// <summary>
        /// Returns an empty string for cells whose displayed text is empty. Otherwise dates use the
        /// pattern chosen by Fecha_formato_contabilidad, where "/" becomes the current culture's
        /// date separator. Any other value is converted from its raw value, so display formatting
        /// such as currency symbols or rounding is dropped.
        /// </summary>
        private string validar_dato(Excel.Range Cell)
        {
            string dato = (string)Cell.Text;


            if (!dato.Equals(""))
            {
                if (Cell.get_Value(Type.Missing).GetType() == System.Type.GetType("System.DateTime"))
                {
                    DateTime fecha = (DateTime)Cell.get_Value(Type.Missing);
                    if (fecha_formato_contabilidad == false)
                    {
                        dato = fecha.ToString("yyyyMMdd");
                    }
                    else
                    {
                        dato = fecha.ToString("yyyy/MM/dd");
                    }
                }
                else
                {
                    dato = Convert.ToString(Cell.get_Value(Type.Missing));
                }
            }
            else
                dato = "";
            return dato;
        }
        [ComVisible(true)]
        public void ejecutar_macro(string macro, out string Error_Msj)
        {
            try
            {
                // Runs the named macro in the session instance. Every optional argument is
                // Type.Missing, so the macro gets no parameters. A missing macro raises a COM
                // exception that is reported through Error_Msj.
                excel.Application.Run(macro, Type.Missing, Type.Missing, Type.Missing,
                  Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                  Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                  Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                  Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                  Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                  Type.Missing, Type.Missing);
                Error_Msj = string.Empty;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
            }
        }

        /// <summary>
        /// Expands an address ending in ":#" to reach the sheet's last used cell. "A2:#" becomes
        /// "A2", and if the last cell is in column 3, row 10, the result is "A2:C10". Addresses
        /// without "#" are returned unchanged. The last cell is looked up twice, once for the row
        /// and once for the column.
        /// </summary>
        private string validar_rango(string cell)
        {
            if (cell.Contains((char)35))
            { // # es 35
                string new_cell = cell.Replace(":#", "");
                int Fila = excel.get_Range(new_cell, System.Type.Missing).SpecialCells(
                                              Microsoft.Office.Interop.Excel.XlCellType.xlCellTypeLastCell,
                                              Microsoft.Office.Interop.Excel.Constants.xlLastCell).Row;
                
                int Columna = excel.get_Range(new_cell, System.Type.Missing).SpecialCells(
                                              Microsoft.Office.Interop.Excel.XlCellType.xlCellTypeLastCell,
                                              Microsoft.Office.Interop.Excel.Constants.xlLastCell).Column;
                
                cell = new_cell + ":" + ConvierteNumeroColumnaAletra( Columna) + System.Convert.ToString(Fila);
                
            }
            return cell;
        }

        [ComVisible(true)]
        public void seleccionar_hoja_numero(int numero_hoja, out string Error_Msj)
        {
            try
            {
                ((Excel.Worksheet)excel.Worksheets[numero_hoja]).Select(System.Type.Missing);
                Error_Msj = string.Empty;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
            }
        }

        [ComVisible(true)]
        public void seleccionar_hoja_nombre(string nombre_hoja, out string Error_Msj)
        {
            try
            {
                ((Excel.Worksheet)excel.Worksheets[nombre_hoja]).Select(System.Type.Missing);
                Error_Msj = string.Empty;
            }
            catch (Exception Ex)
            {
                Error_Msj = Ex.Message;
            }
            
        }

        [ComVisible(true)]
        public void close()
        {
            // Only the active workbook is closed, without saving; there is none when opening it
            // failed. The collections afterwards let the runtime release its COM references so
            // the Excel process can end.
            if (excel.ActiveWorkbook != null)
                excel.ActiveWorkbook.Close(false, Type.Missing, Type.Missing);
            excel.Quit();
            excel = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();

        }

        
        /// <summary>
        /// Converts a 1-based column number into one or two letters. Up to 26 the loop finds the
        /// matching letter. Above 26 the first letter comes from (Columna - 1) / 26 and the second
        /// from Columna % 26, with 0 meaning Z: 28 gives "AB", 52 gives "AZ" and 53 gives "BA".
        /// </summary>
        private string ConvierteNumeroColumnaAletra(int Columna)
        {
            string abecedario = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

            try
            {
                int Letras;
                string Fosforos;

                Fosforos = "";
                for (int i = 1; i <= abecedario.Length; i++)
                {
                    if (Columna > abecedario.Length)
                    {
                        // From 703 on, Letras reaches 27 and Substring runs past the alphabet, so
                        // the catch returns an empty string. Zero or negative numbers match no
                        // letter and also return empty.
                        Letras = (Columna - 1) / abecedario.Length;
                        Fosforos += abecedario.Substring(Letras - 1, 1); //asigna el 1 digito

                        int residuo_Aux = Columna % abecedario.Length == 0 ? abecedario.Length : Columna % abecedario.Length;
                        Fosforos += abecedario.Substring(residuo_Aux - 1, 1);  //asigna el 2 digito            
                        break;
                    }
                    else
                    {
                        if (Columna == i)
                        {
                            Fosforos += abecedario.Substring(i - 1, 1);
                            break;
                        }
                    }
                }
                return Fosforos;
            }
            catch
            {
                return "";
            }
        }
       
    }
}
