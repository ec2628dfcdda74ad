/*
 * Lists stored procedures, loads the parameters of the chosen one into a grid, and lets the user
 * fill in their values, either through a search dialog or a pick list on each row. On execute it
 * does one of three things: prints a FastReport report, hands an EXEC string back to the caller,
 * or runs the procedure and shows its first result table. The groups "ObtenerSPs" and
 * "ObtenerParametros" set up in InitializeComponent link the combo box, grid, text box and hidden
 * NM_REPORTE property to their stored procedures, and the code triggers them by passing those
 * names to the inherited procesar. Load and the reset button both run ObtenerSps, and picking a
 * procedure then reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using zControls.Clases;
using zControls.Clases.GruposZControls;
using FastReport;

namespace zControls.zForms.AdmonDelSistema
{
    public class FrmQuerysEspeciales : zControls.zForm
    {
        /// <summary>
        /// When true, execute does not run the procedure; it builds the EXEC text into
        /// QueryRetornado and closes the form. Only the second constructor sets it.
        /// </summary>
        private bool RetornaQuery = false;
        public string QueryRetornado = string.Empty;
        /// <summary>
        /// Name of the last selected procedure, passed to the configuration form; unlike zText1 it
        /// is not replaced by the report path.
        /// </summary>
        private string nm_sp = string.Empty;
        private System.ComponentModel.IContainer components = null;

        public FrmQuerysEspeciales()
        {
            InitializeComponent();
        }

        public FrmQuerysEspeciales(bool retornaQuery)
        {
            InitializeComponent();
            this.RetornaQuery = retornaQuery;
        }

        /// <summary>
        /// The hidden SeccionAyuda and OpcionalAyuda cells of the current row configure a modal
        /// search; the cell is overwritten only when varAuxiliar comes back non-empty, so closing
        /// the search without a choice keeps the old value.
        /// </summary>
        private void MostrarBuscador()
        {
            string seccionAyuda = zGrid1.CurrentRow.Cells["SeccionAyuda"].Value.ToString();
            string opcionalAyuda = zGrid1.CurrentRow.Cells["OpcionalAyuda"].Value.ToString();
            FrmBusqueda frmBusqueda = new FrmBusqueda();
            frmBusqueda.Buscador = seccionAyuda;
            frmBusqueda.busquedaAutomatica = false;
            frmBusqueda.filtroAdicional = opcionalAyuda;
            frmBusqueda.confirmarAlSalir = false;
            frmBusqueda.spAlterno_CargarParametros = string.Empty;
            frmBusqueda.spAlterno_EjecutarBusqueda = string.Empty;
            frmBusqueda.ShowDialog();

            if (!string.IsNullOrEmpty(frmBusqueda.varAuxiliar))
            {
                zGrid1.CurrentCell.Value = frmBusqueda.varAuxiliar;
            }
        }

        public void ObtenerSps()
        {
            procesar("ObtenerSPs", false, null);
        }

        private void zBoton1_Click(System.Object sender, System.EventArgs e)
        {
            // The configuration window receives this form and shares its MDI parent, and it opens
            // non-modally.
            Form frmSP = new FrmConfigurarProcedimientos(nm_sp, zComboBox1.Text, zObject1.GetValuePropiedad("NM_REPORTE").ToString(), this);
            frmSP.MdiParent = this.MdiParent;
            frmSP.Show();
        }

        private void FrmQuerysEspeciales_Load(System.Object sender, System.EventArgs e)
        {
            ObtenerSps();
        }

        private void zComboBox1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Parameters are loaded before the combo value is read, so zText1, nm_sp and
            // NM_REPORTE below reflect the new selection.
            procesar("ObtenerParametros", false, "P");
            zText1.Text = zComboBox1.getValorItemSeleccionado();
            this.nm_sp = zText1.Text;

            // A non-empty report name switches zText1 to show the report path, which is what
            // execute later checks as non-empty.
            if (!string.IsNullOrEmpty(zObject1.GetValuePropiedad("NM_REPORTE").ToString()))
            {
                this.zLabel2.Text = "Reporte";
                this.zText1.Text = zObject1.GetValuePropiedad("NM_REPORTE").ToString();

                if (zGrid1.Rows.Count > 0)
                {
                    // A first row with no parameter name is taken as an empty parameter list and
                    // the grid is reset.
                    if (zGrid1.Rows[0].Cells[0].Value == null || zGrid1.Rows[0].Cells[0].Value == (object)string.Empty)
                    {
                        zGrid1.reset();
                    }
                }
            }
        }

        private void zbEjecutar1_Click(object sender, EventArgs e)
        {
            try
            {
                String nombreSp = zText1.Text;

                if (String.IsNullOrEmpty(nombreSp))
                {
                    mostrarMensaje("Debe seleccionar un procedimiento.", false, "error", null);
                    return;
                }

                List<String> parametrosExecProcedimiento = new List<string>();
                String queryRetornado = string.Empty;
                int i = 0;

                #region Parametros SP y Query a retornar

                // Builds the flat name/value list and the assignment text at once; rows @id=5 and
                // @nm=O'Neil give "@id= '5',@nm= 'O''Neil',", with single quotes doubled.
                for (; i < zGrid1.RowCount; i++)
                {
                    parametrosExecProcedimiento.Add(zGrid1.Rows[i].Cells["Parametros"].Value.ToString());
                    parametrosExecProcedimiento.Add(zGrid1.Rows[i].Cells["Valor"].Value.ToString());
                    queryRetornado = queryRetornado + zGrid1.Rows[i].Cells["Parametros"].Value.ToString() + "= '" + zGrid1.Rows[i].Cells["Valor"].Value.ToString().Replace("'", "''") + "',";
                }
                #endregion

                string NombreReporte = zObject1.GetValuePropiedad("NM_REPORTE").ToString();

                if (!String.IsNullOrEmpty(NombreReporte))
                {
                    // Splits the path at the last backslash: "C:\Rep\Ventas.frx" gives file
                    // "Ventas.frx" and folder "C:\Rep\"; with no backslash the whole text is the
                    // file and the folder is empty.
                    string nmRPT = NombreReporte.Substring(NombreReporte.LastIndexOf('\\') + 1);
                    NombreReporte = NombreReporte.Remove(NombreReporte.LastIndexOf('\\') + 1);

                    #region Generar ZReporteCore

                    zControls.Clases.ZReporte ZRepFastReport = new zControls.Clases.ZReporte(NombreReporte, nmRPT, nmRPT, AppDatabase.getConnection());

                    #endregion

                    #region Cargar Parametros

                    Dictionary<string, object> dictionaryParametrosReporte = new Dictionary<string, object>();
                    i = 0;

                    for (; i < zGrid1.RowCount; i++)
                    {
                        // Keys drop every "@" and values stay as raw cell objects; a repeated
                        // parameter name makes Add throw, which the catch below reports.
                        dictionaryParametrosReporte.Add(zGrid1.Rows[i].Cells["Parametros"].Value.ToString().Replace("@", ""), zGrid1.Rows[i].Cells["Valor"].Value);
                    }
                    #endregion

                    // The report branch returns here, so RetornaQuery is ignored whenever a report
                    // name is present.
                    zControls.Clases.ZReporteFRNet.ImprimirRpt(ZRepFastReport, dictionaryParametrosReporte, PreviewButtons.All);
                    return;
                }

                if (this.RetornaQuery)
                {
                    // The trailing comma is trimmed; with no parameters the result is "EXEC [spX]
                    // " with a trailing space.
                    QueryRetornado = string.Format("EXEC [{0}] {1}", nombreSp, queryRetornado.TrimEnd(','));
                    ConfirmarAlSalir = false;
                    Close();
                }
                else
                {
                    // Arguments alternate name and value, and only Tables[0] of the result is
                    // shown.
                    object[] parametros = parametrosExecProcedimiento.ToArray();
                    DataSet consultaDataSet = AppDatabase.ZeusFW_Global_Method(nombreSp, parametros).GetToData();

                    FrmResultadosQuery resultadosQuery = new FrmResultadosQuery(consultaDataSet.Tables[0]);
                    resultadosQuery.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure above ends in this message box and leaves the form open with its
                // inputs intact.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Zenrilin Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void zGrid1_CellEnter(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // Index 1 is the Valor column in the designer order, so the helpers fire each time
                // a value cell gains focus, even on re-entry.
                if (zGrid1.CurrentCell.ColumnIndex.Equals(1))
                {
                    // A null cell converts to false; text cells must hold "True" or "False".
                    if (Convert.ToBoolean(zGrid1.CurrentRow.Cells["ActivarAyuda"].Value))
                    {
                        MostrarBuscador();
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(zGrid1.CurrentRow.Cells["ListaPosibilidades"].Value.ToString()))
                        {
                            string listaPosibilidades = zGrid1.CurrentRow.Cells["ListaPosibilidades"].Value.ToString();
                            // Items are split on commas without trimming, so "A, B" offers "A" and
                            // " B".
                            string[] lisPosi = listaPosibilidades.Split(',');

                            FrmComboBox frm = new FrmComboBox(this, lisPosi);
                            frm.ShowDialog();
                            // The cell takes ValorSeleccionado whatever the dialog returned,
                            // unlike the search path above.
                            zGrid1.CurrentCell.Value = frm.ValorSeleccionado;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Zenrilin Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQuerysEspeciales));
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl1 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl2 = new zControls.Clases.GruposZControls.GrupoZControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl3 = new zControls.Clases.GruposZControls.GrupoZControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl4 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GrupoZPropiedad.GrupozPropiedad grupozPropiedad1 = new zControls.Clases.GrupoZPropiedad.GrupozPropiedad();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl5 = new zControls.Clases.GruposZControls.GrupoZControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            zControls.grupozForm grupozForm1 = new zControls.grupozForm();
            zControls.grupozForm grupozForm2 = new zControls.grupozForm();
            this.zBoton1 = new zControls.zBoton();
            this.zbRestablecer1 = new zControls.zbRestablecer();
            this.zbEjecutar1 = new zControls.zbEjecutar();
            this.zComboBox1 = new zControls.zComboBox();
            this.zLabel1 = new zControls.zLabel();
            this.zGroupBox1 = new zControls.zGroupBox();
            this.zGrid1 = new zControls.zGrid();
            this.Parametros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActivarAyuda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeccionAyuda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpcionalAyuda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ListaPosibilidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zText1 = new zControls.zText();
            this.zObject1 = new zControls.zObject();
            this.zLabel2 = new zControls.zLabel();
            this.zGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // zBoton1
            // 
            this.zBoton1.Accion = "";
            this.zBoton1.AutoEllipsis = true;
            this.zBoton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zBoton1.Descripcion = "Configurar Procedimientos";
            this.zBoton1.EjecutarGrupoEspecifico = "";
            this.zBoton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zBoton1.FlatAppearance.BorderSize = 0;
            this.zBoton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zBoton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zBoton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBoton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zBoton1.Image = global::zControls.Properties.Resources.configurar_01;
            this.zBoton1.ImgDisabled = global::zControls.Properties.Resources.configurar_03;
            this.zBoton1.ImgEnabled = global::zControls.Properties.Resources.configurar_01;
            this.zBoton1.ImgHover = global::zControls.Properties.Resources.configurar_02;
            this.zBoton1.Location = new System.Drawing.Point(440, 7);
            this.zBoton1.Margin = new System.Windows.Forms.Padding(0);
            this.zBoton1.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBoton1.Name = "zBoton1";
            this.zBoton1.Size = new System.Drawing.Size(35, 35);
            this.zBoton1.TabIndex = 4;
            this.zBoton1.Traducir = true;
            this.zBoton1.UseVisualStyleBackColor = false;
            this.zBoton1.Click += new System.EventHandler(this.zBoton1_Click);
            // 
            // zbRestablecer1
            // 
            this.zbRestablecer1.Accion = "";
            this.zbRestablecer1.AutoEllipsis = true;
            this.zbRestablecer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbRestablecer1.Descripcion = "Reestablecer";
            this.zbRestablecer1.EjecutarGrupoEspecifico = "";
            this.zbRestablecer1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbRestablecer1.FlatAppearance.BorderSize = 0;
            this.zbRestablecer1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbRestablecer1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbRestablecer1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbRestablecer1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zbRestablecer1.Image = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.Image")));
            this.zbRestablecer1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.ImgDisabled")));
            this.zbRestablecer1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.ImgEnabled")));
            this.zbRestablecer1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.ImgHover")));
            this.zbRestablecer1.Location = new System.Drawing.Point(400, 7);
            this.zbRestablecer1.Margin = new System.Windows.Forms.Padding(0);
            this.zbRestablecer1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbRestablecer1.Name = "zbRestablecer1";
            this.zbRestablecer1.Size = new System.Drawing.Size(35, 35);
            this.zbRestablecer1.TabIndex = 5;
            this.zbRestablecer1.Traducir = true;
            this.zbRestablecer1.UseVisualStyleBackColor = false;
            this.zbRestablecer1.Click += new System.EventHandler(this.FrmQuerysEspeciales_Load);
            // 
            // zbEjecutar1
            // 
            this.zbEjecutar1.Accion = "";
            this.zbEjecutar1.AutoEllipsis = true;
            this.zbEjecutar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbEjecutar1.Descripcion = "Procesar";
            this.zbEjecutar1.EjecutarGrupoEspecifico = "";
            this.zbEjecutar1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbEjecutar1.FlatAppearance.BorderSize = 0;
            this.zbEjecutar1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbEjecutar1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbEjecutar1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbEjecutar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zbEjecutar1.Image = ((System.Drawing.Image)(resources.GetObject("zbEjecutar1.Image")));
            this.zbEjecutar1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbEjecutar1.ImgDisabled")));
            this.zbEjecutar1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbEjecutar1.ImgEnabled")));
            this.zbEjecutar1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbEjecutar1.ImgHover")));
            this.zbEjecutar1.Location = new System.Drawing.Point(479, 7);
            this.zbEjecutar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbEjecutar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbEjecutar1.Name = "zbEjecutar1";
            this.zbEjecutar1.Size = new System.Drawing.Size(35, 35);
            this.zbEjecutar1.TabIndex = 3;
            this.zbEjecutar1.Traducir = true;
            this.zbEjecutar1.UseVisualStyleBackColor = false;
            this.zbEjecutar1.Click += new System.EventHandler(this.zbEjecutar1_Click);
            // 
            // zComboBox1
            // 
            this.zComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.zComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.zComboBox1.ColumnaValor = "nm_procedimiento";
            this.zComboBox1.ColumnaVisual = "ds_procedimiento";
            this.zComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zComboBox1.EnviarColumnaValor = true;
            this.zComboBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zComboBox1.FormattingEnabled = true;
            this.zComboBox1.GuardarPosicion = false;
            grupoZControl1.Carga = false;
            grupoZControl1.Columna = "0";
            grupoZControl1.Descarga = true;
            grupoZControl1.Fila = 0;
            grupoZControl1.NombreGrupo = "ObtenerSPs";
            grupoZControl1.NombreParametroReporte = "";
            grupoZControl1.ParametroSP = null;
            grupoZControl1.Requerido = false;
            grupoZControl1.Tabla = "1";
            grupoZControl1.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupoZControl2.Carga = true;
            grupoZControl2.Columna = "1";
            grupoZControl2.Descarga = false;
            grupoZControl2.Fila = 1;
            grupoZControl2.NombreGrupo = "ObtenerParametros";
            grupoZControl2.NombreParametroReporte = "";
            grupoZControl2.ParametroSP = "nm_sp";
            grupoZControl2.Requerido = false;
            grupoZControl2.Tabla = "1";
            grupoZControl2.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zComboBox1.ListaGruposZControls.Add(grupoZControl1);
            this.zComboBox1.ListaGruposZControls.Add(grupoZControl2);
            this.zComboBox1.Location = new System.Drawing.Point(108, 59);
            this.zComboBox1.MaxDropDownItems = 10;
            this.zComboBox1.Name = "zComboBox1";
            this.zComboBox1.NombreCampo = "";
            this.zComboBox1.Size = new System.Drawing.Size(442, 21);
            this.zComboBox1.TabIndex = 1;
            this.zComboBox1.TieneValidacion = false;
            this.zComboBox1.Traducir = false;
            this.zComboBox1.SelectedIndexChanged += new System.EventHandler(this.zComboBox1_SelectedIndexChanged);
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = true;
            this.zLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel1.Location = new System.Drawing.Point(9, 62);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(93, 13);
            this.zLabel1.TabIndex = 1004;
            this.zLabel1.Text = "Procedimientos";
            this.zLabel1.Traducir = true;
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox1.Controls.Add(this.zGrid1);
            this.zGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zGroupBox1.Location = new System.Drawing.Point(12, 112);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(538, 300);
            this.zGroupBox1.TabIndex = 2;
            this.zGroupBox1.TabStop = false;
            this.zGroupBox1.Text = "Parámetros";
            // 
            // zGrid1
            // 
            this.zGrid1.AllowUserToAddRows = false;
            this.zGrid1.AllowUserToDeleteRows = false;
            this.zGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            this.zGrid1.ColumnaSeleccion = "";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.zGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.zGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.zGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Parametros,
            this.Valor,
            this.ActivarAyuda,
            this.SeccionAyuda,
            this.OpcionalAyuda,
            this.ListaPosibilidades});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.zGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.zGrid1.EnviarLineasSeleccionadas = false;
            this.zGrid1.EnviarNombreColumnaXml = false;
            this.zGrid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            grupoZControl3.Carga = false;
            grupoZControl3.Columna = "0";
            grupoZControl3.Descarga = true;
            grupoZControl3.Fila = 0;
            grupoZControl3.NombreGrupo = "ObtenerParametros";
            grupoZControl3.NombreParametroReporte = "";
            grupoZControl3.ParametroSP = null;
            grupoZControl3.Requerido = false;
            grupoZControl3.Tabla = "1";
            grupoZControl3.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zGrid1.ListaGruposZControls.Add(grupoZControl3);
            this.zGrid1.Location = new System.Drawing.Point(6, 19);
            this.zGrid1.Name = "zGrid1";
            this.zGrid1.NombreCampo = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.zGrid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.zGrid1.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zGrid1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.zGrid1.Size = new System.Drawing.Size(526, 274);
            this.zGrid1.TabIndex = 2;
            this.zGrid1.TieneValidacion = false;
            this.zGrid1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.zGrid1_CellEnter);
            // 
            // Parametros
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            this.Parametros.DefaultCellStyle = dataGridViewCellStyle5;
            this.Parametros.HeaderText = "Parámetros";
            this.Parametros.Name = "Parametros";
            this.Parametros.ReadOnly = true;
            this.Parametros.Width = 250;
            // 
            // Valor
            // 
            this.Valor.HeaderText = "Valor";
            this.Valor.Name = "Valor";
            this.Valor.Width = 250;
            // 
            // ActivarAyuda
            // 
            this.ActivarAyuda.HeaderText = "ActivarAyuda";
            this.ActivarAyuda.Name = "ActivarAyuda";
            this.ActivarAyuda.Visible = false;
            // 
            // SeccionAyuda
            // 
            this.SeccionAyuda.HeaderText = "SeccionAyuda";
            this.SeccionAyuda.Name = "SeccionAyuda";
            this.SeccionAyuda.Visible = false;
            // 
            // OpcionalAyuda
            // 
            this.OpcionalAyuda.HeaderText = "OpcionalAyuda";
            this.OpcionalAyuda.Name = "OpcionalAyuda";
            this.OpcionalAyuda.Visible = false;
            // 
            // ListaPosibilidades
            // 
            this.ListaPosibilidades.HeaderText = "ListaPosibilidades";
            this.ListaPosibilidades.Name = "ListaPosibilidades";
            this.ListaPosibilidades.Visible = false;
            // 
            // zText1
            // 
            this.zText1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(239)))), ((int)(((byte)(239)))));
            this.zText1.ExpRegular = "";
            this.zText1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl4.Carga = false;
            grupoZControl4.Columna = "nm_procedimiento";
            grupoZControl4.Descarga = true;
            grupoZControl4.Fila = 1;
            grupoZControl4.NombreGrupo = "ObtenerParametros";
            grupoZControl4.NombreParametroReporte = "";
            grupoZControl4.ParametroSP = null;
            grupoZControl4.Requerido = false;
            grupoZControl4.Tabla = "1";
            grupoZControl4.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zText1.ListaGruposZControls.Add(grupoZControl4);
            this.zText1.Location = new System.Drawing.Point(108, 86);
            this.zText1.MensajeError = null;
            this.zText1.Name = "zText1";
            this.zText1.NombreCampo = "Nombre del SP";
            this.zText1.ReadOnly = true;
            this.zText1.Size = new System.Drawing.Size(442, 20);
            this.zText1.TabIndex = 1;
            this.zText1.TabStop = false;
            this.zText1.TieneValidacion = false;
            this.zText1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zText1.TipoValidacion = zControls.tipo.None;
            this.zText1.ValidacionInmediata = true;
            // 
            // zObject1
            // 
            grupoZControl5.Carga = false;
            grupoZControl5.Columna = "NombreReporte";
            grupoZControl5.Descarga = true;
            grupoZControl5.Fila = 1;
            grupoZControl5.NombreGrupo = "ObtenerParametros";
            grupoZControl5.NombreParametroReporte = "";
            grupoZControl5.ParametroSP = null;
            grupoZControl5.Requerido = false;
            grupoZControl5.Tabla = "1";
            grupoZControl5.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupozPropiedad1.ListaGruposZControls.AddRange(new zControls.Clases.GruposZControls.GrupoZControl[] {
            grupoZControl5});
            grupozPropiedad1.Nombre = "NM_REPORTE";
            grupozPropiedad1.tipoDatoSQL = System.Data.SqlDbType.VarChar;
            grupozPropiedad1.Value = null;
            grupozPropiedad1.ValueDate = new System.DateTime(((long)(0)));
            grupozPropiedad1.ValueNumeric = 0;
            grupozPropiedad1.ValueTexto = null;
            this.zObject1.ListaZPropiedadesLocales.Add(grupozPropiedad1);
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = true;
            this.zLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel2.Location = new System.Drawing.Point(11, 89);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(91, 13);
            this.zLabel2.TabIndex = 1006;
            this.zLabel2.Text = "Nombre del SP";
            this.zLabel2.Traducir = true;
            // 
            // FrmQuerysEspeciales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BarraZVisible = true;
            this.ClientSize = new System.Drawing.Size(564, 460);
            this.Controls.Add(this.zText1);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zGroupBox1);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zComboBox1);
            this.Controls.Add(this.zBoton1);
            this.Controls.Add(this.zbRestablecer1);
            this.Controls.Add(this.zbEjecutar1);
            this.KeyPreview = true;
            grupozForm1.CodigoReporte = "";
            grupozForm1.NombreGrupo = "ObtenerSPs";
            grupozForm1.StoredProcedure = "ZenrilinFW_spQuerysEspeciales_ObtenerSPs";
            grupozForm1.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupozForm2.CodigoReporte = "";
            grupozForm2.NombreGrupo = "ObtenerParametros";
            grupozForm2.StoredProcedure = "ZenrilinFW_spQuerysEspeciales_ObtenerParametros";
            grupozForm2.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.ListaGrupos.Add(grupozForm1);
            this.ListaGrupos.Add(grupozForm2);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(580, 498);
            this.MinimumSize = new System.Drawing.Size(580, 498);
            this.Name = "FrmQuerysEspeciales";
            this.Text = "Administración del Sistema - Querys Especiales";
            this.Titulo = "Querys Especiales";
            this.Load += new System.EventHandler(this.FrmQuerysEspeciales_Load);
            this.Controls.SetChildIndex(this.zbEjecutar1, 0);
            this.Controls.SetChildIndex(this.zbRestablecer1, 0);
            this.Controls.SetChildIndex(this.zBoton1, 0);
            this.Controls.SetChildIndex(this.zComboBox1, 0);
            this.Controls.SetChildIndex(this.zLabel1, 0);
            this.Controls.SetChildIndex(this.zGroupBox1, 0);
            this.Controls.SetChildIndex(this.zLabel2, 0);
            this.Controls.SetChildIndex(this.zText1, 0);
            this.zGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private zControls.zbEjecutar zbEjecutar1;
        private zControls.zbRestablecer zbRestablecer1;
        private zControls.zBoton zBoton1;
        private zControls.zComboBox zComboBox1;
        private zControls.zLabel zLabel1;
        private zControls.zGroupBox zGroupBox1;
        private zControls.zGrid zGrid1;
        private zControls.zLabel zLabel2;
        private zControls.zText zText1;
        private zControls.zObject zObject1;
        /// <summary>
        /// Only Parametros and Valor are visible, and Parametros is read-only; the four hidden
        /// columns carry the per-row help settings that zGrid1_CellEnter reads.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Parametros;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActivarAyuda;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeccionAyuda;
        private System.Windows.Forms.DataGridViewTextBoxColumn OpcionalAyuda;
        private System.Windows.Forms.DataGridViewTextBoxColumn ListaPosibilidades;
    }
}
