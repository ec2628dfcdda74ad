using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Xunit;
using ZeusFrameworkDAL.Data;

namespace EnterpriseApplications.Tests.ZeusFrameworkDAL
{
    /// <summary>SqlProcedure through SqlClient, the SQL Server stand-in and PostgreSQL (database/services.sh start).</summary>
    public class SqlProcedureTests
    {
        internal const string Conexion = "Data Source=127.0.0.1,1433;Initial Catalog=enterprise;User ID=enterprise;Password=enterprise";

        static SqlProcedureTests()
        {
            // Test data: a table and functions of the test's own.
            Sql(@"CREATE TABLE IF NOT EXISTS test_dal_registro (id serial PRIMARY KEY, ds_texto text, dt_fecha timestamp,
                      am_valor money, bt_activo boolean, filebytes bytea);
                  CREATE OR REPLACE FUNCTION test_dal_listas(in_cantidad integer) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
                  DECLARE c1 refcursor; c2 refcursor;
                  BEGIN
                      OPEN c1 FOR SELECT n AS id_item, 'item ' || n AS ds_nombre, n % 2 = 0 AS bt_par,
                                         timestamp '2024-05-01 08:30' + n * interval '1 day' AS dt_fecha, n * 1.25 AS am_total
                                  FROM generate_series(1, in_cantidad) n;
                      RETURN NEXT c1;
                      OPEN c2 FOR SELECT in_cantidad AS in_total;
                      RETURN NEXT c2;
                  END $$;
                  CREATE OR REPLACE FUNCTION test_dal_fila(id_item integer, ds_idioma varchar DEFAULT 'es')
                  RETURNS TABLE (id_item integer, ds_nombre varchar, bt_activo boolean, ds_nota varchar)
                  LANGUAGE sql AS $$ SELECT $1, 'item ' || $1 || ' ' || $2, true, NULL::varchar $$;
                  CREATE OR REPLACE FUNCTION test_dal_guardar(ds_texto text, dt_fecha timestamp, am_valor money,
                      bt_activo boolean, filebytes bytea) RETURNS void LANGUAGE sql AS
                  $$ INSERT INTO test_dal_registro (ds_texto, dt_fecha, am_valor, bt_activo, filebytes) VALUES ($1, $2, $3, $4, $5) $$;
                  CREATE OR REPLACE FUNCTION test_dal_suma(in_a integer, in_b integer DEFAULT 10) RETURNS integer
                  LANGUAGE sql AS $$ SELECT in_a + in_b $$;
                  CREATE OR REPLACE FUNCTION test_dal_error(ds_codigo varchar) RETURNS void LANGUAGE plpgsql AS $$
                  BEGIN RAISE EXCEPTION 'El código % ya existe', ds_codigo USING DETAIL = 'state=3'; END $$;
                  CREATE OR REPLACE FUNCTION test_dal_falla(ds_codigo varchar) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
                  DECLARE c1 refcursor; c2 refcursor;
                  BEGIN
                      OPEN c1 FOR SELECT 1 AS id_item; RETURN NEXT c1;
                      OPEN c2 FOR SELECT test_dal_error(ds_codigo) FROM generate_series(1, 1); RETURN NEXT c2;
                  END $$;");
        }

        static object Sql(string text)
        {
            using (var cnn = new SqlConnection(Conexion))
            {
                cnn.Open();
                return new SqlCommand(text, cnn).ExecuteScalar();
            }
        }

        static SqlProcedure Procedimiento(string nombre, params object[] parametros)
        {
            return new SqlProcedure(new AppDatabase(Conexion), nombre, parametros);
        }

        [Fact]
        public void GetToData_gives_one_table_per_result_set_with_the_casts_the_callers_use()
        {
            DataSet ds = Procedimiento("dbo.[test_dal_listas]", "@in_cantidad:int", "3").GetToData();

            Assert.Equal(2, ds.Tables.Count);
            DataRow fila = ds.Tables[0].Rows[1];
            Assert.Equal(3, ds.Tables[0].Rows.Count);
            Assert.Equal(2, (int)fila["id_item"]);
            Assert.Equal("item 2", (string)fila["ds_nombre"]);
            Assert.True((bool)fila["bt_par"]);
            Assert.Equal(new DateTime(2024, 5, 3, 8, 30, 0), (DateTime)fila["dt_fecha"]);
            Assert.Equal(2.50m, (decimal)fila["am_total"]);
            Assert.Equal(3, (int)ds.Tables[1].Rows[0]["in_total"]);
        }

