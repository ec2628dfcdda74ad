extern alias zcontrols;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using zcontrols::zControls;
using zcontrols::zControls.zForms.AdmonDelSistema;

namespace EnterpriseApplications.Tests.ZControls
{
    [Collection("WinForms")]
    public class AdminParametrosTests : AdminBase
    {
        [Fact]
        public void ParametroCambiadoLoLeeLaCargaDelIngresoYElFijoNoCambia()
        {
            // Descripciones que van al final al ordenar de mayor a menor, en orden contrario al de la tabla.
            string clave = "0" + Guid.NewGuid().ToString("N").Substring(0, 8), fijo = clave + "_1", editable = clave + "_2";
            // The fixed row has bt_de_usuario false and the editable one true; only user
            // parameters may be changed from the form.
            Sql("INSERT INTO zeusfw_parametros (ds_codigo, ds_descripcion, ds_valor, bt_de_usuario) VALUES (@p0, @p0, 'fijo', false), (@p1, @p1, 'antes', true)",
                fijo, editable);
            try
            {
                using (FrmParametrosGenerales forma = new FrmParametrosGenerales { ConfirmarAlSalir = false })
                {
                    forma.Show();
                    zGrid grilla = Control<zGrid>(forma, "zGrid1");
                    // After this sort the pair is in the reverse of table order, so the read-only
                    // checks below hold only if the state follows each row's data rather than its
                    // position.
                    grilla.Sort(grilla.Columns["Descripcion"], ListSortDirection.Descending);
                    DataGridViewRow filaFija = grilla.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Descripcion"].Value.ToString() == fijo);
                    DataGridViewRow filaEditable = grilla.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Descripcion"].Value.ToString() == editable);
                    grilla.CurrentCell = filaEditable.Cells["ValorParametro"];
                    Assert.False(filaEditable.ReadOnly);
                    grilla.CurrentCell = filaFija.Cells["ValorParametro"];
                    Assert.True(filaFija.ReadOnly);

                    filaEditable.Cells["ValorParametro"].Value = "despues";
                    // The write to the fixed row is attempted anyway; the last assert shows that
                    // it is never saved.
                    filaFija.Cells["ValorParametro"].Value = "otro";
                    Control<zBoton>(forma, "zBoton2").PerformClick();
                }
                // Reloads the parameters from the database so the asserts read what the save
                // stored, not values cached at load.
                Aplicacion.setParametrosSistema();
                Assert.Equal("despues", Aplicacion.getParametrosSistema()[editable]);
                Assert.Equal("fijo", Aplicacion.getParametrosSistema()[fijo]);
            }
            finally
            {
                // Runs even when an assert fails, so no test parameters are left in the table.
                Sql("DELETE FROM zeusfw_parametros WHERE ds_codigo IN (@p0, @p1)", fijo, editable);
            }
        }
    }
}
