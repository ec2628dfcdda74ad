extern alias zcontrols;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using zcontrols::zControls;
using zcontrols::zControls.zForms.AdmonDelSistema;

namespace EnterpriseApplications.Tests.ZControls
{
    [Collection("WinForms")]
    public class AdminQuerysTests : AdminBase
    {
        // Un query especial: dt_desde es obligatorio (sin valor por omisión), ds_form opcional.
        private static string CrearQuery()
        {
            // A unique name keeps repeated runs from colliding; Borrar drops the function by this
            // same name.
            string nombre = "qe_errores_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Sql("CREATE FUNCTION " + nombre + "(dt_desde date, ds_form varchar DEFAULT NULL) RETURNS TABLE(ds_nombre_form varchar, in_errores integer) "
                + "LANGUAGE sql AS $$ SELECT ds_nombre_form, count(*)::integer FROM zeusfw_errores WHERE dt_fecha >= dt_desde "
                + "AND coalesce(ds_form, '') IN ('', ds_nombre_form) GROUP BY ds_nombre_form $$");
            // Logs one error under a form named like the function, so the query returns exactly
            // one row for it, with in_errores equal to 1.
            Sql("SELECT * FROM zeusfw_manejar_errores(ds_nombreform => @p0, ds_mensajeerror => 'x')", nombre);
            return nombre;
        }

        private static void Borrar(string nombre)
        {
            // The rows that refer to the procedure are deleted before the function is dropped. The
            // name is concatenated into DROP because an identifier cannot be a parameter.
            Sql("DELETE FROM zeusfw_errores WHERE ds_nombre_form = @p0; DELETE FROM zeusfw_querys_especiales WHERE nm_procedimiento = @p0; "
                + "DROP FUNCTION " + nombre, nombre);
        }

        private static string QueryRetornado(string nombre, string desde)
        {
            // The form only builds the query text; the caller runs it itself.
            using (FrmQuerysEspeciales forma = new FrmQuerysEspeciales(true) { ConfirmarAlSalir = false })
            {
                forma.Show();
                Control<zComboBox>(forma, "zComboBox1").SelectedValue = nombre;
                zGrid grilla = Control<zGrid>(forma, "zGrid1");
                // Only @dt_desde gets a value. @ds_form stays empty, takes its NULL default and
                // matches every form.
                grilla.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Parametros"].Value.ToString() == "@dt_desde").Cells["Valor"].Value = desde;
                Control<zbEjecutar>(forma, "zbEjecutar1").PerformClick();
                return forma.QueryRetornado;
            }
        }

        [Fact]
        public void QueryEspecialDevuelveSusFilasYRechazaElParametroObligatorioVacio()
        {
            string nombre = CrearQuery();
            try
            {
                // Today's date as the lower bound keeps the error just logged in range.
                DataTable filas = Sql(QueryRetornado(nombre, DateTime.Today.ToString("yyyy-MM-dd")));
                Assert.Equal(1, (int)filas.Rows.Cast<DataRow>().Single(r => r["ds_nombre_form"].ToString() == nombre)["in_errores"]);
                // An empty value for the mandatory date reaches the database, which rejects it
                // with a message about the date type.
                SqlException error = Assert.Throws<SqlException>(() => Sql(QueryRetornado(nombre, "")));
                Assert.Contains("date", error.Message);
            }
            finally
            {
                Borrar(nombre);
            }
        }

        [Fact]
        public void ConfiguracionDelProcedimientoLlegaAlQueryEspecial()
        {
            string nombre = CrearQuery();
            try
            {
                using (FrmQuerysEspeciales querys = new FrmQuerysEspeciales() { ConfirmarAlSalir = false })
                {
                    querys.Show();
                    // Opened with querys as its owner, so saving the configuration is seen by that
                    // form.
                    FrmConfigurarProcedimientos config = new FrmConfigurarProcedimientos(nombre, nombre, "", querys) { ConfirmarAlSalir = false };
                    config.Show();
                    Control<zText>(config, "zText1").Text = "Errores por forma";
                    Control<zGrid>(config, "zGrid1").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Parametro"].Value.ToString() == "@ds_form")
                        .Cells["ListaPosibilidades"].Value = "FrmPrueba,FrmOtra";
                    Control<zBoton>(config, "zBoton1").PerformClick();
                    // Saving closes and disposes the configuration form.
                    Assert.True(config.IsDisposed);

                    zComboBox combo = Control<zComboBox>(querys, "zComboBox1");
                    // Selecting the procedure again shows the saved description and the saved list
                    // for @ds_form.
                    combo.SelectedValue = nombre;
                    Assert.Equal("Errores por forma", combo.Text);
                    Assert.Equal("FrmPrueba,FrmOtra", Control<zGrid>(querys, "zGrid1").Rows.Cast<DataGridViewRow>()
                        .Single(r => r.Cells["Parametros"].Value.ToString() == "@ds_form").Cells["ListaPosibilidades"].Value);
                }
            }
            finally
            {
                Borrar(nombre);
            }
        }
    }
}