        [Fact]
        public void GetRow_gives_the_first_row_by_column_name_with_nulls_as_null()
        {
            var fila = Procedimiento("test_dal_fila", "@id_item", 7).GetRow();

            Assert.Equal(7, (int)fila["id_item"]);
            Assert.Equal("item 7 es", fila["ds_nombre"]);
            Assert.True((bool)fila["bt_activo"]);
            Assert.Null(fila["ds_nota"]);
        }

        [Fact]
        public void Run_sends_every_parameter_type_including_long_values()
        {
            string texto = "ñ" + new string('x', 9000);
            byte[] archivo = Enumerable.Range(0, 20000).Select(i => (byte)i).ToArray();

            Procedimiento("test_dal_guardar", "@ds_texto:varchar-1", texto, "@dt_fecha", "2024-02-29 13:45:10",
                "@am_valor", 1234.5m, "@bt_activo", "on", "@filebytes:varbinary", archivo).Run();

            using (var cnn = new SqlConnection(Conexion))
            {
                cnn.Open();
                var dr = new SqlCommand("SELECT ds_texto, dt_fecha, am_valor, bt_activo, filebytes FROM test_dal_registro ORDER BY id DESC LIMIT 1", cnn).ExecuteReader();
                Assert.True(dr.Read());
                Assert.Equal(texto, dr.GetString(0));
                Assert.Equal(new DateTime(2024, 2, 29, 13, 45, 10), dr.GetDateTime(1));
                Assert.Equal(1234.5m, dr.GetDecimal(2));
                Assert.True(dr.GetBoolean(3));
                Assert.Equal(archivo, (byte[])dr[4]);
            }
        }

        [Fact]
        public void GetScalar_gives_the_single_value_and_leaves_out_parameters_to_their_defaults()
        {
            Assert.Equal(15, Procedimiento("test_dal_suma", "@in_a", 5).GetScalar());
        }

        [Fact]
        public void GetXml_writes_the_parameters_and_each_row_as_elements()
        {
            string xml = Procedimiento("test_dal_fila", "@id_item", 4, "@ds_idioma", "en").GetXml();

            Assert.Equal("<top><parameters><id_item>4</id_item><ds_idioma>en</ds_idioma></parameters>" +
                "<item><id_item>4</id_item><ds_nombre>item 4 en</ds_nombre><bt_activo>True</bt_activo><ds_nota /></item></top>", xml);
        }

        [Fact]
        public void GetXmlDocument_reads_the_result_in_a_transaction_and_reports_success()
        {
            var doc = Procedimiento("test_dal_fila", "@id_item", 5).GetXmlDocument();

            Assert.Equal("item 5 es", doc.SelectSingleNode("/top/item/ds_nombre").InnerText);
            Assert.Equal("SUCESS", doc.SelectSingleNode("/top/status/code").InnerText);
            // The listed characters arrive as references, each encoded once.
            doc = Procedimiento("test_dal_fila", "@id_item", 5, "@ds_idioma", "añ_o").GetXmlDocument();
            Assert.Equal("item 5 a&#241;&#95;o", doc.SelectSingleNode("/top/item/ds_nombre").InnerText);
        }

        [Fact]
        public void A_procedure_error_reaches_the_caller_with_its_state()
        {
            var ex = Assert.Throws<SqlException>(() => Procedimiento("test_dal_error", "@ds_codigo", "A1").Run());

            Assert.Equal(3, ex.State);
            Assert.Equal(16, ex.Class);
            Assert.Contains("El código A1 ya existe", ex.Message);

            // The calls in a transaction roll back and pass the error on too.
            Assert.Throws<SqlException>(() => Procedimiento("test_dal_error", "@ds_codigo", "A1").TransRun());
            Assert.Throws<SqlException>(() => Procedimiento("test_dal_error", "@ds_codigo", "A1").GetScalarTrans());
            Assert.Throws<SqlException>(() => Procedimiento("test_dal_error", "@ds_codigo", "A1").GetToDataTrans());
            // GetXmlDocument reports it in the status block, without the rows read before it.
            var doc = Procedimiento("test_dal_falla", "@ds_codigo", "<A1>").GetXmlDocument();
            Assert.Equal("FAILD", doc.SelectSingleNode("/top/status/code").InnerText);
            Assert.Contains("El código <A1> ya existe", doc.SelectSingleNode("/top/status/message").InnerText);
            Assert.Null(doc.SelectSingleNode("/top/item"));
        }
    }
}
