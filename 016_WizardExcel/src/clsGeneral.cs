/*
 * Two static helpers for DataTable data that share no state. One turns a table into an XML string
 * wrapped in a rows element. The other reports whether the table bound to a grid has deleted rows
 * or rows flagged in its "modificado" column.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

namespace WizardExcel
{
    class clsGeneral
    {
        public static string convertirDataToXml(DataTable dt)
        {
            string cadena = "<rows>";
            StringWriter sWriter = new StringWriter();
            
            // Both assignments change the caller's own table, so each row element is written as
            // "row".
            dt.Namespace = "zGrid";
            dt.TableName = "row";

            dt.WriteXml(sWriter);

            cadena += sWriter.ToString();
            // WriteXml wraps the rows in a DocumentElement carrying this namespace; removing that
            // wrapper leaves the row elements directly inside rows.
            cadena = cadena.Replace("<DocumentElement xmlns=\"zGrid\">", "");
            cadena = cadena.Replace("</DocumentElement>", "");
            cadena += "</rows>";

            return cadena;
        }

        public static bool esModificado(DataGridView grid)
        {
            // A null DataSource skips the scan and returns false; a non-DataTable source throws
            // here.
            DataTable dt = (DataTable)grid.DataSource;
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Checked first because reading a column of a deleted row throws.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        return true;
                    }
                    // DBNull renders as an empty string, so unset flags are skipped rather than
                    // passed to Convert.ToBoolean.
                    if (!string.IsNullOrEmpty(row["modificado"].ToString()))
                    {
                        bool mod = Convert.ToBoolean(row["modificado"]);

                        if (mod == true)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }
}
