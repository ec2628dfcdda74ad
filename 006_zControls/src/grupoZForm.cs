/*
 * Describes a form-level group by its name, group type, stored procedure and report code, and
 * reads single values out of the DataSet held in its public dataSet field. getValorGrupo accepts
 * the table and the column either as a 1-based number or as a name. With a positive row number it
 * returns one cell; without one it returns a column object or a whole table. dataSet must be
 * assigned before getValorGrupo is called, and an empty DataSet or a failed lookup returns null.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace zControls
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class grupozForm
    {
        #region Variables
        private string nombreGrupo;
        private string storedProcedure;
        private TipoGrupo tipoGrupo = TipoGrupo.ZControl;
        private string codigoReporte = string.Empty;

        /// <summary>
        /// A public field rather than a property; it defaults to ImprimirPantalla.
        /// </summary>
        public TipoImpresionReporte TipoImpresionReporte = TipoImpresionReporte.ImprimirPantalla;
               
        public DataSet dataSet;
        #endregion

        #region Propiedades

        [Category("ZReporte")]
        [Description("Especifica el código del reporte previamente parametrizado en la base de datos.")]
        public string CodigoReporte
        {
            get { return codigoReporte; }
            set { codigoReporte = value; }
        }

        [Category("ZGrupo")]
        [Description("Especifica el tipo de grupo al que pertence.")]
        public TipoGrupo TipoGrupo
        {

            get { return tipoGrupo; }
            set { tipoGrupo = value; }
        }

        [Category("ZPropiedades")]
        [Description("Nombre del Grupo.")]
        public string NombreGrupo
        {
            get { return nombreGrupo; }
            set { nombreGrupo = value; }
        }


        [Category("ZPropiedades")]
        [Description("Stored Procedure asociado al grupo.")]
        public string StoredProcedure
        {
            get { return storedProcedure; }
            set { storedProcedure = value; }
        }
        #endregion

        /// <summary>
        /// Examples: tabla "1", columna "2", fila 3 reads Tables[0].Rows[2][1]. Tabla "Datos",
        /// columna "Total", fila 0 returns the DataColumn "Total" of the table "Datos".
        /// </summary>
        public object getValorGrupo(object tabla, object columna, int fila)
        {
            //devuelve el valor del grupo segun la tabla, columna y fila especificadas
            if (dataSet.Tables.Count > 0)
            {
                try
                {
                    Object valor = null;
                    int tabl, col;
                    string columName;

                    try
                    {
                        // A tabla that is not an integer throws here, and the outer catch then
                        // retries it as a table name.
                        tabl = int.Parse(tabla.ToString());
                        tabl = tabl - 1;

                        //tabla
                        try
                        {
                            //columna
                            col = int.Parse(columna.ToString());
                            // A numeric column of 0 or less returns the whole table and ignores
                            // fila.
                            if (col > 0)
                            {
                                col = col - 1;

                                if (fila > 0)
                                {
                                    valor = dataSet.Tables[tabl].Rows[fila - 1][col];
                                }
                                else
                                    valor = dataSet.Tables[tabl].Columns[col];

                            }
                            else
                                valor = dataSet.Tables[tabl];

                        }
                        catch (Exception)
                        {
                            // This is reached when columna is not numeric. It is also reached when
                            // a numeric lookup throws, for example on a row beyond the table, in
                            // which case the number is retried as a column name such as "2".
                            columName = columna.ToString();
                            if (fila > 0)
                            {
                                valor = dataSet.Tables[tabl].Rows[fila - 1][columName];
                            }
                            else
                                valor = dataSet.Tables[tabl].Columns[columName];
                        }

                    }
                    catch (Exception)
                    {
                        string tablName = tabla.ToString();
                        try
                        {
                            //columna
                            col = int.Parse(columna.ToString());
                            if (col > 0)
                            {
                                col = col - 1;

                                if (fila > 0)
                                {
                                    valor = dataSet.Tables[tablName].Rows[fila - 1][col];
                                }
                                else
                                    valor = dataSet.Tables[tablName].Columns[col];

                            }
                            else
                                valor = dataSet.Tables[tablName];
                        }
                        catch (Exception)
                        {
                            columName = columna.ToString();
                            if (fila > 0)
                            {
                                valor = dataSet.Tables[tablName].Rows[fila - 1][columName];
                            }
                            else
                                valor = dataSet.Tables[tablName].Columns[columName];
                        }
                    }

                    return valor;
                }
                catch (Exception)
                {
                    // Any failure that survives both retries ends here as null rather than an
                    // exception.
                    return null;
                }
            }
            else
                return null;
        }

    }
}
