using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;


namespace zControls
{
    /// <summary>
    /// Campo de texto que acepta multiples lineas de entrada. Es la evolucion del TextBox.
    /// </summary>
    public partial class zRichTextBox : RichTextBox
    {
        private SqlParameter parametroSQL = null;
        private String mensajeError = null;
        private Boolean validacionInmediata = true;
        private Boolean tieneValidacion = false;
        private Clases.GruposZControls.ColeccionGruposZControls colGruposZControls = new Clases.GruposZControls.ColeccionGruposZControls();
        private tipo tipovalidacion = tipo.None;
        private string expRegular = "";
        private string nombreCampo = String.Empty; 

        /// <summary>
        /// Constructor por defecto de la clase
        /// </summary>
        public zRichTextBox()
        {
            InitializeComponent();

            // Created once and reused by every getParametro call.
            parametroSQL = new SqlParameter();
        }

        /// <summary>
        /// Especifica el tipo de validacion que desea realizar. Este debe ser 
        /// vinculado con un Grupo ZControl.
        /// </summary>
        [Description("Especifica el tipo de validacion que desea realizar."),
        Category("ZValidacion")]
        public tipo Tipovalidacion
        {
            set
            {
                tipovalidacion = value;
            }
            get
            {
                return tipovalidacion;
            }
        }

        /// <summary>
        /// Indica la expresion regular que se usara para realizar la validacion. Esta propiedad solo se
        /// tendra en cuenta si el 'tipovalidacion' es 'CrearExpRegular'. 
        /// </summary>
        [
        Description("Indica la expresion regular que se usara para realizar la validacion. Esta propiedad solo se tendra en cuenta si el 'tipovalidacion' es 'CrearExpRegular'. "),
        Category("ZValidacion")
        ]
        public string ExpRegular
        {
            set
            {
                expRegular = value;
            }
            get
            {
                return expRegular;
            }
        }


        /// <summary>
        /// Indica el mensaje que se debe mostrar en caso de error en alguna validacion.
        /// </summary>
        [
        Description("Indica el mensaje que se debe mostrar en caso de error en alguna validacion."),
        Category("ZPropiedades")
        ]
        public String MensajeError
        {
            set { mensajeError = value; }
            get { return mensajeError; }
        }

        /// <summary>
        /// Especifica si la validacion debe ser inmediata o al momento de ejecutar alguna accion.
        /// </summary>
        [Description("Especifica si la validacion debe ser inmediata o al momento de ejecutar alguna accion."),
        Category("ZValidacion")]
        public Boolean ValidacionInmediata
        {
            set { validacionInmediata = value; }
            get { return validacionInmediata; }
        }

        /// <summary>
        /// Especifica si el control tiene o no algun tipo de validacion.
        /// </summary>
        [Description("Especifica si el control tiene o no algun tipo de validacion."),
        Category("ZPropiedades")]
        public Boolean TieneValidacion
        {
            set { tieneValidacion = value; }
            get { return tieneValidacion; }
        }

        private System.Data.SqlDbType tipoDatoSQL;
        /// <summary>
        /// Tipo de Dato esperado en la Base de Datos.
        /// </summary>
        [Description("Tipo de Dato esperado en la Base de Datos."),
        Category("ZPropiedades")]
        public SqlDbType TipoDatoSQL
        {
            set { tipoDatoSQL = value; }
            get { return tipoDatoSQL; }
        }

