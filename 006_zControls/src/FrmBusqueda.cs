/*
 * Runs a search dialog backed by one shared ClsBusqueda instance. At Load it runs a parameter
 * stored procedure and fills a field list and four combos from the first five result tables. It
 * then optionally runs a first search at once. Each later search copies the on-screen criteria
 * into the same instance and runs a second stored procedure, and the first table of its result
 * fills the grid. Double-clicking a row stores that row's cells in the public fields valores and
 * varAuxiliar and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
namespace zControls
{
    public class FrmBusqueda : Form
    {
        /// <summary>
        /// Set by a search click so that the next MouseLeave keeps the disabled image; that
        /// MouseLeave then resets it to false.
        /// </summary>
        protected bool clicked = false;
        protected Image mImgEnabled;
        protected Image mImgMouseOver;
        protected Image mImgDisabled;
        /// <summary>
        /// Filled only by a grid double-click and cleared before each pick; the key is the column
        /// header text and the value is the cell text.
        /// </summary>
        public Dictionary<string, string> valores = new Dictionary<string, string>();
        /// <summary>
        /// Text of the first cell of the picked row.
        /// </summary>
        public string varAuxiliar;
        /// <summary>
        /// When true, Load runs a search right after the lists are filled, using the default
        /// criteria and the Top of 1000.
        /// </summary>
        public bool busquedaAutomatica;
        /// <summary>
        /// When true, every close path asks the user first: Escape, the grid pick and the window
        /// close.
        /// </summary>
        public bool confirmarAlSalir = false;
        /// <summary>
        /// Passed to oBuscar.FiltroAdicional unchanged on every search.
        /// </summary>
        public string filtroAdicional;
        /// <summary>
        /// An empty value keeps ZeusFW_Ejecutar_Busqueda; any non-empty name replaces it.
        /// </summary>
        public string spAlterno_EjecutarBusqueda = string.Empty;
        /// <summary>
        /// An empty value keeps ZeusFW_BusquedaParametros; any non-empty name replaces it.
        /// </summary>
        public string spAlterno_CargarParametros = string.Empty;
        private string mCadenaConexion;
        private string mBuscador;
        /// <summary>
        /// Shared by the parameter load and every search; each call replaces dResultado, so its
        /// tables are bound right after the call.
        /// </summary>
        private ClsBusqueda oBuscar = new ClsBusqueda();
        private System.ComponentModel.IContainer components = null;
        private Button BtnBuscar;
        private TextBox textBox3;
        private ComboBox comboBox4;
        private ComboBox comboBox5;
        private TextBox textBox2;
        private ComboBox comboBox3;
        private ComboBox comboBox2;
        private DataGridView dataGridView1;
        private Label label4;
        private zText textBox1;
        private zList zList1;
        private zNumericUpDown zNumericUpDown1;
        private zLabel zLabel1;
        private zLabel zLabel2;
        private zLabel zLabel3;
        private zLabel zLabel4;
        private zLabel zLabel5;
        private zCheckBox zCheckBox1;
        private Panel panel1;
        private Panel panel2;
        private zPictureBox zPictureBox1;
        private zLabel lblTitulo;
        private zbSalir zbSalir1;
        private Panel panel3;
        private Panel panel4;
        public string CadenaConexion
        {
            get { return mCadenaConexion; }
            set { mCadenaConexion = value; }
        }
        public string Buscador
        {
            get { return mBuscador; }
            set { mBuscador = value; }
        }
        public FrmBusqueda()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Needs at least five result tables, and each of tables 1 to 4 needs two columns: column 0
        /// becomes the value and column 1 the display text. Any exception shows a warning, and
        /// every binding after the failing line is skipped.
        /// </summary>
        private void llenarcombospropiedades()
        {
            try
            {
                var spCargarParametros = string.IsNullOrEmpty(spAlterno_CargarParametros) ? "ZeusFW_BusquedaParametros" : spAlterno_CargarParametros;
                oBuscar.Busqueda = mBuscador;
                oBuscar.ejecutarOperacionSQL(spCargarParametros, "Consultarparametros");
                zList1.DataSource = oBuscar.dResultado.Tables[0];
                comboBox3.DataSource = oBuscar.dResultado.Tables[1];
                comboBox4.DataSource = oBuscar.dResultado.Tables[2];
                comboBox2.DataSource = oBuscar.dResultado.Tables[3];
                comboBox5.DataSource = oBuscar.dResultado.Tables[4];
                zList1.ValueMember = "ds_parametro";
                zList1.DisplayMember = "ds_nombre";
                // Mono leaves a bound list without selection; the search then ignores the typed
                // value. The first field is selected, as .NET does on binding.
                if (zList1.Items.Count > 0) zList1.SelectedIndex = 0;
                comboBox3.DisplayMember = oBuscar.dResultado.Tables[1].Columns[1].ToString();
                comboBox3.ValueMember = oBuscar.dResultado.Tables[1].Columns[0].ToString();
                comboBox4.DisplayMember = oBuscar.dResultado.Tables[2].Columns[1].ToString();
                comboBox4.ValueMember = oBuscar.dResultado.Tables[2].Columns[0].ToString();
                comboBox2.DisplayMember = oBuscar.dResultado.Tables[3].Columns[1].ToString();
                comboBox2.ValueMember = oBuscar.dResultado.Tables[3].Columns[0].ToString();
                comboBox5.DisplayMember = oBuscar.dResultado.Tables[4].Columns[1].ToString();
                comboBox5.ValueMember = oBuscar.dResultado.Tables[4].Columns[0].ToString();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void ConfigurarImagenBtnBuscar()
        {
            BtnBuscar.Image = Properties.Resources.grande_buscar_01;
            mImgEnabled = Properties.Resources.grande_buscar_01;
            mImgMouseOver = Properties.Resources.grande_buscar_02;
            mImgDisabled = Properties.Resources.grande_buscar_03;
        }
        /// <summary>
        /// Must run before aplicarBusqueda, since the search reads only what is copied here.
        /// </summary>
        private void obtenerValores()
        {
            // Top row count, from 1000 by default up to 1,000,000,000.
            oBuscar.top = zNumericUpDown1.Value;
            oBuscar.Busqueda = mBuscador;
            oBuscar.Parametro1 = zList1.obtenerValorItem(zList1.SelectedItem, zList1.SelectedIndex);
            // SelectedValue is read even when the extra conditions are hidden; a combo with no
            // selection sends an empty value.
            oBuscar.Parametro2 = Convert.ToString(comboBox3.SelectedValue);
            oBuscar.Parametro3 = Convert.ToString(comboBox4.SelectedValue);
            // The operators send the displayed text, while the fields above send SelectedValue.
            oBuscar.Operador1 = comboBox2.Text;
            oBuscar.Operador2 = comboBox5.Text;
            oBuscar.ValorParametro1 = textBox1.Text;
            oBuscar.ValorParametro2 = textBox2.Text;
            oBuscar.ValorParametro3 = textBox3.Text;
            oBuscar.FiltroAdicional = filtroAdicional;
        }
        /// <summary>
        /// On failure a warning is shown and the grid keeps its previous rows.
        /// </summary>
        private void aplicarBusqueda()
        {
            try
            {
                var spEjecutarBusqueda = string.IsNullOrEmpty(spAlterno_EjecutarBusqueda) ? "ZeusFW_Ejecutar_Busqueda" : spAlterno_EjecutarBusqueda;
                oBuscar.ejecutarOperacionSQL(spEjecutarBusqueda, "Procesarconsulta");
                dataGridView1.DataSource = oBuscar.dResultado.Tables[0];
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Also reached by Enter in any of the three value boxes. The order is: show the disabled
        /// image, set the flag, reset, collect the criteria, search.
        /// </summary>
        private void BtnBuscar_Click(object sender, EventArgs e)
        {
            BtnBuscar.Image = mImgDisabled;
            clicked = true;
            oBuscar.reset();
            obtenerValores();
            aplicarBusqueda();
        }
        /// <summary>
        /// For mouse input, only a hit on a cell picks a row; a double-click on a header or an
        /// empty area returns with valores untouched.
        /// </summary>
        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            MouseEventArgs raton = e as MouseEventArgs;
            if (raton != null && dataGridView1.HitTest(raton.X, raton.Y).Type != DataGridViewHitTestType.Cell)
                return;
            // Cleared before the row check, so a double-click with no current row leaves valores
            // empty and the form open.
            valores.Clear();
            if (dataGridView1.CurrentRow != null)
            {
                varAuxiliar = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                foreach (DataGridViewCell cell in dataGridView1.CurrentRow.Cells)
                {
                    valores.Add(cell.OwningColumn.HeaderText.ToString(), cell.Value.ToString());
                }
                this.Close();
            }
        }
        private void BtnBuscar_MouseEnter(object sender, EventArgs e)
        {
            BtnBuscar.Image = mImgMouseOver;
        }
        /// <summary>
        /// Example: a click shows the disabled image and sets clicked. Leaving keeps the disabled
        /// image and clears the flag, so the next enter shows the hover image and the next leave
        /// shows the enabled one.
        /// </summary>
        private void BtnBuscar_MouseLeave(object sender, EventArgs e)
        {
            if (clicked)
                BtnBuscar.Image = mImgDisabled;
            else
                BtnBuscar.Image = mImgEnabled;
            clicked = false;
        }
        /// <summary>
        /// Any change of Top reruns the search with all current criteria. The designer sets Value
        /// to 1000 before it attaches this handler, so building the form runs no search.
        /// </summary>
        private void zNumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            oBuscar.reset();
            obtenerValores();
            aplicarBusqueda();
        }
        /// <summary>
        /// The automatic search here skips oBuscar.reset, which the button path calls.
        /// </summary>
        private void FrmBusqueda_Load(object sender, EventArgs e)
        {
            //Centralizar formulario.
            CenterToScreen();

            //Configurar la imagen que llevará el boton de búsqueda.
            ConfigurarImagenBtnBuscar();
            //Llenar las propiedades de los combos
            llenarcombospropiedades();
            if (busquedaAutomatica)
            {
                obtenerValores();
                aplicarBusqueda();
            }

            // Focus starts on the main value box, so typing and pressing Enter searches at once.
            textBox1.Select();
        }
        /// <summary>
        /// Checking moves the grid down 70 pixels and shrinks it by 50; unchecking does the
        /// reverse. Example: 517x324 at y 206 becomes 517x274 at (10, 276). Unchecking also returns
        /// the four combos to index 0 and empties the boxes, and those values are still sent on
        /// later searches.
        /// </summary>
        private void zCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            int w50 = dataGridView1.Size.Width;
            int h50 = dataGridView1.Size.Height;
            if (zCheckBox1.Checked)
            {
                zLabel3.Visible = true;
                zLabel4.Visible = true;
                zLabel5.Visible = true;
                comboBox2.Visible = true;
                comboBox3.Visible = true;
                textBox2.Visible = true;
                comboBox5.Visible = true;
                comboBox4.Visible = true;
                textBox3.Visible = true;
                dataGridView1.Location = new Point(10, 276);
                dataGridView1.Size = new Size(w50, h50 - 50);
                dataGridView1.Refresh();
            }
            else
            {
                zLabel3.Visible = false;
                zLabel4.Visible = false;
                zLabel5.Visible = false;
                comboBox2.SelectedIndex = 0;
                comboBox3.SelectedIndex = 0;
                textBox2.Clear();
                comboBox5.SelectedIndex = 0;
                comboBox4.SelectedIndex = 0;
                textBox3.Clear();
                comboBox2.Visible = false;
                comboBox3.Visible = false;
                textBox2.Visible = false;
                comboBox5.Visible = false;
                comboBox4.Visible = false;
                textBox3.Visible = false;
                dataGridView1.Location = new Point(10, 206);
                dataGridView1.Size = new Size(w50, h50 + 50);
                dataGridView1.Refresh();
            }
        }
        /// <summary>
        /// Enter runs the same search as the button; textBox2 and textBox3 do the same.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                BtnBuscar_Click(sender, e);
            }
        }
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                BtnBuscar_Click(sender, e);
            }
        }
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                BtnBuscar_Click(sender, e);
            }
        }
        /// <summary>
        /// The question and title text come from Aplicacion.obtenerTraduccion; answering No cancels
        /// the close.
        /// </summary>
        private void FrmBusqueda_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (confirmarAlSalir)
            {
                if (MessageBox.Show(Aplicacion.obtenerTraduccion("PreguntaSalir"), Aplicacion.obtenerTraduccion("Salir"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Key value 27 is Escape. KeyPreview is on, so the form gets it even while a child control
        /// has focus.
        /// </summary>
        private void FrmBusqueda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The extra condition controls start hidden, and the two operator combos are preloaded
        /// with Y and O. AutoValidate is disabled and the form stays on top.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloEncabezado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCelda = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloFilas = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBusqueda));
            this.textBox3 = new TextBox();
            this.comboBox4 = new ComboBox();
            this.comboBox5 = new ComboBox();
            this.textBox2 = new TextBox();
            this.comboBox3 = new ComboBox();
            this.comboBox2 = new ComboBox();
            this.dataGridView1 = new DataGridView();
            this.label4 = new Label();
            this.BtnBuscar = new Button();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.zPictureBox1 = new zPictureBox();
            this.lblTitulo = new zLabel();
            this.zbSalir1 = new zbSalir();
            this.panel3 = new Panel();
            this.zNumericUpDown1 = new zNumericUpDown();
            this.panel4 = new Panel();
            this.zCheckBox1 = new zCheckBox();
            this.zLabel2 = new zLabel();
            this.zLabel1 = new zLabel();
            this.textBox1 = new zText();
            this.zList1 = new zList();
            this.zLabel5 = new zLabel();
            this.zLabel4 = new zLabel();
            this.zLabel3 = new zLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zPictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zNumericUpDown1)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox3
            // 
            this.textBox3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox3.Location = new Point(288, 248);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(238, 20);
            this.textBox3.TabIndex = 9;
            this.textBox3.Visible = false;
            this.textBox3.KeyDown += new KeyEventHandler(this.textBox3_KeyDown);
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new Point(111, 249);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new Size(168, 21);
            this.comboBox4.TabIndex = 8;
            this.comboBox4.Visible = false;
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] { "Y", "O" });
            this.comboBox5.Location = new Point(9, 249);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new Size(96, 21);
            this.comboBox5.TabIndex = 7;
            this.comboBox5.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox2.Location = new Point(288, 222);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(238, 20);
            this.textBox2.TabIndex = 6;
            this.textBox2.Visible = false;
            this.textBox2.KeyDown += new KeyEventHandler(this.textBox2_KeyDown);
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new Point(111, 222);
            this.comboBox3.Margin = new Padding(5);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(168, 21);
            this.comboBox3.TabIndex = 5;
            this.comboBox3.Visible = false;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] { "Y", "O" });
            this.comboBox2.Location = new Point(9, 222);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(96, 21);
            this.comboBox2.TabIndex = 4;
            this.comboBox2.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = Color.FromArgb(189, 207, 222);
            estiloEncabezado.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezado.BackColor = SystemColors.Control;
            estiloEncabezado.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezado.ForeColor = Color.FromArgb(50, 91, 137);
            estiloEncabezado.SelectionBackColor = Color.FromArgb(50, 91, 137);
            estiloEncabezado.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezado.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = estiloEncabezado;
            estiloCelda.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCelda.BackColor = SystemColors.Window;
            estiloCelda.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCelda.ForeColor = Color.FromArgb(50, 91, 137);
            estiloCelda.SelectionBackColor = Color.FromArgb(50, 91, 137);
            estiloCelda.SelectionForeColor = SystemColors.HighlightText;
            estiloCelda.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = estiloCelda;
            this.dataGridView1.GridColor = Color.FromArgb(189, 207, 222);
            this.dataGridView1.Location = new Point(9, 206);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            estiloFilas.Alignment = DataGridViewContentAlignment.TopLeft;
            estiloFilas.ForeColor = Color.FromArgb(50, 91, 137);
            estiloFilas.SelectionBackColor = Color.FromArgb(50, 91, 137);
            this.dataGridView1.RowsDefaultCellStyle = estiloFilas;
            this.dataGridView1.Size = new Size(517, 324);
            this.dataGridView1.TabIndex = 11;
            this.dataGridView1.DoubleClick += new EventHandler(this.dataGridView1_DoubleClick);
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.FromArgb(230, 235, 239);
            this.label4.ForeColor = Color.FromArgb(50, 80, 107);
            this.label4.Location = new Point(3, 4);
            this.label4.Name = "label4";
            this.label4.Size = new Size(26, 13);
            this.label4.TabIndex = 61;
            this.label4.Text = "Top";
            // 
            // BtnBuscar
            // 
            this.BtnBuscar.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BtnBuscar.BackColor = Color.FromArgb(189, 207, 222);
            this.BtnBuscar.Cursor = Cursors.Hand;
            this.BtnBuscar.Dock = DockStyle.Right;
            this.BtnBuscar.FlatAppearance.BorderColor = Color.FromArgb(191, 205, 221);
            this.BtnBuscar.FlatAppearance.BorderSize = 0;
            this.BtnBuscar.FlatAppearance.MouseOverBackColor = Color.FromArgb(191, 205, 221);
            this.BtnBuscar.FlatStyle = FlatStyle.Flat;
            this.BtnBuscar.ForeColor = Color.FromArgb(189, 207, 222);
            this.BtnBuscar.Image = Properties.Resources.grande_buscar_01;
            this.BtnBuscar.Location = new Point(450, 1);
            this.BtnBuscar.Name = "BtnBuscar";
            this.BtnBuscar.RightToLeft = RightToLeft.Yes;
            this.BtnBuscar.Size = new Size(36, 45);
            this.BtnBuscar.TabIndex = 10;
            this.BtnBuscar.UseVisualStyleBackColor = false;
            this.BtnBuscar.Click += new EventHandler(this.BtnBuscar_Click);
            this.BtnBuscar.MouseEnter += new EventHandler(this.BtnBuscar_MouseEnter);
            this.BtnBuscar.MouseLeave += new EventHandler(this.BtnBuscar_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(52, 91, 137);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(1);
            this.panel1.Size = new Size(542, 49);
            this.panel1.TabIndex = 73;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(191, 205, 221);
            this.panel2.Controls.Add(this.zPictureBox1);
            this.panel2.Controls.Add(this.BtnBuscar);
            this.panel2.Controls.Add(this.lblTitulo);
            this.panel2.Controls.Add(this.zbSalir1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(1, 1);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(1);
            this.panel2.Size = new Size(540, 47);
            this.panel2.TabIndex = 74;
            // 
            // zPictureBox1
            // 
            this.zPictureBox1.BackColor = Color.Transparent;
            this.zPictureBox1.CargarImagenConDobleClic = false;
            this.zPictureBox1.Image = Properties.Resources.ZEUS1;
            this.zPictureBox1.Location = new Point(17, 9);
            this.zPictureBox1.Name = "zPictureBox1";
            this.zPictureBox1.NombreCampo = zControls.Lenguajes.en_US.String1;
            this.zPictureBox1.Size = new Size(34, 35);
            this.zPictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.zPictureBox1.TabIndex = 4;
            this.zPictureBox1.TabStop = false;
            this.zPictureBox1.TieneValidacion = false;
            this.zPictureBox1.TipoDatoSQL = SqlDbType.VarChar;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = Color.Transparent;
            this.lblTitulo.Font = new Font("Microsoft Sans Serif", 18F);
            this.lblTitulo.ForeColor = Color.FromArgb(50, 91, 137);
            this.lblTitulo.Location = new Point(56, 11);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(122, 29);
            this.lblTitulo.TabIndex = 3;
            this.lblTitulo.Text = "Búsqueda";
            this.lblTitulo.Traducir = true;
            // 
            // zbSalir1
            // 
            this.zbSalir1.Accion = "";
            this.zbSalir1.AutoEllipsis = true;
            this.zbSalir1.BackColor = Color.FromArgb(191, 205, 221);
            this.zbSalir1.Descripcion = "Salir";
            this.zbSalir1.Dock = DockStyle.Right;
            this.zbSalir1.EjecutarGrupoEspecifico = "";
            this.zbSalir1.FlatAppearance.BorderColor = Color.FromArgb(191, 205, 221);
            this.zbSalir1.FlatAppearance.BorderSize = 0;
            this.zbSalir1.FlatAppearance.MouseDownBackColor = Color.FromArgb(191, 205, 221);
            this.zbSalir1.FlatAppearance.MouseOverBackColor = Color.FromArgb(191, 205, 221);
            this.zbSalir1.FlatStyle = FlatStyle.Flat;
            this.zbSalir1.ForeColor = Color.FromArgb(191, 205, 221);
            this.zbSalir1.Image = Properties.Resources.salir_01;
            this.zbSalir1.ImgDisabled = ((Image)(resources.GetObject("zbSalir1.ImgDisabled")));
            this.zbSalir1.ImgEnabled = Properties.Resources.salir_01;
            this.zbSalir1.ImgHover = ((Image)(resources.GetObject("zbSalir1.ImgHover")));
            this.zbSalir1.Location = new Point(486, 1);
            this.zbSalir1.Margin = new Padding(0);
            this.zbSalir1.MinimumSize = new Size(35, 35);
            this.zbSalir1.Name = "zbSalir1";
            this.zbSalir1.Size = new Size(53, 45);
            this.zbSalir1.TabIndex = 5;
            this.zbSalir1.Traducir = true;
            this.zbSalir1.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.zNumericUpDown1);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(417, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(125, 37);
            this.panel3.TabIndex = 74;
            // 
            // zNumericUpDown1
            // 
            // Mono validates every child when a form closes, whatever AutoValidate says, and this
            // control's check needs a zForm around it.
            this.zNumericUpDown1.CausesValidation = false;
            this.zNumericUpDown1.ForeColor = Color.FromArgb(50, 80, 107);
            this.zNumericUpDown1.Location = new Point(34, 2);
            this.zNumericUpDown1.Margin = new Padding(3, 3, 10, 3);
            this.zNumericUpDown1.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.zNumericUpDown1.Name = "zNumericUpDown1";
            this.zNumericUpDown1.NombreCampo = zControls.Lenguajes.en_US.String1;
            this.zNumericUpDown1.Size = new Size(75, 20);
            this.zNumericUpDown1.TabIndex = 64;
            this.zNumericUpDown1.TextAlign = HorizontalAlignment.Center;
            this.zNumericUpDown1.TipoDatoSQL = SqlDbType.VarChar;
            this.zNumericUpDown1.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            this.zNumericUpDown1.ValueChanged += new EventHandler(this.zNumericUpDown1_ValueChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 550);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(542, 37);
            this.panel4.TabIndex = 75;
            // 
            // zCheckBox1
            // 
            this.zCheckBox1.AutoSize = true;
            this.zCheckBox1.BackColor = Color.Transparent;
            this.zCheckBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.zCheckBox1.ForeColor = Color.FromArgb(50, 80, 107);
            this.zCheckBox1.GuardarComoBoolean = false;
            this.zCheckBox1.Location = new Point(192, 175);
            this.zCheckBox1.MensajeError = null;
            this.zCheckBox1.Name = "zCheckBox1";
            this.zCheckBox1.NombreCampo = zControls.Lenguajes.en_US.String1;
            this.zCheckBox1.Size = new Size(206, 17);
            this.zCheckBox1.TabIndex = 3;
            this.zCheckBox1.Text = "Agregar Parámetros Adicionales";
            this.zCheckBox1.TieneValidacion = false;
            this.zCheckBox1.TipoDatoSQL = SqlDbType.VarChar;
            this.zCheckBox1.Traducir = true;
            this.zCheckBox1.UseVisualStyleBackColor = true;
            this.zCheckBox1.ValidacionInmediata = true;
            this.zCheckBox1.CheckedChanged += new EventHandler(this.zCheckBox1_CheckedChanged);
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = true;
            this.zLabel2.BackColor = Color.Transparent;
            this.zLabel2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.zLabel2.ForeColor = Color.FromArgb(50, 80, 107);
            this.zLabel2.Location = new Point(12, 63);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new Size(129, 13);
            this.zLabel2.TabIndex = 69;
            this.zLabel2.Text = "Opciones Disponibles";
            this.zLabel2.Traducir = true;
            // 
            // zLabel1
            // 
            this.zLabel1.BackColor = Color.Transparent;
            this.zLabel1.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.zLabel1.ForeColor = Color.FromArgb(50, 80, 107);
            this.zLabel1.Location = new Point(186, 97);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new Size(114, 31);
            this.zLabel1.TabIndex = 68;
            this.zLabel1.Text = "Buscar:";
            this.zLabel1.Traducir = true;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox1.ExpRegular = zControls.Lenguajes.en_US.String1;
            this.textBox1.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = Color.FromArgb(50, 80, 107);
            this.textBox1.Location = new Point(188, 131);
            this.textBox1.MensajeError = null;
            this.textBox1.Name = "textBox1";
            this.textBox1.NombreCampo = zControls.Lenguajes.en_US.String1;
            this.textBox1.Size = new Size(338, 30);
            this.textBox1.TabIndex = 2;
            this.textBox1.TieneValidacion = false;
            this.textBox1.TipoDatoSQL = SqlDbType.VarChar;
            this.textBox1.TipoValidacion = tipo.None;
            this.textBox1.ValidacionInmediata = false;
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            // 
            // zList1
            // 
            this.zList1.BackColor = Color.FromArgb(231, 239, 239);
            this.zList1.ColumnaSeleccion = "1";
            this.zList1.ColumnaValor = "1";
            this.zList1.ColumnaVisual = "1";
            this.zList1.FormattingEnabled = true;
            this.zList1.Location = new Point(15, 84);
            this.zList1.Name = "zList1";
            this.zList1.NombreCampo = zControls.Lenguajes.en_US.String1;
            this.zList1.Size = new Size(165, 108);
            this.zList1.TabIndex = 1;
            this.zList1.TieneValidacion = false;
            this.zList1.Traducir = false;
            // 
            // zLabel5
            // 
            this.zLabel5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.zLabel5.AutoSize = true;
            this.zLabel5.BackColor = Color.Transparent;
            this.zLabel5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.zLabel5.ForeColor = Color.FromArgb(50, 80, 107);
            this.zLabel5.Location = new Point(382, 206);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new Size(36, 13);
            this.zLabel5.TabIndex = 72;
            this.zLabel5.Text = "Valor";
            this.zLabel5.Traducir = true;
            this.zLabel5.Visible = false;
            // 
            // zLabel4
            // 
            this.zLabel4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.zLabel4.AutoSize = true;
            this.zLabel4.BackColor = Color.Transparent;
            this.zLabel4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.zLabel4.ForeColor = Color.FromArgb(50, 80, 107);
            this.zLabel4.Location = new Point(163, 206);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new Size(70, 13);
            this.zLabel4.TabIndex = 71;
            this.zLabel4.Text = "Parámetros";
            this.zLabel4.Traducir = true;
            this.zLabel4.Visible = false;
            // 
            // zLabel3
            // 
            this.zLabel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.zLabel3.AutoSize = true;
            this.zLabel3.BackColor = Color.Transparent;
            this.zLabel3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.zLabel3.ForeColor = Color.FromArgb(50, 80, 107);
            this.zLabel3.Location = new Point(29, 206);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new Size(48, 13);
            this.zLabel3.TabIndex = 70;
            this.zLabel3.Text = "And/Or";
            this.zLabel3.Traducir = true;
            this.zLabel3.Visible = false;
            // 
            // FrmBusqueda
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.Disable;
            this.BackColor = Color.FromArgb(231, 239, 239);
            this.ClientSize = new Size(542, 587);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.zCheckBox1);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.zList1);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(558, 625);
            this.Name = "FrmBusqueda";
            this.Opacity = 0.99D;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Zeus Búsqueda";
            this.TopMost = true;
            this.TransparencyKey = Color.Fuchsia;
            this.FormClosing += new FormClosingEventHandler(this.FrmBusqueda_FormClosing);
            this.Load += new EventHandler(this.FrmBusqueda_Load);
            this.KeyDown += new KeyEventHandler(this.FrmBusqueda_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zPictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zNumericUpDown1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
