/*
 * A Windows Forms lookup box, made of a text box and a button, where the user types a key or picks
 * one from a modal FrmBusqueda dialog opened by the button or by F4. After a pick, or on leaving
 * the control when ProcesarAutomaticamente is set, it asks the containing form found by
 * Aplicacion.BuscarContenedorPrincipal to process each configured group, or one named group. It
 * can switch that form between the "Actualizar" and "Insertar" states and then raises
 * onConsultaRecibida. The text is exposed as a SqlParameter for the active group and checked
 * against a regex and the declared SqlDbType, with failures tracked in the form's erroresSQL list.
 * In consecutive mode the box accepts only digits and shows the placeholder NUEVO when empty,
 * which getParametro and getValor treat as no value.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using zControls.Clases.GruposZControls;
using zControls.Properties;
using System.Data.SqlTypes;

#endregion

namespace zControls
{
    public class zBuscador : UserControl
    {
        #region Fields (25)

        /// <summary>
        /// Table name handed to FrmBusqueda as its Buscador when the search dialog opens.
        /// </summary>
        private string mBuscador;
        private string sFiltroAdicional;
        private string ejecutarGrupoEspecifico;
        protected Image mImgEnabled;
        protected Image mImgMouseOver;
        protected Image mImgDisabled;
        private SqlDbType tipoDatoSQL;
        /// <summary>
        /// Containing form, looked up again by each method that needs it rather than cached once,
        /// so it always reflects the current parent chain.
        /// </summary>
        private IzUserControlForm formulario;
        /// <summary>
        /// Search dialog from the last ActivarBusqueda call; a new instance replaces it on every
        /// search.
        /// </summary>
        public FrmBusqueda Objform;
        private zText eBusqueda1;
        private Button BtnBuscar;
        /// <summary>
        /// These three events hide the Control events of the same name; the handlers below forward
        /// mouse activity from the inner text box and button so subscribers see the whole composite
        /// as the sender.
        /// </summary>
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseDown;
        public event EventHandler MouseEnter;
        /// <summary>
        /// A single parameter instance reused by every getParametro call, so each call overwrites
        /// the name and value returned by the previous one.
        /// </summary>
        private SqlParameter parametroSQL = null;
        private bool tieneValidacion = false;
        public bool habilitado = true;
        /// <summary>
        /// Set when a search starts so the next MouseLeave keeps the button showing the disabled
        /// image instead of the normal one.
        /// </summary>
        protected bool clicked = false;
        private bool procesarAutomaticamente = false;
        private bool mantenerTextoalProcesar = false;
        private bool f4Principal = false;
        private bool busquedaAutomatica = false;

        private string nombreCampo = string.Empty;
        private tipo tipovalidacion = tipo.None;
        private bool validacionInmediata = true;
        private string mensajeError = null;
        private string expRegular = "";
        private ColeccionGruposZControls colGruposZControls = new ColeccionGruposZControls();

        private bool confirmarAlSalir = false;
        /// <summary>
        /// Snapshot of the text taken on Enter and after each query; the Leave handler compares
        /// against it to decide whether to query again.
        /// </summary>
        protected string texto = string.Empty;
        /// <summary>
        /// Column values of the row picked in the search dialog, replaced after each successful
        /// pick and cleared when a new search opens.
        /// </summary>
        public Dictionary<string, string> valores = new Dictionary<string, string>();

        private string spAlterno_EjecutarBusqueda = string.Empty;
        private string spAlterno_CargarParametros = string.Empty;

        /// <summary>
        /// Consecutive mode: digits only, and an empty box shows NUEVO to mean a new record.
        /// </summary>
        private bool manejarConsecutivo = false;

        private IContainer components = null;
        #endregion

        #region Constructors (1)

        /// <summary>
        /// Builds the child controls, then ConfigurarImagenes resizes the whole control to the size
        /// of the search image, which fires the Resize handler that sets the text box width.
        /// </summary>
        public zBuscador()
        {
			InitializeComponent();
            // Both children are docked by InitializeComponent, so docking takes over these
            // explicit positions at the next layout.
            eBusqueda1.Top  = this.Top;
            eBusqueda1.Height= this.Height;
            eBusqueda1.Left= this.Left;
            BtnBuscar.Height= this.Height;
            BtnBuscar.Top   = this.Top;
            BtnBuscar.Left  = this.Right - BtnBuscar.Width;
            parametroSQL = new SqlParameter();
            ConfigurarImagenes();
        }

        #endregion

        #region Properties (20)
        /// <summary>
        /// True si el buscador se manejará como consecutivo de maestro, False en caso contrario.
        /// </summary>

        [Category("ZPropiedades"),
        Description("True si el buscador se manejará como consecutivo de maestro, False en caso contrario.")]
        public bool ManejarConsecutivo
        {
            // When true, getParametro and getValor treat NUEVO or non-numeric text as no value,
            // and SqlDbType.Int validation always passes.
            get { return manejarConsecutivo; }
            set { manejarConsecutivo = value; }
        }


        /// <summary>
        /// SP alterno al del Framework que ejecutará la busqueda.
        /// </summary>
        [Description("SP alterno al del Framework que ejecutará la busqueda.")]
        [Category("ZPropiedades")]
        public string SpAlterno_EjecutarBusqueda
        {
            // Copied to FrmBusqueda each time the search dialog opens.
            get { return spAlterno_EjecutarBusqueda; }
            set { spAlterno_EjecutarBusqueda = value; }
        }

        /// <summary>
        /// SP alterno al del Framework que cargará los paramétros de la forma de Búsqueda.
        /// </summary>
        [Category("ZPropiedades"),
       Description("SP alterno al del Framework que cargará los paramétros de la forma de Búsqueda.")]
        public string SpAlterno_CargarParametros
        {
            get { return spAlterno_CargarParametros; }
            set { spAlterno_CargarParametros = value; }
        }


        /// <summary>
        /// Determina si debe mostrar el mensaje de confirmación al salir de la orma de Búsqueda avanzada.
        /// </summary>
        /// 

        [Category("ZPropiedades"),
        Description("True si desea que muestre el mensaje de confirmación al cerrar la ventana, False en caso contrario.")]
        public bool ConfirmarAlSalir
        {
            // Copied to the search dialog's confirmarAlSalir when it opens.
            get { return confirmarAlSalir; }
            set { confirmarAlSalir = value; }
        }


        /// <summary>
        /// Si tiene validación
        /// </summary>
        [Category("ZPropiedades"),
        Description("Especifica si el control tiene o no algun tipo de validacion.")]
        public bool TieneValidacion
        {
            get { return tieneValidacion; }
            set { tieneValidacion = value; }
        }

        /// <summary>
        /// Si la validacion es inmediata o no.
        /// </summary>
        [Description("Especifica si la validacion debe ser inmediata o al momento de ejecutar alguna accion.")]
        [Category("ZValidacion")]
        public bool ValidacionInmediata
        {
            get { return validacionInmediata; }
            set { validacionInmediata = value; }
        }

        /// <summary>
        /// Tipo de dato esperado en la BD
        /// </summary>
        [Category("ZPropiedades"),
        Description("Tipo de Dato esperado en la Base de Datos.")]
        public SqlDbType TipoDatoSQL
        {
            // Selects which parse check validarTipoDatoSQL applies; types it does not list always
            // pass.
            get { return tipoDatoSQL; }
            set { tipoDatoSQL = value; }
        }
        /// <summary>
        /// Lista de grupos que manejara cada parte de un control.
        /// </summary>
        [Category("ZPropiedades")]
        [Editor(
         typeof(Clases.GruposZControls.EditorColeccionesZControls),
         typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Grupos con sus respectivas propiedades asignadas a este componente.")]
        public virtual ColeccionGruposZControls ListaGruposZControls
        {
            // Read-only; the designer fills the collection in place because of the Content
            // serialization setting.
            get { return colGruposZControls; }
        }

        /// <summary>
        /// True si se debe procesar el control al perder el foco
        /// </summary>
        [Category("ZPropiedades"),
Description("Determina si ejecutará el metodo Procesar() al perder el foco.")]
        public bool ProcesarAutomaticamente
        {
            // When true, leaving the control with changed text runs a query through consultar.
            get { return procesarAutomaticamente; }
            set { procesarAutomaticamente = value; }
        }


        /// <summary>
        /// True si al procesar se deja la propiedad Text como tal
        /// </summary>
        [Description("Determina si se mantendrá el texto cuando se ejecute el metodo Procesar()")]
        [Category("ZPropiedades")]
        public bool MantenerTextoalProcesar
        {
            get { return mantenerTextoalProcesar; }
            // When true, reset leaves the text unchanged; resetAll ignores this setting.
            set { mantenerTextoalProcesar = value; }
        }

        /// <summary>
        /// True si es F4 Principal
        /// </summary>
        [Category("ZPropiedades"),
Description("Determina si este ZBuscador sera el encargado de modificar los estados de la forma.")]
        public bool F4Principal
        {
            // Only when true do the consultar overloads set the form state from the query result.
            get { return f4Principal; }
            set { f4Principal = value; }
        }

        /// <summary>
        /// Nombre de un grupo especifico para usar al Consultar.
        /// </summary>
        [Category("ZPropiedades"),
        Description("Nombre del grupo especifico sobre el cual se ejecutara la consulta. Dejar en blanco si se realizara sobre todos los grupos que tenga este control.")]
        public string EjecutarGrupoEspecifico
        {
            // Empty or null means consultar runs over every group; otherwise only this group is
            // processed.
            get { return ejecutarGrupoEspecifico; }
            set { ejecutarGrupoEspecifico = value; }
        }


        /// <summary>
        /// Tabla sobre la que se ejecutará la busqueda
        /// </summary>
        /// 
        [Category("ZPropiedades"),
Description("Nombre de la tabla sobre la que se ejecutara la busqueda.")]
        public string Buscador
        {
            get { return mBuscador; }
            set { mBuscador = value; }
        }

        /// <summary>
        /// Filtro adicional para ser usado cuando la forma sea busqueda avanzada.
        /// </summary>
        [Description("Filtro adicional utilizado para la busqueda.")]
        [Category("ZPropiedades")]
        public string FiltroAdicional
        {
            get { return sFiltroAdicional; }
            set { sFiltroAdicional = value; }
        }

        /// <summary>
        /// Cantidad maxima de caracteres que puede tener el texto asociado.
        /// </summary>
        [Category("ZPropiedades"),
Description("Cantidad maxima de caracteres que puede tener el control.")]
        public int MaxLength
        {
            // Passes straight through to the inner text box.
            get { return eBusqueda1.MaxLength; }
            set { eBusqueda1.MaxLength = value; }
        }

        /// <summary>
        /// Texto asociado con el control.
        /// </summary>
        [Description("Texto asociado con el control.")]
        [Category("ZPropiedades")]
        public string etext
        {
            // Same value as Text, exposed under a separate designer name.
            get { return eBusqueda1.Text; }
            set { eBusqueda1.Text = value; }
        }

        /// <summary>
        /// True si cuando aparezca la ventana de Ayuda esta cargara todos los datos
        /// </summary>
        [Description("True si al cargar la forma de Busqueda esta traera los valores inmediatamente, False si debe esperar a que se especifique un filtro.")]
        [Category("ZPropiedades")]
        public bool BusquedaAutomatica
        {
            get { return busquedaAutomatica; }
            set { busquedaAutomatica = value; }
        }

        /// <summary>
        /// Nombre del Campo, para realizar las validaciones y mostrar en los mensajes
        /// </summary>
        [Description("Especificar el nombre del campo que representa. Cuando se realice alguna validacion dicho nombre sera el que aparecera en el mensaje de error.")]
        [Category("ZPropiedades")]
        public string NombreCampo
        {
            // Passed to the form's error reporting so messages can name the field.
            get { return nombreCampo; }
            set { nombreCampo = value; }
        }

        /// <summary>
        /// Tipo de validacion a realizar
        /// </summary>
        [Description("Especifica el tipo de validacion que desea realizar.")]
        [Category("ZValidacion")]
        public tipo Tipovalidacion
        {
            get { return tipovalidacion; }
            set { tipovalidacion = value; }
        }
        /// <summary>
        /// Mensaje que aparecerá por defecto en caso de fallar alguna validacion
        /// </summary>
        [Category("ZPropiedades"),
        Description("Indica el mensaje que se debe mostrar en caso de error en alguna validacion.")]
        public string MensajeError
        {
            get { return mensajeError; }
            set { mensajeError = value; }
        }
        /// <summary>
        /// Expresion regular para validar. Esta no entraria en los tipos predeterminados.//////
        /// Establecer el tipo de validación como "CrearExpRegular"
        /// </summary>
        [Description("Indica la expresion regular que se usara para realizar la validacion. Esta propiedad solo se tendra en cuenta si el 'tipovalidacion' es 'CrearExpRegular'. ")]
        [Category("ZValidacion")]
        public string ExpRegular
        {
            get { return expRegular; }
            set { expRegular = value; }
        }
        #endregion

        #region Events (5)
        [Category("ZEventos")]
        [Description("Ocurre cuando retorna la consulta del buscador.")]
        public event EventHandler onConsultaRecibida;

        [Description("Ocurre cuando se presiona una tecla en el cuadro de texto de búsqueda.")]
        [Category("ZEventos")]
        public event KeyPressEventHandler onKeyPressBusqueda;

        #endregion

        #region Methods (33)
        // protected Methods (1) 
        protected void alRecibirConsulta()
        {
            // Refreshes the snapshot so a Leave that follows a query compares against the text
            // that query used.
            texto = this.Text;
            try
            {
                // With no subscriber the delegate is null and the call throws; the empty catch
                // absorbs that and any handler exception, making the event optional.
                this.onConsultaRecibida(this, null);
            }
            catch { }
        }
        // public Methods (13) 
        public SqlParameter getParametro()
        {
            // Only the first group whose NombreGrupo equals the form's active group name is
            // considered; with no match the result is null.
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            foreach (GrupoZControl zControl in this.ListaGruposZControls)
            {
                if (formulario.nombreGrupoActivo.Equals(zControl.NombreGrupo))
                {
                    if (zControl.ParametroSP == null)
                    {
                        return null;
                    }
                    // The name is set before the empty-text check, so the shared parameter keeps
                    // the new name even when null is returned.
                    parametroSQL.ParameterName = "@" + zControl.ParametroSP;
                    if (eBusqueda1.Text == "")
                    {
                        return null;
                    }
                    // In consecutive mode the placeholder NUEVO, in any letter case, means no key
                    // yet, so no parameter is produced.
                    if (manejarConsecutivo && eBusqueda1.Text.ToUpper().Equals("NUEVO"))
                    {
                        return null;
                    }
                    // The value is the raw text string; any conversion to TipoDatoSQL is left to
                    // whoever uses the parameter.
                    parametroSQL.Value = eBusqueda1.Text;

                    return parametroSQL;
                }
            }
            return null;
        }

        /// <summary>
        /// Throws if valor is null, because ToString is called on it directly.
        /// </summary>
        public void setValor(object valor)
        {
            eBusqueda1.Text = valor.ToString();
        }

        public object getValor()
        {
            // In consecutive mode only text that parses as int is returned; it is still returned
            // as the string, so "42" gives "42" while "NUEVO" or "4a" give null.
            if (manejarConsecutivo)
            {
                int resultado = 0;
                if (int.TryParse(eBusqueda1.Text, out resultado))
                {
                    return eBusqueda1.Text;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return eBusqueda1.Text;
            }
        }

        /// <summary>
        /// Deja vacia la caja de texto, para una nueva busqueda
        /// </summary>
        public void reset()
        {
            // Clears only when MantenerTextoalProcesar is false.
            if (!mantenerTextoalProcesar)
                eBusqueda1.Text = "";
        }

        /// <summary>
        /// Deja vacia la caja de texto, para una nueva busqueda
        /// </summary>
        public void resetAll()
        {
            // Clears whatever the MantenerTextoalProcesar setting.
            eBusqueda1.Text = "";
        }
        /// <summary>
        /// Asigna o devuelve el texto del ZBUSCADOR
        /// </summary>
        public override string Text
        {
            get
            {
                // Text is the inner text box's text, so validation, parameters and the Leave
                // comparison all read the typed value.
                return eBusqueda1.Text;
            }
            set
            {
                eBusqueda1.Text = value;
            }
        }

        /// <summary>
        /// Opens the modal search dialog configured from this control's properties. If the dialog
        /// leaves a non-empty varAuxiliar, that becomes the text, valores takes the chosen row, and
        /// a query runs. Returns the resulting text, which is unchanged when nothing was picked.
        /// </summary>
        public string ActivarBusqueda()
        {
            // Cleared first so a cancelled search does not leave values from an earlier pick.
            valores.Clear();
            Objform = new FrmBusqueda();
            Objform.Buscador = this.Buscador;
            Objform.busquedaAutomatica = this.BusquedaAutomatica;
            Objform.filtroAdicional = this.FiltroAdicional;
            Objform.confirmarAlSalir = this.confirmarAlSalir;
            Objform.spAlterno_CargarParametros = this.spAlterno_CargarParametros;
            Objform.spAlterno_EjecutarBusqueda = this.spAlterno_EjecutarBusqueda;
            // Blocks until the dialog closes; everything after reads what the dialog left in its
            // fields.
            Objform.ShowDialog();
            if (!string.IsNullOrEmpty(Objform.varAuxiliar))
            {
                valores = Objform.valores;
                eBusqueda1.Text = Objform.varAuxiliar;
                if (string.IsNullOrEmpty(ejecutarGrupoEspecifico))
                    consultar();
                else
                    consultar(ejecutarGrupoEspecifico);
            }
            return eBusqueda1.Text;
        }
        /// <summary>
        /// Parses the text according to TipoDatoSQL and records the outcome in the form's
        /// erroresSQL list by this control's Name, then asks the form to report errors for
        /// NombreCampo. Returns whether the parse succeeded.
        /// </summary>
        public bool validarTipoDatoSQL()
        {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            bool isCorrect = true;
            decimal temp;
            switch (tipoDatoSQL)
            {
                case SqlDbType.Int:
                    // Int is checked with decimal.TryParse, so "1.5" passes; in consecutive mode
                    // the check is skipped, letting NUEVO through.
                    isCorrect = (manejarConsecutivo) || decimal.TryParse(this.Text, out temp);
                    break;
                case SqlDbType.DateTime:
                    DateTime tempe;
                    isCorrect = DateTime.TryParse(this.Text, out tempe);
                    break;
                case SqlDbType.Image:
                    byte tempo;
                    // Image accepts only text that parses as a single byte, 0 to 255.
                    isCorrect = byte.TryParse(this.Text, out tempo);
                    break;
                case SqlDbType.Money:
                    isCorrect = decimal.TryParse(this.Text, out temp);
                    break;
                case SqlDbType.Bit:
                    bool tempy;
                    isCorrect = bool.TryParse(this.Text, out tempy);
                    break;
            }
            if (!isCorrect)
            {
                // Guarded so the name appears at most once in the list.
                if (!formulario.erroresSQL.Contains(this.Name))
                {
                    formulario.erroresSQL.Add(this.Name);
                }
                this.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                // On success the name is removed, so a corrected value clears its earlier entry.
                formulario.erroresSQL.Remove(this.Name);
            }
            formulario.getErroresSQL(nombreCampo);
            return isCorrect;
        }
        /// <summary>
        /// The three button images stand for the normal, hover and disabled or clicked states.
        /// </summary>
        private void ConfigurarImagenes()
        {
            BtnBuscar.Image = Properties.Resources.buscar_01;
            mImgEnabled = Properties.Resources.buscar_01;
            mImgMouseOver = Properties.Resources.buscar_02;
            mImgDisabled = Properties.Resources.buscar_03;
            // Sizes the whole control to the image, which overrides the 192 by 24 size set by the
            // designer.
            this.Width = Properties.Resources.buscar_01.Width;
            this.Height = Properties.Resources.buscar_01.Height;
        }
        /// <summary>
        /// Runs only the regex check; the SQL type check is not part of this path. On failure the
        /// error message is shown before returning false.
        /// </summary>
        public bool validar()
        {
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
        /// Empty text always passes. Otherwise the pattern is chosen by the validation type and
        /// must match the text. None, and CrearExpRegular with no ExpRegular set, pass without
        /// testing.
        /// </summary>
        public bool validarExpRegular()
        {
            System.Text.RegularExpressions.Regex expresion = null;
            if (string.IsNullOrEmpty(this.Text))
            {
                return true;
            }

            // The enum is compared through its name, so each case string must match an enum
            // member's name exactly.
            switch (tipovalidacion.ToString())
            {
                case "None":
                    return true;
                case "Alfanumerico":
                    expresion = new System.Text.RegularExpressions.Regex("^(\\w)*$");
                    break;
                case "Email":
                    // Accepts one address or a comma-separated list, with optional whitespace
                    // after each comma.
                    expresion = new System.Text.RegularExpressions.Regex("^(\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)((,)(\\s?)(\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*))*$");
                    break;
                case "Fecha":
                    // Four-digit year starting with 1 or 2, then day 01–31, then month 01–12,
                    // slash-separated, matched at the end of the text.
                    expresion = new System.Text.RegularExpressions.Regex("(1|2)([0-9][0-9][0-9])/(0[1-9]|[1-2][0-9]|3[0-1])/(0[1-9]|1[0-2])$");
                    break;
                case "Numerico":
                    expresion = new System.Text.RegularExpressions.Regex("^([0-9])*$");
                    break;
                case "SoloLetras":
                    expresion = new System.Text.RegularExpressions.Regex("^([A-Za-z])*$");
                    break;
                case "Url":
                    expresion = new System.Text.RegularExpressions.Regex("^(ht|f)tp(s?)://[0-9a-zA-Z]([-.w]*[0-9a-zA-Z])*(:(0-9)*)*(/?)( [a-zA-Z0-9-.?,'/\\+&amp;%$#_]*)?$");
                    break;
                case "CrearExpRegular":
                    if (string.IsNullOrEmpty(expRegular))
                    {
                        return true;
                    }
                    expresion = new System.Text.RegularExpressions.Regex(expRegular);
                    break;
            }

            if (expresion.IsMatch(this.Text))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Turns the text red and shows either the stock "ErrorValidacionCampo" message with the
        /// field name, or the custom MensajeError text as given. Exceptions go to the form's error
        /// handler.
        /// </summary>
        public void getMensajeError()
        {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            try
            {
                this.ForeColor = System.Drawing.Color.Red;

                if (string.IsNullOrEmpty(mensajeError))
                {
                    formulario.mostrarMensaje("ErrorValidacionCampo", true, "error", this.nombreCampo);
                }
                else
                {
                    formulario.mostrarMensaje(this.mensajeError, false, "error", null);
                }
            }
            catch (Exception ex)
            {
                formulario.creaManejadorErrores(ex);
            }
        }
        /// <summary>
        /// Processes every group in order. For each group it can set the form state from the result
        /// and then raises onConsultaRecibida, so subscribers are called once per group.
        /// </summary>
        public void consultar()
        {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);

            foreach (GrupoZControl zControl in this.ListaGruposZControls)
            {
                formulario.procesar(zControl.NombreGrupo, false, "S");
                if (f4Principal)
                {
                    try
                    {
                        // A row in the first table of the active group's dataset means the record
                        // exists (Actualizar); no rows means a new one (Insertar). A missing table
                        // throws, and the empty catch leaves the state unchanged.
                        if (formulario.grupoActivo.dataSet.Tables[0].Rows.Count > 0)
                            formulario.nombreEstadoActual = "Actualizar";
                        else
                            formulario.nombreEstadoActual = "Insertar";
                        formulario.establecerEstados();
                    }
                    catch { }
                }
                this.alRecibirConsulta();
            }
        }

        /// <summary>
        /// Single-group form of consultar, used when EjecutarGrupoEspecifico is set; it raises
        /// onConsultaRecibida once.
        /// </summary>
        public void consultar(string nomGrupo)
        {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            formulario.procesar(nomGrupo, false, "S");
            if (f4Principal)
            {
                try
                {
                    if (formulario.grupoActivo.dataSet.Tables[0].Rows.Count > 0)
                        formulario.nombreEstadoActual = "Actualizar";
                    else
                        formulario.nombreEstadoActual = "Insertar";
                    formulario.establecerEstados();
                }
                catch { }
            }
            this.alRecibirConsulta();
        }



        /// <summary>
        /// Devuelve el foco al userControl
        /// </summary>
        public void setFoco()
        {
            this.Focus();
        }

        /// <summary>
        /// Disabling always clears the text and greys the box; enabling leaves the text as it is.
        /// </summary>
        public void habilitaDeshabilita(bool habilitar)
        {
            if (habilitar)
            {
                eBusqueda1.ReadOnly = false;
                eBusqueda1.BackColor = System.Drawing.Color.White;
                BtnBuscar.Image = mImgEnabled;
                habilitado = true;
                this.TabStop = true;
            }
            else
            {
                // Cleared before ReadOnly is set, so the text is emptied whatever its previous
                // value.
                this.Text = string.Empty;
                eBusqueda1.ReadOnly = true;
                eBusqueda1.BackColor = System.Drawing.Color.FromArgb(231, 239, 239);
                BtnBuscar.Image = mImgDisabled;
                habilitado = false;
                this.TabStop = false;
            }
        }


        /// <summary>
        /// Unlike the one-argument overload, clearing depends only on borrarTexto and applies when
        /// enabling as well as disabling.
        /// </summary>
        public void habilitaDeshabilita(bool habilitar, bool borrarTexto)
        {
            if (habilitar)
            {
                eBusqueda1.ReadOnly = false;
                eBusqueda1.BackColor = System.Drawing.Color.White;
                BtnBuscar.Image = mImgEnabled;
                habilitado = true;
                this.TabStop = true;
            }
            else
            {
                eBusqueda1.ReadOnly = true;
                eBusqueda1.BackColor = System.Drawing.Color.FromArgb(231, 239, 239);
                BtnBuscar.Image = mImgDisabled;
                habilitado = false;
                this.TabStop = false;
            }
            this.Text = (borrarTexto) ? string.Empty : this.Text;
        }
        /// <summary>
        /// Runs only when ValidacionInmediata is set. A regex failure shows the error message, and
        /// the SQL type is checked only after the regex passes. The Validating event is never
        /// cancelled, so focus can still leave.
        /// </summary>
        public void getValidacionInmediata()
        {
            if (validacionInmediata)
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

        #region EVENTOS
        /// <summary>
        /// Shows the hover image and forwards the event as coming from this control.
        /// </summary>
        private void BtnBuscar_MouseEnter(object sender, EventArgs e)
        {
            BtnBuscar.Image = mImgMouseOver;

            if (MouseEnter != null)
                MouseEnter(this, e);
        }

        /// <summary>
        /// After a search the button keeps the disabled image on the first leave, and the flag
        /// reset means the next leave restores the normal image.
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
        /// Ignored while disabled; the search dialog is modal, so this handler returns only after
        /// it closes.
        /// </summary>
        private void BtnBuscar_Click(object sender, EventArgs e)
        {
            if (habilitado)
            {
                BtnBuscar.Image = mImgDisabled;
                clicked = true;
                ActivarBusqueda();
            }
        }

        private void eBuscador_Resize(object sender, EventArgs e)
        {
            // Keeps the text box filling the width left of the button.
            eBusqueda1.Width = this.Width - BtnBuscar.Width;
        }
        /// <summary>
        /// With automatic processing on and the text differing from the upper-cased snapshot taken
        /// on Enter, a query runs. Otherwise the form is put into the Actualizar state. Afterwards
        /// an empty consecutive box gets the NUEVO placeholder back.
        /// </summary>
        private void zBuscador_Leave(object sender, EventArgs e)
        {
            if (procesarAutomaticamente && !texto.ToUpper().Equals(this.Text))
            {
                if (string.IsNullOrEmpty(ejecutarGrupoEspecifico))
                    consultar();
                else
                    consultar(ejecutarGrupoEspecifico);

            }
            else
            {
                // A local lookup that does not update the formulario field.
                IzUserControlForm formulario = Aplicacion.BuscarContenedorPrincipal(this);
                formulario.nombreEstadoActual = "Actualizar";
                formulario.establecerEstados();
            }


            if (manejarConsecutivo && string.IsNullOrEmpty(this.Text))
            {
                this.Text = "NUEVO";
                eBusqueda1.BackColor = System.Drawing.Color.FromArgb(231, 239, 239);
            }


        }

        private void eBusqueda1_KeyDown(object sender, KeyEventArgs e)
        {
            // Matches only a bare F4; with Shift, Ctrl or Alt held KeyData differs, so no search
            // opens.
            if (e.KeyData == Keys.F4)
            {
                if (habilitado)
                {
                    BtnBuscar.Image = mImgDisabled;
                    clicked = true;
                    ActivarBusqueda();
                }
            }
        }
        #endregion

        private void eBusqueda1_Validating(object sender, CancelEventArgs e)
        {
            // Runs the immediate checks when focus leaves the inner text box.
            getValidacionInmediata();
        }

        private void eBusqueda1_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseMove != null)
                MouseMove(this, e);
        }

        private void BtnBuscar_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseMove != null)
                MouseMove(this, e);
        }

        private void eBusqueda1_MouseEnter(object sender, EventArgs e)
        {
            if (MouseEnter != null)
                MouseEnter(this, e);
        }

        private void eBusqueda1_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseDown != null)
                MouseDown(this, e);
        }

        private void BtnBuscar_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseDown != null)
                MouseDown(this, e);
        }

        /// <summary>
        /// Raises only this class's MouseDown without calling the base method, so clicks on the
        /// control's own surface reach the same subscribers as clicks on its children.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (MouseDown != null)
                MouseDown(this, e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (MouseEnter != null)
                MouseEnter(this, e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (MouseMove != null)
            {
                MouseMove(this, e);
            }
        }

        /// <summary>
        /// Takes the snapshot used by Leave. In consecutive mode, an enabled box showing NUEVO is
        /// emptied and turned white so the user can type a number.
        /// </summary>
        private void zBuscador_Enter(object sender, EventArgs e)
        {
            texto = this.Text;
            if (manejarConsecutivo && this.Text.ToUpper().Equals("NUEVO") && this.habilitado)
            {
                resetAll();
                eBusqueda1.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// An empty consecutive box starts with the grey NUEVO placeholder.
        /// </summary>
        private void zBuscador_Load(object sender, EventArgs e)
        {
            if (manejarConsecutivo && string.IsNullOrEmpty(this.Text))
            {
                this.Text = "NUEVO";
                eBusqueda1.BackColor = System.Drawing.Color.FromArgb(231, 239, 239);
            }
        }

        /// <summary>
        /// In consecutive mode only digits and control characters such as Backspace get through;
        /// everything else is marked handled and dropped. The key is then passed to
        /// onKeyPressBusqueda with the inner text box as sender.
        /// </summary>
        private void eBusqueda1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (manejarConsecutivo)
            {
                if (Char.IsDigit(e.KeyChar))
                {
                    e.Handled = false;
                }
                else if (Char.IsControl(e.KeyChar))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }

            try
            {
                // With no subscriber the call throws, and the empty catch absorbs it along with
                // any handler exception.
                this.onKeyPressBusqueda(sender, e);
            }
            catch { }
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base class dispose the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: the button is docked right at 20 px wide, the text box fills the rest,
        /// and the child and control events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnBuscar = new System.Windows.Forms.Button();
            this.eBusqueda1 = new zControls.zText();
            this.SuspendLayout();
            // 
            // BtnBuscar
            // 
            this.BtnBuscar.BackColor = System.Drawing.Color.FromArgb(230, 235, 239);
            this.BtnBuscar.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnBuscar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 235, 239);
            this.BtnBuscar.FlatAppearance.BorderSize = 0;
            this.BtnBuscar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 235, 239);
            this.BtnBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnBuscar.Image = global::zControls.Properties.Resources.buscar_01;
            this.BtnBuscar.Location = new System.Drawing.Point(172, 0);
            this.BtnBuscar.Margin = new System.Windows.Forms.Padding(2);
            this.BtnBuscar.Name = "BtnBuscar";
            this.BtnBuscar.Size = new System.Drawing.Size(20, 24);
            this.BtnBuscar.TabIndex = 1;
            this.BtnBuscar.TabStop = false;
            this.BtnBuscar.UseVisualStyleBackColor = false;
            this.BtnBuscar.Click += new System.EventHandler(this.BtnBuscar_Click);
            this.BtnBuscar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnBuscar_MouseDown);
            this.BtnBuscar.MouseEnter += new System.EventHandler(this.BtnBuscar_MouseEnter);
            this.BtnBuscar.MouseLeave += new System.EventHandler(this.BtnBuscar_MouseLeave);
            this.BtnBuscar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BtnBuscar_MouseMove);
            // 
            // eBusqueda1
            // 
            this.eBusqueda1.BackColor = System.Drawing.Color.White;
            this.eBusqueda1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eBusqueda1.ExpRegular = global::zControls.Lenguajes.en_US.String1;
            this.eBusqueda1.ForeColor = System.Drawing.Color.FromArgb(50, 80, 107);
            this.eBusqueda1.Location = new System.Drawing.Point(0, 0);
            this.eBusqueda1.Margin = new System.Windows.Forms.Padding(0);
            this.eBusqueda1.MensajeError = null;
            this.eBusqueda1.Name = "eBusqueda1";
            this.eBusqueda1.NombreCampo = "";
            this.eBusqueda1.Size = new System.Drawing.Size(172, 20);
            this.eBusqueda1.TabIndex = 0;
            this.eBusqueda1.TieneValidacion = false;
            this.eBusqueda1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.eBusqueda1.TipoValidacion = zControls.tipo.None;
            this.eBusqueda1.ValidacionInmediata = false;
            this.eBusqueda1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eBusqueda1_KeyDown);
            this.eBusqueda1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.eBusqueda1_KeyPress);
            this.eBusqueda1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.eBusqueda1_MouseDown);
            this.eBusqueda1.MouseEnter += new System.EventHandler(this.eBusqueda1_MouseEnter);
            this.eBusqueda1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.eBusqueda1_MouseMove);
            this.eBusqueda1.Validating += new System.ComponentModel.CancelEventHandler(this.eBusqueda1_Validating);
            // 
            // zBuscador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.eBusqueda1);
            this.Controls.Add(this.BtnBuscar);
            this.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "zBuscador";
            this.Size = new System.Drawing.Size(192, 24);
            this.Load += new System.EventHandler(this.zBuscador_Load);
            this.Enter += new System.EventHandler(this.zBuscador_Enter);
            this.Leave += new System.EventHandler(this.zBuscador_Leave);
            this.Resize += new System.EventHandler(this.eBuscador_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
