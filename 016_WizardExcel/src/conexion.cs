/*
 * Keeps one shared SQL Server connection in the static field cn and runs command text against it,
 * returning rows as a DataTable or DataSet, returning the column schema, or executing without
 * results. A conectar overload must run first to open cn, and cerrar closes it; every helper uses
 * whichever connection was opened last. Failures are rethrown as ArgumentException, with a fixed
 * login message from conectar and the original message from the query helpers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;

namespace WizardExcel
{
    public class conexion
    {

        /// <summary>
        /// Replaced by each conectar call and read by every query helper; it stays null until
        /// conectar runs, so cerrar or a helper called earlier fails on it.
        /// </summary>
        public static SqlConnection cn;
        public static SqlConnection Cnall;
        public static DataSet Datos;
        public static string CadenaConexion;
        public static string CadenaConexionZComp;

        public static void conectar(string ServerC, string dataBase, string Usuario, string pass)
        {

            cn = new SqlConnection();
            try
            {

                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                // Null arguments become empty strings before the string is built, and the result
                // is kept in CadenaConexion.
                builder.DataSource = ServerC ?? "";
                builder.InitialCatalog = dataBase ?? "";
                builder.UserID = Usuario ?? "";
                builder.Password = pass ?? "";
                builder.ApplicationName = "ZeusExcel";
                CadenaConexion = builder.ConnectionString;

                cn = new SqlConnection(CadenaConexion);
                cn.Open();

            }
            catch (Exception)
            {

                // Any failure, whether a bad login, an unreachable server or an invalid name, is
                // reported with this same message, and the original exception is dropped.
                throw new ArgumentException("Usuario o Contraseña Invalido");

            }
        }

        public static void conectar(string connectionString)
        {


            // cn is reset first, so if the string is rejected or Open fails, cn holds a closed
            // connection rather than the previous one.
            cn = new SqlConnection();
            try
            {

                cn = new SqlConnection(connectionString);
                cn.Open();

            }
            catch (Exception)
            {

                throw new ArgumentException("Usuario o Contraseña Invalido");

            }
        }


        public static void cerrar()
        {

            cn.Close();
        }

        public static DataTable getDataTable(string StoreProc)
        {

            SqlCommand _cmd = null;
            SqlDataReader Dr = null;
            DataTable DtTable = null;
            try
            {

                _cmd = new SqlCommand(StoreProc, cn);
                // A timeout of 0 lets the command run with no time limit.
                _cmd.CommandTimeout = 0;
                Dr = _cmd.ExecuteReader();
                DtTable = new DataTable();
                // Load reads every row from the reader into the table.
                DtTable.Load(Dr);

                if (!Dr.IsClosed)
                {

                    Dr.Close();
                }



                return DtTable;
            }

            catch (Exception error)

            {

                throw new ArgumentException(error.Message);
            }
        }

        public static DataSet getDataSet(string StoreProc)
        {

            OleDbDataAdapter daSQL = new OleDbDataAdapter();
            DataSet dsSQL = new DataSet();


            try
            {


                SqlDataAdapter da = new SqlDataAdapter(StoreProc,cn);
                SqlCommandBuilder sb = new SqlCommandBuilder(da);
                DataSet ds = new DataSet();

                // Results land in a table named "Query" inside the returned DataSet.
                da.Fill(ds, "Query");

                return ds;

            }

            catch (Exception error)
            {

                throw new ArgumentException(error.Message);
            }
        }

        public static DataTable GetSchemaTable(string StoreProc)
        {

            SqlCommand _cmd = null;
            SqlDataReader Dr = null;
            DataTable DtTable = null;
            try
            {

                _cmd = new SqlCommand(StoreProc, cn);
                _cmd.CommandTimeout = 0;
                Dr = _cmd.ExecuteReader();
                DtTable = new DataTable();
                // Only the column metadata of the result is returned, one row per column; the data
                // rows themselves are not read.
                DtTable = Dr.GetSchemaTable();

                if (!Dr.IsClosed)
                {

                    Dr.Close();
                }



                return DtTable;
            }

            catch (Exception error)

            {

                throw new ArgumentException(error.Message);
            }
        }

        public static void getNonQuery(string StoreProc)
        {
            SqlCommand _cmd = null;
            try
            {

                _cmd = new SqlCommand(StoreProc, cn);
                _cmd.CommandTimeout = 0;
                // The affected row count is discarded.
                _cmd.ExecuteNonQuery();

                
            }
            catch (Exception error)
            {
                throw new ArgumentException(error.Message);

            }
        }
    }

    }
