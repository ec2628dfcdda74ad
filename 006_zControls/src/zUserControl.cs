using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Drawing;
using zControls.Clases.GruposZControls;
using zControls.Clases;

namespace zControls
{
    public partial class zUserControl : UserControl, IzUserControlForm
    {
        #region "Atributos"

        #region "ValoresIniciales"
        /// <summary>
        /// Extra SQL parameters keyed by name, exposed through ParametrosAdicionales. The property
        /// setter swaps the whole dictionary instead of copying it.
        /// </summary>
        public Dictionary<string, string> parametrosAdicionales = new Dictionary<string, string>();
        #endregion

        #region "Grupos"        
        ProcesarControles procesarControles;
        ColecccionGrupos colGrupos = new ColecccionGrupos();
        private string _nombreGrupoActivo;
        private grupozForm _grupoActivo;
        #endregion

        #region "Client-Server"
        //Conexion con BD.
        private IzUserControlForm formulario;
        private SqlDbType tipoDatoSQL;
        private SqlParameter parametroSQL;
        #endregion

        #region "variablesGenerales"
        //variables para control de esatdo del UserControl
        private string _nombreEstadoActual = "Neutro";
        private List<string> _erroresSQL = new List<string>();
        //si los datos del usercontrol no son validos para la accion de un boton se pondra en false
        private bool _validaGrupoExito = true;
        bool traducir = true;
        #endregion

        #region "Validable"
        tipo tipovalidacion = tipo.None;
        bool validacionInmediata = true;
        private string mensajeError = null;
        private string expRegular = "";
        internal string nombreCampo = string.Empty;
        private bool tieneValidacion = false;
        #endregion

        #region "GrupoZControls"
        internal ColeccionGruposZControls colGruposZControls = new ColeccionGruposZControls();
        #endregion
        #endregion

        #region "Constructores"
        /// <summary>
        /// Base panel that validates its own text and hands group processing, translation, loading
        /// and reset work to ProcesarControles. Errors and messages go to the containing zForm.
        /// </summary>
        public zUserControl()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because ProcesarControles receives this control
            // once its designer children exist.
            procesarControles = new ProcesarControles(this);
        }         
        #endregion

