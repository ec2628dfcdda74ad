/*
 * Lets the user choose where a query's results go and then runs that export. The constructors
 * store the query, connection string, pivot checkbox states and an Excel object. Picking a mode in
 * the combo enables the matching controls and sets the extension and filter that the Destino
 * button's save dialog uses. Ejecutar fetches the rows and sends them to a grid on screen, Excel,
 * an HTML file or a text file. The two pivot checkboxes clear each other on click.
 */
using System;
using System.Data;
using System.Windows.Forms;
using zControls;
using EvbeVik;
using Excel = Microsoft.Office.Interop.Excel;

namespace WizardExcel
{
    public partial class frmModoImpresion : zForm
    {
        string strQuery;
        /// <summary>
        /// Set only by the Excel, Html and Texto branches of the mode handler, and null until one
        /// of them runs.
        /// </summary>
        string extension_defecto;
        string filtro_archivos;
        string CadenaConexion;
        /// <summary>
        /// Kept as object and cast to Excel.Application only when the Excel mode runs.
        /// </summary>
        Object excel;

        private void frmModoImpresion_Load(object sender, EventArgs e)
        {
            // On a DropDownList combo this selects the "Pantalla" item and raises
            // SelectedIndexChanged, which sets the initial enabled state of the controls.
            cbModoImpresion.Text = "Pantalla";
        }

        public frmModoImpresion(string strQuery,  string CadenaConexion, bool pChkGeneraPt, bool pChkFunRel, Object excel)
        {
            InitializeComponent();
            this.strQuery = strQuery;
            this.CadenaConexion = CadenaConexion;
            this.ChkGeneraPt.Checked = pChkGeneraPt;
            this.chkFunRel.Checked = pChkFunRel;
            this.excel = excel; 
        }

        public frmModoImpresion(System.Data.SqlClient.SqlConnection cn, string strQuery, string CadenaConexion, bool pChkGeneraPt, bool pChkFunRel, Object excel)
        {
            InitializeComponent();
            // Stores the given connection in conexion.cn, which is later handed to the pivot table
            // dialog.
            conexion.cn = cn;
            this.strQuery = strQuery;
            this.CadenaConexion = CadenaConexion;
            this.ChkGeneraPt.Checked = pChkGeneraPt;
            this.chkFunRel.Checked = pChkFunRel;
            this.excel = excel; 
        }

        /// <summary>
        /// Runs after this box has toggled, so clicks keep at most one of the two boxes checked.
        /// The constructors can still set both.
        /// </summary>
        private void ChkGeneraPt_Click(object sender, EventArgs e)
        {
            if (chkFunRel.Checked)
                chkFunRel.Checked = false;

        }

        private void chkFunRel_Click(object sender, EventArgs e)
        {
            if (ChkGeneraPt.Checked)
                ChkGeneraPt.Checked = false;
        }

        /// <summary>
        /// Runs strQuery again on every call, so each Ejecutar press queries fresh data.
        /// </summary>
        private DataTable Recuperar_Datos()
        {
            DataTable tabla = new DataTable();
            tabla = conexion.getDataTable(strQuery);

            return tabla;
        }

        private void cbModoImpresion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((string)cbModoImpresion.Text == "Pantalla")
            {
                pnlPivots.Enabled = false;
                btnDestino.Enabled = false;
                this.txtNombreArchivo.Enabled = false;
            }
            else if ((string)cbModoImpresion.Text == "Excel")
            {
                pnlPivots.Enabled = true;
                // Excel output goes into the Excel instance passed to the constructor, so no file
                // name is asked for.
                this.txtNombreArchivo.Enabled = false;
                btnDestino.Enabled = false;
                this.extension_defecto = "*.xlsx";
                this.filtro_archivos = "Archivo Excel|*.xls;*.xlsx";
            }
            else if ((string)cbModoImpresion.Text == "Html")
            {
                pnlPivots.Enabled = false;
                this.txtNombreArchivo.Enabled = true;
                btnDestino.Enabled = true;
                this.extension_defecto = "*.html";
                this.filtro_archivos = "Archivo Html|*.html";
            }
            else if ((string)cbModoImpresion.Text == "Texto")
            {
                pnlPivots.Enabled = false;
                this.txtNombreArchivo.Enabled = true;
                btnDestino.Enabled = true;
                this.extension_defecto = "*.txt";
                this.filtro_archivos = "Archivo Texto|*.txt";
            }
            else
            {
                // Reached only when the text matches none of the four items. btnDestino keeps
                // whatever state it had.
                pnlPivots.Enabled = false;
                this.txtNombreArchivo.Enabled = true;
            }
        }

        private void btnDestino_Click(object sender, EventArgs e)
        {
            sfdGuardarEnRuta.Title = "Salvar a Disco Como ...";
            sfdGuardarEnRuta.DefaultExt = extension_defecto;
            sfdGuardarEnRuta.Filter = filtro_archivos;
            sfdGuardarEnRuta.FilterIndex = 1;
            // The dialog result is ignored. On cancel, FileName keeps its previous value, which is
            // empty the first time, and that value is copied into the text box.
            sfdGuardarEnRuta.ShowDialog();
            txtNombreArchivo.Text = sfdGuardarEnRuta.FileName;
        }

        /// <summary>
        /// Runs the wizard's query and sends its rows to the chosen output: a grid on screen, the caller's Excel (then,
        /// when asked, the pivot table dialog), an HTML file or a text file. The form closes when the output is done.
        /// </summary>
        private void btnEjecutar_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The query runs before the mode is checked, so a failing query reports the error
                // in every mode.
                DataTable dt = Recuperar_Datos();
                Exportar exportar = new Exportar();
                if ((string)cbModoImpresion.Text == "Pantalla")
                {
                    Form pantalla = new Form { Text = this.Text, Size = new System.Drawing.Size(800, 500), StartPosition = FormStartPosition.CenterParent };
                    pantalla.Controls.Add(new zGrid { Name = "grdResultado", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = dt });
                    // Shown modally, so this form closes only after the result window is
                    // dismissed.
                    pantalla.ShowDialog(this);
                }
                else if ((string)cbModoImpresion.Text == "Excel")
                {
                    // The cast throws when excel is not an Excel.Application, and the catch below
                    // reports it.
                    Excel.Application libro = exportar.a_excel(dt, (Excel.Application)excel);
                    if (ChkGeneraPt.Checked)
                        new frmParamPivotTable(libro, conexion.cn, CadenaConexion, dt, strQuery).ShowDialog(this);
                }
                else if ((string)cbModoImpresion.Text == "Html")
                    exportar.a_Html(dt, txtNombreArchivo.Text);
                else if ((string)cbModoImpresion.Text == "Texto")
                    exportar.a_Txt(dt, txtNombreArchivo.Text);

                ConfirmarAlSalir = false;
                this.Close();
            }
            catch (Exception oException)
            {
                // On any error the form stays open. "\r\n" puts the exception message on its own
                // line.
                MessageBox.Show(String.Format("Verifique el proceso: {0},{1}Información técnica: {2}", "Ejecutando Query.",
                    "\r\n", oException.Message), "Zeus - SQL Wizard", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Releases a COM reference, ignores any failure to release it, and forces a garbage
        /// collection in every case.
        /// </summary>
        private static void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception)
            {
                obj = null;
            }
            finally
            {
                GC.Collect();
            }
        }
    }
}
