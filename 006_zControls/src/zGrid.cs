using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Security;


using zControls.Clases.GruposZControls;
using zControls.Clases.Listas.FormatosColumnasZGrid;
using zControls.zForms;

namespace zControls
{
    /// <summary>
    /// zControl que representa un DataGridView
    /// </summary>
    public class zGrid : DataGridView
    {
        public IzUserControlForm formulario;

        //Primera consulta con datos que se cargo en la grilla
        public DataTable consultaPrincipal;

        private System.ComponentModel.IContainer components = null;

        //parametro que contendra el XML de la grilla
        private SqlParameter parametroSQL = null;

        //propiedad para identificar si el control debe tener o no validacion por ser enviado al servidor.
        private bool tieneValidacion = false;

        //Guarda el tipo de dato con el cual se comparara el campo  validar.
        private SqlDbType tipoDatoSQL = SqlDbType.VarChar;

        //Grupos del ZControl
        private ColeccionGruposZControls colGruposZControls = new ColeccionGruposZControls();

        /// <summary>
        /// Nombre por el cual sera llamado este campo en caso de llegar a presentarse alguna 
        /// excepcion.
        /// </summary>
        private string nombreCampo = string.Empty;

        /// <summary>
        /// Propiedad que guarda si lo que se va a enviar al SP son solo
        /// las lineas seleccionadas cuya columna ColumnaSeleccion tenga un
        /// valor de true.
        /// </summary>
        private bool enviarLineasSeleccionadas = false;

        /// <summary>
        /// Propiedad que guarda el nombre que tendra la columna que tenga los
        /// valores true o false para las lineas seleccionadas.
        /// </summary>
        private string columnaSeleccion = string.Empty;

        /// <summary>
        /// Propiedad que guarda si a la hora de crear el XML se tomara en cuenta el valor de la
        /// propiedad Nombre de las columnas o el de HeaderText.
        /// </summary>
        private bool enviarNombreColumnaXml = false;

        //Objeto que tendra la Busqueda de Texto a Consola
        zControls.zForms.frmBuscarEnGrillaF9 BusquedaTextos = new zControls.zForms.frmBuscarEnGrillaF9();

        /// <summary>
        /// Variable que guarda si se acabo de cargar el formulario.
        /// </summary>
        private bool primerSet = true;

        //Interruptor de la busqueda de Texto (Evita la sobrecarga del F9)
        byte swtBusqueda = 1;

        /// <summary>
        /// Propiedad que guarda la lista de columnas que tendran algun formato.
        /// </summary>
        private ColeccionFormatosColumnasZGrid colFormatosColumnas = new ColeccionFormatosColumnasZGrid();

        public zGrid()
        {
            InitializeComponent();
            parametroSQL = new System.Data.SqlClient.SqlParameter();
        }

        #region Propiedades

        [Category("ZPropiedades"), Description("Especifica si cuando se cree el XML que se enviara a la base de datos se tendra en cuenta la propiedad Nombre o HeaderText de las columnas.")]
        public bool EnviarNombreColumnaXml
        {
            get { return enviarNombreColumnaXml; }
            set { enviarNombreColumnaXml = value; }
        }

        [Category("ZPropiedades"), Description("Especifica si lo que se enviará al SP son solo las lineas seleccionadas por una columna establecida.")]
        public bool EnviarLineasSeleccionadas
        {
            get { return enviarLineasSeleccionadas; }
            set { enviarLineasSeleccionadas = value; }
        }

        [Category("ZPropiedades"), Description("Columna que determina si la linea se enviará como parte del xml al SP.")]
        public string ColumnaSeleccion
        {
            get { return columnaSeleccion; }
            set { columnaSeleccion = value; }
        }

        [Category("ZPropiedades"), Description("Especifica si el control tiene o no algun tipo de validacion.")]
        public bool TieneValidacion
        {
            get
            {
                return tieneValidacion;
            }
            set
            {
                tieneValidacion = value;
            }
        }

