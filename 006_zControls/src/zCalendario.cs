/*
 * A month calendar control: a group box holds 42 toggle-style radio buttons whose Posicion runs 1
 * to 42, seven per row under Lun to Dom headers. On load or a month change it blanks every cell,
 * calls the ZeusFW_Llenar_zCalendario procedure with the year text and month name, and stores the
 * returned row in datos. From that row it numbers the cells, starting at the position in
 * NumDiaInicioMes and running for NumTotalDias days. Checking a cell records its day and raises
 * onDaySelected. setEstadoaDia paints a day with the color of a named state from
 * ListaEstadosZCalendario, and mostrarEstados draws those states as a legend below the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using zControls.Clases.Estados.EstadosZCalendario;
using ZeusFrameworkDAL.Data;

namespace zControls
{
    public class zCalendario : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Day number parsed from the text of the last checked cell; blank cells hold four spaces,
        /// which Convert.ToInt32 rejects, so picking one leaves this at 0.
        /// </summary>
        private int diaSeleccionado = 0;

        #region Eventos

        [Category("ZEventos"), Description("Ocurre cuando cambia el valor del Mes del zCalendario.")]
        public event EventHandler onMonthChanged;
        [Category("ZEventos"), Description("Ocurre cuando se selecciona un Dia del zCalendario.")]
        public event EventHandler onDaySelected;

        #endregion

        #region Propiedades

        [
        Category("ZPropiedades"),
        Description("Estados del Dia del zCalendario."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Editor(typeof(zControls.Clases.Estados.EstadosZCalendario.EditorEstadosZCalendario), typeof(System.Drawing.Design.UITypeEditor))
        ]
        public virtual Clases.Estados.EstadosZCalendario.ColeccionEstadosZCalendario ListaEstadosZCalendario
        {
            // Read-only; the designer serializes the items of this single collection instance
            // rather than replacing it, through the Content visibility and the custom editor.
            get { return colEstadosZCalendario; }
        }

        #endregion

        /// <summary>
        /// Row returned by the calendar procedure; this class reads the keys NumDiaInicioMes,
        /// NumTotalDias and Año from it. It stays null until the first query, so setPrimerDia must
        /// not run before one.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> datos;
        private Clases.Estados.EstadosZCalendario.ColeccionEstadosZCalendario
            colEstadosZCalendario = new Clases.Estados.EstadosZCalendario.ColeccionEstadosZCalendario();

        #region variables diseño

        private System.ComponentModel.IContainer components = null;
        private zGroupBox zGroupBox1;
        private zLabel zLabel1;
        private zComboBox zComboBox1;
        private zLabel zLabel2;
        private zText zText1;
        private zRadioButton zRadioButton3;
        private zRadioButton zRadioButton2;
        private zRadioButton zRadioButton1;
        private zRadioButton zRadioButton4;
        private zRadioButton zRadioButton5;
        private zRadioButton zRadioButton6;
        private zRadioButton zRadioButton7;
        private zRadioButton zRadioButton8;
        private zRadioButton zRadioButton9;
        private zRadioButton zRadioButton10;
        private zRadioButton zRadioButton11;
        private zRadioButton zRadioButton12;
        private zRadioButton zRadioButton13;
        private zRadioButton zRadioButton14;
        private zRadioButton zRadioButton15;
        private zRadioButton zRadioButton16;
        private zRadioButton zRadioButton17;
        private zRadioButton zRadioButton18;
        private zRadioButton zRadioButton19;
        private zRadioButton zRadioButton20;
        private zRadioButton zRadioButton21;
        private zRadioButton zRadioButton22;
        private zRadioButton zRadioButton23;
        private zRadioButton zRadioButton24;
        private zRadioButton zRadioButton25;
        private zRadioButton zRadioButton26;
        private zRadioButton zRadioButton27;
        private zRadioButton zRadioButton28;
        private zRadioButton zRadioButton36;
        private zRadioButton zRadioButton37;
        private zRadioButton zRadioButton38;
        private zRadioButton zRadioButton39;
        private zRadioButton zRadioButton40;
        private zRadioButton zRadioButton41;
        private zRadioButton zRadioButton42;
        private zRadioButton zRadioButton29;
        private zRadioButton zRadioButton30;
        private zRadioButton zRadioButton31;
        private zRadioButton zRadioButton32;
        private zRadioButton zRadioButton33;
        private zRadioButton zRadioButton34;
        private zRadioButton zRadioButton35;
        private zLabel zLabel9;
        private zLabel zLabel6;
        private zLabel zLabel7;
        private zLabel zLabel8;
        private zLabel zLabel5;
        private zLabel zLabel4;
        private zLabel zLabel3;
        #endregion

        public zCalendario()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides every day cell by giving it four spaces of text and matching fore and back colors;
        /// cells the later fill does not reach stay hidden and cannot match setEstadoaDia's
        /// two-digit search.
        /// </summary>
        private void limpiarCalendario()
        {
            foreach (Control control in this.zGroupBox1.Controls)
            {
                //Control tipo zRadioButton
                if (control is zRadioButton)
                {
                    control.Text = "    ";
                    control.ForeColor = Color.FromArgb(231, 239, 239);
                    control.BackColor = Color.FromArgb(231, 239, 239);
                }
            }
            
        }

        /// <summary>
        /// Finds the cell whose Posicion equals NumDiaInicioMes, labels it 01 and hands its
        /// position to llenarCalendario, then returns at once. If no cell has that position, no day
        /// is numbered at all.
        /// </summary>
        private void setPrimerDia()
        {
            zRadioButton rbtn;
            //Recorrido de controles ZGroupBox
            foreach (Control control in this.zGroupBox1.Controls)
            {
                //Control tipo zRadioButton
                if (control is zRadioButton)
                {
                    rbtn = ((zRadioButton)control);
                    //Verificacion
                    if (rbtn.Posicion == Convert.ToInt32(datos["NumDiaInicioMes"]))
                    {
                        //Asignacion de color
                        rbtn.ForeColor = Color.FromArgb(50, 91, 137);
                        //Asiganacion Texto
                        rbtn.Text = "01";
                        //Metodo de llenado de Dias
                            llenarCalendario(rbtn.Posicion);
                        //Salida del Ciclo
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// i is the grid position and j the day number, and they advance together from the cell
        /// after day 1. Example: start position 3 with 30 days puts day 2 at position 4 and day 30
        /// at position 32. Days that would land past position 42 find no cell and are skipped.
        /// NumTotalDias is unboxed directly, so it must come back as a boxed int.
        /// </summary>
        private void llenarCalendario(int posicionPrimerDia)
        {
            for (int i = posicionPrimerDia + 1, j = 2; j <= (int)datos["NumTotalDias"]; j++, i++)
            {
                //Recorrido de controles ZGroupBox
                foreach (Control control in this.zGroupBox1.Controls)
                {
                    //Control tipo zRadioButton
                    if (control is zRadioButton)
                    {
                        zRadioButton rbtn = ((zRadioButton)control);
                        if (rbtn.Posicion == i)
                        {
                            // Two-digit text is required, because setEstadoaDia finds days by
                            // comparing against this exact format.
                            if(j<10)
                                rbtn.Text = "0" + j.ToString();
                            else
                                rbtn.Text = j.ToString();
                            //Asignacion de color a control
                            rbtn.ForeColor = Color.FromArgb(50, 91, 137);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Public reload for the current year box and month combo. Clearing comes first so cells
        /// from the previous month do not survive. The legend is not redrawn here.
        /// </summary>
        public void setCalendario()
        {
            limpiarCalendario();

            datos = AppDatabase.ZeusFW_Global_Method(
                    "ZeusFW_Llenar_zCalendario",
                    new object[]
                    {
                        "@in_año:int", this.zText1.Text, 
                        "@ds_mes:varchar", this.zComboBox1.obtenerValorItem(this.zComboBox1.SelectedItem, this.zComboBox1.SelectedIndex)
                    }
                ).GetRow();
            // The year box is overwritten with the year the procedure returned, so the box shows
            // the year of the data actually displayed.
            this.zText1.Text=datos["Año"].ToString();

            //Set de primer dia
            setPrimerDia();
        }

        /// <summary>
        /// Runs for the cell being checked and for the one losing its check, since all cells share
        /// one container and so one radio group. The checked cell is highlighted; the unchecked one
        /// returns to the plain colors, which also drops any state color setEstadoaDia gave it.
        /// </summary>
        private void cambiarEstilo(object obj)
        {            
            zRadioButton rbtn = (zRadioButton)obj;

            if (rbtn.Checked)
            {
                try
                {
                    diaSeleccionado = Convert.ToInt32(rbtn.Text);
                }
                catch
                {
                    diaSeleccionado = 0;
                }
                try
                {
                    // With no subscriber, invoking the null delegate throws, and the empty catch
                    // absorbs it; any exception from a handler is absorbed the same way.
                    onDaySelected.Invoke(rbtn, null);
                }
                catch { } 
                rbtn.BackColor = Color.FromArgb(189, 207, 222);
                rbtn.ForeColor = Color.White;
            }
            else
            {
                rbtn.BackColor = Color.FromArgb(231, 239, 239);
                rbtn.ForeColor = Color.FromArgb(50, 91, 137);
            }
            
        }

        /// <summary>
        /// Draws one 12x15 colored panel plus a name label per state, in rows starting at y 266.
        /// tmpAux holds the width used on the current row. Example: a 100 px label makes it
        /// 12+100+20 = 132, so the next panel goes at x 132 and its text at 147. It is called only
        /// from Load, so states added later are not drawn.
        /// </summary>
        private void mostrarEstados()
        {
            //coordenadas de inicio
            int posicionX=15;
            int posicionY=266;
            int posicionTextoX = 30;
            int posicionTextoY = 268;

            int tmpAux = 0;

            System.Windows.Forms.Panel estado;
            zLabel descripcion;

            foreach (Clases.Estados.EstadosZCalendario.EstadoZCalendario estadoZCalendario in this.ListaEstadosZCalendario)
            {
                //incremental de Y
                if (tmpAux >= (132+74+19))
                {
                    // Once tmpAux reaches 225 (132+74+19), the legend moves 20 px down to a new
                    // row and the control grows 15 px in height.
                    posicionX = 15;
                    posicionY = posicionY + 20;
                    posicionTextoX = 30;
                    posicionTextoY = posicionTextoY + 20;
                    tmpAux = 0;
                    this.Size = new Size(this.Size.Width, this.Size.Height + 15);
                }
                //circulo de estado
                estado = new System.Windows.Forms.Panel();
                estado.Size = new Size(12,15);
                estado.BackColor = this.setColor(estadoZCalendario);
                estado.Location = new System.Drawing.Point(posicionX,posicionY);
                this.zGroupBox1.Controls.Add(estado);

                //texto del estado
                descripcion=new zLabel();
                descripcion.Text = estadoZCalendario.NombreEstado;
                descripcion.ForeColor = Color.FromArgb(50, 91, 137);
                descripcion.Location = new System.Drawing.Point(posicionTextoX, posicionTextoY);
                this.zGroupBox1.Controls.Add(descripcion);

                //incremetal de X
                tmpAux = tmpAux + estado.Size.Width + descripcion.Size.Width + 20;
                posicionX = tmpAux;
                posicionTextoX = posicionX + 15;
            }
        }

        /// <summary>
        /// Maps the string form of ColorEstado to a Color; any name outside the five listed, like
        /// Ninguno, yields Transparent.
        /// </summary>
        public System.Drawing.Color setColor(Clases.Estados.EstadosZCalendario.EstadoZCalendario estadoZCalendario)
        {
            System.Drawing.Color color = System.Drawing.Color.Transparent;
            switch (estadoZCalendario.ColorEstado.ToString())
            {
                case "Amarillo":
                    color = System.Drawing.Color.Yellow;
                    break;
                case "Azul":
                    color = System.Drawing.Color.Blue;
                    break;
                case "Rojo":
                    color = System.Drawing.Color.Red;
                    break;
                case "Verde":
                    color = System.Drawing.Color.Green;
                    break;
                case "Naranja":
                    color = System.Drawing.Color.Orange;
                    break;
                case "Ninguno":
                    color = System.Drawing.Color.Transparent;
                    break;
            }
            return color;
        }

        /// <summary>
        /// Pads the day to two digits and looks for a cell with that exact text, so only days of
        /// the month on screen can be painted. Every state whose name equals estado sets the
        /// background, so with duplicate names the last one wins. An unknown name changes nothing.
        /// </summary>
        public void setEstadoaDia(int dia, string estado)
        {
            string auxDia="";
            //0 a la izquierda en dias menores a 10
            if (dia < 10)
            {
                auxDia = "0" + dia.ToString();
            }
            else
            {
                auxDia = dia.ToString();
            }            
            zRadioButton rbtn;
            
            //recorrido de dias del mes del zCalendario
            foreach (Control control in this.zGroupBox1.Controls)
            {
                //Control tipo zRadioButton
                if (control is zRadioButton)
                {
                    rbtn = ((zRadioButton)control);
                    if (rbtn.Text.Equals(auxDia))
                    {
                        //recorrido de lista de estados
                        foreach (Clases.Estados.EstadosZCalendario.EstadoZCalendario estadoZCalendario in this.ListaEstadosZCalendario)
                        {
                            if (estadoZCalendario.NombreEstado.ToString().Equals(estado))
                            {
                                rbtn.BackColor = this.setColor(estadoZCalendario);
                            }
                        }
                    }
                }
            }
        }

        #region Metodos de tipo Get y Set

        /// <summary>
        /// Returns 0 when the year box is empty; otherwise its text is converted as is.
        /// </summary>
        public int getAño()
        {
            if(!string.IsNullOrEmpty(zText1.Text))
                return Convert.ToInt32(zText1.Text);
            return 0;
        }

        public int getMesNumero()
        {
            // Items run Enero to Diciembre, so index 0 gives 1; with no selection the index is -1
            // and this returns 0.
            return this.zComboBox1.SelectedIndex+1;
        }

        public string getMes()
        {
            // Null when no month is selected; otherwise the same month value that is sent to the
            // procedure.
            if(this.zComboBox1.SelectedItem!=null)
                return this.zComboBox1.obtenerValorItem(this.zComboBox1.SelectedItem, this.zComboBox1.SelectedIndex);
            return null;
        }

        public int getDiaSeleccionado()
        {
            return diaSeleccionado;
        }

        #endregion

        public void setFoco()
        {
            this.Focus();
        }
        #region Eventos

        private void zRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            cambiarEstilo(sender);
        }

        private void zComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looked up before the try so the catch can report the error through the container
            // form.
            IzUserControlForm FormPadre = Aplicacion.BuscarContenedorPrincipal(this);
            try
            {
                int test;
                // The grid reloads only when the year text parses as an int; otherwise the month
                // change is silently ignored and onMonthChanged is not raised.
                if (Int32.TryParse(zText1.Text, out test))
                {
                    this.setCalendario();
                    
                    try
                    {
                        onMonthChanged.Invoke(this.zComboBox1, null);
                    }
                    catch { }
                }
            }
            catch (Exception excepcion)
            {
                FormPadre.creaManejadorErrores(excepcion);
            }
        }

        /// <summary>
        /// Order matters: cells are blanked, year and month are set, datos is filled, and only then
        /// can setPrimerDia read it.
        /// </summary>
        private void zCalendario_Load(object sender, EventArgs e)
        {
            try
            {
                limpiarCalendario();
                zText1.Text = DateTime.Now.Year.ToString();
                // When the index changes, this assignment fires zComboBox1_SelectedIndexChanged.
                // Because the year is already set, that handler runs setCalendario and raises
                // onMonthChanged before the query below repeats the load.
                zComboBox1.SelectedIndex=DateTime.Now.Month-1;
                datos = AppDatabase.ZeusFW_Global_Method(
                    "ZeusFW_Llenar_zCalendario",
                    new object[]
                    {
                        "@in_año:int", this.zText1.Text, 
                        "@ds_mes:varchar", this.zComboBox1.obtenerValorItem(this.zComboBox1.SelectedItem, this.zComboBox1.SelectedIndex)
                    }
                ).GetRow();

                //Set de primer dia
                setPrimerDia();

                // The legend is drawn once, after the grid, from the states present at load time.
                mostrarEstados();
            }
            catch (Exception excepcion)
            {
                // Any failure during load is shown as a warning message instead of being passed to
                // the caller.
                MessageBox.Show(excepcion.Message,
                                "Zeus Framework",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        private void zText1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace reach the year box; every other key
            // is marked handled and dropped.
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }
        #endregion

        #region variables diseño
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the child controls are released
            // through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.zGroupBox1 = new zControls.zGroupBox();
            this.zLabel9 = new zControls.zLabel();
            this.zLabel6 = new zControls.zLabel();
            this.zLabel7 = new zControls.zLabel();
            this.zLabel8 = new zControls.zLabel();
            this.zLabel5 = new zControls.zLabel();
            this.zLabel4 = new zControls.zLabel();
            this.zLabel3 = new zControls.zLabel();
            this.zRadioButton36 = new zControls.zRadioButton();
            this.zRadioButton37 = new zControls.zRadioButton();
            this.zRadioButton38 = new zControls.zRadioButton();
            this.zRadioButton39 = new zControls.zRadioButton();
            this.zRadioButton40 = new zControls.zRadioButton();
            this.zRadioButton41 = new zControls.zRadioButton();
            this.zRadioButton42 = new zControls.zRadioButton();
            this.zRadioButton29 = new zControls.zRadioButton();
            this.zRadioButton30 = new zControls.zRadioButton();
            this.zRadioButton31 = new zControls.zRadioButton();
            this.zRadioButton32 = new zControls.zRadioButton();
            this.zRadioButton33 = new zControls.zRadioButton();
            this.zRadioButton34 = new zControls.zRadioButton();
            this.zRadioButton35 = new zControls.zRadioButton();
            this.zRadioButton22 = new zControls.zRadioButton();
            this.zRadioButton23 = new zControls.zRadioButton();
            this.zRadioButton24 = new zControls.zRadioButton();
            this.zRadioButton25 = new zControls.zRadioButton();
            this.zRadioButton26 = new zControls.zRadioButton();
            this.zRadioButton27 = new zControls.zRadioButton();
            this.zRadioButton28 = new zControls.zRadioButton();
            this.zRadioButton15 = new zControls.zRadioButton();
            this.zRadioButton16 = new zControls.zRadioButton();
            this.zRadioButton17 = new zControls.zRadioButton();
            this.zRadioButton18 = new zControls.zRadioButton();
            this.zRadioButton19 = new zControls.zRadioButton();
            this.zRadioButton20 = new zControls.zRadioButton();
            this.zRadioButton21 = new zControls.zRadioButton();
            this.zRadioButton14 = new zControls.zRadioButton();
            this.zRadioButton13 = new zControls.zRadioButton();
            this.zRadioButton10 = new zControls.zRadioButton();
            this.zRadioButton11 = new zControls.zRadioButton();
            this.zRadioButton12 = new zControls.zRadioButton();
            this.zRadioButton7 = new zControls.zRadioButton();
            this.zRadioButton8 = new zControls.zRadioButton();
            this.zRadioButton9 = new zControls.zRadioButton();
            this.zRadioButton4 = new zControls.zRadioButton();
            this.zRadioButton5 = new zControls.zRadioButton();
            this.zRadioButton6 = new zControls.zRadioButton();
            this.zRadioButton3 = new zControls.zRadioButton();
            this.zRadioButton2 = new zControls.zRadioButton();
            this.zRadioButton1 = new zControls.zRadioButton();
            this.zComboBox1 = new zControls.zComboBox();
            this.zLabel2 = new zControls.zLabel();
            this.zText1 = new zControls.zText();
            this.zLabel1 = new zControls.zLabel();
            this.zGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox1.Controls.Add(this.zLabel9);
            this.zGroupBox1.Controls.Add(this.zLabel6);
            this.zGroupBox1.Controls.Add(this.zLabel7);
            this.zGroupBox1.Controls.Add(this.zLabel8);
            this.zGroupBox1.Controls.Add(this.zLabel5);
            this.zGroupBox1.Controls.Add(this.zLabel4);
            this.zGroupBox1.Controls.Add(this.zLabel3);
            this.zGroupBox1.Controls.Add(this.zRadioButton36);
            this.zGroupBox1.Controls.Add(this.zRadioButton37);
            this.zGroupBox1.Controls.Add(this.zRadioButton38);
            this.zGroupBox1.Controls.Add(this.zRadioButton39);
            this.zGroupBox1.Controls.Add(this.zRadioButton40);
            this.zGroupBox1.Controls.Add(this.zRadioButton41);
            this.zGroupBox1.Controls.Add(this.zRadioButton42);
            this.zGroupBox1.Controls.Add(this.zRadioButton29);
            this.zGroupBox1.Controls.Add(this.zRadioButton30);
            this.zGroupBox1.Controls.Add(this.zRadioButton31);
            this.zGroupBox1.Controls.Add(this.zRadioButton32);
            this.zGroupBox1.Controls.Add(this.zRadioButton33);
            this.zGroupBox1.Controls.Add(this.zRadioButton34);
            this.zGroupBox1.Controls.Add(this.zRadioButton35);
            this.zGroupBox1.Controls.Add(this.zRadioButton22);
            this.zGroupBox1.Controls.Add(this.zRadioButton23);
            this.zGroupBox1.Controls.Add(this.zRadioButton24);
            this.zGroupBox1.Controls.Add(this.zRadioButton25);
            this.zGroupBox1.Controls.Add(this.zRadioButton26);
            this.zGroupBox1.Controls.Add(this.zRadioButton27);
            this.zGroupBox1.Controls.Add(this.zRadioButton28);
            this.zGroupBox1.Controls.Add(this.zRadioButton15);
            this.zGroupBox1.Controls.Add(this.zRadioButton16);
            this.zGroupBox1.Controls.Add(this.zRadioButton17);
            this.zGroupBox1.Controls.Add(this.zRadioButton18);
            this.zGroupBox1.Controls.Add(this.zRadioButton19);
            this.zGroupBox1.Controls.Add(this.zRadioButton20);
            this.zGroupBox1.Controls.Add(this.zRadioButton21);
            this.zGroupBox1.Controls.Add(this.zRadioButton14);
            this.zGroupBox1.Controls.Add(this.zRadioButton13);
            this.zGroupBox1.Controls.Add(this.zRadioButton10);
            this.zGroupBox1.Controls.Add(this.zRadioButton11);
            this.zGroupBox1.Controls.Add(this.zRadioButton12);
            this.zGroupBox1.Controls.Add(this.zRadioButton7);
            this.zGroupBox1.Controls.Add(this.zRadioButton8);
            this.zGroupBox1.Controls.Add(this.zRadioButton9);
            this.zGroupBox1.Controls.Add(this.zRadioButton4);
            this.zGroupBox1.Controls.Add(this.zRadioButton5);
            this.zGroupBox1.Controls.Add(this.zRadioButton6);
            this.zGroupBox1.Controls.Add(this.zRadioButton3);
            this.zGroupBox1.Controls.Add(this.zRadioButton2);
            this.zGroupBox1.Controls.Add(this.zRadioButton1);
            this.zGroupBox1.Controls.Add(this.zComboBox1);
            this.zGroupBox1.Controls.Add(this.zLabel2);
            this.zGroupBox1.Controls.Add(this.zText1);
            this.zGroupBox1.Controls.Add(this.zLabel1);
            this.zGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(274, 310);
            this.zGroupBox1.TabIndex = 0;
            this.zGroupBox1.TabStop = false;
            this.zGroupBox1.Text = "Fechas";
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = true;
            this.zLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel9.Location = new System.Drawing.Point(191, 64);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(29, 13);
            this.zLabel9.TabIndex = 111;
            this.zLabel9.Text = "Sab";
            this.zLabel9.Traducir = true;
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = true;
            this.zLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel6.Location = new System.Drawing.Point(88, 64);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(27, 13);
            this.zLabel6.TabIndex = 110;
            this.zLabel6.Text = "Mie";
            this.zLabel6.Traducir = true;
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = true;
            this.zLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel7.Location = new System.Drawing.Point(123, 64);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(27, 13);
            this.zLabel7.TabIndex = 109;
            this.zLabel7.Text = "Jue";
            this.zLabel7.Traducir = true;
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = true;
            this.zLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel8.Location = new System.Drawing.Point(158, 64);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(25, 13);
            this.zLabel8.TabIndex = 108;
            this.zLabel8.Text = "Vie";
            this.zLabel8.Traducir = true;
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = true;
            this.zLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel5.Location = new System.Drawing.Point(53, 64);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(28, 13);
            this.zLabel5.TabIndex = 107;
            this.zLabel5.Text = "Mar";
            this.zLabel5.Traducir = true;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = true;
            this.zLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel4.Location = new System.Drawing.Point(18, 64);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(28, 13);
            this.zLabel4.TabIndex = 106;
            this.zLabel4.Text = "Lun";
            this.zLabel4.Traducir = true;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = true;
            this.zLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel3.Location = new System.Drawing.Point(226, 64);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(32, 13);
            this.zLabel3.TabIndex = 105;
            this.zLabel3.Text = "Dom";
            this.zLabel3.Traducir = true;
            // 
            // zRadioButton36
            // 
            this.zRadioButton36.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton36.AutoSize = true;
            this.zRadioButton36.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton36.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton36.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton36.GuardarIndependiente = false;
            this.zRadioButton36.GuardarPosicion = false;
            this.zRadioButton36.Location = new System.Drawing.Point(15, 224);
            this.zRadioButton36.Name = "zRadioButton36";
            this.zRadioButton36.NombreCampo = "";
            this.zRadioButton36.Posicion = 36;
            this.zRadioButton36.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton36.TabIndex = 38;
            this.zRadioButton36.TabStop = true;
            this.zRadioButton36.Text = "00";
            this.zRadioButton36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton36.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton36.Traducir = true;
            this.zRadioButton36.UseVisualStyleBackColor = true;
            this.zRadioButton36.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton37
            // 
            this.zRadioButton37.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton37.AutoSize = true;
            this.zRadioButton37.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton37.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton37.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton37.GuardarIndependiente = false;
            this.zRadioButton37.GuardarPosicion = false;
            this.zRadioButton37.Location = new System.Drawing.Point(50, 224);
            this.zRadioButton37.Name = "zRadioButton37";
            this.zRadioButton37.NombreCampo = "";
            this.zRadioButton37.Posicion = 37;
            this.zRadioButton37.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton37.TabIndex = 39;
            this.zRadioButton37.TabStop = true;
            this.zRadioButton37.Text = "00";
            this.zRadioButton37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton37.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton37.Traducir = true;
            this.zRadioButton37.UseVisualStyleBackColor = true;
            this.zRadioButton37.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton38
            // 
            this.zRadioButton38.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton38.AutoSize = true;
            this.zRadioButton38.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton38.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton38.GuardarIndependiente = false;
            this.zRadioButton38.GuardarPosicion = false;
            this.zRadioButton38.Location = new System.Drawing.Point(85, 224);
            this.zRadioButton38.Name = "zRadioButton38";
            this.zRadioButton38.NombreCampo = "";
            this.zRadioButton38.Posicion = 38;
            this.zRadioButton38.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton38.TabIndex = 40;
            this.zRadioButton38.TabStop = true;
            this.zRadioButton38.Text = "00";
            this.zRadioButton38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton38.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton38.Traducir = true;
            this.zRadioButton38.UseVisualStyleBackColor = true;
            this.zRadioButton38.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton39
            // 
            this.zRadioButton39.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton39.AutoSize = true;
            this.zRadioButton39.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton39.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton39.GuardarIndependiente = false;
            this.zRadioButton39.GuardarPosicion = false;
            this.zRadioButton39.Location = new System.Drawing.Point(120, 224);
            this.zRadioButton39.Name = "zRadioButton39";
            this.zRadioButton39.NombreCampo = "";
            this.zRadioButton39.Posicion = 39;
            this.zRadioButton39.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton39.TabIndex = 41;
            this.zRadioButton39.TabStop = true;
            this.zRadioButton39.Text = "00";
            this.zRadioButton39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton39.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton39.Traducir = true;
            this.zRadioButton39.UseVisualStyleBackColor = true;
            this.zRadioButton39.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton40
            // 
            this.zRadioButton40.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton40.AutoSize = true;
            this.zRadioButton40.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton40.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton40.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton40.GuardarIndependiente = false;
            this.zRadioButton40.GuardarPosicion = false;
            this.zRadioButton40.Location = new System.Drawing.Point(155, 224);
            this.zRadioButton40.Name = "zRadioButton40";
            this.zRadioButton40.NombreCampo = "";
            this.zRadioButton40.Posicion = 40;
            this.zRadioButton40.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton40.TabIndex = 42;
            this.zRadioButton40.TabStop = true;
            this.zRadioButton40.Text = "00";
            this.zRadioButton40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton40.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton40.Traducir = true;
            this.zRadioButton40.UseVisualStyleBackColor = true;
            this.zRadioButton40.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton41
            // 
            this.zRadioButton41.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton41.AutoSize = true;
            this.zRadioButton41.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton41.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton41.GuardarIndependiente = false;
            this.zRadioButton41.GuardarPosicion = false;
            this.zRadioButton41.Location = new System.Drawing.Point(190, 224);
            this.zRadioButton41.Name = "zRadioButton41";
            this.zRadioButton41.NombreCampo = "";
            this.zRadioButton41.Posicion = 41;
            this.zRadioButton41.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton41.TabIndex = 43;
            this.zRadioButton41.TabStop = true;
            this.zRadioButton41.Text = "00";
            this.zRadioButton41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton41.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton41.Traducir = true;
            this.zRadioButton41.UseVisualStyleBackColor = true;
            this.zRadioButton41.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton42
            // 
            this.zRadioButton42.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton42.AutoSize = true;
            this.zRadioButton42.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton42.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton42.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton42.GuardarIndependiente = false;
            this.zRadioButton42.GuardarPosicion = false;
            this.zRadioButton42.Location = new System.Drawing.Point(225, 224);
            this.zRadioButton42.Name = "zRadioButton42";
            this.zRadioButton42.NombreCampo = "";
            this.zRadioButton42.Posicion = 42;
            this.zRadioButton42.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton42.TabIndex = 44;
            this.zRadioButton42.TabStop = true;
            this.zRadioButton42.Text = "00";
            this.zRadioButton42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton42.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton42.Traducir = true;
            this.zRadioButton42.UseVisualStyleBackColor = true;
            this.zRadioButton42.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton29
            // 
            this.zRadioButton29.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton29.AutoSize = true;
            this.zRadioButton29.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton29.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton29.GuardarIndependiente = false;
            this.zRadioButton29.GuardarPosicion = false;
            this.zRadioButton29.Location = new System.Drawing.Point(15, 196);
            this.zRadioButton29.Name = "zRadioButton29";
            this.zRadioButton29.NombreCampo = "";
            this.zRadioButton29.Posicion = 29;
            this.zRadioButton29.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton29.TabIndex = 31;
            this.zRadioButton29.TabStop = true;
            this.zRadioButton29.Text = "00";
            this.zRadioButton29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton29.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton29.Traducir = true;
            this.zRadioButton29.UseVisualStyleBackColor = true;
            this.zRadioButton29.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton30
            // 
            this.zRadioButton30.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton30.AutoSize = true;
            this.zRadioButton30.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton30.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton30.GuardarIndependiente = false;
            this.zRadioButton30.GuardarPosicion = false;
            this.zRadioButton30.Location = new System.Drawing.Point(50, 196);
            this.zRadioButton30.Name = "zRadioButton30";
            this.zRadioButton30.NombreCampo = "";
            this.zRadioButton30.Posicion = 30;
            this.zRadioButton30.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton30.TabIndex = 32;
            this.zRadioButton30.TabStop = true;
            this.zRadioButton30.Text = "00";
            this.zRadioButton30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton30.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton30.Traducir = true;
            this.zRadioButton30.UseVisualStyleBackColor = true;
            this.zRadioButton30.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton31
            // 
            this.zRadioButton31.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton31.AutoSize = true;
            this.zRadioButton31.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton31.GuardarIndependiente = false;
            this.zRadioButton31.GuardarPosicion = false;
            this.zRadioButton31.Location = new System.Drawing.Point(85, 196);
            this.zRadioButton31.Name = "zRadioButton31";
            this.zRadioButton31.NombreCampo = "";
            this.zRadioButton31.Posicion = 31;
            this.zRadioButton31.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton31.TabIndex = 33;
            this.zRadioButton31.TabStop = true;
            this.zRadioButton31.Text = "00";
            this.zRadioButton31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton31.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton31.Traducir = true;
            this.zRadioButton31.UseVisualStyleBackColor = true;
            this.zRadioButton31.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton32
            // 
            this.zRadioButton32.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton32.AutoSize = true;
            this.zRadioButton32.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton32.GuardarIndependiente = false;
            this.zRadioButton32.GuardarPosicion = false;
            this.zRadioButton32.Location = new System.Drawing.Point(120, 196);
            this.zRadioButton32.Name = "zRadioButton32";
            this.zRadioButton32.NombreCampo = "";
            this.zRadioButton32.Posicion = 32;
            this.zRadioButton32.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton32.TabIndex = 34;
            this.zRadioButton32.TabStop = true;
            this.zRadioButton32.Text = "00";
            this.zRadioButton32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton32.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton32.Traducir = true;
            this.zRadioButton32.UseVisualStyleBackColor = true;
            this.zRadioButton32.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton33
            // 
            this.zRadioButton33.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton33.AutoSize = true;
            this.zRadioButton33.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton33.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton33.GuardarIndependiente = false;
            this.zRadioButton33.GuardarPosicion = false;
            this.zRadioButton33.Location = new System.Drawing.Point(155, 196);
            this.zRadioButton33.Name = "zRadioButton33";
            this.zRadioButton33.NombreCampo = "";
            this.zRadioButton33.Posicion = 33;
            this.zRadioButton33.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton33.TabIndex = 35;
            this.zRadioButton33.TabStop = true;
            this.zRadioButton33.Text = "00";
            this.zRadioButton33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton33.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton33.Traducir = true;
            this.zRadioButton33.UseVisualStyleBackColor = true;
            this.zRadioButton33.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton34
            // 
            this.zRadioButton34.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton34.AutoSize = true;
            this.zRadioButton34.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton34.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton34.GuardarIndependiente = false;
            this.zRadioButton34.GuardarPosicion = false;
            this.zRadioButton34.Location = new System.Drawing.Point(190, 196);
            this.zRadioButton34.Name = "zRadioButton34";
            this.zRadioButton34.NombreCampo = "";
            this.zRadioButton34.Posicion = 34;
            this.zRadioButton34.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton34.TabIndex = 36;
            this.zRadioButton34.TabStop = true;
            this.zRadioButton34.Text = "00";
            this.zRadioButton34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton34.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton34.Traducir = true;
            this.zRadioButton34.UseVisualStyleBackColor = true;
            this.zRadioButton34.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton35
            // 
            this.zRadioButton35.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton35.AutoSize = true;
            this.zRadioButton35.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton35.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton35.GuardarIndependiente = false;
            this.zRadioButton35.GuardarPosicion = false;
            this.zRadioButton35.Location = new System.Drawing.Point(225, 196);
            this.zRadioButton35.Name = "zRadioButton35";
            this.zRadioButton35.NombreCampo = "";
            this.zRadioButton35.Posicion = 35;
            this.zRadioButton35.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton35.TabIndex = 37;
            this.zRadioButton35.TabStop = true;
            this.zRadioButton35.Text = "00";
            this.zRadioButton35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton35.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton35.Traducir = true;
            this.zRadioButton35.UseVisualStyleBackColor = true;
            this.zRadioButton35.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton22
            // 
            this.zRadioButton22.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton22.AutoSize = true;
            this.zRadioButton22.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton22.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton22.GuardarIndependiente = false;
            this.zRadioButton22.GuardarPosicion = false;
            this.zRadioButton22.Location = new System.Drawing.Point(15, 168);
            this.zRadioButton22.Name = "zRadioButton22";
            this.zRadioButton22.NombreCampo = "";
            this.zRadioButton22.Posicion = 22;
            this.zRadioButton22.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton22.TabIndex = 24;
            this.zRadioButton22.TabStop = true;
            this.zRadioButton22.Text = "00";
            this.zRadioButton22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton22.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton22.Traducir = true;
            this.zRadioButton22.UseVisualStyleBackColor = true;
            this.zRadioButton22.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton23
            // 
            this.zRadioButton23.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton23.AutoSize = true;
            this.zRadioButton23.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton23.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton23.GuardarIndependiente = false;
            this.zRadioButton23.GuardarPosicion = false;
            this.zRadioButton23.Location = new System.Drawing.Point(50, 168);
            this.zRadioButton23.Name = "zRadioButton23";
            this.zRadioButton23.NombreCampo = "";
            this.zRadioButton23.Posicion = 23;
            this.zRadioButton23.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton23.TabIndex = 25;
            this.zRadioButton23.TabStop = true;
            this.zRadioButton23.Text = "00";
            this.zRadioButton23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton23.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton23.Traducir = true;
            this.zRadioButton23.UseVisualStyleBackColor = true;
            this.zRadioButton23.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton24
            // 
            this.zRadioButton24.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton24.AutoSize = true;
            this.zRadioButton24.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton24.GuardarIndependiente = false;
            this.zRadioButton24.GuardarPosicion = false;
            this.zRadioButton24.Location = new System.Drawing.Point(85, 168);
            this.zRadioButton24.Name = "zRadioButton24";
            this.zRadioButton24.NombreCampo = "";
            this.zRadioButton24.Posicion = 24;
            this.zRadioButton24.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton24.TabIndex = 26;
            this.zRadioButton24.TabStop = true;
            this.zRadioButton24.Text = "00";
            this.zRadioButton24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton24.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton24.Traducir = true;
            this.zRadioButton24.UseVisualStyleBackColor = true;
            this.zRadioButton24.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton25
            // 
            this.zRadioButton25.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton25.AutoSize = true;
            this.zRadioButton25.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton25.GuardarIndependiente = false;
            this.zRadioButton25.GuardarPosicion = false;
            this.zRadioButton25.Location = new System.Drawing.Point(120, 168);
            this.zRadioButton25.Name = "zRadioButton25";
            this.zRadioButton25.NombreCampo = "";
            this.zRadioButton25.Posicion = 25;
            this.zRadioButton25.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton25.TabIndex = 27;
            this.zRadioButton25.TabStop = true;
            this.zRadioButton25.Text = "00";
            this.zRadioButton25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton25.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton25.Traducir = true;
            this.zRadioButton25.UseVisualStyleBackColor = true;
            this.zRadioButton25.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton26
            // 
            this.zRadioButton26.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton26.AutoSize = true;
            this.zRadioButton26.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton26.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton26.GuardarIndependiente = false;
            this.zRadioButton26.GuardarPosicion = false;
            this.zRadioButton26.Location = new System.Drawing.Point(155, 168);
            this.zRadioButton26.Name = "zRadioButton26";
            this.zRadioButton26.NombreCampo = "";
            this.zRadioButton26.Posicion = 26;
            this.zRadioButton26.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton26.TabIndex = 28;
            this.zRadioButton26.TabStop = true;
            this.zRadioButton26.Text = "00";
            this.zRadioButton26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton26.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton26.Traducir = true;
            this.zRadioButton26.UseVisualStyleBackColor = true;
            this.zRadioButton26.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton27
            // 
            this.zRadioButton27.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton27.AutoSize = true;
            this.zRadioButton27.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton27.GuardarIndependiente = false;
            this.zRadioButton27.GuardarPosicion = false;
            this.zRadioButton27.Location = new System.Drawing.Point(190, 168);
            this.zRadioButton27.Name = "zRadioButton27";
            this.zRadioButton27.NombreCampo = "";
            this.zRadioButton27.Posicion = 27;
            this.zRadioButton27.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton27.TabIndex = 29;
            this.zRadioButton27.TabStop = true;
            this.zRadioButton27.Text = "00";
            this.zRadioButton27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton27.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton27.Traducir = true;
            this.zRadioButton27.UseVisualStyleBackColor = true;
            this.zRadioButton27.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton28
            // 
            this.zRadioButton28.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton28.AutoSize = true;
            this.zRadioButton28.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton28.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton28.GuardarIndependiente = false;
            this.zRadioButton28.GuardarPosicion = false;
            this.zRadioButton28.Location = new System.Drawing.Point(225, 168);
            this.zRadioButton28.Name = "zRadioButton28";
            this.zRadioButton28.NombreCampo = "";
            this.zRadioButton28.Posicion = 28;
            this.zRadioButton28.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton28.TabIndex = 30;
            this.zRadioButton28.TabStop = true;
            this.zRadioButton28.Text = "00";
            this.zRadioButton28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton28.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton28.Traducir = true;
            this.zRadioButton28.UseVisualStyleBackColor = true;
            this.zRadioButton28.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton15
            // 
            this.zRadioButton15.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton15.AutoSize = true;
            this.zRadioButton15.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton15.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton15.GuardarIndependiente = false;
            this.zRadioButton15.GuardarPosicion = false;
            this.zRadioButton15.Location = new System.Drawing.Point(15, 140);
            this.zRadioButton15.Name = "zRadioButton15";
            this.zRadioButton15.NombreCampo = "";
            this.zRadioButton15.Posicion = 15;
            this.zRadioButton15.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton15.TabIndex = 17;
            this.zRadioButton15.TabStop = true;
            this.zRadioButton15.Text = "00";
            this.zRadioButton15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton15.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton15.Traducir = true;
            this.zRadioButton15.UseVisualStyleBackColor = true;
            this.zRadioButton15.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton16
            // 
            this.zRadioButton16.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton16.AutoSize = true;
            this.zRadioButton16.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton16.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton16.GuardarIndependiente = false;
            this.zRadioButton16.GuardarPosicion = false;
            this.zRadioButton16.Location = new System.Drawing.Point(50, 140);
            this.zRadioButton16.Name = "zRadioButton16";
            this.zRadioButton16.NombreCampo = "";
            this.zRadioButton16.Posicion = 16;
            this.zRadioButton16.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton16.TabIndex = 18;
            this.zRadioButton16.TabStop = true;
            this.zRadioButton16.Text = "00";
            this.zRadioButton16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton16.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton16.Traducir = true;
            this.zRadioButton16.UseVisualStyleBackColor = true;
            this.zRadioButton16.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton17
            // 
            this.zRadioButton17.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton17.AutoSize = true;
            this.zRadioButton17.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton17.GuardarIndependiente = false;
            this.zRadioButton17.GuardarPosicion = false;
            this.zRadioButton17.Location = new System.Drawing.Point(85, 140);
            this.zRadioButton17.Name = "zRadioButton17";
            this.zRadioButton17.NombreCampo = "";
            this.zRadioButton17.Posicion = 17;
            this.zRadioButton17.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton17.TabIndex = 19;
            this.zRadioButton17.TabStop = true;
            this.zRadioButton17.Text = "00";
            this.zRadioButton17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton17.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton17.Traducir = true;
            this.zRadioButton17.UseVisualStyleBackColor = true;
            this.zRadioButton17.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton18
            // 
            this.zRadioButton18.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton18.AutoSize = true;
            this.zRadioButton18.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton18.GuardarIndependiente = false;
            this.zRadioButton18.GuardarPosicion = false;
            this.zRadioButton18.Location = new System.Drawing.Point(120, 140);
            this.zRadioButton18.Name = "zRadioButton18";
            this.zRadioButton18.NombreCampo = "";
            this.zRadioButton18.Posicion = 18;
            this.zRadioButton18.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton18.TabIndex = 20;
            this.zRadioButton18.TabStop = true;
            this.zRadioButton18.Text = "00";
            this.zRadioButton18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton18.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton18.Traducir = true;
            this.zRadioButton18.UseVisualStyleBackColor = true;
            this.zRadioButton18.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton19
            // 
            this.zRadioButton19.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton19.AutoSize = true;
            this.zRadioButton19.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton19.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton19.GuardarIndependiente = false;
            this.zRadioButton19.GuardarPosicion = false;
            this.zRadioButton19.Location = new System.Drawing.Point(155, 140);
            this.zRadioButton19.Name = "zRadioButton19";
            this.zRadioButton19.NombreCampo = "";
            this.zRadioButton19.Posicion = 19;
            this.zRadioButton19.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton19.TabIndex = 21;
            this.zRadioButton19.TabStop = true;
            this.zRadioButton19.Text = "00";
            this.zRadioButton19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton19.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton19.Traducir = true;
            this.zRadioButton19.UseVisualStyleBackColor = true;
            this.zRadioButton19.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton20
            // 
            this.zRadioButton20.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton20.AutoSize = true;
            this.zRadioButton20.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton20.GuardarIndependiente = false;
            this.zRadioButton20.GuardarPosicion = false;
            this.zRadioButton20.Location = new System.Drawing.Point(190, 140);
            this.zRadioButton20.Name = "zRadioButton20";
            this.zRadioButton20.NombreCampo = "";
            this.zRadioButton20.Posicion = 20;
            this.zRadioButton20.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton20.TabIndex = 22;
            this.zRadioButton20.TabStop = true;
            this.zRadioButton20.Text = "00";
            this.zRadioButton20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton20.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton20.Traducir = true;
            this.zRadioButton20.UseVisualStyleBackColor = true;
            this.zRadioButton20.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton21
            // 
            this.zRadioButton21.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton21.AutoSize = true;
            this.zRadioButton21.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton21.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton21.GuardarIndependiente = false;
            this.zRadioButton21.GuardarPosicion = false;
            this.zRadioButton21.Location = new System.Drawing.Point(225, 140);
            this.zRadioButton21.Name = "zRadioButton21";
            this.zRadioButton21.NombreCampo = "";
            this.zRadioButton21.Posicion = 21;
            this.zRadioButton21.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton21.TabIndex = 23;
            this.zRadioButton21.TabStop = true;
            this.zRadioButton21.Text = "00";
            this.zRadioButton21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton21.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton21.Traducir = true;
            this.zRadioButton21.UseVisualStyleBackColor = true;
            this.zRadioButton21.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton14
            // 
            this.zRadioButton14.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton14.AutoSize = true;
            this.zRadioButton14.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton14.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton14.GuardarIndependiente = false;
            this.zRadioButton14.GuardarPosicion = false;
            this.zRadioButton14.Location = new System.Drawing.Point(225, 112);
            this.zRadioButton14.Name = "zRadioButton14";
            this.zRadioButton14.NombreCampo = "";
            this.zRadioButton14.Posicion = 14;
            this.zRadioButton14.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton14.TabIndex = 16;
            this.zRadioButton14.TabStop = true;
            this.zRadioButton14.Text = "00";
            this.zRadioButton14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton14.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton14.Traducir = true;
            this.zRadioButton14.UseVisualStyleBackColor = true;
            this.zRadioButton14.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton13
            // 
            this.zRadioButton13.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton13.AutoSize = true;
            this.zRadioButton13.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton13.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton13.GuardarIndependiente = false;
            this.zRadioButton13.GuardarPosicion = false;
            this.zRadioButton13.Location = new System.Drawing.Point(190, 112);
            this.zRadioButton13.Name = "zRadioButton13";
            this.zRadioButton13.NombreCampo = "";
            this.zRadioButton13.Posicion = 13;
            this.zRadioButton13.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton13.TabIndex = 15;
            this.zRadioButton13.TabStop = true;
            this.zRadioButton13.Text = "00";
            this.zRadioButton13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton13.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton13.Traducir = true;
            this.zRadioButton13.UseVisualStyleBackColor = true;
            this.zRadioButton13.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton10
            // 
            this.zRadioButton10.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton10.AutoSize = true;
            this.zRadioButton10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton10.GuardarIndependiente = false;
            this.zRadioButton10.GuardarPosicion = false;
            this.zRadioButton10.Location = new System.Drawing.Point(85, 112);
            this.zRadioButton10.Name = "zRadioButton10";
            this.zRadioButton10.NombreCampo = "";
            this.zRadioButton10.Posicion = 10;
            this.zRadioButton10.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton10.TabIndex = 12;
            this.zRadioButton10.TabStop = true;
            this.zRadioButton10.Text = "00";
            this.zRadioButton10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton10.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton10.Traducir = true;
            this.zRadioButton10.UseVisualStyleBackColor = true;
            this.zRadioButton10.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton11
            // 
            this.zRadioButton11.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton11.AutoSize = true;
            this.zRadioButton11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton11.GuardarIndependiente = false;
            this.zRadioButton11.GuardarPosicion = false;
            this.zRadioButton11.Location = new System.Drawing.Point(120, 112);
            this.zRadioButton11.Name = "zRadioButton11";
            this.zRadioButton11.NombreCampo = "";
            this.zRadioButton11.Posicion = 11;
            this.zRadioButton11.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton11.TabIndex = 13;
            this.zRadioButton11.TabStop = true;
            this.zRadioButton11.Text = "00";
            this.zRadioButton11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton11.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton11.Traducir = true;
            this.zRadioButton11.UseVisualStyleBackColor = true;
            this.zRadioButton11.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton12
            // 
            this.zRadioButton12.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton12.AutoSize = true;
            this.zRadioButton12.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton12.GuardarIndependiente = false;
            this.zRadioButton12.GuardarPosicion = false;
            this.zRadioButton12.Location = new System.Drawing.Point(155, 112);
            this.zRadioButton12.Name = "zRadioButton12";
            this.zRadioButton12.NombreCampo = "";
            this.zRadioButton12.Posicion = 12;
            this.zRadioButton12.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton12.TabIndex = 14;
            this.zRadioButton12.TabStop = true;
            this.zRadioButton12.Text = "00";
            this.zRadioButton12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton12.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton12.Traducir = true;
            this.zRadioButton12.UseVisualStyleBackColor = true;
            this.zRadioButton12.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton7
            // 
            this.zRadioButton7.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton7.AutoSize = true;
            this.zRadioButton7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton7.GuardarIndependiente = false;
            this.zRadioButton7.GuardarPosicion = false;
            this.zRadioButton7.Location = new System.Drawing.Point(225, 84);
            this.zRadioButton7.Name = "zRadioButton7";
            this.zRadioButton7.NombreCampo = "";
            this.zRadioButton7.Posicion = 7;
            this.zRadioButton7.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton7.TabIndex = 9;
            this.zRadioButton7.TabStop = true;
            this.zRadioButton7.Text = "00";
            this.zRadioButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton7.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton7.Traducir = true;
            this.zRadioButton7.UseVisualStyleBackColor = true;
            this.zRadioButton7.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton8
            // 
            this.zRadioButton8.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton8.AutoSize = true;
            this.zRadioButton8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton8.GuardarIndependiente = false;
            this.zRadioButton8.GuardarPosicion = false;
            this.zRadioButton8.Location = new System.Drawing.Point(15, 112);
            this.zRadioButton8.Name = "zRadioButton8";
            this.zRadioButton8.NombreCampo = "";
            this.zRadioButton8.Posicion = 8;
            this.zRadioButton8.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton8.TabIndex = 10;
            this.zRadioButton8.TabStop = true;
            this.zRadioButton8.Text = "00";
            this.zRadioButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton8.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton8.Traducir = true;
            this.zRadioButton8.UseVisualStyleBackColor = true;
            this.zRadioButton8.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton9
            // 
            this.zRadioButton9.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton9.AutoSize = true;
            this.zRadioButton9.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton9.GuardarIndependiente = false;
            this.zRadioButton9.GuardarPosicion = false;
            this.zRadioButton9.Location = new System.Drawing.Point(50, 112);
            this.zRadioButton9.Name = "zRadioButton9";
            this.zRadioButton9.NombreCampo = "";
            this.zRadioButton9.Posicion = 9;
            this.zRadioButton9.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton9.TabIndex = 11;
            this.zRadioButton9.TabStop = true;
            this.zRadioButton9.Text = "00";
            this.zRadioButton9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton9.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton9.Traducir = true;
            this.zRadioButton9.UseVisualStyleBackColor = true;
            this.zRadioButton9.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton4
            // 
            this.zRadioButton4.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton4.AutoSize = true;
            this.zRadioButton4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton4.GuardarIndependiente = false;
            this.zRadioButton4.GuardarPosicion = false;
            this.zRadioButton4.Location = new System.Drawing.Point(120, 84);
            this.zRadioButton4.Name = "zRadioButton4";
            this.zRadioButton4.NombreCampo = "";
            this.zRadioButton4.Posicion = 4;
            this.zRadioButton4.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton4.TabIndex = 6;
            this.zRadioButton4.TabStop = true;
            this.zRadioButton4.Text = "00";
            this.zRadioButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton4.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton4.Traducir = true;
            this.zRadioButton4.UseVisualStyleBackColor = true;
            this.zRadioButton4.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton5
            // 
            this.zRadioButton5.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton5.AutoSize = true;
            this.zRadioButton5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton5.GuardarIndependiente = false;
            this.zRadioButton5.GuardarPosicion = false;
            this.zRadioButton5.Location = new System.Drawing.Point(155, 84);
            this.zRadioButton5.Name = "zRadioButton5";
            this.zRadioButton5.NombreCampo = "";
            this.zRadioButton5.Posicion = 5;
            this.zRadioButton5.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton5.TabIndex = 7;
            this.zRadioButton5.TabStop = true;
            this.zRadioButton5.Text = "00";
            this.zRadioButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton5.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton5.Traducir = true;
            this.zRadioButton5.UseVisualStyleBackColor = true;
            this.zRadioButton5.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton6
            // 
            this.zRadioButton6.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton6.AutoSize = true;
            this.zRadioButton6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton6.GuardarIndependiente = false;
            this.zRadioButton6.GuardarPosicion = false;
            this.zRadioButton6.Location = new System.Drawing.Point(190, 84);
            this.zRadioButton6.Name = "zRadioButton6";
            this.zRadioButton6.NombreCampo = "";
            this.zRadioButton6.Posicion = 6;
            this.zRadioButton6.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton6.TabIndex = 8;
            this.zRadioButton6.TabStop = true;
            this.zRadioButton6.Text = "00";
            this.zRadioButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton6.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton6.Traducir = true;
            this.zRadioButton6.UseVisualStyleBackColor = true;
            this.zRadioButton6.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton3
            // 
            this.zRadioButton3.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton3.AutoSize = true;
            this.zRadioButton3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton3.GuardarIndependiente = false;
            this.zRadioButton3.GuardarPosicion = false;
            this.zRadioButton3.Location = new System.Drawing.Point(85, 84);
            this.zRadioButton3.Name = "zRadioButton3";
            this.zRadioButton3.NombreCampo = "";
            this.zRadioButton3.Posicion = 3;
            this.zRadioButton3.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton3.TabIndex = 5;
            this.zRadioButton3.TabStop = true;
            this.zRadioButton3.Text = "00";
            this.zRadioButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton3.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton3.Traducir = true;
            this.zRadioButton3.UseVisualStyleBackColor = true;
            this.zRadioButton3.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton2
            // 
            this.zRadioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton2.AutoSize = true;
            this.zRadioButton2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton2.GuardarIndependiente = false;
            this.zRadioButton2.GuardarPosicion = false;
            this.zRadioButton2.Location = new System.Drawing.Point(50, 84);
            this.zRadioButton2.Name = "zRadioButton2";
            this.zRadioButton2.NombreCampo = "";
            this.zRadioButton2.Posicion = 2;
            this.zRadioButton2.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton2.TabIndex = 4;
            this.zRadioButton2.TabStop = true;
            this.zRadioButton2.Text = "00";
            this.zRadioButton2.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton2.Traducir = true;
            this.zRadioButton2.UseVisualStyleBackColor = true;
            this.zRadioButton2.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zRadioButton1
            // 
            this.zRadioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.zRadioButton1.AutoSize = true;
            this.zRadioButton1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zRadioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zRadioButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zRadioButton1.GuardarIndependiente = false;
            this.zRadioButton1.GuardarPosicion = false;
            this.zRadioButton1.Location = new System.Drawing.Point(15, 84);
            this.zRadioButton1.Name = "zRadioButton1";
            this.zRadioButton1.NombreCampo = "";
            this.zRadioButton1.Posicion = 1;
            this.zRadioButton1.Size = new System.Drawing.Size(34, 27);
            this.zRadioButton1.TabIndex = 3;
            this.zRadioButton1.TabStop = true;
            this.zRadioButton1.Text = "00";
            this.zRadioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zRadioButton1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRadioButton1.Traducir = true;
            this.zRadioButton1.UseVisualStyleBackColor = true;
            this.zRadioButton1.CheckedChanged += new System.EventHandler(this.zRadioButton_CheckedChanged);
            // 
            // zComboBox1
            // 
            this.zComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.zComboBox1.ColumnaValor = "1";
            this.zComboBox1.ColumnaVisual = "1";
            this.zComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zComboBox1.EnviarColumnaValor = false;
            this.zComboBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zComboBox1.FormattingEnabled = true;
            this.zComboBox1.GuardarPosicion = false;
            this.zComboBox1.Items.AddRange(new object[] {
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.zComboBox1.Location = new System.Drawing.Point(149, 24);
            this.zComboBox1.MaxDropDownItems = 100;
            this.zComboBox1.Name = "zComboBox1";
            this.zComboBox1.NombreCampo = "";
            this.zComboBox1.Size = new System.Drawing.Size(110, 21);
            this.zComboBox1.TabIndex = 2;
            this.zComboBox1.TieneValidacion = false;
            this.zComboBox1.Traducir = false;
            this.zComboBox1.SelectedIndexChanged += new System.EventHandler(this.zComboBox1_SelectedIndexChanged);
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = true;
            this.zLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel2.Location = new System.Drawing.Point(113, 27);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(30, 13);
            this.zLabel2.TabIndex = 2;
            this.zLabel2.Text = "Mes";
            this.zLabel2.Traducir = true;
            // 
            // zText1
            // 
            this.zText1.ExpRegular = global::zControls.Lenguajes.en_US.String1;
            this.zText1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zText1.Location = new System.Drawing.Point(50, 24);
            this.zText1.MensajeError = null;
            this.zText1.Name = "zText1";
            this.zText1.NombreCampo = "";
            this.zText1.Size = new System.Drawing.Size(57, 20);
            this.zText1.TabIndex = 1;
            this.zText1.TieneValidacion = true;
            this.zText1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zText1.TipoValidacion = zControls.tipo.None;
            this.zText1.ValidacionInmediata = true;
            this.zText1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.zText1_KeyPress);
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = true;
            this.zLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel1.Location = new System.Drawing.Point(15, 27);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(29, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Año";
            this.zLabel1.Traducir = true;
            // 
            // zCalendario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.zGroupBox1);
            this.Name = "zCalendario";
            this.Size = new System.Drawing.Size(274, 310);
            this.Load += new System.EventHandler(this.zCalendario_Load);
            this.zGroupBox1.ResumeLayout(false);
            this.zGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
