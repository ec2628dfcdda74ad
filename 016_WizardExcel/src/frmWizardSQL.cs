using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using zControls;

namespace WizardExcel
{
    /// <summary>
    /// Asistente SQL que abre clsWizard: abre la conexión, arma la consulta con los campos marcados de la aplicación
    /// elegida y la envía a frmModoImpresion. Con Roles, el doble clic sobre el usuario abre la seguridad.
    /// </summary>
    public partial class frmWizardSQL : zForm
    {
        string usuario;
        Dictionary<string, clsConexionAplicacion> conectedEntCol;
        string CadenaConexion;
        bool pChkGeneraPt;
        bool pChkFunRel;
        object excel;
        bool roles;

        public frmWizardSQL(string usuario, Dictionary<string, clsConexionAplicacion> conectedEntCol, string CadenaConexion, bool pChkGeneraPt, bool pChkFunRel, object excel, bool roles)
        {
            InitializeComponent();
            this.usuario = usuario;
            this.conectedEntCol = conectedEntCol;
            this.CadenaConexion = CadenaConexion;
            this.pChkGeneraPt = pChkGeneraPt;
            this.pChkFunRel = pChkFunRel;
            this.excel = excel;
            this.roles = roles;
        }

        private void frmWizardSQL_Load(object sender, EventArgs e)
        {
            try
            {
                // conexion serves the wizard's queries; the zForm groups of frmAdministrador go through AppDatabase.
                conexion.conectar(CadenaConexion);
                AppDatabase.SaveConnection(CadenaConexion);
                lblUsuario.Text = usuario;
                foreach (string aplicacion in conectedEntCol.Keys)
                    cmbAplicacion.Items.Add(aplicacion);
                // Setting SelectedIndex raises SelectedIndexChanged, which loads the first
                // application's tree; with no applications the tree stays empty.
                if (cmbAplicacion.Items.Count > 0)
                    cmbAplicacion.SelectedIndex = 0;
            }
            catch (Exception oException)
            {
                MostrarError("Conectando.", oException);
            }
        }

        /// <summary>
        /// Carga en el árbol las tablas del esquema de la aplicación y, debajo de cada una, sus columnas.
        /// </summary>
        private void cmbAplicacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The DropDownList style limits Text to items taken from the conectedEntCol keys,
                // so the lookup finds it.
                clsConexionAplicacion aplicacion = conectedEntCol[cmbAplicacion.Text];
                string prefijo = aplicacion.BaseDatos + "." + aplicacion.Esquema + ".";
                DataTable campos = new DataTable();
                // The database name can't be a parameter, so it goes into the text; the schema is
                // passed as @esquema.
                using (SqlCommand cmd = new SqlCommand("SELECT TABLE_NAME, COLUMN_NAME, DATA_TYPE FROM " + aplicacion.BaseDatos +
                    ".INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = @esquema ORDER BY TABLE_NAME, ORDINAL_POSITION", conexion.cn))
                {
                    cmd.Parameters.AddWithValue("@esquema", aplicacion.Esquema);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                        campos.Load(dr);
                }

                // Columnas que ClsArbol lee del zTreeView (ColumnaIDNodos, ColumnaIDNodosPadres, ...).
                DataTable arbol = new DataTable();
                foreach (string columna in new[] { "Id", "IdPadre", "Nombre", "Valor", "Seleccion", "Raiz", "Tooltip" })
                    arbol.Columns.Add(columna);
                string tabla_aux = null;
                foreach (DataRow campo in campos.Rows)
                {
                    string tabla = campo[0].ToString(), columna = campo[1].ToString();
                    // Rows arrive grouped by TABLE_NAME, so a table node is added only when the
                    // name changes; unsorted rows would repeat tables.
                    if (tabla != tabla_aux)
                        arbol.Rows.Add(tabla, "raizArbolZ", tabla, prefijo + tabla, "False", "True", prefijo + tabla);
                    // Column node: Id and Valor "tabla.columna" keep ids unique across tables; the
                    // tooltip shows the data type.
                    arbol.Rows.Add(tabla + "." + columna, tabla, columna, tabla + "." + columna, "False", "False", campo[2].ToString());
                    tabla_aux = tabla;
                }
                // Clearing first drops the previous application's nodes; the old query is reset
                // with them.
                trvCampos.Nodes.Clear();
                new ClsArbol().crearArbol(trvCampos, arbol);
                txtQuery.Text = "";
            }
            catch (Exception oException)
            {
                MostrarError("Cargando tablas.", oException);
            }
        }

        /// <summary>
        /// La consulta selecciona las columnas marcadas, de sus tablas.
        /// </summary>
        private void trvCampos_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only second-level nodes count, so checking a table node alone adds nothing to the
            // query.
            List<TreeNode> marcados = trvCampos.Nodes.Cast<TreeNode>().SelectMany(t => t.Nodes.Cast<TreeNode>()).Where(n => n.Checked).ToList();
            // SELECT lists each checked column's Tag and FROM each distinct parent Tag, e.g.
            // "SELECT Clientes.Id FROM Ventas.dbo.Clientes".
            txtQuery.Text = marcados.Count == 0 ? "" : "SELECT " + string.Join(", ", marcados.Select(n => n.Tag.ToString()).ToArray()) +
                " FROM " + string.Join(", ", marcados.Select(n => n.Parent.Tag.ToString()).Distinct().ToArray());
        }

        private void btnEjecutar_Click(object sender, EventArgs e)
        {
            new frmModoImpresion(conexion.cn, txtQuery.Text, CadenaConexion, pChkGeneraPt, pChkFunRel, excel).ShowDialog(this);
        }

        private void lblUsuario_DoubleClick(object sender, EventArgs e)
        {
            if (roles)
                new frmAdministrador().ShowDialog(this);
        }

        private void MostrarError(string proceso, Exception oException)
        {
            // {1} is a line break, so the technical detail starts on its own line.
            MessageBox.Show(String.Format("Verifique el proceso: {0},{1}Información técnica: {2}", proceso, "\r\n", oException.Message),
                "Zenrilin - SQL Wizard", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