        #region "Propiedades"
        [System.ComponentModel.Browsable(false)]
        public string nombreGrupoActivo
        {
            get { return this._nombreGrupoActivo; }
            set { this._nombreGrupoActivo = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public grupozForm grupoActivo
        {
            get { return this._grupoActivo; }
            set { this._grupoActivo = value; }
        }
        [System.ComponentModel.Browsable(false)]
        public string nombreEstadoActual
        {
            get { return this._nombreEstadoActual; }
            set { this._nombreEstadoActual = value; }
        }
        [System.ComponentModel.Browsable(false)]
        public List<string> erroresSQL
        {
            get { return this._erroresSQL; }
            set { this._erroresSQL = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public bool validaGrupoExito
        {
            get { return this._validaGrupoExito; }
            set { this._validaGrupoExito = value; }
        }
        
        [System.ComponentModel.Category("ZTraduccion")]
        [System.ComponentModel.Description("True si desea que se traduzca cuando se cambie el idioma, False en caso contrario.")]
        public virtual bool Traducir
        {
            get { return this.traducir; }
            set { this.traducir = value; }
        }

        [System.ComponentModel.Category("ZConexion")]
        [System.ComponentModel.Description("Lista de parametros SQL adicionales.")]
        public virtual Dictionary<string, string> ParametrosAdicionales
        {
            get { return this.parametrosAdicionales; }
            set { this.parametrosAdicionales = value; }
        }
        #endregion

        #region "listaGrupos"
        /// <summary>
        /// Devulve la lista de grupos asociada a este componente zUserControl
        /// </summary>
        /// <returns></returns>
        public ColecccionGrupos GetListaGrupos()
        {
            return this.zGruposSQL.ListaGrupos;
        }
        #endregion
        #region "Metodos"

        #region"Gestion_Conexion"                
        /// <summary>
        /// Metodo para traducciones
        /// </summary>
        private void aplicarIdioma()
        {
            procesarControles.aplicarIdioma();
        }
        public void ejecutarTraduccion()
        {
            procesarControles.ejecutarTraduccion();
        }
        #endregion

        #region "GestionGrupos"
        /// <summary>
        /// Metodo para procesar grupos, el mismo puede ejecutar la validacion de controles o no.
        /// </summary>
        /// <param name="nombreGrupo">Nombre de grupo a ejecutar.</param>
        /// <param name="incluirValidacion">False: desea que se ejecute la validacion de controles y True en caso contrario</param>
        public bool procesar(string nombreGrupo, bool incluirValidacion, string opcion)
        {
            try
            {
                return procesarControles.procesar(nombreGrupo, incluirValidacion, opcion);
            }
            catch (Exception ex)
            {
                this.creaManejadorErrores(ex);
                return false;
            }
        }
        /// <summary>
        /// Metodo que carga las propiedades de los controles a partir de un grupo determinado.
        /// </summary>
        /// <param name="grupo">nombre de grupo</param>
        /// <returns>True si se pudo cargar las propiedades y false en caso contrario.</returns>
        public bool cargarPropiedades(string grupo)
        {
            return procesarControles.cargarPropiedades(grupo);
        }
        /// <summary>
        /// Metodo que ejecuta la validacion general de los controles, lo utilizan solamente los guardar.
        /// </summary>
        /// <param name="nombreGrupo">Nombre de grupo</param>
        /// <returns>Si existen errores con alguna validacion general.</returns>
        public bool validacionGeneral(string nombreGrupo)
        {
            return procesarControles.validacionGeneral(nombreGrupo);
        }
        /// <summary>
        /// Valida campos requeridos que no contengan datos nulos. Se ejecuta solo al guardar.
        /// </summary>
        /// <returns></returns>
        public bool validarControlRequerido(string nombreGrupo)
        {
            return procesarControles.validarControlRequerido(nombreGrupo);
        }
        /// <summary>
        /// Valida los controles 
        /// </summary>
        /// <returns></returns>
        public bool validarControl()
        {
            return procesarControles.validarControl();
        }
        /// <summary>
        /// Valida los controles, es la misma que {validarControl} pero la uso para no entrar en stackOverFlows.
        /// </summary>
        /// <returns></returns>
        public bool validarControlDatoSQL(string nombreGrupo)
        {
            return procesarControles.validarControl();
        }

        public bool enviar(string nombreG)
        {
            return procesarControles.enviar(nombreG);
        }

        /// <summary>
        /// Metodo que descarga las propiedades de controles a partir de un grupo determinado.
        /// </summary>
        /// <param name="grupo">Nombre de grupo</param>
        /// <returns></returns>
        public bool descargarPropiedades(string grupo)
        {
            return procesarControles.descargarPropiedades(grupo);
        }
        /// <summary>
        /// Metodo que obtiene el grupo activo debido al estado actual del Zusercontrol.
        /// </summary>
        /// <param name="nombreGrupo"></param>
        public void getGrupoActivo(string nombreGrupo)
        {
            procesarControles.getGrupoActivo(nombreGrupo);
        }
        
        //establece los estados del Zusercontrol segun los grupos
        public void establecerEstados()
        {
            procesarControles.establecerEstados();
        }
       
        public void habilitarAcciones()
        {
            procesarControles.habilitarAcciones();
        }

        public void setFocoF4Principal()
        {
            procesarControles.setFocoF4Principal();
        }
        #endregion

        #region "ErroresAndMensajes"
        /// <summary>
        /// Metodo que manejas las excepciones capturadas en la aplicacion.
        /// </summary>
        /// <param name="ex">La excepcion que se desea procesar.</param>
        public void creaManejadorErrores(Exception ex)
        {
            // Error and message reporting assumes this control sits inside a zForm: Parent must be
            // non-null and FindForm must return a zForm, or the cast throws.
            zForm zf = (zForm)this.Parent.FindForm();
            zf.creaManejadorErrores(ex);
        }
        /// <summary>
        /// Metodo que obtiene los errores de tipo SQL producidos, debido a SqlParameters.
        /// Utilizar RETURN para que devuelva algunos de los errores de validcion (Numericas, fecha..): 
        /// public static explicit operator SqlParameter(zTextBox ZP)
        /// </summary>
        /// <usage>UserControl.getErroresSQL()</usage>
        /// <param name="nomCampo">Nombre del campo</param>
        public void getErroresSQL(string nomCampo)
        {
            zForm zf = (zForm)this.Parent.FindForm();
            zf.getErroresSQL(nomCampo);
        }
        /// <summary>
        /// Metodo que muestra los mensajes que se mostraran en la barra de mensajes del form principal.
        /// </summary>
        /// <param name="mensaje">Mensaje</param>
        /// <param name="traducir">True si se traduce y False en caso contrario.</param>
        /// <param name="tipo">Tipo de mensaje(informativo, error)</param>
        /// <param name="textoAdicional">Texto adicional</param>
        public void mostrarMensaje(string mensaje, bool traducir,string tipo, string textoAdicional)
        {
            zForm zf = (zForm)this.Parent.FindForm();
            zf.mostrarMensaje(mensaje, traducir,tipo, textoAdicional);
        }
        #endregion

        public bool resetForm(string nombreGrupo)
        {
            return procesarControles.reset(nombreGrupo);
        }

        #endregion

        #region "Propiedades_Validaciones"
        [System.ComponentModel.Category("ZPropiedades")]
        [System.ComponentModel.Description("Especifica si el control tiene o no algun tipo de validacion.")]
        public bool TieneValidacion
        {
            get { return this.tieneValidacion; }
            set { this.tieneValidacion = value; }
        }
        [System.ComponentModel.Category("ZValidacion")]
        [System.ComponentModel.Description("Especifica si la validacion debe ser inmediata o al momento de ejecutar alguna accion.")]
        public bool ValidacionInmediata
        {
            get { return this.validacionInmediata; }
            set { this.validacionInmediata = value; }
        }
        [System.ComponentModel.Category("ZPropiedades")]
        [System.ComponentModel.Description("Tipo de Dato esperado en la Base de Datos.")]
        public SqlDbType TipoDatoSQL
        {
            get { return tipoDatoSQL; }
            set { tipoDatoSQL = value; }
        }
        [System.ComponentModel.Category("ZPropiedades")]
        [System.ComponentModel.Description("Grupos con sus respectivas propiedades asignadas a este componente.")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Editor(typeof(EditorColeccionesZControls), typeof(System.Drawing.Design.UITypeEditor))]
        public virtual ColeccionGruposZControls ListaGruposZControls
        {
            get { return this.colGruposZControls; }
        }
        [System.ComponentModel.Category("ZPropiedades")]
        [System.ComponentModel.Description("Especificar el nombre del campo que representa."
        + " Cuando se realice alguna validacion dicho nombre sera el que"
        + " aparecera en el mensaje de error.")]
        public string NombreCampo
        {
            get { return this.nombreCampo; }

            set { this.nombreCampo = value; }
        }
        [System.ComponentModel.Category("ZValidacion")]
        [System.ComponentModel.Description("Especifica el tipo de validacion que desea realizar.")]
        public tipo Tipovalidacion
        {
            get { return this.tipovalidacion; }
            set { this.tipovalidacion = value; }
        }

        [System.ComponentModel.Category("ZPropiedades")]
        [System.ComponentModel.Description("Indica el mensaje que se debe mostrar en caso de error"
        + " en alguna validacion.")]
        public string MensajeError
        {
            get { return this.mensajeError; }
            set { this.mensajeError = value; }
        }

        [System.ComponentModel.Category("ZValidacion")]
        [System.ComponentModel.Description("Indica la expresion regular que se usara para realizar"
        + " la validacion. Esta propiedad solo se tendra en cuenta"
        + " si el 'tipovalidacion' es 'CrearExpRegular'. ")]
        public string ExpRegular
        {
            get { return this.expRegular; }
            set { this.expRegular = value; }
        }
        #endregion"

        #region "ClientServer"
        public virtual SqlParameter[] getParametro() { return null; }
        #endregion

        #region"APertura_Controles"
        //obtiene el valor del control
        public virtual void setValor(object valor) { return; }
        public virtual object getValor() { return null; }
        protected virtual object getValor(Control elControl)
        {
            return procesarControles.getValorControl(elControl);
        }

        //resetea el contenido del control
        public virtual void reset()
        {
            // "All" is passed as the group name so that reset covers every group.
            procesarControles.reset("All");
        }
        public virtual void resetAll() { this.reset(); }
        #endregion

        #region"Validaciones"
        /// <summary>
        /// Metodo que valida que el dato que pasaremos a los parametros SQL concuerde correctamente con el tipo
        /// definido.
        /// </summary>
        /// <returns></returns>
        public virtual bool validarTipoDatoSQL()
        {
            // Only Int, DateTime, Image, Money and Bit are checked; any other SqlDbType leaves
            // exito true. Int is parsed as decimal, so text such as "3.5" passes this check.
            bool exito = true;
            decimal d;
            switch (tipoDatoSQL)
            {
                case SqlDbType.Int:
                    exito = decimal.TryParse(this.Text, out d);
                    break;
                case SqlDbType.DateTime:
                    DateTime dd;
                    exito = DateTime.TryParse(this.Text, out dd);
                    break;
                case SqlDbType.Image:
                    byte b;
                    exito = byte.TryParse(this.Text, out b);
                    break;
                case SqlDbType.Money:
                    exito = decimal.TryParse(this.Text, out d);
                    break;
                case SqlDbType.Bit:
                    bool t;
                    exito = bool.TryParse(this.Text, out t);
                    break;

            }
            // erroresSQL holds control Names with no duplicates. A failure adds the Name once, and
            // a later success removes it, so a field that was corrected no longer reports an
            // error.
            if (!exito)
            {
                if (!erroresSQL.Contains(this.Name))
                {
                    erroresSQL.Add(this.Name);
                }
            }
            else
            {
                //SI es exito se debe de sacar, si es que existio en la lista ya que 
                //estaba incorrecto pero ENTRE COMILLAS fue re-escrito CORRECTAMENTE
                erroresSQL.Remove(this.Name);
            }

            // The form is asked to refresh its SQL error display after every check, whether it
            // passed or failed.
            getErroresSQL(nombreCampo);
            return exito;
        }
        /// <summary>
        /// Metodo que validar el campo mediante expresiones regulares.
        /// </summary>
        /// <returns></returns>
        public virtual bool validar()
        {
            // On failure the control text turns red and a message is shown before false is
            // returned.
            if (validarExpRegular())
            {
                return true;
            }
            else
            {
                getMensajeError();
                return false;
            }
        }
        /// <summary>
        /// Metodo que valida el campo con un tipo de validacion pictografica.
        /// </summary>
        /// <returns>True; Si todo es correcto y False; En caso contrario.</returns>
        public virtual bool validarExpRegular()
        {
            Regex rex = null;
            // Empty text always passes, whatever the validation type is; required fields are
            // checked separately by validarControlRequerido.
            if (string.IsNullOrEmpty(this.Text))
            {
                return true;
            }
            else
            {
                // The switch matches on the enum name as text, so renaming a member of tipo
                // silently changes which branch runs.
                switch (tipovalidacion.ToString())
                {
                    case "None":
                        return true;                        
                    // Se permiten solo letras, numeros y guion bajo
                    case "Alfanumerico":
                        rex = new Regex(@"^(\w)*$");
                        break;
                    // Se permiten solo los Emails, separados por coma
                    case "Email":
                        rex = new Regex(@"^(\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*)((,)(\s?)(\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*))*$");
                        break;
                    // Se permiten solo las fechas ejemplo 2009/15/10
                    case "Fecha":
                        // The whole text has to match. The order is year/day/month; for example
                        // "2009/15/10" passes, with day 15 and month 10.
                        rex = new Regex(@"^(1|2)([0-9][0-9][0-9])/(0[1-9]|[1-2][0-9]|3[0-1])/(0[1-9]|1[0-2])$");
                        break;
                    // Se permiten solo numeros
                    case "Numerico":
                        rex = new Regex(@"^([0-9])*$");
                        break;
                    // Se permiten solo letras: abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ
                    case "SoloLetras":
                        rex = new Regex(@"^([A-Za-z])*$");
                        break;
                    // Se permiten solo las paginas web
                    case "Url":
                        rex = new Regex(@"^(ht|f)tp(s?)://[0-9a-zA-Z]([-.w]*[0-9a-zA-Z])*(:[0-9]*)*(/?)([a-zA-Z0-9-.?,'/\+&amp;%$#_]*)?$");
                        break;
                    case "CrearExpRegular":
                        // A custom type with an empty pattern accepts everything. Otherwise the
                        // pattern is compiled on each call, and an invalid pattern throws here.
                        if (string.IsNullOrEmpty(expRegular))
                        {
                            return true;
                        }
                        else
                        {
                            rex = new Regex(expRegular);
                        }
                        break;
                }
                // rex stays null for any tipo value not listed in the switch, so such a value
                // makes this call throw.
                if (rex.IsMatch(this.Text))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Muestra el mensaje de error de validacion del campo.
        /// </summary>
        public virtual void getMensajeError()
        {
            try
            {
                // The red colour is set before the message and is not reset anywhere in this
                // class.
                this.ForeColor = System.Drawing.Color.Red;

                // With no custom message, a translatable generic key is shown together with the
                // field name. A custom message is shown as written, without translation.
                if (string.IsNullOrEmpty(mensajeError))
                {
                    mostrarMensaje("ErrorValidacionCampo", true, "error", nombreCampo);
                }
                else
                {
                    mostrarMensaje(mensajeError, false, "error", null);
                }
            }
            catch (Exception ex)
            {
                this.creaManejadorErrores(ex);
            }
        }
        /// <summary>
        /// Metodo que establece el foco en el campo
        /// </summary>
        public virtual void setFoco()
        {
            this.Focus();
        }
        public virtual void getValidacionInmediata()
        {
            // Regex validation runs first; the SQL type check runs only when the text passes the
            // pattern.
            if (this.validacionInmediata)
            {
                if (!validarExpRegular())
                {
                    getMensajeError();
                }
                else
                {
                    validarTipoDatoSQL();
                }
            }
        }
        #endregion
    }
}
