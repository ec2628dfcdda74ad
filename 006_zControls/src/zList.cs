/*
 * A ListBox filled from a DataTable that turns its items and their selected state into an XML
 * string for a stored procedure parameter. setValor binds the table, resolves the display and
 * value members from ColumnaVisual and ColumnaValor, and preselects rows by ColumnaSeleccion. Each
 * of these three settings is either a 1-based column number or a column name. getParametro and
 * getValor both build their XML through ListToXML, which reads every item as a DataRowView, so the
 * list needs a table bound by setValor first. Failures are handed to the containing form found
 * through Aplicacion.BuscarContenedorPrincipal.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Security;

using zControls.Clases.GruposZControls;

namespace zControls
{
    /// <summary>
    /// zControl que representa a un zList
    /// </summary>
    public class zList : ListBox
    {
        /// <summary>
        /// Containing form, looked up again each time validation runs or an error must be reported,
        /// never cached at construction.
        /// </summary>
        private IzUserControlForm formulario;

        //parametro que contendra el XML de la lista
        private SqlParameter parametroSQL = null;

        //Grupos del ZControl
        private ColeccionGruposZControls colGruposZControls = new ColeccionGruposZControls();

        //propiedad para identificar si el control debe tener o no validacion por ser enviado al servidor.
        private bool tieneValidacion = false;
        
        //Guarda el tipo de dato con el cual se comparara el campo  validar.
        private SqlDbType tipoDatoSQL = SqlDbType.VarChar;

        //Columna por la cual se desplegara los valores en la lista.
        private string columnaVisual = "1";

        //Columna por la cual se tomara el valor que el list tendra por defecto.
        private string columnaValor = "1";

        //Columna por la cual se tomara el valor True o False que determinaran si el item esta seleccionado o no.
        private string columnaSeleccion = "1";

        //Indicador para saber si se debe de traducir o no el texto del componente.
        private bool traducir = false;

        /// <summary>
        /// Nombre por el cual sera llamado este campo en caso de llegar a presentarse alguna 
        /// excepcion.
        /// </summary>
        private string nombreCampo = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public zList()
        {
            InitializeComponent();
            // One parameter object serves every getParametro call, which overwrites its name and
            // value, so a parameter returned earlier changes along with it.
            parametroSQL = new System.Data.SqlClient.SqlParameter();
        }

        #region Propiedades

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

        /// <summary>
        /// A value that parses as an integer is a 1-based position: "1" is the table's first
        /// column. Any other text is taken as a column name.
        /// </summary>
        [Category("ZConexion"), Description("Especifica el número o el nombre de la columna que se mostrará en la lista. El orden de las columnas es sacado del retorno de la consulta al SP, en donde 1 es la primera columna enviada.")]
        public String ColumnaVisual
        {
            get
            {
                return columnaVisual;
            }
            set
            {
                columnaVisual = value;
            }
        }

        [Category("ZConexion"), Description("Especifica el número o el nombre de la columna por la cual se seleccionará la lista. El orden de las columnas es sacado del retorno de la consulta al SP, en donde 1 es la primera columna enviada.")]
        public String ColumnaValor
        {
            get
            {
                return columnaValor;
            }
            set
            {
                columnaValor = value;
            }
        }

        /// <summary>
        /// A row counts as selected when this column's text is exactly "true", "True" or "1";
        /// "TRUE" or "yes" do not select it.
        /// </summary>
        [Category("ZConexion"), Description("Especifica el número o el nombre de la columna que tiene los valores que determinaran si el item de la lista esta seleccionado o no. El orden de las columnas es sacado del retorno de la consulta al SP, en donde 1 es la primera columna enviada.")]
        public String ColumnaSeleccion
        {
            get
            {
                return columnaSeleccion;
            }
            set
            {
                columnaSeleccion = value;
            }
        }

        [Category("ZTraduccion"), Description("True si desea que se traduzca cuando se cambie el idioma, False en caso contrario.")]
        public bool Traducir
        {
            get
            {
                return traducir;
            }
            set
            {
                traducir = value;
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
        #endregion

        #region Metodos

        public SqlParameter getParametro()
        {
            IzUserControlForm formulario = Aplicacion.BuscarContenedorPrincipal(this);

            //Si el grupo es igual al grupo activo, retornar el parametro del SP.
            foreach (GrupoZControl grupo in ListaGruposZControls)
            {
                if (formulario.nombreGrupoActivo.Equals(grupo.NombreGrupo))
                {
                    if (grupo.ParametroSP == null)
                    {
                        return null;
                    }
                    parametroSQL.ParameterName = "@" + grupo.ParametroSP;
                    parametroSQL.Value = ListToXML();
                    
                    return parametroSQL;
                }
            }
            return null;
        }

        public void setValor(Object valor)
        {
            try
            {
                // The value must be a DataTable; anything else throws here and goes to the form's
                // error handler without binding.
                DataTable dt = (DataTable)valor;
                DataSource = dt;
                int intIndice;

                try
                {
                    // Example: "2" becomes index 1, so DisplayMember is the name of the second
                    // column. A name such as "Nombre" fails int.Parse and is used directly. "5" on
                    // a three-column table throws on the indexer, so DisplayMember becomes the
                    // text "5".
                    intIndice = int.Parse(columnaVisual);
                    intIndice--;
                    DisplayMember = dt.Columns[intIndice].ToString();
                }
                catch
                {
                    DisplayMember = columnaVisual;
                }

                try
                {
                    intIndice = int.Parse(columnaValor);
                    intIndice--;                    
                    ValueMember = dt.Columns[intIndice].ToString();
                }
                catch
                {
                    ValueMember = columnaValor;
                }

                try
                {
                    intIndice = int.Parse(columnaSeleccion);
                    intIndice--;

                    // Table row i is taken to be list item i. Rows whose flag is not true are only
                    // skipped, so this loop adds selections and never removes one.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i][intIndice].ToString() == "true" || dt.Rows[i][intIndice].ToString() == "True" || dt.Rows[i][intIndice].ToString() == "1")
                        {
                            SetSelected(i, true);
                        }
                    }
                }
                catch
                {
                    // Reached when ColumnaSeleccion is not a number, or when the numeric lookup or
                    // SetSelected throws. The value is then retried as a column name, and a second
                    // failure falls to the outer catch.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i][columnaSeleccion].ToString() == "true" || dt.Rows[i][columnaSeleccion].ToString() == "True" || dt.Rows[i][columnaSeleccion].ToString() == "1")
                        {
                            SetSelected(i, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                formulario = Aplicacion.BuscarContenedorPrincipal(this);
                formulario.creaManejadorErrores(ex);
            }          
        }

        public Object getValor()
        {
            return ListToXML();
        }

        /// <summary>
        /// Clears only the selection; the items and the bound table stay.
        /// </summary>
        public void reset()
        {
            for (int indice = 0; indice < Items.Count; indice++)
            {
                SetSelected(indice, false);
            }
        }

        public void resetAll()
        {
            try
            {
                // Items.Clear throws while a DataSource is set, so a bound list is emptied by
                // unbinding it in the catch instead.
                Items.Clear();
            }
            catch
            {
                DataSource = null;
            }
        }

        public bool validar()
        {
            return true;
        }

        public bool validarTipoDatoSQL()
        {
            // With the VarChar value tipoDatoSQL starts with, the switch takes the default branch
            // and band stays true.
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

            // A failure adds the control's Name to erroresSQL at most once and paints the text
            // red. A success removes the Name but leaves the colour as it is. getErroresSQL is
            // called with nombreCampo in both cases.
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
        /// Retorna un socket con el contenido del ListBox.
        /// </summary>
        /// <returns>Socket XML</returns>
        //Modo de construccion del Sokcket XML:	
        //	<rows>
        //	    <row>
        //		<Indice>(indice de la linea)</Indice>
        //		<Seleccionado>(si la linea esta seleccionado o no)</Seleccionado>
        //		<Valor>(El valor por el cual sera mostrada la linea del List)</Valor>
        //      <ColumnaValor>(Valor de la propiedad 'ColumnaValor', establecida en cada una)</ColumnaValor>
        //	    </row>
        //	</rows>
        private string ListToXML()
        {
            // Example: items showing "A" (selected, value 10) and "B" (value 20) give <rows><row>
            // <Indice>0</Indice><Seleccionado>1</Seleccionado><Valor>A</Valor><ColumnaValor>10</ColumnaValor></row><row>
            // <Indice>1</Indice><Seleccionado>0</Seleccionado><Valor>B</Valor><ColumnaValor>20</ColumnaValor></row></rows>.
            // An empty list gives <rows></rows>.
            try
            {
                string xml = "<rows>";

                for (int indice = 0; indice < Items.Count; indice++)
                {
                    String linea = Items[indice].ToString();
                    xml = xml + "<row> ";
                    xml+= "<Indice>"+indice+"</Indice>";
                    xml += "<Seleccionado>";

                    if (this.SelectedItems.Contains(Items[indice]))
                    {
                        xml += "1";
                    }
                    else
                    {
                        xml += "0";
                    }
                    
                    xml += "</Seleccionado>";

                    // SecurityElement.Escape turns characters such as & and < into entities, so
                    // cell text cannot break the XML structure.
                    xml += "<Valor>" + SecurityElement.Escape(obtenerValorItem(Items[indice], indice)) + "</Valor>";

                    // The DataRowView cast throws for items that were added directly rather than
                    // through a DataSource. The catch then reports the error and the whole result
                    // is null.
                    xml += "<ColumnaValor>" + SecurityElement.Escape(((System.Data.DataRowView)Items[indice])[this.ValueMember].ToString()) + "</ColumnaValor>";



                    xml += "</row>";
                }

                xml += "</rows>";
                return xml;
            }
            catch (Exception excepcion)
            {
                formulario = Aplicacion.BuscarContenedorPrincipal(this);
                formulario.creaManejadorErrores(excepcion);
                return null;
            }
        }

        /// <summary>
        /// Reads the display column from the underlying table's row i, found by ColumnaVisual as a
        /// number or else as a name. Example: ColumnaVisual "1" with i = 2 reads Table.Rows[2][0].
        /// If either lookup fails, item.ToString() is returned instead.
        /// </summary>
        public string obtenerValorItem(object item, int i)
        {
            if (item == null)
                return null;

            int intIndice;

            try
            {
                intIndice = int.Parse(columnaVisual);
                intIndice--;
                try
                {
                    DataRowView drw = (DataRowView)item;
                    String valorColumna = drw.DataView.Table.Rows[i][intIndice].ToString();

                    return valorColumna;
                }
                catch
                {
                    return item.ToString();
                }
            }
            catch
            {
                try
                {
                    DataRowView drw = (DataRowView)item;
                    String valorColumna = drw.DataView.Table.Rows[i][columnaVisual].ToString();

                    return valorColumna;
                }
                catch
                {
                    return item.ToString();
                }
            }
            
            
           
        }

        /// <summary>
        /// GetItemText gives the DisplayMember text of bound items, so those are looked up too. A
        /// translation is written back only when DataSource is null, because items of a bound list
        /// cannot be replaced. Decimal-like texts are skipped, and the Traducir flag is not
        /// consulted here.
        /// </summary>
        public void ejecutarTraduccion()
        {
            decimal tempDecimal;
            // Each item is read through its display text.
            for (int i = 0; i < this.Items.Count; i++)
            {
                string item = this.GetItemText(this.Items[i]);
                if (!string.IsNullOrEmpty(item) && !decimal.TryParse(item, out tempDecimal))
                {
                    string traduccion = Aplicacion.obtenerTraduccion(item);
                    if (!string.IsNullOrEmpty(traduccion) && this.DataSource == null)
                        this.Items[i] = traduccion;
                }
            }
        }

        public void setFoco()
        {
            Focus();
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
            this.SuspendLayout();
            // 
            // zList
            // 
            this.BackColor = System.Drawing.Color.FromArgb(231, 239, 239);
            this.Size = new System.Drawing.Size(120, 95);
            this.ResumeLayout(false);
        }
    }
}
