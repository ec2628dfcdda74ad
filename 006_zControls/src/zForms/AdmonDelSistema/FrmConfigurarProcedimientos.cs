/*
 * Edits a stored procedure's configuration: its description, a report path and a grid of parameter
 * settings. The constructor fills the fields and sets NOMBRE_SP. EstablecerPropiedades then adds
 * the current user and runs the ObtenerParametros group to fill the grid. Choosing a different
 * report, by browsing or by editing the path box, rebuilds the grid from that report's parameters.
 * The accept button refreshes the owning form's procedure list and closes this form once its
 * processing succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using zControls.zForms;
using FastReport.Data;
using zControls.Clases;


namespace zControls.zForms.AdmonDelSistema
{
    public partial class FrmConfigurarProcedimientos : zForm
    {
        private string var_rpt = string.Empty;
        private FrmQuerysEspeciales frmQuery;

        public FrmConfigurarProcedimientos(string nombreSP, string descripcion, string nombreRPT, FrmQuerysEspeciales frmQuery)
        {
            InitializeComponent();
            zGroupBox1.Text = nombreSP;
            zText1.Text = descripcion;
            zText2.Text = nombreRPT;
            this.frmQuery = frmQuery;
            zObject1.SetValuePropiedad("NOMBRE_SP", nombreSP);
            EstablecerPropiedades();
        }

        /// <summary>
        /// NOMBRE_SP must already be set here, because the designer lists it as the nm_sp input of
        /// the ObtenerParametros group run at the end.
        /// </summary>
        private void EstablecerPropiedades()
        {
            // With no current user the id falls back to 0, and a null or empty login becomes an
            // empty string.
            int id_usuario = Aplicacion.getUsuarioActual() == null ? 0 : Convert.ToInt32(Aplicacion.getUsuarioActual()["id_usuario"]);
            string ds_login = string.IsNullOrEmpty(Aplicacion.getLoginActual()) ? string.Empty : Aplicacion.getLoginActual();
            zObject1.SetValuePropiedad("ID_USUARIO_ACTUAL", id_usuario);
            zObject1.SetValuePropiedad("DS_LOGIN_USUARIO_ACTUAL", ds_login);
            procesar("ObtenerParametros", false, null);
        }

        /// <summary>
        /// The path is split at its last backslash, and the folder keeps that backslash. For
        /// example, C:\rpt\ventas.frx gives folder C:\rpt\ and name ventas.frx. Without a
        /// backslash, LastIndexOf returns -1, so the name is the whole text and the folder is
        /// empty. The grid is then cleared, and each report parameter becomes a row named @ plus
        /// its name, with precision, scale and length set to 0. The description falls back to that
        /// @ name.
        /// </summary>
        private void CargarParametrosRpt()
        {
            string report = zText2.Text;
            string reportName = report.Substring(report.LastIndexOf('\\') + 1);
            report = report.Remove(report.LastIndexOf('\\') + 1);
            zControls.Clases.ZReporte rpt = new zControls.Clases.ZReporte(report, reportName, reportName, AppDatabase.getConnection());
            zGrid1.reset();
            foreach (Parameter par in rpt.ParametrosInternosRpt)
            {
                zGrid1.addRow(new object[] { "@" + par.Name, par.DataType.ToString(), 0, 0, 0, string.IsNullOrEmpty(par.Description) ? "@" + par.Name : par.Description, 0, "", "", "" });
            }
        }

        #region Events

        private void zBoton1_Click(object sender, EventArgs e)
        {
            // The form closes only when the button reports success; otherwise it stays open for
            // correction.
            if (zBoton1.procesoExitoso)
            {
                frmQuery.ObtenerSps();
                this.Close();
            }
        }

        private void zBoton2_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Reportes|*.frx;*.fr3|Todos (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Title = "Seleccionar Reporte";
            openFileDialog1.InitialDirectory = Application.ExecutablePath;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                zText2.Text = openFileDialog1.FileName;
            }
            // Reloads only when the path differs, ignoring case, from the one captured on entering
            // the box or last loaded here. This runs even if the dialog was cancelled.
            if (!var_rpt.ToUpper().Equals(zText2.Text.ToUpper()))
            {
                CargarParametrosRpt();
                var_rpt = zText2.Text;
            }
        }

        private void zText2_Leave(object sender, EventArgs e)
        {
            if (!var_rpt.ToUpper().Equals(zText2.Text.ToUpper()))
            {
                CargarParametrosRpt();
                var_rpt = zText2.Text;
            }
        }

        private void zText2_Enter(object sender, EventArgs e)
        {
            // The path is captured on entry so that Leave reloads the grid only if the text
            // changed while the box had focus.
            var_rpt = zText2.Text;
        }

        #endregion
    }
}