        [Editor(typeof(zControls.Clases.GruposZControls.EditorColeccionesZControls), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("ZPropiedades"), Description("Grupos con sus respectivas propiedades asignadas a este componente."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),]
        public virtual ColeccionGruposZControls ListaGruposZControls
        {
            get
            {
                return colGruposZControls;
            }
        }

        [Category("ZPropiedades"), Description("Especificar el nombre del campo que representa. Cuando se realice alguna validacion dicho nombre sera el que aparecera en el mensaje de error.")]
        public String NombreCampo
        {
            get
            {
                return nombreCampo;
            }
            set
            {
                nombreCampo = value;
            }
        }

        [Editor(typeof(EditorFormatosColumnasZGrid), typeof(System.Drawing.Design.UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Category("ZPropiedades"), Description("Lista de las columnas con los formatos que se les establecerá a cada una.")]
        public virtual ColeccionFormatosColumnasZGrid ListaFormatosColumnas
        {
            get
            {
                return colFormatosColumnas;
            }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Retorna el parametro del SP con el contenido XML de la grilla
        /// para el grupo activo.
        /// </summary>
        /// <returns>Parametro del SP o null.</returns>
        public SqlParameter getParametro()
        {
            IzUserControlForm formulario = Aplicacion.BuscarContenedorPrincipal(this);

            foreach (GrupoZControl grupo in ListaGruposZControls)
            {
                //Agregar el parametro del SP.
                if (formulario.nombreGrupoActivo.Equals(grupo.NombreGrupo))
                {
                    if (grupo.ParametroSP == null)
                    {
                        return null;
                    }
                    parametroSQL.ParameterName = "@" + grupo.ParametroSP;
                    parametroSQL.Value = GridToXML();
                    return parametroSQL;
                }
            }
            return null;
        }
       
        /// <summary>
        /// Expects a DataTable. A cast failure throws to the caller, because the cast sits outside
        /// the try.
        /// </summary>
        public void setValor(Object valor)
        {
            DataTable dt = (DataTable)valor;
            // Empty tables are not kept, so consultaPrincipal is set by the first load that has
            // rows, and by that load only.
            if (primerSet)
            {
                if (dt.Rows.Count > 0)
                {
                    consultaPrincipal = dt;
                    primerSet = false;
                }
            }

            try
            {
                // When the designer has defined columns, auto-generation is turned off and columns
                // are bound by position. Designer column k takes the table's column k, so there
                // must be at least as many designer columns as table columns. Columns that an
                // earlier fill generated (auto-generation still on, a table bound) are not the
                // designer's: Mono drops them when DataSource changes.
                if (Columns.Count > 0 && !(AutoGenerateColumns && DataSource != null))
                {
                    AutoGenerateColumns = false;
                    // asigna el name a DataPropertyName de las columnas con mismo indice, antes de ligar la
                    // tabla (Mono no vuelve a leer las celdas ya ligadas cuando cambia DataPropertyName)
                    for (int indiceColumna = 0; indiceColumna < dt.Columns.Count; indiceColumna++)
                    {
                        Columns[indiceColumna].DataPropertyName = dt.Columns[indiceColumna].ColumnName;
                    }
                    DataSource = dt;
                }
                else
                {
                    DataSource = dt;
                }
                
                string val_celda;

                //Aplicamos formatos a las columnas
                foreach (FormatosColumnasZGrid ltnd in ListaFormatosColumnas)
                {
                    for (int indiceColumna = 0; indiceColumna < dt.Columns.Count; indiceColumna++)
                    {
                        // Matching is case-insensitive and trims the table column name, but not
                        // the format's name. The grid column is then looked up by the format's
                        // name exactly as written.
                        if (dt.Columns[indiceColumna].ColumnName.Trim().ToUpper().Equals(ltnd.NombreColumna.ToUpper()))
                        {
                            //Formatea la columna si esta es solo texto... sin embargo en este estilo no es necesario el case
                            this.Columns[ltnd.NombreColumna].DefaultCellStyle.Format = ltnd.Formato;
                            //Formatea celda tras celda
                            foreach (DataRow dr in dt.Rows)
                            {
                                val_celda = string.Empty;
                                switch (ltnd.TipoDato)
                                {
                                    //Si la celda es fecha
                                    case TipoDatoColumna.Fecha:
                                        // Example: with format "dd/MM/yyyy" a date becomes
                                        // "05/03/2024".
                                        val_celda = string.Format("{0:" + ltnd.Formato + "}", Convert.ToDateTime(dr[indiceColumna]));
                                        break;
                                    //Si la celda es Numerica
                                    case TipoDatoColumna.Numerico:
                                        val_celda = string.Format("{0:" + ltnd.Formato + "}", Convert.ToDecimal(dr[indiceColumna]));
                                        break;
                                    //Si la celda es Texto
                                    case TipoDatoColumna.Texto:
                                        val_celda = string.Format("{0:" + ltnd.Formato + "}", dr[indiceColumna].ToString());
                                        break;
                                    default:
                                        val_celda = string.Format("{0:" + ltnd.Formato + "}", dr[indiceColumna].ToString());
                                        break;
                                }
                                // Only a text column takes the formatted text; a date or number
                                // column keeps its value (the column's Format above shows it), since
                                // the text would be parsed back in the machine's culture. A
                                // conversion failure in any cell jumps to the catch, which rebinds
                                // the table.
                                if (dt.Columns[indiceColumna].DataType == typeof(string))
                                    dr[indiceColumna] = val_celda;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                DataSource = dt;
            }
           
        }

        public Object getValor()
        {
            return GridToXML();
        }

        /// <summary>
        /// DataSource is cleared first so that the rows become unbound and can be removed one by
        /// one. Removal runs from the end so that indices do not shift, and the new-row placeholder
        /// is skipped because it cannot be removed. Errors are ignored.
        /// </summary>
        public void reset()
        {
            try
            {
                DataSource = null;
                for (int indice = Rows.Count - 1; indice >= 0; indice--)
                {
                    if (!Rows[indice].IsNewRow)
                    {
                        Rows.RemoveAt(indice);
                    }
                }
            }
            catch { }
        }

        public void resetAll()
        {
            this.reset();
        }

        /// <summary>
        /// Always reports valid. The type check is in validarTipoDatoSQL.
        /// </summary>
        public bool validar()
        {
            return true;
        }

        /// <summary>
        /// Checks that the text parses as the SQL type in tipoDatoSQL. Types not listed, such as
        /// VarChar, always pass. Failing records the name once and turns the text red, and passing
        /// removes the name.
        /// </summary>
        public bool validarTipoDatoSQL()
        {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            bool band = true;

            //verificar el tipo de dato
            switch (tipoDatoSQL.ToString())
            {
                case "Numeric":
                    decimal parseDecimal;
                    band = decimal.TryParse(this.Text, out parseDecimal);
                    break;
                case "DateTime":
                    DateTime parseDateTime;
                    band = DateTime.TryParse(this.Text, out parseDateTime);
                    break;
                case "Image":
                    byte parseByte;
                    band = byte.TryParse(this.Text, out parseByte);
                    break;
                case "Money":
                    decimal parseMoney;
                    band = decimal.TryParse(this.Text, out parseMoney);
                    break;
                case "Bit":
                    bool parseBit;
                    band = bool.TryParse(this.Text, out parseBit);
                    break;
                default:
                    break;
            }

            if (!band)
            {
                if (!formulario.erroresSQL.Contains(this.Name))
                {
                    formulario.erroresSQL.Add(this.Name);
                }
                this.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                formulario.erroresSQL.Remove(this.Name);
            }
            formulario.getErroresSQL(nombreCampo);
            return band;
        }

        /// <summary>
        /// Metodo que crea un nodo para un documento XML.
        /// </summary>
        /// <param name="indexRow">Index de la fila a tomar.</param>
        /// <returns></returns>
        protected string AddNodeToXml(int indexRow)
        {
                string sXML = "<row> ";
                string nombreColumna = string.Empty;

                //Se recorren todas las columnas de la grilla
                foreach (DataGridViewColumn columna in this.Columns)
                {
                    //Se toma el nombre que tendra el par de etiquetas de a columna que se leera, dependiendo de si 
                    //la propiedad enviarNombreColumnaXml es true o no.
                    nombreColumna = (enviarNombreColumnaXml) ? columna.Name : columna.HeaderText;

                    // A leading "*" is dropped from the name, so the header "*Total" becomes the
                    // tag "Total". The name must not be empty, or Substring throws.
                    if (nombreColumna.Substring(0, 1) == "*")
                    {
                        nombreColumna = nombreColumna.Substring(1, nombreColumna.Length - 1);
                    }

                    //Se abre el tag con el nombre de la columna
                    sXML += "<" + nombreColumna + ">";

                    //Se valida que la propiedad Value de la celda actual no sea nula
                    if (Rows[indexRow].Cells[columna.Index].Value != null)
                    {
                        //En la variable val_celda se obtiene el valor de la celda nos pasamos por acá para
                        //identificar el formato de la columna y utilizando el string.Format aplicarlo al 
                        //valor que se envie por medio del XML.
                        String val_celda = Rows[indexRow].Cells[columna.Index].Value.ToString();
                        //Se pasa por el for each para obtener la información que se insertará en el XML
                        foreach (FormatosColumnasZGrid ltnd in ListaFormatosColumnas)
                        {
                            //En caso de que el nombre de la columna sea igual al nombre diligenciado por el diseñador en
                            //el ZGrid se pasa por acá para hacer el caso.
                            if (nombreColumna.Trim().ToUpper().Equals(ltnd.NombreColumna.ToUpper()))
                            {
                                //En la variable val_celda guardamos el valor de la celda para poder manipularla
                                //en el case, donde cada caso es un tipo de dato.
                                String val_celda_aux = string.Empty;
                                switch (ltnd.TipoDato)
                                {
                                    //La celda es fecha, por lo cual utilizamos el metodo convert para
                                    //la celda con base al tipo de dato de la columna evitando errores.
                                    case TipoDatoColumna.Fecha:
                                        // Example: with format "N2" a decimal 1234.5 is sent as
                                        // "1,234.50", following the culture in effect.
                                        val_celda_aux = string.Format("{0:" + ltnd.Formato + "}", Convert.ToDateTime(Rows[indexRow].Cells[columna.Index].Value));
                                        break;
                                    //La celda es numerica, por lo cual utilizamos el metodo convert para
                                    //la celda con base a tipo de dato de la columna.
                                    case TipoDatoColumna.Numerico:
                                        val_celda_aux = string.Format("{0:" + ltnd.Formato + "}", Convert.ToDecimal(Rows[indexRow].Cells[columna.Index].Value));
                                        break;
                                    //La celda es Texto so colocamos en val_celda_aux el valor de la celda
                                    //para hacerle formateo.
                                    case TipoDatoColumna.Texto:
                                        val_celda_aux = string.Format("{0:" + ltnd.Formato + "}", Rows[indexRow].Cells[columna.Index].Value.ToString());
                                        break;
                                    //Notese que en cada caso el val_celda_aux cambia involucionando en el caso default
                                    //para evitar errores en el formateo
                                    default:
                                        val_celda_aux = string.Format("{0:" + ltnd.Formato + "}", Rows[indexRow].Cells[columna.Index].Value.ToString());
                                        break;
                                }
                                //Se iguala lo obtenido en val_celda_aux a val_celda para realizar la inserción
                                //del valor con formato.
                                val_celda = val_celda_aux;
                            }
                        }
                        //Por ultimo concatenamos el valor de val_celda a el sXML que es el que envia la información
                        //hacia la base de datos.
                        sXML += SecurityElement.Escape(val_celda);
                    }
                    else
                    {
                        // Null cells are sent as a single space, not as an empty element.
                        sXML += " ";//esto se debe hacer pues el datatable no acepta valores nullos.
                    }

                    //Se cierra el tag con el nombre de la columna
                    sXML += "</" + nombreColumna + ">";
                }

            sXML += "</row>";
            return sXML;
        }

        /// <summary>
        /// Retorna un socket con el contenido del DataGridView
        /// </summary>
        /// <returns>Socket XML</returns>
        //  Modo de construccion del Sokcket XML:
        //  <rows>
        //      <row>
        //      <Column1>value</Column1>
        //      <Column2>value</Column2>
        //      </row>
        //  </rows>
        public string GridToXML()
        {
            try
            {
                formulario = Aplicacion.BuscarContenedorPrincipal(this);

                //Si la propiedad enviarLineasSeleccionadas esta en true, se debe verificar que columnaSeleccion no venga vacia, que la 
                //grilla cuente con dicha columna y que la columna sea de tipo Check
                bool lineaEnviar = false;
                string sXML = "<rows>";

                //Se realizan las comprobaciones de 'enviarLineasSeleccionadas'.
                if (enviarLineasSeleccionadas)
                {
                    //Si la columna por la cual se valida el envio o no no esta inicializada, se lanza una excepcion informando
                    //dicha situación.
                    if (string.IsNullOrEmpty(columnaSeleccion))
                    {
                        throw new Exception("Debe declarar la propiedad 'columnaSeleccion'.");
                    }

                    //Si la columna establecida en la propiedad no existe en la grilla se lanza una excepcion.
                    if (!Columns.Contains(columnaSeleccion))
                    {
                        throw new Exception("Debe existir la columna '" + columnaSeleccion + "' establecida en la propiedad 'columnaSeleccion'.");
                    }

                    //Si la columna establecida no es de tipo CheckBox, se lanza una excepcion debaido que las columnas establecidas para
                    //determinar si la linea de la grilla son de este tipo.
                    if (!Columns[columnaSeleccion].GetType().Equals(typeof(DataGridViewCheckBoxColumn)))
                    {
                        throw new Exception("La columna '" + columnaSeleccion + "' debe ser de tipo CheckBox (DataGridViewCheckBoxColumn).");
                    }
                }

                //Se recorren todas las lineas del grid
                for (int indexRow = 0; indexRow < RowCount && !Rows[indexRow].IsNewRow; indexRow++)
                {
                    if (enviarLineasSeleccionadas)
                    {
                        //Se obtiene la posible lineaEnviar de la celda establecida.
                        try
                        {
                            // Unchecked, null or unconvertible values all count as false, so that
                            // row is left out.
                            lineaEnviar = Convert.ToBoolean(Rows[indexRow].Cells[columnaSeleccion].Value);
                        }
                        catch
                        {
                            lineaEnviar = false;
                        }

                        if (lineaEnviar)
                        {
                            sXML += AddNodeToXml(indexRow);
                        }
                    }
                    else
                    {
                        sXML += AddNodeToXml(indexRow);
                    }
                
                }//Fin del for
                
                //Se realiza el reemplazo de la etiqueta de inicio y final del documento xml para que el SP funcione correctamente
                sXML = sXML.Replace("<DocumentElement xmlns=\"zGrid\">", "");
                sXML = sXML.Replace("</DocumentElement>", "");
                sXML = sXML.Replace("<NewDataSet>", "");
                sXML = sXML.Replace("</NewDataSet>", "");
                sXML += "</rows>";

                //Se retorna 
                return sXML;
            }
            catch (Exception ex)
            {
                formulario.creaManejadorErrores(ex);
                return null;
            }
        }

        /// <summary>
        /// Crea un string con el contenido de la grilla de forma XMLiforme
        /// </summary>
        /// <returns>XMLiforme</returns>
        public string GridToXML(string prueba)
        {
            try
            {
                DataTable miTabla = (DataTable)this.DataSource;
                List<DataColumn> Columnas = new List<DataColumn>();

                return string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return string.Empty;
            }
            
            
        }

        /// <summary>
        /// Metodo para exportar el contenido del grid a archivo de texto csv, separado por por punto y coma (;).
        /// </summary>
        public void GridToExcel(string NombreArchivo)
        {
            Aplicacion.GridToCSV(this, NombreArchivo, ";");
        }

        /// <summary>
        /// Shows the form as an MDI child of the nearest zFormInicio ancestor. If there is none,
        /// nothing is shown.
        /// </summary>
        public void abrirZForm(zForm hijo)
        {
            try
            {
                zFormInicio ventInicio = null;

                // Get the Form that 'owns' this control.
                Control parent;
                for (parent = this.Parent; parent != null; parent = parent.Parent)
                {
                    if (parent is zFormInicio)
                    {
                        ventInicio = (zFormInicio)parent;
                        break;
                    }
                }
                if (ventInicio != null)
                {
                    hijo.MdiParent = (Form)ventInicio;
                    hijo.Show();
                }
            }
            catch (Exception excc)
            {
                IzUserControlForm formulario = Aplicacion.BuscarContenedorPrincipal(this);
                formulario.creaManejadorErrores(excc);
            }
        }

        public void setFoco()
        {
            this.Focus();
        }

        /// <summary>
        /// Adding directly works only for an unbound grid. A bound grid throws, and the row is
        /// added to the underlying DataTable instead, so the values must follow that table's column
        /// order.
        /// </summary>
        public void addRow(object[] row){
            try
            {
                this.Rows.Add(row);
            }
            catch {
                DataTable dt = (DataTable)this.DataSource;
                dt.Rows.Add(row);
                this.DataSource = dt;
            }
        }
        #endregion

        #region Eventos

        private void Llamado_F9() 
        {
            // On the first F9 a fresh search window is made. Later presses reuse it, so its state
            // is kept between searches.
            if (swtBusqueda == 1) 
            {
                BusquedaTextos = new zControls.zForms.frmBuscarEnGrillaF9();
            }
            //Pasamos la Grilla al formulario de busqueda
            BusquedaTextos.mGrid = this;
            //Mostramos el formulario de busqueda
            BusquedaTextos.ShowDialog();
            //Le damos el foco a la grilla
            this.Focus();
            //Cambiamos la variable del interruptor
            swtBusqueda = 0;
        }

        /// <summary>
        /// A new copy window is made on every Ctrl+C.
        /// </summary>
        private void Llamado_ctrlC()
        {
            zForms.frmCopiarDeGrillaCTRL_C copiar = new zControls.zForms.frmCopiarDeGrillaCTRL_C();
            copiar.mGrid = this;
            copiar.ShowDialog();
        }

        private void zGrid_KeyDown(object sender, KeyEventArgs e)
        {
            //Validamos que la tecla presionada sea la F9
            if (e.KeyCode == Keys.F9)
            {
                //LLamamos a la ventana de búsqueda
                Llamado_F9();
            }
            if (e.Control && e.KeyCode == Keys.C) {
                // Suppressing the key stops the grid's built-in clipboard copy, so only the custom
                // copy window handles Ctrl+C.
                e.SuppressKeyPress = true;
                Llamado_ctrlC();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.BackgroundColor = System.Drawing.Color.FromArgb(189, 207, 222);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(50, 91, 137);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(50, 91, 137);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridColor = System.Drawing.Color.FromArgb(189, 207, 222);
            this.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.zGrid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
