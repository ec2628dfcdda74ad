extern alias smtp;
extern alias zcontrols;
using System;
using ZeusFrameworkDAL.Data;
using Xunit;

namespace EnterpriseApplications.Tests.ZeusFrameworkDAL
{
    /// <summary>
    /// The parameter rules of SqlProcedure ("@name:type:size", the type by the name's prefix, the values
    /// each type takes) as the call reaches the trace XML.
    /// </summary>
    public class SqlParamTests
    {
        private static string Llamada(params object[] parametros)
        {
            var db = new AppDatabase("Data Source=127.0.0.1;Initial Catalog=x");
            new SqlProcedure(db, "spPrueba", parametros);
            return db.Trace.ToXml();
        }

        [Fact]
        public void The_type_comes_from_the_name_prefix_unless_written()
        {
            string xml = Llamada("@id_cliente", "7", "@ds_nombre", "O'Brien", "@bt_activo", "on",
                                 "@am_total", 10.5m, "@cd_x:int", 5, "@xx_libre", 3);

            Assert.Contains("name=\"spPrueba\"", xml);
            Assert.Contains("@id_cliente = 7, @ds_nombre = 'O''Brien', @bt_activo = 1, @am_total = 10.5, @cd_x = 5, @xx_libre = '3'", xml);
        }

        [Fact]
        public void Empty_text_for_numbers_and_dates_becomes_null()
        {
            Assert.Contains("@in_cantidad = Null, @dt_fecha = Null", Llamada("@in_cantidad", "", "@dt_fecha", ""));
            Assert.Contains("@dt_fecha = Null, @ds_nombre = Null, @x = '1'", Llamada("@dt_fecha", DBNull.Value, "@ds_nombre", DBNull.Value, "@x", 1));
        }

        [Fact]
        public void The_size_is_read_after_the_type_and_a_bad_one_throws()
        {
            var db = new AppDatabase("Data Source=127.0.0.1");
            var proc = new SqlProcedure(db, "spPrueba", "@ds_nombre:varchar:20", "abc");
            Assert.Equal("ds_nombre", ((object[])proc.GetParameters()[0])[0]);
            Assert.Throws<FormatException>(() => new SqlProcedure(db, "spPrueba", "@ds_nombre:varchar:xx", "abc"));
        }

        [Fact]
        public void The_dropdown_for_a_parent_sends_the_parent_id()
        {
            foreach (ISqlDatabase db in new ISqlDatabase[] { new AppDatabase("Data Source=127.0.0.1"),
                new smtp::AppDatabase("Data Source=127.0.0.1"), new zcontrols::AppDatabase("Data Source=127.0.0.1") })
            {
                db.ZeusFW_Get_Dropdown(1, "ciudad", "", "9", "es");
                Assert.Contains("@id_parent = '9'", db.Trace.ToXml());
            }
        }

        [Fact]
        public void A_disabled_trace_records_nothing()
        {
            var db = new AppDatabase("Data Source=127.0.0.1");
            db.Trace.TraceIsEnabled = false;
            new SqlProcedure(db, "spPrueba", "@id_x", 1);
            Assert.Equal(string.Empty, db.Trace.ToXml());
        }
    }
}
