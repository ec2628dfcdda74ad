/*
 * Exports a DataTable in one of three ways: into the cells of an Excel application, as an HTML
 * table file, or as a fixed-width text file. Each method writes a header of column names first,
 * then one row or line per DataRow, turning every value into text through ToString. The two file
 * exports show a success message box only after the file is written. All three rethrow any failure
 * as an ArgumentException that carries just the original message.
 */
using System;
using System.IO;
using System.Data;

using Excel = Microsoft.Office.Interop.Excel;

namespace WizardExcel
{
    class Exportar
    {
        // VERSION EXCEL****************************
        public Excel.Application a_excel(DataTable dt, Excel.Application excel)
        {
            // Excel cells are 1-based. Column names go in row 1 and DataRow n goes in row n + 1,
            // so a table of 3 columns and 2 rows fills A1:C3.
            try
            {
                int columnIndex = 0;
                foreach (DataColumn dc in dt.Columns)
                {
                    columnIndex++;
                    excel.Cells[1, columnIndex] = dc.ColumnName;
                }

                int rowIndex = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    rowIndex++;
                    // The column counter is reset for each row so that every row starts again at
                    // column 1.
                    columnIndex = 0;

                    foreach (DataColumn dc in dt.Columns)
                    {
                        columnIndex++;
                        excel.Cells[rowIndex + 1, columnIndex] = dr[dc.ColumnName].ToString();
                    }
                }

                // The same Application that was passed in is returned, now filled. Nothing is
                // saved here.
                return excel;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(ex.Message);
            }
        }

        // VERSION WEB*****************************
        public void a_Html(DataTable dt, string nombre_archivo)
        {
            string linea = "<table border=\"1\">";
            // The writer is created before the try block, so a bad path or a locked file fails
            // here without being wrapped in ArgumentException.
            StreamWriter sw = new StreamWriter(nombre_archivo);
            sw.WriteLine(linea);
            linea = "";
            int columnIndex = 0;

            try
            {
                // CAPTURO LOS COLUMNAME DEL DATATABLE
                linea = "<tr>";
                sw.WriteLine(linea);

                // Each header name is written as its own cell line inside the opening row tag.
                foreach (DataColumn dc in dt.Columns)
                {
                    columnIndex++;
                    linea = "<td>" + dc.ColumnName + "</td>";
                    sw.WriteLine(linea);
                }

                linea = "";

                // RECORRO FILAS
                foreach (DataRow dr in dt.Rows)
                {
                    // linea is empty at this point, so this writes only the opening row tag. Each
                    // cell then goes on its own line.
                    linea += "<tr>";
                    sw.WriteLine(linea);
                    linea = "";

                    foreach (DataColumn dc in dt.Columns)
                    {
                        linea = "<td>" + dr[dc.ColumnName].ToString() + "</td>";
                        sw.WriteLine(linea);
                    }

                    linea = "</tr>";
                    sw.WriteLine(linea);
                    linea = "";
                }

                linea = "</table>";
                sw.WriteLine(linea);
                // Closing flushes the buffered text to disk before the success message is shown.
                sw.Close();

                System.Windows.Forms.MessageBox.Show("El archivo fue exportado con éxito.", "Zeus - SQL Wizard",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

            catch (Exception ex)
            {
                throw new ArgumentException(ex.Message);
            }
        }

        // VERSION TXT*****************************
        public void a_Txt(DataTable dt, string nombre_archivo)
        {
            try
            {
                // RECORRO COLUMNAS PARA VALIDAR ANCHOS
                int[] rows = new int[dt.Columns.Count];

                // In this first pass, each column's width becomes the longest of its header and
                // its non-null values as text. For example, header "Id" with values "7" and
                // "12345" gives a width of 5.
                for (int i = 0; i <= dt.Columns.Count - 1; i++)
                {
                    rows[i] = dt.Columns[i].ColumnName.Length;

                    foreach (DataRow dr in dt.Rows)
                    {
                        if (!dr.IsNull(i))
                        {
                            int valueLenght = dr[i].ToString().Length;

                            if (valueLenght > rows[i])
                                rows[i] = valueLenght;
                        }
                    }
                }

                // GENERO STREAMWRITER
                using (StreamWriter txt = new StreamWriter(nombre_archivo, false))
                {
                    // The writer opened above overwrites any existing file. Each header is padded
                    // to its width plus 2, so in the example every cell of that column takes 7
                    // characters and the columns line up.
                    for (int i = 0; i <= dt.Columns.Count - 1; i++)
                        txt.Write(dt.Columns[i].ColumnName.PadRight(rows[i] + 2));

                    txt.WriteLine();

                    // RECORRO LOS DATOS DATATABLE DONDE CORRESPONDA
                    foreach (DataRow dr in dt.Rows)
                    {
                        for (int i = 0; i <= dt.Columns.Count - 1; i++)
                        {
                            // Null cells are written as spaces of the same padded width, so the
                            // columns after them stay aligned.
                            if (!dr.IsNull(i))
                                txt.Write(dr[i].ToString().PadRight(rows[i] + 2));
                            else
                                txt.Write(new String(' ', rows[i] + 2));
                        }
                        txt.WriteLine();
                    }

                    txt.Close();
                }

                System.Windows.Forms.MessageBox.Show("El archivo fue exportado con éxito.", "Zeus - SQL Wizard",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

            catch (Exception ex)
            {
                throw new ArgumentException(ex.Message);
            }
        }
    }
}
