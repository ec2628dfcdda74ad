using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace FRNetToVB6
{
    /// <summary>
    /// Clase con Funciones Generales de Ado.Net
    /// </summary>
    public class PublicFunctions
    {


        //Variables Privadas

        private static string connection = string.Empty;

        /// <summary>
        /// Holds the connection string in static state shared by the whole process; the helpers
        /// below take an open SqlConnection and never read it.
        /// </summary>
        public static void setConnection(string con)
        {

            connection = con;
        }

        public static string getConnection()
        {
            return connection;
        }

        /// <summary>
        /// Send a single value to Client as Result Set.
        /// If 'result' is null or empty, 'No Existen Datos Para Mostrar' will be sent; if 'ColumName' is null or empty, the column is named 'ColumnaResultado'
        /// </summary>
        /// <param name="result"></param>
        /// <param name="ColumName"></param>
        public static void SendDataTableOverPipe(string result, string ColumName)
        {
            string newData = string.Empty;
            string newcolum = string.Empty;

            // A null or empty result becomes a fixed message, so the caller always gets exactly
            // one row in one column.
            newData = (string.IsNullOrEmpty(result) ? "No Existen Datos Para Mostrar" : result);
            newcolum = (string.IsNullOrEmpty(ColumName) ? "ColumnaResultado" : ColumName);

            DataTable table = new DataTable();
            table.Columns.Add(newcolum);
            table.Rows.Add(newData);

            List<SqlMetaData> lstmeta = new List<SqlMetaData>(table.Columns.Count);
            foreach (DataColumn column in table.Columns)
            {
                // Every column is declared as VarChar(8000) whatever its source type, so values
                // travel as text and anything past 8000 characters does not fit the declared size.
                SqlMetaData newcolumn = new SqlMetaData(column.ColumnName, SqlDbType.VarChar, 8000);
                lstmeta.Add(newcolumn);
            }
            SqlDataRecord record = new SqlDataRecord(lstmeta.ToArray());
            // SendResultsStart sends the column layout and the first row is not sent with it, so
            // the loop below must send every row, this one included.
            SqlContext.Pipe.SendResultsStart(record);
            foreach (DataRow row in table.Rows)
            {
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    record.SetString(i, row[i].ToString());
                }
                SqlContext.Pipe.SendResultsRow(record);
            }
            SqlContext.Pipe.SendResultsEnd();



        }

        /// <summary>
        /// Esta Función Devuelve Los datos de una Tabla por el Pipe del CLR
        /// </summary>
        /// <param name="tbl">Tabla cuyos datos se envían</param>
        public static void SendDataTableOverPipe(DataTable tbl)
        {
            try
            {
                if (tbl != null)
                {
                    List<SqlMetaData> lstmeta = new List<SqlMetaData>(tbl.Columns.Count);
                    foreach (DataColumn column in tbl.Columns)
                    {
                        SqlMetaData newcolumn = new SqlMetaData(column.ColumnName, SqlDbType.VarChar, 8000);
                        lstmeta.Add(newcolumn);
                    }
                    SqlDataRecord record = new SqlDataRecord(lstmeta.ToArray());
                    SqlContext.Pipe.SendResultsStart(record);
                    foreach (DataRow row in tbl.Rows)
                    {
                        for (int i = 0; i < tbl.Columns.Count; i++)
                        {
                            // Every value goes through ToString, so DBNull becomes an empty string
                            // and numbers and dates take the text form of the current culture.
                            record.SetString(i, row[i].ToString());
                        }
                        SqlContext.Pipe.SendResultsRow(record);
                    }
                    SqlContext.Pipe.SendResultsEnd();

                }//if
                else
                {
                    // A null table is reported as a one-row result set with a column named "Error"
                    // rather than as an exception, so callers must read the column name to spot a
                    // failure.
                    SendDataTableOverPipe("La tabla no puede ser NULL", "Error");
                }

            }//try 

            catch
                (Exception ex)
            {
                // Any failure while streaming, including one thrown after SendResultsStart, is
                // also answered with an "Error" result set instead of being rethrown.
                if (SqlContext.Pipe.IsSendingResults)
                    SqlContext.Pipe.SendResultsEnd();
                SendDataTableOverPipe(ex.Message.ToString(), "Error");

            }

        }

        public static void SendDataTableOverPipe(DataSet ds)
        {
            try
            {
                // Each table in the set is streamed as its own result set, in the order it appears
                // in the DataSet; an empty DataSet sends nothing.
                for (int intcount = 0; intcount < ds.Tables.Count; intcount++)
                {

                    DataTable tbl = ds.Tables[intcount];

                    if (tbl != null)
                    {
                        List<SqlMetaData> lstmeta = new List<SqlMetaData>(tbl.Columns.Count);
                        foreach (DataColumn column in tbl.Columns)
                        {
                            SqlMetaData newcolumn = new SqlMetaData(column.ColumnName, SqlDbType.VarChar, 8000);
                            lstmeta.Add(newcolumn);
                        }
                        SqlDataRecord record = new SqlDataRecord(lstmeta.ToArray());
                        SqlContext.Pipe.SendResultsStart(record);
                        foreach (DataRow row in tbl.Rows)
                        {
                            for (int i = 0; i < tbl.Columns.Count; i++)
                            {
                                record.SetString(i, row[i].ToString());
                            }
                            SqlContext.Pipe.SendResultsRow(record);
                        }
                        SqlContext.Pipe.SendResultsEnd();

                    }//if
                    else
                    {
                        SendDataTableOverPipe("La tabla no puede ser NULL", "Error");
                    }//else
                }

            }//try 

            catch
                (Exception ex)
            {
                // A null ds also ends up here, because reading ds.Tables throws and the message is
                // sent as an "Error" result set.
                if (SqlContext.Pipe.IsSendingResults)
                    SqlContext.Pipe.SendResultsEnd();
                SendDataTableOverPipe(ex.Message.ToString(), "Error");

            }

        }

        ///<summary>
        /// Esta Función Ejecuta un Comando cuando no se manejan Parámetros
        /// </summary>
        /// <param name="con">Almacena la cadena de conexión</param>
        /// <param name="query">Almacena el query, procedimiento almacenado ó Función</param>
        /// <param name="cmdType">Se especifica el tipo pueden ser Tipo Text, Store Procedure, ó Función, Se Envía Vacío por Defecto, pero debe enviarse."</param>        
        public static void ExecuteNonQuery(SqlConnection con, string query, System.Data.CommandType cmdType)
        {
            if (con == null)
                throw new ArgumentNullException("con");
            if (string.IsNullOrEmpty(query))
                throw new ArgumentNullException("query");
            // The name of an enum value is never empty, so this check never throws for a defined
            // CommandType.
            if (string.IsNullOrEmpty(cmdType.ToString()))
                throw new ArgumentNullException("cmdType");

            // The command runs on the connection it is given, which must already be open; this
            // method neither opens nor closes it.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandText = query;
            cmd.CommandType = cmdType;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Esta Función Ejecuta un Comando cuando se manejan Parámetros
        /// </summary>
        /// <param name="con">Almacena la cadena de conexión</param>
        /// <param name="query">Almacena el query, procedimiento almacenado ó Función</param>
        /// <param name="cmdType">Se especifica el tipo pueden ser Tipo Text, Store Procedure, ó Función.</param>
        /// <param name="parametros">Almacena Parámetros.</param>        
        public static void ExecuteNonQuery(SqlConnection con, string query, System.Data.CommandType cmdType, List<SqlParameter> parametros)
        {

            if (con == null)
                throw new ArgumentNullException("con");
            if (string.IsNullOrEmpty(query))
                throw new ArgumentNullException("query");
            if (string.IsNullOrEmpty(cmdType.ToString()))
                throw new ArgumentNullException("cmdType");

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandText = query;
            cmd.CommandType = cmdType;

            if (parametros != null)
            {
                foreach (SqlParameter param in parametros)
                {
                    // A SqlParameter belongs to only one command at a time, so the same parameter
                    // objects cannot be added to a second command while this one still holds them.
                    cmd.Parameters.Add(param);
                }
            }


            cmd.ExecuteNonQuery();

        }


        /// <summary>
        /// Esta Función Ejecuta un Comando que retorna un Valor (Función) Simple Parámetros 
        /// </summary>
        /// <param name="con">Almacena la cadena de conexión</param>
        /// <param name="query">Almacena el query, procedimiento almacenado ó Función</param>
        /// <param name="cmdType">Se especifica el tipo pueden ser Tipo Text, Store Procedure, ó Función.</param>
        /// <param name="parametros">Almacena Parámetros.</param>        
        public static void ExecuteData(SqlConnection con, string query, System.Data.CommandType cmdType, List<SqlParameter> parametros)
        {
            if (con == null)
                throw new ArgumentNullException("con");
            if (string.IsNullOrEmpty(query))
                throw new ArgumentNullException("query");
            if (string.IsNullOrEmpty(cmdType.ToString()))
                throw new ArgumentNullException("cmdType");


            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandText = query;
            cmd.CommandType = cmdType;

            if (parametros != null)
            {
                foreach (SqlParameter param in parametros)
                {
                    cmd.Parameters.Add(param);
                }
            }

            DataSet ds = new DataSet();
            SqlDataAdapter sdap = new SqlDataAdapter(cmd);
            // Fill opens a closed connection by itself and closes it again afterwards; a
            // connection that was already open stays open.
            sdap.Fill(ds);


            // Every table the command returns is streamed back, whereas the overload without
            // parameters sends only the first.
            SendDataTableOverPipe(ds);

        }

        /// <summary>
        /// Esta Función Ejecuta un Comando cuando no se manejan Parámetros
        /// </summary>
        /// <param name="con">Almacena la cadena de conexión</param>
        /// <param name="query">Almacena el query, procedimiento almacenado ó Función</param>
        /// <param name="cmdType">Se especifica el tipo pueden ser Tipo Text, Store Procedure, ó Función, Se Envía Vacío por Defecto, pero debe enviarse.</param>
               
        public static void ExecuteData(SqlConnection con, string query, System.Data.CommandType cmdType)
        {
            if (con == null)
                throw new ArgumentNullException("con");
            if (string.IsNullOrEmpty(query))
                throw new ArgumentNullException("query");
            if (string.IsNullOrEmpty(cmdType.ToString()))
                throw new ArgumentNullException("cmdType");

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandText = query;
            cmd.CommandType = cmdType;

            DataSet ds = new DataSet();
            SqlDataAdapter sdap = new SqlDataAdapter(cmd);
            sdap.Fill(ds);


            // If the command returns no result set, Tables[0] throws before anything is sent, and
            // this method has no catch.
            SendDataTableOverPipe(ds.Tables[0]);
        }

        /// <summary>
        /// Esta Función Ejecuta un Comando cuando se manejan Parámetros y al mismo tiempo Devuelve un Dataset
        /// </summary>
        /// <param name="con">Almacena la cadena de conexión</param>
        /// <param name="query">Almacena el query, procedimiento almacenado ó Función</param>
        /// <param name="cmdType">Se especifica el tipo pueden ser Tipo Text, Store Procedure, ó Función.</param>
        /// <param name="parametros">Almacena Parámetros.</param>
        /// <returns>Retorna un DataSet</returns>
        public static DataSet getData(SqlConnection con, string query, System.Data.CommandType cmdType, List<SqlParameter> parametros)
        {


            if (con == null)
                throw new ArgumentNullException("con");
            if (string.IsNullOrEmpty(query))
                throw new ArgumentNullException("query");
            if (string.IsNullOrEmpty(cmdType.ToString()))
                throw new ArgumentNullException("cmdType");


            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandText = query;
            cmd.CommandType = cmdType;
            if (parametros != null)
            {
                foreach (SqlParameter param in parametros)
                {
                    cmd.Parameters.Add(param);
                }
            }
            DataSet ds = new DataSet();
            SqlDataAdapter sdap = new SqlDataAdapter(cmd);


            sdap.Fill(ds);


            // The caller owns the returned DataSet; the command and the adapter are not disposed
            // here.
            return ds;


        }

        /// <summary>Esta función Recibe un Comando (Procedimiento Almacenado, Función ó Query) que se Ejecutan y 
        /// devuelven un Valor Simple, almacenado en un Objeto.
        ///</summary> 
        /// <param name="query">Parámetro en el que se recibe el Comando a Ejecutar (Procedimiento Almacenado o Función)</param> 
        /// <returns>Retorna un Valor simple almacenado en un Objeto de Tipo Object en esta función</returns>
        public static object ExecuteScalar(SqlConnection con, string query, System.Data.CommandType cmdType)
        {

            if (con == null)
                throw new ArgumentNullException("con");
            if (string.IsNullOrEmpty(query))
                throw new ArgumentNullException("query");
            if (string.IsNullOrEmpty(cmdType.ToString()))
                throw new ArgumentNullException("cmdType");


            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandText = query;
            cmd.CommandType = cmdType;

            // Returns the first column of the first row; any other rows and columns are dropped,
            // and if there are no rows the result is null.
            object intValor = cmd.ExecuteScalar();
            return intValor;
        }


        /// <summary>Esta función Recibe un Comando (Procedimiento Almacenado, Función ó Query) que se Ejecutan y 
        /// devuelven un Valor Simple, almacenado en un Objeto, cuando este requiere de Parámetros.
        ///</summary> 
        /// <param name="query">Parámetro en el que se recibe el Comando a Ejecutar (Procedimiento Almacenado o Función)</param>         
        /// <param name="parametros">Lista de parámetros </param>
        /// <returns>Retorna un Valor simple almacenado en un Objeto de Tipo Object en esta función</returns>
        public static object ExecuteScalar(SqlConnection con, string query, System.Data.CommandType cmdType, List<SqlParameter> parametros)
        {


            if (con == null)
                throw new ArgumentNullException("con");
            if (string.IsNullOrEmpty(query))
                throw new ArgumentNullException("query");
            if (string.IsNullOrEmpty(cmdType.ToString()))
                throw new ArgumentNullException("cmdType");


            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandText = query;
            cmd.CommandType = cmdType;
            if (parametros != null)
            {
                foreach (SqlParameter param in parametros)
                {
                    cmd.Parameters.Add(param);
                }
            }
            // A SQL NULL in the first cell comes back as DBNull.Value, not as null, so callers
            // must check for both.
            object intValor = cmd.ExecuteScalar();
            return intValor;



        }


        /// <summary>
        /// Obtiene el Icono Respectivo Dependiendo del Tipo de Menú que Envié como Parámetro.
        /// </summary>
        /// <param name="MenuType">Es de tipo Enumerable, y puede contener dos valores ZENRILIN o BRIDEVIK</param>
        /// <returns>Devuelve un Icono</returns>
        public static Icon GetFormIcon(ApplicationType MenuType)
        {
            // Only BRIDEVIK is picked out; every other ApplicationType value, including any added
            // later, gets the ZENRILIN icon.
            switch (MenuType)
            {
                case ApplicationType.BRIDEVIK:
                    return global::FRNetToVB6.Properties.Resources.Ico_Bridevik;
                default:
                    // ZENRILIN
                    return global::FRNetToVB6.Properties.Resources.Ico_Zenrilin;
            }
        }

        /// <summary>
        /// Obtiene el Logo Respectivo Dependiendo del Tipo de Menú que Envié como Parámetro.
        /// </summary>
        /// <param name="MenuType">Es de tipo Enumerable, y puede contener dos valores ZENRILIN o BRIDEVIK</param>
        /// <returns>Devuelve un Logo</returns>
        public static Bitmap GetFormLogo(ApplicationType MenuType)
        {
            // Like the icon, any value other than BRIDEVIK falls back to the ZENRILIN logo.
            switch (MenuType)
            {
                case ApplicationType.BRIDEVIK:
                    return global::FRNetToVB6.Properties.Resources.BRIDEVIK;
                default:
                    // ZENRILIN
                    return global::FRNetToVB6.Properties.Resources.ZENRILIN;
            }
        }


    }
}
