using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using FRNetToVB6;
using Xunit;

namespace EnterpriseApplications.Tests.SqlServer
{
    /// <summary>005's data helpers on an open connection to the SQL Server stand-in (database/services.sh start).</summary>
    public class PublicFunctionsTests
    {
        const string Conexion = "Data Source=127.0.0.1,1433;Initial Catalog=enterprise;User ID=enterprise;Password=enterprise";

        [Fact]
        public void The_data_helpers_run_text_and_procedures_on_the_callers_open_connection()
        {
            // A new GUID keeps each run's rows apart, since the table is never emptied.
            string clave = Guid.NewGuid().ToString("N");
            using (var cnn = new SqlConnection(Conexion))
            {
                cnn.Open();
                // IF NOT EXISTS and OR REPLACE let this run again against a database that already
                // has them.
                PublicFunctions.ExecuteNonQuery(cnn, @"CREATE TABLE IF NOT EXISTS test_frnet (ds_clave varchar(40), in_valor integer);
                    CREATE OR REPLACE FUNCTION test_frnet_leer(ds_clave varchar) RETURNS SETOF test_frnet
                    LANGUAGE sql AS $$ SELECT * FROM test_frnet t WHERE t.ds_clave = $1 $$;", CommandType.Text);

                PublicFunctions.ExecuteNonQuery(cnn, "INSERT INTO test_frnet VALUES (@clave, @valor)", CommandType.Text,
                    new List<SqlParameter> { new SqlParameter("@clave", clave), new SqlParameter("@valor", 42) });
                object valor = PublicFunctions.ExecuteScalar(cnn, "SELECT in_valor FROM test_frnet WHERE ds_clave = @clave",
                    CommandType.Text, new List<SqlParameter> { new SqlParameter("@clave", clave) });
                // As a procedure, the routine is called by name, with @ds_clave bound to its
                // parameter.
                DataSet ds = PublicFunctions.getData(cnn, "test_frnet_leer", CommandType.StoredProcedure,
                    new List<SqlParameter> { new SqlParameter("@ds_clave", clave) });

                // ExecuteScalar returns the boxed Int32, which equals 42 only as an int.
                Assert.Equal(42, valor);
                Assert.Equal(42, ds.Tables[0].Rows[0]["in_valor"]);
                // The helpers must leave the caller's connection open.
                Assert.Equal(ConnectionState.Open, cnn.State);
            }
        }
    }
}