        /// <summary>
        /// Grupos con sus respectivas propiedades asignadas a este componente.
        /// </summary>
        [Description("Grupos con sus respectivas propiedades asignadas a este componente."),
        Category("ZPropiedades"),
        Editor(typeof(Clases.GruposZControls.EditorColeccionesZControls), typeof(System.Drawing.Design.UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual Clases.GruposZControls.ColeccionGruposZControls ListaGruposZControls
        {
            get { return colGruposZControls; }
        }


        /// <summary>
        /// Especificar el nombre del campo que representa. Cuando se realice alguna validacion dicho nombre sera el que aparecera
        /// en el mensaje de error.
        /// </summary>
        [Description("Especificar el nombre del campo que representa. Cuando se realice alguna validacion dicho nombre sera el que aparecera en el mensaje de error."),
        Category("ZPropiedades")]
        public string NombreCampo
        {
            set
            {
                this.nombreCampo = value;
            }
            get
            {
                return nombreCampo;
            }
        }

        IzUserControlForm formulario; 
        /// <summary>
        /// Obtiene un objeto de tipo SqlParameter el cual contiene el Nombre del Parametro y el Valor de la propiedad Text de este control.
        /// </summary>
        /// <returns>Objeto de tipo SqlParameter con el Nombre del Parametro y el Valor de la propiedad Text de este control.</returns>
        public SqlParameter getParametro()
        {
            // Returns null when no group in the collection matches the container's active group
            // name.
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            //buscar el grupo actual en la coleccion
            foreach (Clases.GruposZControls.GrupoZControl grupo in this.ListaGruposZControls)
            {
                //cuando el grupo sea el que esta activo en la coleccion
                if (formulario.nombreGrupoActivo.Equals(grupo.NombreGrupo))
                {
                    //retornar el valor vacio
                    if (grupo.ParametroSP == null) { return null; }
                    // The same SqlParameter instance is reused on every call, so a caller that
                    // keeps an earlier result sees it change. The name is set even when blank text
                    // makes the method return null.
                    parametroSQL.ParameterName = "@" + grupo.ParametroSP;
                    //retornar la propiedad si se ha configurado
                    if (this.Text == "") { return null; }
                    parametroSQL.Value = this.Text;
                    return parametroSQL;
                }
            }
            return null;
        }


        /// <summary>
        /// Método que válida con Expresiones Regulares y retorna "true" o "false".
        /// Si válida "false" desde el View, muestra un mensaje de error.
        /// </summary>
        /// <returns>Valor Booleano. True si se válida o False en caso contrario.</returns>
        public bool validar()
        {
            if (this.validarExpRegular())
            {
                return true;
            }
            else
            {
                // Checks only the expression rules. TipoDatoSQL is not checked here, unlike in
                // getValidacionInmediata.
                this.getMensajeError();
                return false;
            }
        }

        /// <summary>
        /// Método que muestra el mensaje de error de acuerdo a los valores de las propiedades MensajeError, TipoValidacion, etc.
        /// </summary>
        public void getMensajeError()
        {
            //Recupera el Form contenedor
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            try
            {
                //Coloca el campo en rojo para solicitar su corrección
                this.BackColor = System.Drawing.Color.Red;
                this.ForeColor = System.Drawing.Color.White;
                
                //Muestra el mensaje de error
                if (string.IsNullOrEmpty(this.mensajeError))
                {
                    // With no MensajeError a fixed text is passed with the second argument true; a
                    // custom message is passed with false.
                    formulario.mostrarMensaje("ErrorValidacionCampo", true, "error", null);
                }
                else
                {
                    formulario.mostrarMensaje(this.mensajeError, false, "error", null);
                }
            }
            catch (Exception err)
            {
                // Any failure while coloring the field or showing the message goes to the
                // container's error handler instead of propagating.
                formulario.creaManejadorErrores(err);
            }
        }


        /// <summary>
        /// Válida a través de las propiedades TipoValidacion y ExpRegular si el valor de la propiedad Text es correcta.
        /// </summary>
        /// <returns>valor Booleano. True si se válida o False en caso contrario.</returns>
        public Boolean validarExpRegular()
        {
            Regex exp = null;

            //Si la propiedad Text esta vacía, no validar.
            if (string.IsNullOrEmpty(this.Text)) return true;

            switch (this.tipovalidacion.ToString())
            {
                //% No Válida
                case "None":
                    return true;

                //% válida valores alfanuméricos
                case "Alfanumerico":
                    // In .NET, \w also matches Unicode letters, digits and underscore, so accented
                    // letters and "_" pass.
                    exp = new Regex(@"^(\w)*$");
                    break;


                //% Válida si es un correo electrónico. Acepta uno o varios correos separados por coma.
                case "Email":
                    exp = new Regex(@"^(\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*)((,)(\s?)(\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*))*$");
                    break;


                //% Válida formato ("aaaa/mm/dd")
                case "Fecha":
                    // Accepts only years 1000 to 2999, months 01 to 12 and days 01 to 31. There is
                    // no per-month check, so day 31 passes for any month.
                    exp = new Regex(@"^(1|2)([0-9][0-9][0-9])/(0[1-9]|1[0-2])/(0[1-9]|[1-2][0-9]|3[0-1])$");
                    break;

                //% Válida solo valores numéricos
                case "Numerico":
                    // Only the ASCII digits 0 to 9 pass. A sign or a decimal separator is
                    // rejected.
                    exp = new Regex(@"^([0-9])*$");
                    break;

                //% Válida solo valores alfabéticos ("Aa")
                case "SoloLetras":
                    exp = new Regex(@"^([A-Za-z])*$");
                    break;


                //% Válida Formato Url
                case "Url":
                    exp = new Regex(@"^(ht|f)tp(s?)://[0-9a-zA-Z]([-.w]*[0-9a-zA-Z])*(:[0-9]*)*(/?)([a-zA-Z0-9-.?,'/\+&amp;%$#_]*)?$");
                    break;


                //% Válida con la Expresion Regular asignada a la propiedad ExpRegular
                case "CrearExpRegular":
                    // An empty custom expression means no validation.
                    if (string.IsNullOrEmpty(this.expRegular)) return true;
                    // The pattern is compiled on every call. An invalid pattern throws
                    // ArgumentException here.
                    exp = new Regex(this.expRegular);
                    break;
            }
            // IsMatch is not anchored. A custom ExpRegular without ^ and $ accepts text that only
            // contains a match.
            if (exp.IsMatch(this.Text)) { return true; }
            else { return false; }

        }

        /// <summary>
        /// Si ValidacionInmediata esta en "true", al salir del campo ejecuta un método para validar y mostrar el Mensaje de Error.
        /// </summary>
        public void getValidacionInmediata()
        {
            //Si la propeidad ValidaciónInmediata esta en "true", válidar.
            if (this.validacionInmediata)
            {
                //Válida a través de ExpresionRegular
                if (!validarExpRegular())
                {
                    //Si no válida, muestra el Mensaje de Error.
                    getMensajeError();
                }
                else
                {
                    //Válida a través de TipoDatoSQL
                    validarTipoDatoSQL();
                }
            }
        }

        /// <summary>
        /// Establece un valor especifico a este control.
        /// </summary>
        /// <param name="valor">Valor que se asignara a este control.</param>
        public void setValor(object valor)
        {
            // A null valor throws NullReferenceException.
            this.Text = valor.ToString();
        }

        /// <summary>
        /// Obtiene el valor colocado en este control.
        /// </summary>
        /// <returns></returns>
        public Object getValor()
        {
            return this.Text;
        }

        /// <summary>
        /// Limpia los valores o contenido del control.
        /// </summary>
        public void reset()
        {
            this.Text = "";
        }

        /// <summary>
        /// Limpia los valores o contenido del control.
        /// </summary>
        public void resetAll()
        {
            this.reset();
        }

        /// <summary>
        /// Válida a través de la propiedad TipoDatoSQL y Text si el valor ingresado cumple con el Tipo requerido en la BD.
        /// </summary>
        /// <returns>valor Booleano. True si se válida o False en caso contrario</returns>
        public Boolean validarTipoDatoSQL()
        {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);

            bool exito = true;
            decimal d; DateTime x; Byte b; bool bo;
            // An empty text is not sent, so it is valid for every type.
            if (this.Text != "")
            switch (this.tipoDatoSQL.ToString())
            {
                // All numeric SQL types are checked with decimal.TryParse in the current culture.
                // Integer ranges and fractions are not checked, so "300" passes TinyInt and "1.5"
                // passes Int.
                case "Decimal":
                case "Int":
                case "SmallInt":
                case "TinyInt":
                case "Float":
                case "Real":
                    exito = decimal.TryParse(this.Text, out d);
                    break;
                case "DateTime":
                    exito = DateTime.TryParse(this.Text, out x);
                    break;
                case "Image":
                    exito = Byte.TryParse(this.Text, out b);
                    break;
                case "Money":
                    exito = decimal.TryParse(this.Text, out d);
                    break;

                case "Bit":
                    // bool.TryParse accepts only "true" or "false" in any case, not "1" or "0".
                    exito = bool.TryParse(this.Text, out bo);
                    break;

                case "Varchar":
                    break;

            }

            //Si es incorrecto el tipo de dato llenado añade el mensaje de error y pone el control en rojo
            if (!exito)
            {
                // Errors are tracked by control Name. The Contains check keeps duplicates out, and
                // a later successful check removes the entry.
                if (!formulario.erroresSQL.Contains(this.Name)) formulario.erroresSQL.Add(this.Name);
                // Only the text turns red here. The zRichTextBox_KeyDown handler restores the
                // colors when the user types again.
                this.ForeColor = System.Drawing.Color.Red;
            }
            else { formulario.erroresSQL.Remove(this.Name); }

            //Consigue el Error para mostrarlo
            formulario.getErroresSQL(this.nombreCampo);
            return exito;
        }

        /// <summary>
        /// Establece el Foco en este control.
        /// </summary>
        public void setFoco()
        {
            this.Focus();
        }

        /// <summary>
        /// e.Cancel is never set, so focus can leave the field even when validation fails.
        /// </summary>
        private void zRichTextBox_Validating(object sender, CancelEventArgs e)
        {
            getValidacionInmediata();
        }

        private void zRichTextBox_Enter(object sender, EventArgs e)
        {
        }

        private void zRichTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Colors are restored only when the control is editable and enabled, which undoes the
            // red that getMensajeError set.
            if (!this.ReadOnly && this.Enabled)
            {
                this.BackColor = System.Drawing.Color.White;
                this.ForeColor = System.Drawing.Color.FromArgb(50, 80, 107);
            }
        }
    }
}
