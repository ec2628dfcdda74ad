/*
 * Loads special permissions for profiles and users into two grids, lets the profile grid be
 * edited, sends edited profile rows to the server to recompute user permissions, and saves both
 * grids. On load, formato_grilla builds each grid's columns and llenar_grilla then binds a query
 * result whose column names match their DataPropertyName values. Editing a check box in the
 * profile grid marks its row in a hidden "modificado" column. modificar_usuarios sends only the
 * marked rows, copies the returned user permissions into the user grid and clears the marks.
 * Saving flattens both grids with getUsuarios_Perfiles into '#'-separated lists for one stored
 * procedure, then closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using zControls;
using System.Data;

namespace WizardExcel
{
    public partial class frmAdministrador : zControls.zForm
    {
        public frmAdministrador()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Formatting must come before filling, because formato_grilla resets DataSource and
        /// columns and would drop data bound earlier. The profile grid is shown first to match
        /// rdbPerfil, which the designer leaves checked.
        /// </summary>
        private void frmAdministrador_Load(object sender, EventArgs e)
        {
            grdPerfil.Enabled = true;
            grdUsuario.Enabled = true;

            formato_grilla(this.grdPerfil, "Perfil");
            formato_grilla(this.grdUsuario, "Usuario");

            getUsuarios_Perfiles();

            grdPerfil.Visible = true;
            grdUsuario.Visible = false;
        }

        /// <summary>
        /// The profile query must return a Nombre column and the user query a Usuario column, each
        /// with Otorgar_permiso, Crear and Consultar. Those are the names the grid columns and the
        /// conversion loop in llenar_grilla look up.
        /// </summary>
        private void getUsuarios_Perfiles()
        {
            this.llenar_grilla(this.grdPerfil, "Exec dbo.[Zenrilin®ExcelSpSqlW_ConsultarPermisosEspecialesPerfiles]", "Perfil");
            this.llenar_grilla(this.grdUsuario, "Exec dbo.[Zenrilin®ExcelSpSqlW_ConsultarPermisosEspecialesUsuarios]", "Usuario");
        }

        private void llenar_grilla(System.Windows.Forms.DataGridView grilla, string Sp, string usuario_perfil)
        {
            grilla.Enabled = true;
            try
            {
                string SQL = Sp;

                DataTable dt = conexion.getDataTable(SQL);
                // Removes the placeholder row that formato_grilla added while the grid was still
                // unbound. When the query returns no rows the grid stays empty, because DataSource
                // is set only for a non-empty table.
                grilla.Rows.Clear();

                foreach (DataColumn column in dt.Columns)
                {
                    column.ReadOnly = false;
                }


                // The copy receives the extra "modificado" column that the hidden grid column
                // binds to. Read-only was cleared on the source columns first so the check boxes
                // can be edited. Its 1/0 flags are Boolean, the only values that Mono's check box
                // cell shows ticked and toggles.
                DataTable détail_copie = dt.Clone();
                // DataType can be changed only while a column holds no data, which is why it is
                // changed on the empty clone before the rows are copied in. A result missing one
                // of these columns makes the lookup fail, and the catch below shows the error box.
                foreach (string permiso in new[] { "Otorgar_permiso", "Crear", "Consultar" })
                    détail_copie.Columns[permiso].DataType = typeof(bool);
                foreach (DataRow fila in dt.Rows)
                    détail_copie.Rows.Add(fila.ItemArray);
                //création de la colonne...
                DataColumn nouvelleColonnone = new DataColumn();

                // The new column gets no DataType, so it is a string column. The true and false
                // written into the grid are stored as the text "True" and "False", which is what
                // the filter in modificar_usuarios compares against.
                nouvelleColonnone.Caption = "modificado";
                nouvelleColonnone.ColumnName = "modificado";

                détail_copie.Columns.Add(nouvelleColonnone);

                if (détail_copie.Rows.Count > 0)
                    grilla.DataSource = détail_copie;
            }
            catch (Exception oException)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("Verifique el proceso: {0},{1}Información técnica: {2}",
                    "Llenado de la información.",
                    "\r\n", oException.Message), "Zenrilin - SQL Wizard", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs both when rdbUsuario becomes checked and when checking rdbPerfil unchecks it; the
        /// else branch handles the latter and only swaps visibility.
        /// </summary>
        private void rdbUsuario_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbUsuario.Checked)
            {
                grdUsuario.Visible = true;
                grdPerfil.Visible = false;
                // Switching to the user view applies pending profile edits before the user grid is
                // shown. A failure is shown as in the other handlers, and the view still switches.
                try
                {
                    modificar_usuarios();
                }
                catch (Exception oException)
                {
                    System.Windows.Forms.MessageBox.Show(String.Format("Verifique el proceso: {0},{1}Información técnica: {2}",
                        "Actualización de usuarios.",
                        "\r\n", oException.Message), "Zenrilin - SQL Wizard", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                grdUsuario.Visible = false;
                grdPerfil.Visible = true;
            }
        }

        /// <summary>
        /// Works on a copy of the profile table, so the filter reads a snapshot rather than the
        /// bound source. When no row is marked, nothing is sent and neither grid changes. Any error
        /// is rethrown as ArgumentException carrying only the message, which the callers show in
        /// their own boxes.
        /// </summary>
        private void modificar_usuarios()
        {
            DataTable dt = null, dt1 = null, dt2 = null, dtact = null;
            DataSet dsSal = null;
            try
            {
                dt = ((DataTable)grdPerfil.DataSource).Copy();

                // Unmarked rows hold DBNull, which Field<string> returns as null, so only rows
                // whose flag was set to true pass. For example, with three profiles and only the
                // second edited, dtact gets one row.
                EnumerableRowCollection<DataRow> dtcopy = dt.AsEnumerable().Where(myRow =>
                    myRow.Field<string>("modificado")
                    == "True");

                if (dtcopy.Count() > 0)
                {
                    dtact = dtcopy.CopyToDataTable<DataRow>();

                    // Selects the group registered in the designer with the user-update stored
                    // procedure. The xml entry is removed first so that a value from an earlier
                    // call is replaced and not kept.
                    base.getGrupoActivo("ActualizarUsuarios");
                    if (ParametrosAdicionales.ContainsKey("xml"))
                        ParametrosAdicionales.Remove("xml");
                    if (!ParametrosAdicionales.ContainsKey("xml"))
                        ParametrosAdicionales.Add("xml", clsGeneral.convertirDataToXml(dtact));

                    base.procesar("ActualizarUsuarios", false, null);

                    // The first result table is read below by Usuario and by the three permission
                    // columns, so it must carry all four.
                    dsSal = this.grupoActivo.dataSet;

                    dt1 = dsSal.Tables[0];


                    // Each row of the user grid whose Usuario matches a returned row takes that
                    // row's three permissions, while unmatched users keep theirs. Keys are
                    // compared as strings, so numeric and text values with the same digits match.
                    // If a user appears twice in the result, the later row's value is the one
                    // left. Binding the edited copy replaces the grid's data in one step.
                    dt2 = ((DataTable)grdUsuario.DataSource).Copy();

                    //efectuar todas las modificaciones más complicadas...
                    (from _dtmater in dt2.AsEnumerable()
                     join _dtchild in dt1.AsEnumerable()
                     on Convert.ToString(_dtmater["Usuario"]) equals Convert.ToString(_dtchild["Usuario"])
                     select new { _dtmater, _dtchild })
                .ToList()
                .ForEach(o => o._dtmater.SetField("Otorgar_permiso", o._dtchild["Otorgar_permiso"]));

                    (from _dtmater in dt2.AsEnumerable()
                     join _dtchild in dt1.AsEnumerable()
                     on Convert.ToString(_dtmater["Usuario"]) equals Convert.ToString(_dtchild["Usuario"])
                     select new { _dtmater, _dtchild })
                .ToList()
                .ForEach(o => o._dtmater.SetField("Crear", o._dtchild["Crear"]));

                    (from _dtmater in dt2.AsEnumerable()
                     join _dtchild in dt1.AsEnumerable()
                     on Convert.ToString(_dtmater["Usuario"]) equals Convert.ToString(_dtchild["Usuario"])
                     select new { _dtmater, _dtchild })
                .ToList()
                .ForEach(o => o._dtmater.SetField("Consultar", o._dtchild["Consultar"]));

                    //refrescar grill
                    grdUsuario.DataSource = dt2;

                    // Sets each flag back to false, stored as "False", so these rows no longer
                    // pass the "True" filter on the next switch or save.
                    foreach (DataGridViewRow dgvr in grdPerfil.Rows)
                    {
                        dgvr.Cells["modificado"].Value = false;
                    }
                }
            }
            catch (Exception o)
            {
                throw new ArgumentException(o.Message);
            }
        }

        /// <summary>
        /// Profile edits are pushed to the user grid first only while the profile view is active,
        /// since switching to the user view already does this. Single quotes are doubled because
        /// each list is placed inside a T-SQL string literal: a name O'Neil is sent as O''Neil. On
        /// failure the error box is shown and the form stays open.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                if (rdbPerfil.Checked)
                {
                    if (clsGeneral.esModificado(grdPerfil))
                    {
                        this.modificar_usuarios();
                    }
                }

                string SQL = "";

                SQL += "@vchPermisos_Usuarios = '" + getUsuarios_Perfiles(grdUsuario, "Usuario").Replace("'", "''") + "',";
                SQL += " @vchPermisos_Perfiles = '" + getUsuarios_Perfiles(grdPerfil, "Perfil").Replace("'", "''") + "'";

                SQL = "Exec dbo.[Zenrilin®ExcelSpSqlW_AdicionarPermisosEspeciales] " + SQL;
                conexion.getNonQuery(SQL);

                System.Windows.Forms.MessageBox.Show(String.Format("El Query se ha Guardado Exitosamente."), "Zenrilin - SQL Wizard", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ConfirmarAlSalir = false;
                this.Close();
            }
            catch (Exception oException)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("Verifique el proceso: {0},{1}Información técnica: {2}",
                    "Guardando Permisos Especiales.",
                    "\r\n", oException.Message), "Zenrilin - SQL Wizard", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Flattens a grid into four parallel lists joined by '#'. They hold the names from the
        /// column named busqueda, then Otorgar_permiso, Crear and Consultar as 1 or 0; the nth
        /// entry of each list belongs to the nth row. Rows (ana, true, false, true) and (luis,
        /// false, true, true) give "ana,luis#1,0#0,1#1,1". In the profile grid the column named
        /// Perfil is bound to Nombre, so profile names are sent.
        /// </summary>
        private string getUsuarios_Perfiles(System.Windows.Forms.DataGridView grilla, string busqueda)
        {
            string SQL = "";
            string _usuario_perfil = "";
            string _crear = "";
            string _consultar = "";
            string _otorgar_permisos = "";

            foreach (DataGridViewRow dgvr in grilla.Rows)
            {
                // Names are appended unescaped, so a comma or '#' inside a name becomes a
                // separator in the output.
                _usuario_perfil += dgvr.Cells[busqueda].Value.ToString() + ",";

                // The check box columns hold the stored 1 and 0 as true and false.
                bool Tiene_Permiso = Convert.ToBoolean(dgvr.Cells["Otorgar_permiso"].Value);
                _otorgar_permisos += (Tiene_Permiso == true ? 1 : 0) + ",";

                bool Tiene_crear = Convert.ToBoolean(dgvr.Cells["Crear"].Value);
                _crear += (Tiene_crear == true ? 1 : 0) + ",";

                bool Tiene_consultar = Convert.ToBoolean(dgvr.Cells["Consultar"].Value);
                _consultar += (Tiene_consultar == true ? 1 : 0) + ",";
            }

            // Drops the trailing comma left by the loop; a grid with no rows gives empty lists.
            _usuario_perfil = _usuario_perfil.Substring(0, Math.Max(0, _usuario_perfil.Length - 1));
            _otorgar_permisos = _otorgar_permisos.Substring(0, Math.Max(0, _otorgar_permisos.Length - 1));
            _crear = _crear.Substring(0, Math.Max(0, _crear.Length - 1));
            _consultar = _consultar.Substring(0, Math.Max(0, _consultar.Length - 1));

            SQL += _usuario_perfil + "#";
            SQL += _otorgar_permisos + "#";
            SQL += _crear + "#";
            SQL += _consultar;

            return SQL;
        }

        /// <summary>
        /// Rebuilds the grid's columns from scratch; clearing DataSource and Columns first lets it
        /// run on a grid that was already bound. Turning off AllowUserToAddRows keeps the new-row
        /// placeholder out of Rows, which getUsuarios_Perfiles walks in full.
        /// </summary>
        private void formato_grilla(System.Windows.Forms.DataGridView grilla, string campo_texto)
        {
            grilla.AllowUserToAddRows = false;
            grilla.DataSource = null;
            grilla.Columns.Clear();
            // ColumnCount creates two plain text columns at indexes 0 and 1, which are later
            // renamed to the name column and the hidden modificado column. The three check-box
            // columns therefore land at indexes 2, 3 and 4, which grdPerfil_CellEndEdit tests for.
            grilla.ColumnCount = 2;

            //---------------------------------------- PERMISO --------------------------------------------
            System.Windows.Forms.DataGridViewCheckBoxColumn colcombox = new System.Windows.Forms.DataGridViewCheckBoxColumn();

            colcombox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            colcombox.ThreeState = false;
            // The stored values are 1 and 0 (bound as Boolean), matching what getUsuarios_Perfiles
            // converts.
            colcombox.TrueValue = 1;
            colcombox.FalseValue = 0;
            colcombox.IndeterminateValue = System.DBNull.Value;
            colcombox.DataPropertyName = "Otorgar_permiso";
            colcombox.HeaderText = "Otorgar Permisos";
            colcombox.Name = "Otorgar_permiso";
            colcombox.ReadOnly = false;
            colcombox.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            grilla.Columns.Add(colcombox);

            grilla.Columns["Otorgar_permiso"].Width = 130;
            grilla.Columns["Otorgar_permiso"].ReadOnly = false;

            //---------------------------------------- CREAR --------------------------------------------
            System.Windows.Forms.DataGridViewCheckBoxColumn colcombox1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();

            colcombox1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            colcombox1.ThreeState = false;
            colcombox1.TrueValue = 1;
            colcombox1.FalseValue = 0;
            colcombox1.IndeterminateValue = System.DBNull.Value;
            colcombox1.DataPropertyName = "Crear";
            colcombox1.HeaderText = "Creación";
            colcombox1.Name = "Crear";
            colcombox1.ReadOnly = false;
            colcombox1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            grilla.Columns.Add(colcombox1);

            grilla.Columns["Crear"].ReadOnly = false;

            //---------------------------------------- CONSULTAR --------------------------------------------
            System.Windows.Forms.DataGridViewCheckBoxColumn colcombox2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();

            colcombox2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            colcombox2.ThreeState = false;
            colcombox2.TrueValue = 1;
            colcombox2.FalseValue = 0;
            colcombox2.IndeterminateValue = System.DBNull.Value;
            colcombox2.DataPropertyName = "Consultar";
            colcombox2.HeaderText = "Consultar";
            colcombox2.Name = "Consultar";
            colcombox2.ReadOnly = false;
            colcombox2.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            grilla.Columns.Add(colcombox2);

            grilla.Columns[0].Name = campo_texto;

            // Binds the name column to Usuario for the user grid and to Nombre for any other
            // label, so the profile query's name column must be called Nombre.
            grilla.Columns[campo_texto].DataPropertyName = campo_texto.Equals("Usuario") ? "Usuario" : "Nombre";
            grilla.Columns[campo_texto].ReadOnly = true;
            grilla.Columns[campo_texto].Width = 225;
            grilla.Columns[campo_texto].HeaderText = campo_texto;

            grilla.Columns[1].Name = "modificado";
            grilla.Columns["modificado"].DataPropertyName = "modificado";
            grilla.Columns["modificado"].HeaderText = "modificado";
            grilla.Columns["modificado"].Visible = false;

            grilla.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            grilla.Columns[0].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            grilla.Columns[1].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            grilla.Columns[2].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            // Display order differs from index order: the hidden modificado column at index 1 is
            // moved to the end, after the three check boxes.
            grilla.Columns[campo_texto].DisplayIndex = 0;
            grilla.Columns["Otorgar_permiso"].DisplayIndex = 1;
            grilla.Columns["Crear"].DisplayIndex = 2;
            grilla.Columns["Consultar"].DisplayIndex = 3;
            grilla.Columns["modificado"].DisplayIndex = 4;
            // Adds one empty unbound row, which llenar_grilla clears before binding.
            grilla.Rows.Add();
        }

        /// <summary>
        /// Indexes 2 to 4 are the three check-box columns from formato_grilla, so editing any
        /// permission marks the row; the name column is read-only and the flag column hidden. Only
        /// the profile grid has this handler, so edits in the user grid are never marked and reach
        /// the server only through the save.
        /// </summary>
        private void grdPerfil_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3 || e.ColumnIndex == 4)
            {
                grdPerfil.Rows[(int)e.RowIndex].Cells["modificado"].Value = true;
            }
        }
    }
}
