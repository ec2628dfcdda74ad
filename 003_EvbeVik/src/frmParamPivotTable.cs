/*
 * Lets a user lay out an Excel pivot table over a SQL query and then builds it in the running
 * Excel instance. Load fills the field list with the column names of the supplied DataTable. The
 * user drags those fields into four lists for report filters, column labels, row labels and
 * values, and each drop first calls Borra_General so the field leaves whichever area held it. The
 * button, or Load itself when a caller supplies its own four lists, runs generar_TablaDinamica.
 * That method adds a named sheet, builds an external pivot cache from the connection string and
 * SQL text, places the fields, applies the chosen style and an optional chart, then closes the
 * form.
 */
#pragma warning disable IDE1006 // Naming Styles

namespace EvbeVik
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using WizardExcel;

    /// <summary>
    /// Fixed-size dialog built on zControls.zForm. Each control that needs events sits behind a
    /// property whose setter unhooks the old control's handlers before it hooks the new one's. That
    /// lets a constructor swap in another ListView and keep the drag, click and delete behaviour on
    /// the new control.
    /// </summary>
    [DesignerGenerated()]
    public class frmParamPivotTable : zControls.zForm
    {
        /// <summary>
        /// Container created in InitializeComponent. MenuCampos is constructed with it, so Dispose
        /// releases the context menu through this field.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// When checked, generar_TablaDinamica adds a chart on its own new sheet after the pivot
        /// table is formatted.
        /// </summary>
        internal virtual zControls.zCheckBox chkGraficoDinamico { get; set; }

        private zControls.zComboBox _cmbTipo;

        /// <summary>
        /// The combo holds Normal, Reporte and Tabla (added in Load). Its text decides which format
        /// family generar_TablaDinamica applies and whether txtNumUp is enabled.
        /// </summary>
        internal virtual zControls.zComboBox cmbTipo
        {
            get { return _cmbTipo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // SelectedIndexChanged as well: Mono's drop-down list never raises TextChanged.
                if (_cmbTipo != null)
                {
                    // Both events were hooked to the same handler, so both must be removed, or the
                    // old control would keep calling into this form.
                    _cmbTipo.TextChanged -= cmbTipo_TextChanged;
                    _cmbTipo.SelectedIndexChanged -= cmbTipo_TextChanged;
                }
                _cmbTipo = value;
                if (_cmbTipo != null)
                {
                    _cmbTipo.TextChanged += cmbTipo_TextChanged;
                    _cmbTipo.SelectedIndexChanged += cmbTipo_TextChanged;
                }
            }
        }

        internal virtual zControls.zLabel ZLabel1 { get; set; }

        /// <summary>
        /// Style number limited to 1–10 by the designer. generar_TablaDinamica maps it to xlReportN
        /// or xlTableN, so 3 with "Reporte" selected gives xlReport3.
        /// </summary>
        internal virtual NumericUpDown txtNumUp { get; set; }

        internal virtual zControls.zLabel ZLabel2 { get; set; }

        private ListView _LstCampos;

        /// <summary>
        /// Source list of available fields. It has no Click, DoubleClick or context menu, so its
        /// items are never removed. Dropping items onto it only clears them from the four area
        /// lists.
        /// </summary>
        internal virtual ListView LstCampos
        {
            get { return _LstCampos; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_LstCampos != null)
                {
                    _LstCampos.DragDrop -= LstCampos_DragDrop;
                    _LstCampos.ItemDrag -= LstCampos_ItemDrag;
                    _LstCampos.DragEnter -= LstCampos_DragEnter;
                }
                _LstCampos = value;
                if (_LstCampos != null)
                {
                    _LstCampos.DragDrop += LstCampos_DragDrop;
                    _LstCampos.ItemDrag += LstCampos_ItemDrag;
                    _LstCampos.DragEnter += LstCampos_DragEnter;
                }
            }
        }

        private ListView _LstColumnas;

        /// <summary>
        /// Column-label area. Click records it as the list the Eliminar menu acts on, and
        /// DoubleClick removes the focused item.
        /// </summary>
        internal virtual ListView LstColumnas
        {
            get { return _LstColumnas; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_LstColumnas != null)
                {
                    _LstColumnas.DragDrop -= LstColumnas_DragDrop;
                    _LstColumnas.ItemDrag -= LstColumnas_ItemDrag;
                    _LstColumnas.Click -= LstColumnas_Click;
                    _LstColumnas.DoubleClick -= LstColumnas_DoubleClick;
                    _LstColumnas.DragEnter -= LstColumnas_DragEnter;
                }
                _LstColumnas = value;
                if (_LstColumnas != null)
                {
                    _LstColumnas.DragDrop += LstColumnas_DragDrop;
                    _LstColumnas.ItemDrag += LstColumnas_ItemDrag;
                    _LstColumnas.Click += LstColumnas_Click;
                    _LstColumnas.DoubleClick += LstColumnas_DoubleClick;
                    _LstColumnas.DragEnter += LstColumnas_DragEnter;
                }
            }
        }

        private ListView _LstDatos;

        /// <summary>
        /// Values area. Its items become data fields, placed last while Excel alerts are turned
        /// off.
        /// </summary>
        internal virtual ListView LstDatos
        {
            get { return _LstDatos; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_LstDatos != null)
                {
                    _LstDatos.ItemDrag -= LstDatos_ItemDrag;
                    _LstDatos.Click -= LstDatos_Click;
                    _LstDatos.DoubleClick -= LstDatos_DoubleClick;
                    _LstDatos.DragEnter -= LstDatos_DragEnter;
                    _LstDatos.DragDrop -= LstDatos_DragDrop;
                }
                _LstDatos = value;
                if (_LstDatos != null)
                {
                    _LstDatos.ItemDrag += LstDatos_ItemDrag;
                    _LstDatos.Click += LstDatos_Click;
                    _LstDatos.DoubleClick += LstDatos_DoubleClick;
                    _LstDatos.DragEnter += LstDatos_DragEnter;
                    _LstDatos.DragDrop += LstDatos_DragDrop;
                }
            }
        }

        private ListView _LstFilas;

        /// <summary>
        /// Row-label area. Its items get the row orientation inside the block that runs with alerts
        /// turned off.
        /// </summary>
        internal virtual ListView LstFilas
        {
            get { return _LstFilas; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_LstFilas != null)
                {
                    _LstFilas.ItemDrag -= LstFilas_ItemDrag;
                    _LstFilas.Click -= LstFilas_Click;
                    _LstFilas.DoubleClick -= LstFilas_DoubleClick;
                    _LstFilas.DragEnter -= LstFilas_DragEnter;
                    _LstFilas.DragDrop -= LstFilas_DragDrop;
                }
                _LstFilas = value;
                if (_LstFilas != null)
                {
                    _LstFilas.ItemDrag += LstFilas_ItemDrag;
                    _LstFilas.Click += LstFilas_Click;
                    _LstFilas.DoubleClick += LstFilas_DoubleClick;
                    _LstFilas.DragEnter += LstFilas_DragEnter;
                    _LstFilas.DragDrop += LstFilas_DragDrop;
                }
            }
        }

        private ListView _LstPaginas;

        /// <summary>
        /// Report-filter area. Its items are placed first, as page fields, before any other
        /// orientation is set.
        /// </summary>
        internal virtual ListView LstPaginas
        {
            get { return _LstPaginas; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_LstPaginas != null)
                {
                    _LstPaginas.DragDrop -= LstPaginas_DragDrop;
                    _LstPaginas.ItemDrag -= LstPaginas_ItemDrag;
                    _LstPaginas.Click -= LstPaginas_Click;
                    _LstPaginas.DoubleClick -= LstPaginas_DoubleClick;
                    _LstPaginas.DragEnter -= LstPaginas_DragEnter;
                }
                _LstPaginas = value;
                if (_LstPaginas != null)
                {
                    _LstPaginas.DragDrop += LstPaginas_DragDrop;
                    _LstPaginas.ItemDrag += LstPaginas_ItemDrag;
                    _LstPaginas.Click += LstPaginas_Click;
                    _LstPaginas.DoubleClick += LstPaginas_DoubleClick;
                    _LstPaginas.DragEnter += LstPaginas_DragEnter;
                }
            }
        }

        internal virtual Panel Panel1 { get; set; }

        internal virtual Panel Panel2 { get; set; }

        internal virtual Panel Panel3 { get; set; }

        internal virtual Panel Panel4 { get; set; }

        internal virtual Panel Panel5 { get; set; }

        internal virtual Panel Panel6 { get; set; }

        internal virtual ContextMenuStrip MenuCampos { get; set; }

        private ToolStripMenuItem _EliminarToolStripMenuItem;

        /// <summary>
        /// Shared context-menu entry for all four area lists. It removes the focused item from
        /// whichever list switchListado names.
        /// </summary>
        internal virtual ToolStripMenuItem EliminarToolStripMenuItem
        {
            get { return _EliminarToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_EliminarToolStripMenuItem != null)
                    _EliminarToolStripMenuItem.Click -= EliminarToolStripMenuItem_Click;
                _EliminarToolStripMenuItem = value;
                if (_EliminarToolStripMenuItem != null)
                    _EliminarToolStripMenuItem.Click += EliminarToolStripMenuItem_Click;
            }
        }

        private zControls.zbEjecutar _btnEjecutar;

        /// <summary>
        /// Its Click runs generar_TablaDinamica, the same path Load takes when the window is not
        /// meant to be shown.
        /// </summary>
        internal virtual zControls.zbEjecutar btnEjecutar
        {
            get { return _btnEjecutar; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnEjecutar != null)
                    _btnEjecutar.Click -= btnEjecutar_Click;
                _btnEjecutar = value;
                if (_btnEjecutar != null)
                    _btnEjecutar.Click += btnEjecutar_Click;
            }
        }

        /// <summary>
        /// Caller's table. Load reads only its column names. When the SQL text is long,
        /// generar_TablaDinamica reuses this field to hold the stored procedure result.
        /// </summary>
        private DataTable dt;
        private ToolTip toolTip1 = new ToolTip();
        /// <summary>
        /// Which area list was clicked last: 1 filters, 2 columns, 3 rows, 4 values. It starts at
        /// 0, which matches no case in the Eliminar handler, so a delete before any click does
        /// nothing.
        /// </summary>
        private int switchListado = 0;
        /// <summary>
        /// SQL text that becomes the pivot cache CommandText. If it is longer than 254 characters
        /// it is replaced by a stored procedure call.
        /// </summary>
        private string StringPT;
        /// <summary>
        /// Appended after the OLE DB provider prefix to form the pivot cache connection.
        /// </summary>
        private string CadenaConexion;
        private Microsoft.Office.Interop.Excel.Application excel;
        /// <summary>
        /// Empty gives numbered sheet names ("Pivot Table 2"). Otherwise its text is used as the
        /// suffix for the pivot sheet and chart sheet names.
        /// </summary>
        private string nombre_complemento;
        /// <summary>
        /// Only the constructor that takes the four lists sets this to false. Load then builds the
        /// pivot at once.
        /// </summary>
        private bool mostrar_ventana = true;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Only components is disposed here, and the base call in finally runs even if that
                // disposal throws.
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the layout. Panel1 holds the field list, and Panel6 holds the four area panels in
        /// a two-by-two grid. The same context menu is attached to the four area lists only, and
        /// txtNumUp starts disabled with range 1–10 and value 1.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParamPivotTable));
            this.LstCampos = new System.Windows.Forms.ListView();
            this.chkGraficoDinamico = new zControls.zCheckBox();
            this.cmbTipo = new zControls.zComboBox();
            this.ZLabel1 = new zControls.zLabel();
            this.txtNumUp = new System.Windows.Forms.NumericUpDown();
            this.LstColumnas = new System.Windows.Forms.ListView();
            this.MenuCampos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EliminarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZLabel2 = new zControls.zLabel();
            this.LstPaginas = new System.Windows.Forms.ListView();
            this.LstFilas = new System.Windows.Forms.ListView();
            this.LstDatos = new System.Windows.Forms.ListView();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.Panel6 = new System.Windows.Forms.Panel();
            this.btnEjecutar = new zControls.zbEjecutar();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumUp)).BeginInit();
            this.MenuCampos.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.Panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // LstCampos
            // 
            this.LstCampos.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)50)), ((int)((byte)91)), ((int)((byte)137)));
            this.LstCampos.FullRowSelect = true;
            this.LstCampos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LstCampos.Location = new System.Drawing.Point(5, 3);
            this.LstCampos.Name = "LstCampos";
            this.LstCampos.Size = new System.Drawing.Size(233, 394);
            this.LstCampos.TabIndex = 1;
            this.LstCampos.UseCompatibleStateImageBehavior = false;
            // 
            // chkGraficoDinamico
            // 
            this.chkGraficoDinamico.AutoSize = true;
            this.chkGraficoDinamico.BackColor = System.Drawing.Color.Transparent;
            this.chkGraficoDinamico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            this.chkGraficoDinamico.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)50)), ((int)((byte)91)), ((int)((byte)137)));
            this.chkGraficoDinamico.GuardarComoBoolean = false;
            this.chkGraficoDinamico.Location = new System.Drawing.Point(20, 64);
            this.chkGraficoDinamico.MensajeError = null;
            this.chkGraficoDinamico.Name = "chkGraficoDinamico";
            this.chkGraficoDinamico.NombreCampo = "";
            this.chkGraficoDinamico.Size = new System.Drawing.Size(168, 17);
            this.chkGraficoDinamico.TabIndex = 1002;
            this.chkGraficoDinamico.Text = "Genera Gráfico Dinámico";
            this.chkGraficoDinamico.TieneValidacion = false;
            this.chkGraficoDinamico.TipoDatoSQL = System.Data.SqlDbType.BigInt;
            this.chkGraficoDinamico.Traducir = true;
            this.chkGraficoDinamico.UseVisualStyleBackColor = false;
            this.chkGraficoDinamico.ValidacionInmediata = true;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTipo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTipo.ColumnaValor = "1";
            this.cmbTipo.ColumnaVisual = "1";
            this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipo.EnviarColumnaValor = false;
            this.cmbTipo.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)50)), ((int)((byte)91)), ((int)((byte)137)));
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.GuardarPosicion = false;
            this.cmbTipo.Location = new System.Drawing.Point(297, 61);
            this.cmbTipo.MaxDropDownItems = 100;
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NombreCampo = "";
            this.cmbTipo.Size = new System.Drawing.Size(156, 21);
            this.cmbTipo.TabIndex = 1003;
            this.cmbTipo.TieneValidacion = false;
            this.cmbTipo.Traducir = false;
            // 
            // ZLabel1
            // 
            this.ZLabel1.AutoSize = true;
            this.ZLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ZLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            this.ZLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)50)), ((int)((byte)91)), ((int)((byte)137)));
            this.ZLabel1.Location = new System.Drawing.Point(259, 64);
            this.ZLabel1.Name = "ZLabel1";
            this.ZLabel1.Size = new System.Drawing.Size(32, 13);
            this.ZLabel1.TabIndex = 1004;
            this.ZLabel1.Text = "Tipo";
            this.ZLabel1.Traducir = true;
            // 
            // txtNumUp
            // 
            this.txtNumUp.Enabled = false;
            this.txtNumUp.Location = new System.Drawing.Point(527, 62);
            this.txtNumUp.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.txtNumUp.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtNumUp.Name = "txtNumUp";
            this.txtNumUp.Size = new System.Drawing.Size(47, 20);
            this.txtNumUp.TabIndex = 1005;
            this.txtNumUp.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // LstColumnas
            // 
            this.LstColumnas.ContextMenuStrip = this.MenuCampos;
            this.LstColumnas.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)50)), ((int)((byte)91)), ((int)((byte)137)));
            this.LstColumnas.FullRowSelect = true;
            this.LstColumnas.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LstColumnas.Location = new System.Drawing.Point(3, 4);
            this.LstColumnas.Name = "LstColumnas";
            this.LstColumnas.Size = new System.Drawing.Size(224, 131);
            this.LstColumnas.TabIndex = 1;
            this.LstColumnas.UseCompatibleStateImageBehavior = false;
            // 
            // MenuCampos
            // 
            this.MenuCampos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.EliminarToolStripMenuItem });
            this.MenuCampos.Name = "MenuCampos";
            this.MenuCampos.Size = new System.Drawing.Size(118, 26);
            this.MenuCampos.Text = "Eliminar";
            // 
            // EliminarToolStripMenuItem
            // 
            this.EliminarToolStripMenuItem.Name = "EliminarToolStripMenuItem";
            this.EliminarToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.EliminarToolStripMenuItem.Text = "Eliminar";
            // 
            // ZLabel2
            // 
            this.ZLabel2.AutoSize = true;
            this.ZLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ZLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            this.ZLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)50)), ((int)((byte)91)), ((int)((byte)137)));
            this.ZLabel2.Location = new System.Drawing.Point(485, 65);
            this.ZLabel2.Name = "ZLabel2";
            this.ZLabel2.Size = new System.Drawing.Size(38, 13);
            this.ZLabel2.TabIndex = 1007;
            this.ZLabel2.Text = "Estilo";
            this.ZLabel2.Traducir = true;
            // 
            // LstPaginas
            // 
            this.LstPaginas.ContextMenuStrip = this.MenuCampos;
            this.LstPaginas.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)50)), ((int)((byte)91)), ((int)((byte)137)));
            this.LstPaginas.FullRowSelect = true;
            this.LstPaginas.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LstPaginas.Location = new System.Drawing.Point(3, 3);
            this.LstPaginas.Name = "LstPaginas";
            this.LstPaginas.Size = new System.Drawing.Size(227, 132);
            this.LstPaginas.TabIndex = 1;
            this.LstPaginas.UseCompatibleStateImageBehavior = false;
            // 
            // LstFilas
            // 
            this.LstFilas.ContextMenuStrip = this.MenuCampos;
            this.LstFilas.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)50)), ((int)((byte)91)), ((int)((byte)137)));
            this.LstFilas.FullRowSelect = true;
            this.LstFilas.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LstFilas.Location = new System.Drawing.Point(3, 3);
            this.LstFilas.Name = "LstFilas";
            this.LstFilas.Size = new System.Drawing.Size(227, 230);
            this.LstFilas.TabIndex = 1;
            this.LstFilas.UseCompatibleStateImageBehavior = false;
            // 
            // LstDatos
            // 
            this.LstDatos.ContextMenuStrip = this.MenuCampos;
            this.LstDatos.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)50)), ((int)((byte)91)), ((int)((byte)137)));
            this.LstDatos.FullRowSelect = true;
            this.LstDatos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LstDatos.Location = new System.Drawing.Point(3, 3);
            this.LstDatos.Name = "LstDatos";
            this.LstDatos.Size = new System.Drawing.Size(224, 230);
            this.LstDatos.TabIndex = 1;
            this.LstDatos.UseCompatibleStateImageBehavior = false;
            // 
            // Panel1
            // 
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel1.Controls.Add(this.LstCampos);
            this.Panel1.Location = new System.Drawing.Point(10, 89);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(244, 404);
            this.Panel1.TabIndex = 1008;
            // 
            // Panel2
            // 
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel2.Controls.Add(this.LstPaginas);
            this.Panel2.Location = new System.Drawing.Point(8, 5);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(237, 142);
            this.Panel2.TabIndex = 4;
            // 
            // Panel3
            // 
            this.Panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel3.Controls.Add(this.LstColumnas);
            this.Panel3.Location = new System.Drawing.Point(246, 5);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(234, 142);
            this.Panel3.TabIndex = 5;
            // 
            // Panel4
            // 
            this.Panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel4.Controls.Add(this.LstFilas);
            this.Panel4.Location = new System.Drawing.Point(8, 153);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(236, 240);
            this.Panel4.TabIndex = 6;
            // 
            // Panel5
            // 
            this.Panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel5.Controls.Add(this.LstDatos);
            this.Panel5.Location = new System.Drawing.Point(245, 153);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(234, 240);
            this.Panel5.TabIndex = 7;
            // 
            // Panel6
            // 
            this.Panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel6.Controls.Add(this.Panel5);
            this.Panel6.Controls.Add(this.Panel2);
            this.Panel6.Controls.Add(this.Panel4);
            this.Panel6.Controls.Add(this.Panel3);
            this.Panel6.Location = new System.Drawing.Point(260, 89);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new System.Drawing.Size(486, 404);
            this.Panel6.TabIndex = 1009;
            // 
            // btnEjecutar
            // 
            this.btnEjecutar.Accion = "";
            this.btnEjecutar.AutoEllipsis = true;
            this.btnEjecutar.BackColor = System.Drawing.Color.FromArgb(((int)((byte)191)), ((int)((byte)205)), ((int)((byte)221)));
            this.btnEjecutar.Descripcion = "Aceptar";
            this.btnEjecutar.EjecutarGrupoEspecifico = "";
            this.btnEjecutar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)((byte)191)), ((int)((byte)205)), ((int)((byte)221)));
            this.btnEjecutar.FlatAppearance.BorderSize = 0;
            this.btnEjecutar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)((byte)191)), ((int)((byte)205)), ((int)((byte)221)));
            this.btnEjecutar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)((byte)191)), ((int)((byte)205)), ((int)((byte)221)));
            this.btnEjecutar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEjecutar.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)191)), ((int)((byte)205)), ((int)((byte)221)));
            this.btnEjecutar.Image = (System.Drawing.Image)resources.GetObject("btnEjecutar.Image");
            this.btnEjecutar.ImgDisabled = (System.Drawing.Image)resources.GetObject("btnEjecutar.ImgDisabled");
            this.btnEjecutar.ImgEnabled = (System.Drawing.Image)resources.GetObject("btnEjecutar.ImgEnabled");
            this.btnEjecutar.ImgHover = (System.Drawing.Image)resources.GetObject("btnEjecutar.ImgHover");
            this.btnEjecutar.Location = new System.Drawing.Point(662, 6);
            this.btnEjecutar.Margin = new System.Windows.Forms.Padding(0);
            this.btnEjecutar.MinimumSize = new System.Drawing.Size(35, 35);
            this.btnEjecutar.Name = "btnEjecutar";
            this.btnEjecutar.Size = new System.Drawing.Size(35, 36);
            this.btnEjecutar.TabIndex = 1020;
            this.btnEjecutar.Traducir = true;
            this.btnEjecutar.UseVisualStyleBackColor = false;
            // 
            // frmParamPivotTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BarraZVisible = true;
            this.ClientSize = new System.Drawing.Size(753, 506);
            this.Controls.Add(this.btnEjecutar);
            this.Controls.Add(this.Panel6);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.ZLabel2);
            this.Controls.Add(this.txtNumUp);
            this.Controls.Add(this.ZLabel1);
            this.Controls.Add(this.cmbTipo);
            this.Controls.Add(this.chkGraficoDinamico);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximumSize = new System.Drawing.Size(769, 544);
            this.MinimumSize = new System.Drawing.Size(769, 544);
            this.Name = "frmParamPivotTable";
            this.OcultarBarraMensajes = true;
            this.Text = "Zenrilin Excel";
            this.Titulo = "Diseño Tabla Dinámica";
            this.Controls.SetChildIndex(this.chkGraficoDinamico, 0);
            this.Controls.SetChildIndex(this.cmbTipo, 0);
            this.Controls.SetChildIndex(this.ZLabel1, 0);
            this.Controls.SetChildIndex(this.txtNumUp, 0);
            this.Controls.SetChildIndex(this.ZLabel2, 0);
            this.Controls.SetChildIndex(this.Panel1, 0);
            this.Controls.SetChildIndex(this.Panel6, 0);
            this.Controls.SetChildIndex(this.btnEjecutar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumUp)).EndInit();
            this.MenuCampos.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.Panel4.ResumeLayout(false);
            this.Panel5.ResumeLayout(false);
            this.Panel6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            // The fixed size follows the font scaling of the controls, as on Windows (Mono scales only the controls).
            this.MinimumSize = this.MaximumSize = this.Size;
        }

        /// <summary>
        /// Handler registration and InitializeComponent come first, so the property setters hook
        /// the drag and click events before any field is assigned. The received connection is
        /// stored in conexion.cn for the long-query branch of generar_TablaDinamica.
        /// </summary>
        public frmParamPivotTable(Microsoft.Office.Interop.Excel.Application excel, SqlConnection cn_recibida, string CadenaConexion, DataTable dt, string StringPT)
        {
            Load += frmParamPivotTable_Load;
            InitializeComponent();
            this.dt = dt;
            this.StringPT = StringPT;
            this.CadenaConexion = CadenaConexion;
            this.excel = excel;
            nombre_complemento = "";
            conexion.cn = cn_recibida;
        }

        /// <summary>
        /// Same as the first constructor, but the caller's suffix replaces the numbered sheet name.
        /// </summary>
        public frmParamPivotTable(Microsoft.Office.Interop.Excel.Application excel, SqlConnection cn_recibida, string CadenaConexion, DataTable dt, string StringPT, string nombre_complemento)
        {
            Load += frmParamPivotTable_Load;
            InitializeComponent();
            this.dt = dt;
            this.StringPT = StringPT;
            this.CadenaConexion = CadenaConexion;
            this.excel = excel;
            this.nombre_complemento = nombre_complemento;
            conexion.cn = cn_recibida;
        }

        /// <summary>
        /// Automatic mode. Assigning the caller's lists through the properties moves every handler
        /// onto them. The designer's lists stay in their panels but are no longer used. The
        /// caller's items are kept and read when Load calls generar_TablaDinamica.
        /// </summary>
        public frmParamPivotTable(Microsoft.Office.Interop.Excel.Application excel, SqlConnection cn_recibida, string CadenaConexion, DataTable dt, string StringPT, string nombre_complemento, ListView LstPaginas, ListView LstColumnas, ListView LstFilas, ListView LstDatos)
        {
            Load += frmParamPivotTable_Load;
            InitializeComponent();
            // Read in Load after the lists are set up. A false value makes Load build the pivot
            // and close the form without user input.
            mostrar_ventana = false;
            this.dt = dt;
            this.StringPT = StringPT;
            this.CadenaConexion = CadenaConexion;
            this.excel = excel;
            this.nombre_complemento = nombre_complemento;
            conexion.cn = cn_recibida;
            this.LstPaginas = LstPaginas;
            this.LstColumnas = LstColumnas;
            this.LstFilas = LstFilas;
            this.LstDatos = LstDatos;
        }

        #region "Funciones"
        /// <summary>
        /// Load still resets the columns of all five lists, including lists passed in by a caller,
        /// but it keeps their items. Setting SelectedIndex to 0 raises SelectedIndexChanged with "Normal",
        /// which disables the style number.
        /// </summary>
        private void frmParamPivotTable_Load(object sender, EventArgs e)
        {
            cmbTipo.Items.Add("Normal");
            cmbTipo.Items.Add("Reporte");
            cmbTipo.Items.Add("Tabla");
            cmbTipo.SelectedIndex = 0;

            // Resets the style number each time the form loads.
            txtNumUp.Value = 1;

            //===================== Campos ================
            ListView LstCampos1 = LstCampos;
            LstCampos1.View = View.Details;
            LstCampos1.AllowDrop = true;
            // Clearing first leaves exactly one header column, even on a caller's list that
            // already had columns.
            LstCampos1.Columns.Clear();
            LstCampos1.Columns.Add("Seleccionar campos para agregar al informe:", 300, HorizontalAlignment.Left);
            LstCampos1 = null;
            //===================== Campos ================

            //===================== Filtro de informe ================
            ListView LstPaginas1 = LstPaginas;
            LstPaginas1.View = View.Details;
            LstPaginas1.AllowDrop = true;
            LstPaginas1.Columns.Clear();
            LstPaginas1.Columns.Add("Filtro de informe", 220, HorizontalAlignment.Left);
            LstPaginas1 = null;
            //===================== Filtro de informe ================

            //===================== Etiquetas de columna ================
            ListView LstColumnas1 = LstColumnas;
            LstColumnas1.View = View.Details;
            LstColumnas1.AllowDrop = true;
            LstColumnas1.Columns.Clear();
            LstColumnas1.Columns.Add("Etiquetas de columna", 220, HorizontalAlignment.Left);
            LstColumnas1 = null;
            //===================== Etiquetas de columna ================

            //===================== Etiquetas de fila ================
            ListView LstFilas1 = LstFilas;
            LstFilas1.View = View.Details;
            LstFilas1.AllowDrop = true;
            LstFilas1.Columns.Clear();
            LstFilas1.Columns.Add("Etiquetas de fila", 220, HorizontalAlignment.Left);
            LstFilas1 = null;
            //===================== Etiquetas de fila ================

            //===================== Valores ================
            ListView LstDatos1 = LstDatos;
            LstDatos1.View = View.Details;
            LstDatos1.AllowDrop = true;
            LstDatos1.Columns.Clear();
            LstDatos1.Columns.Add("Valores", 220, HorizontalAlignment.Left);
            LstDatos1 = null;
            //===================== Valores ================

            int i;

            // Adds one item per DataTable column, in column order. Column names are unique within
            // a DataTable, so the field list has no duplicates.
            for (i = 0; i <= dt.Columns.Count - 1; i++)
            {
                LstCampos.Items.Add(dt.Columns[i].ColumnName);
            }

            tooltip_mostrar();
            // In automatic mode the build runs here. generar_TablaDinamica closes the form on both
            // success and error.
            if (!mostrar_ventana)
            {
                generar_TablaDinamica();
            }
        }

        private void LstCampos_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The drag carries the live SelectedItems collection. Every DragDrop handler reads
            // data back as that exact type. Copy matches the effect that DragEnter grants.
            LstCampos.DoDragDrop(LstCampos.SelectedItems, DragDropEffects.Copy);
        }

        private void LstPaginas_ItemDrag(object sender, ItemDragEventArgs e)
        {
            LstPaginas.DoDragDrop(LstPaginas.SelectedItems, DragDropEffects.Copy);
        }

        private void LstColumnas_ItemDrag(object sender, ItemDragEventArgs e)
        {
            LstColumnas.DoDragDrop(LstColumnas.SelectedItems, DragDropEffects.Copy);
        }

        private void LstFilas_ItemDrag(object sender, ItemDragEventArgs e)
        {
            LstFilas.DoDragDrop(LstFilas.SelectedItems, DragDropEffects.Copy);
        }

        private void LstDatos_ItemDrag(object sender, ItemDragEventArgs e)
        {
            LstDatos.DoDragDrop(LstDatos.SelectedItems, DragDropEffects.Copy);
        }

        private void LstCampos_DragDrop(object sender, DragEventArgs e)
        {
            // Dropping on the field list only calls Borra_General, so dragging a field back from
            // an area removes it from that area. Dragging within the field list changes nothing.
            ListView.SelectedListViewItemCollection sourceCollection = (ListView.SelectedListViewItemCollection)e.Data.GetData(typeof(ListView.SelectedListViewItemCollection));
            foreach (ListViewItem SourceItem in sourceCollection)
            {
                Borra_General(SourceItem.Text);
            }
        }

        private void LstPaginas_DragDrop(object sender, DragEventArgs e)
        {
            ListView.SelectedListViewItemCollection sourceCollection = (ListView.SelectedListViewItemCollection)e.Data.GetData(typeof(ListView.SelectedListViewItemCollection));
            foreach (ListViewItem SourceItem in sourceCollection)
            {
                // Removal runs before the add, so a dropped field ends up only here. Dropping a
                // field onto its own list moves it to the end: "Mes" in rows is removed, then
                // appended.
                Borra_General(SourceItem.Text);
                LstPaginas.Items.Add(SourceItem.Text);
            }
        }

        private void LstColumnas_DragDrop(object sender, DragEventArgs e)
        {
            ListView.SelectedListViewItemCollection sourceCollection = (ListView.SelectedListViewItemCollection)e.Data.GetData(typeof(ListView.SelectedListViewItemCollection));
            foreach (ListViewItem SourceItem in sourceCollection)
            {
                Borra_General(SourceItem.Text);
                LstColumnas.Items.Add(SourceItem.Text);
            }
        }

        private void LstFilas_DragDrop(object sender, DragEventArgs e)
        {
            ListView.SelectedListViewItemCollection sourceCollection = (ListView.SelectedListViewItemCollection)e.Data.GetData(typeof(ListView.SelectedListViewItemCollection));
            foreach (ListViewItem SourceItem in sourceCollection)
            {
                Borra_General(SourceItem.Text);
                LstFilas.Items.Add(SourceItem.Text);
            }
        }

        private void LstDatos_DragDrop(object sender, DragEventArgs e)
        {
            ListView.SelectedListViewItemCollection sourceCollection = (ListView.SelectedListViewItemCollection)e.Data.GetData(typeof(ListView.SelectedListViewItemCollection));
            foreach (ListViewItem SourceItem in sourceCollection)
            {
                Borra_General(SourceItem.Text);
                LstDatos.Items.Add(SourceItem.Text);
            }
        }

        private void LstCampos_DragEnter(object sender, DragEventArgs e)
        {
            // Grants Copy for any drag without checking its data format. The DragDrop handlers
            // then expect a SelectedListViewItemCollection.
            e.Effect = DragDropEffects.Copy;
        }

        private void LstPaginas_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void LstColumnas_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void LstFilas_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void LstDatos_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void LstPaginas_DoubleClick(object sender, EventArgs e)
        {
            // Removes the item that has focus, which after a double click is the item clicked.
            LstPaginas.Items.Remove(LstPaginas.FocusedItem);
        }

        private void LstColumnas_DoubleClick(object sender, EventArgs e)
        {
            LstColumnas.Items.Remove(LstColumnas.FocusedItem);
        }

        private void LstFilas_DoubleClick(object sender, EventArgs e)
        {
            LstFilas.Items.Remove(LstFilas.FocusedItem);
        }

        private void LstDatos_DoubleClick(object sender, EventArgs e)
        {
            LstDatos.Items.Remove(LstDatos.FocusedItem);
        }


        /// <summary>
        /// Scans the four area lists, never the field list. In each list it removes the first item
        /// whose text equals valor exactly (binary, case-sensitive compare). The break is needed
        /// because removal shifts later items down one index. Example: valor "Cliente" with
        /// "Cliente" in the filters list and nowhere else removes only that item, and the other
        /// three loops find no match.
        /// </summary>
        public void Borra_General(string valor)
        {
            int i;
            // Filtro de informe
            for (i = 0; i <= LstPaginas.Items.Count - 1; i++)
            {
                if (Operators.CompareString(LstPaginas.Items[i].Text, valor, false) == 0)
                {
                    LstPaginas.Items[i].Remove();
                    break;
                }
            }

            // Etiquetas de columna
            for (i = 0; i <= LstColumnas.Items.Count - 1; i++)
            {
                if (Operators.CompareString(LstColumnas.Items[i].Text, valor, false) == 0)
                {
                    LstColumnas.Items[i].Remove();
                    break;
                }
            }

            // Etiquetas de fila
            for (i = 0; i <= LstFilas.Items.Count - 1; i++)
            {
                if (Operators.CompareString(LstFilas.Items[i].Text, valor, false) == 0)
                {
                    LstFilas.Items[i].Remove();
                    break;
                }
            }

            // Valores
            for (i = 0; i <= LstDatos.Items.Count - 1; i++)
            {
                if (Operators.CompareString(LstDatos.Items[i].Text, valor, false) == 0)
                {
                    LstDatos.Items[i].Remove();
                    break;
                }
            }
        }

        private void tooltip_mostrar()
        {
            // Same hint for all four area lists, matching the two ways to delete: double click, or
            // the context menu.
            string mostrar_mensaje = "Doble Click o Botón Derecho elimina Item";
            // Values are milliseconds: visible 5 s, first shown after 1 s, 0.5 s between controls.
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 500;
            // Force the ToolTip text to be displayed whether or not the form is active.
            toolTip1.ShowAlways = true;

            toolTip1.SetToolTip(this.LstPaginas, mostrar_mensaje);
            toolTip1.SetToolTip(this.LstColumnas, mostrar_mensaje);
            toolTip1.SetToolTip(this.LstFilas, mostrar_mensaje);
            toolTip1.SetToolTip(this.LstDatos, mostrar_mensaje);
            toolTip1.SetToolTip(this.LstCampos, "Arrastre los campos deseados a una de las cuatro áreas");
        }

        private void EliminarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the list recorded by the Click handlers rather than the menu's source control.
            // The item removed is that list's focused item.
            switch (switchListado)
            {
                case 1:
                    {
                        LstPaginas.Items.Remove(LstPaginas.FocusedItem);
                        break;
                    }

                case 2:
                    {
                        LstColumnas.Items.Remove(LstColumnas.FocusedItem);
                        break;
                    }

                case 3:
                    {
                        LstFilas.Items.Remove(LstFilas.FocusedItem);
                        break;
                    }

                case 4:
                    {
                        LstDatos.Items.Remove(LstDatos.FocusedItem);
                        break;
                    }
            }
        }

        //controlo el evento Click en los cuatro ListView para saber donde dí click
        private void LstPaginas_Click(object sender, EventArgs e)
        {
            // Click handlers only record the list so that a later Eliminar knows where to delete.
            switchListado = 1;
        }

        private void LstColumnas_Click(object sender, EventArgs e)
        {
            switchListado = 2;
        }

        private void LstFilas_Click(object sender, EventArgs e)
        {
            switchListado = 3;
        }

        private void LstDatos_Click(object sender, EventArgs e)
        {
            switchListado = 4;
        }
        #endregion

        #region "Pivot antiguo"

        private void btnEjecutar_Click(object sender, EventArgs e)
        {
            generar_TablaDinamica();
        }

        /// <summary>
        /// Runs in order: name the sheet, create and select it, choose the data source, create the
        /// cache and table, place the fields, apply the format and optional chart, close. Any
        /// exception in the outer try closes the form and shows the message, so a half-built sheet
        /// can remain in the workbook.
        /// </summary>
        private void generar_TablaDinamica()
        {
            string[] valores = new string[3];
            int i, correlativo, incremental;
            string NombrePivot;
            Microsoft.Office.Interop.Excel.Range AA;
            string sqlpivot;
            // Read before the check that adds a workbook, and used only to count sheets for the
            // numbering.
            Microsoft.Office.Interop.Excel.Workbook libro_activo = excel.ActiveWorkbook;
            string CadenaCone;
            var pivotCache = default(Microsoft.Office.Interop.Excel.PivotCache);
            var pivotTable = default(Microsoft.Office.Interop.Excel.PivotTable);
            var pivotTables = default(Microsoft.Office.Interop.Excel.PivotTables);
            var hoja_activa = default(Microsoft.Office.Interop.Excel.Worksheet);
            try
            {
                // Counts sheets whose name starts with the 11 characters "Pivot Table". With
                // sheets "Hoja1", "Pivot Table 1" and "Pivot Table 2", correlativo goes from 1 to
                // 3 and the new name is "Pivot Table 3". checked raises an OverflowException
                // instead of wrapping.
                correlativo = 1;
                int loopTo = libro_activo.Worksheets.Count;
                for (i = 1; i <= loopTo; i++)
                {
                    if (Operators.CompareString(Microsoft.VisualBasic.Strings.Mid(Conversions.ToString(NewLateBinding.LateGet(excel.Application.Worksheets[i], null, "name", new object[] { }, null, null, null)), 1, 11), "Pivot Table", false) == 0)
                        correlativo = checked(correlativo + 1);
                }
                if (Operators.CompareString(nombre_complemento, "", false) == 0)
                {
                    NombrePivot = "Pivot Table " + Conversions.ToString(correlativo);
                }
                else
                {
                    NombrePivot = "Pivot Table " + nombre_complemento;
                }

                // Makes sure a workbook exists before sheets are added to it.
                if (excel.Application.Workbooks.Count <= 0)
                {
                    excel.Application.Workbooks.Add();
                }

                // Adds a sheet and moves it after the current last sheet, so the new sheet is the
                // one at index Count. The next calls rename and select it by that index.
                NewLateBinding.LateCall(excel.Application.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing), null, "Move", new[] { excel.Application.Worksheets[excel.Application.Worksheets.Count] }, new[] { "after" }, null, null, true);
                NewLateBinding.LateSetComplex(excel.Application.Worksheets[excel.Application.Worksheets.Count], null, "name", new object[] { NombrePivot }, null, null, false, true);
                NewLateBinding.LateCall(excel.Application.Worksheets[excel.Application.Worksheets.Count], null, "Select", new object[] { }, null, null, null, true);
                // Selecting and activating B3 makes it the ActiveCell, which pivotTables.Add uses
                // below as the table's top-left corner.
                AA = (Microsoft.Office.Interop.Excel.Range)NewLateBinding.LateGet(excel.Application.Worksheets[excel.Application.Worksheets.Count], null, "Range", new[] { "B3" }, null, null, null);
                AA.Select();
                AA.Activate();
                // guardo cadena x SP_SentenciaPivotTable
                sqlpivot = "";
                if (Strings.Len(StringPT) > 254) // Guarda el número máximo de caracteres en el servidor.
                {
                    // Single quotes are doubled so the query survives inside the T-SQL literal: a
                    // filter a='x' is sent as a=''x''. The 'I' call stores the text and returns a
                    // row with consecutivo.
                    StringPT = sqlpivot + "SP_SentenciaPivotTable 'I', 1 , '" + Strings.Replace(StringPT, "'", "''") + @"'";
                    dt = conexion.getDataTable(StringPT);
                    if (dt.Rows.Count > 0)
                    {
                        // Number under which the statement was stored. The 'E' call below fetches
                        // data by that number, so the pivot cache keeps a short command.
                        incremental = Conversions.ToInteger(dt.Rows[0]["consecutivo"]);
                    }
                    else
                    {
                        // No row back means the statement was not stored. The method returns early
                        // and the form stays open, unlike the exception path.
                        Interaction.MsgBox(string.Format("Verifique el proceso: {0},{1}Información técnica: {2}", "Tabla dinámica", Microsoft.VisualBasic.Constants.vbCr, "Error de conexión."), Microsoft.VisualBasic.MsgBoxStyle.Critical, "ZENRILIN-EXCEL");
                        return;
                    }
                    // llamo el procedimiento para extraer data.
                    StringPT = sqlpivot + "SP_SentenciaPivotTable 'E', " + Conversions.ToString(incremental);
                }

                CadenaCone = CadenaConexion;
                // The OLE DB provider prefix plus the caller's connection string gives the
                // external connection that Excel's pivot cache needs.
                CadenaCone = "OLEDB;Provider=SQLOLEDB.1;Persist Security Info=True;" + CadenaCone;
                // An external cache runs CommandText against Connection itself. The form's
                // DataTable is not the data source. The field names in the lists must match the
                // columns this query returns.
                pivotCache = excel.Application.ActiveWorkbook.PivotCaches().Add(Microsoft.Office.Interop.Excel.XlPivotTableSourceType.xlExternal);
                pivotCache.Connection = CadenaCone;
                pivotCache.MaintainConnection = true;
                pivotCache.CommandText = StringPT;
                pivotCache.CommandType = Microsoft.Office.Interop.Excel.XlCmdType.xlCmdSql;
                hoja_activa = (Microsoft.Office.Interop.Excel.Worksheet)excel.Application.ActiveSheet;
                pivotTables = (Microsoft.Office.Interop.Excel.PivotTables)hoja_activa.PivotTables();
                // Created on the new active sheet at B3 under NombrePivot. The formatting calls
                // below look the table up by this name.
                pivotTable = pivotTables.Add(pivotCache, excel.Application.ActiveCell, NombrePivot);
                // Sets the grid display flag, banded rows and the light built-in table style
                // before fields are placed.
                pivotTable.SmallGrid = false;
                pivotTable.ShowTableStyleRowStripes = true;
                pivotTable.TableStyle2 = "PivotStyleLight2";
                Microsoft.Office.Interop.Excel.PivotTable pt;
                pt = pivotTable;
                // Each filter-list item's Orientation is set through late binding on the
                // PivotField with that name. A name missing from the query result throws and ends
                // in the outer catch.
                int loopTo1 = LstPaginas.Items.Count - 1;
                for (i = 0; i <= loopTo1; i++)
                    NewLateBinding.LateSetComplex(pt.PivotFields(LstPaginas.Items[i].Text), null, "Orientation", new object[] { Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlPageField }, null, null, false, true);
                int loopTo2 = LstColumnas.Items.Count - 1;
                for (i = 0; i <= loopTo2; i++)
                    NewLateBinding.LateSetComplex(pt.PivotFields(LstColumnas.Items[i].Text), null, "Orientation", new object[] { Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlColumnField }, null, null, false, true);
                // Alerts are turned off only while row and value fields are placed. The reset in
                // the finally block runs even if placing a field throws.
                excel.Application.DisplayAlerts = false;
                try
                {
                // Row and value fields are placed in list order, so list order sets nesting order.
                // For example, rows "Region" then "Mes" nest months under regions.
                int loopTo3 = LstFilas.Items.Count - 1;

                for (i = 0; i <= loopTo3; i++)
                    NewLateBinding.LateSetComplex(pt.PivotFields(LstFilas.Items[i].Text), null, "Orientation", new object[] { Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlRowField }, null, null, false, true);
                int loopTo4 = LstDatos.Items.Count - 1;
                for (i = 0; i <= loopTo4; i++)
                    NewLateBinding.LateSetComplex(pt.PivotFields(LstDatos.Items[i].Text), null, "Orientation", new object[] { Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlDataField }, null, null, false, true);
                }
                finally
                {
                    excel.Application.DisplayAlerts = true;
                }
                pt = null;
                try
                {
                    // Moves the Values field into the column area. This step can fail, for example
                    // when no value fields were placed. The exception is ignored so the table is
                    // still formatted and kept.
                    pivotTable.DataPivotField.Orientation = Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlColumnField;
                }
                catch (Exception ex)
                {
                }

                // No necesario chequear.

                // estilo y disenio de tabla
                string selIndex = cmbTipo.Text;
                // "Normal" clears any AutoFormat (xlPTNone) and ignores the style number.
                // PivotSelect over data and labels comes before Format in every branch.
                if (Operators.CompareString(selIndex, "Normal", false) == 0)
                {
                    NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                    NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlPTNone }, null, null, null, true);
                }
                else if (Operators.CompareString(selIndex, "Reporte", false) == 0)
                {
                    // txtNumUp is limited to 1–10, so one of the ten branches always matches. A
                    // value of 7 applies xlReport7.
                    decimal diseno = txtNumUp.Value;
                    if (Decimal.Compare(diseno, 1m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlReport1 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(diseno, 2m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlReport2 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(diseno, 3m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlReport3 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(diseno, 4m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlReport4 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(diseno, 5m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlReport5 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(diseno, 6m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlReport6 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(diseno, 7m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlReport7 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(diseno, 8m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlReport8 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(diseno, 9m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlReport9 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(diseno, 10m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlReport10 }, null, null, null, true);
                    }
                }
                else if (Operators.CompareString(selIndex, "Tabla", false) == 0)
                {
                    // Same mapping as Reporte but to the xlTable series. Tabla with 2 applies
                    // xlTable2.
                    decimal disenoT = txtNumUp.Value;
                    if (Decimal.Compare(disenoT, 1m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlTable1 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(disenoT, 2m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlTable2 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(disenoT, 3m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlTable3 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(disenoT, 4m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlTable4 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(disenoT, 5m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlTable5 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(disenoT, 6m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlTable6 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(disenoT, 7m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlTable7 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(disenoT, 8m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlTable8 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(disenoT, 9m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlTable9 }, null, null, null, true);
                    }
                    else if (Decimal.Compare(disenoT, 10m) == 0)
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                        NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlTable10 }, null, null, null, true);
                    }
                }
                else if (Operators.CompareString(selIndex, "Clásico", false) == 0)
                {
                    // A text of "Clásico" gets the classic layout with no style number. The
                    // combo's TextChanged handler disables txtNumUp for this text too.
                    NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "PivotSelect", new object[] { "", Microsoft.Office.Interop.Excel.XlPTSelectionMode.xlDataAndLabel }, null, null, null, true);
                    NewLateBinding.LateCall(NewLateBinding.LateGet(excel.Application.ActiveSheet, null, "PivotTables", new[] { NombrePivot }, null, null, new[] { true }), null, "Format", new object[] { Microsoft.Office.Interop.Excel.XlPivotFormatType.xlPTClassic }, null, null, null, true);
                }

                // Crear Griaf Dinámico
                if (chkGraficoDinamico.Checked)
                {
                    // Added after formatting, while the pivot sheet is active. It is moved to its
                    // own sheet, which becomes the active sheet and is then renamed to "Gráfico "
                    // plus the suffix.
                    excel.Application.Charts.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    excel.Application.ActiveChart.Location(Microsoft.Office.Interop.Excel.XlChartLocation.xlLocationAsNewSheet, Type.Missing);
                    NewLateBinding.LateSetComplex(excel.Application.ActiveSheet, null, "name", new object[] { "Gráfico " + nombre_complemento }, null, null, false, true);
                }

                // ConfirmarAlSalir is set to false before Close here and in the catch block, so
                // both endings close the form the same way.
                ConfirmarAlSalir = false;
                this.Close();
            }
            catch (Exception ex)
            {
                ConfirmarAlSalir = false;
                this.Close();
                // Shown after the form has closed, with the exception text as technical detail.
                Interaction.MsgBox(string.Format("Verifique el proceso: {0},{1}Información técnica: {2}", "Generando Pivot", Microsoft.VisualBasic.Constants.vbCr, ex.Message), Microsoft.VisualBasic.MsgBoxStyle.Critical, "ZENRILIN-EXCEL");
            }
        }

        /// <summary>
        /// Fires for both TextChanged and SelectedIndexChanged, so it may run twice per change.
        /// That is harmless because it only sets Enabled. The style number is enabled only for
        /// Reporte and Tabla. Any other text leaves it unchanged.
        /// </summary>
        private void cmbTipo_TextChanged(object sender, EventArgs e)
        {
            string selIndex = cmbTipo.Text;
            if (Operators.CompareString(selIndex, "Normal", false) == 0)
            {
                txtNumUp.Enabled = false;
            }
            else if (Operators.CompareString(selIndex, "Reporte", false) == 0)
            {
                txtNumUp.Enabled = true;
            }
            else if (Operators.CompareString(selIndex, "Tabla", false) == 0)
            {
                txtNumUp.Enabled = true;
            }
            else if (Operators.CompareString(selIndex, "Clásico", false) == 0)
            {
                txtNumUp.Enabled = false;
            }
        }
        #endregion

    }
}
