using System;
using System.Collections.Generic;
using System.Windows.Forms;
using zControls.Clases.GruposZControls;
using System.Data.SqlClient;
using System.Data;
using System.ComponentModel;
using System.Drawing.Design;
using zControls;

namespace zControls
{
    /// <summary>
    /// Representa un control CheckBox.
    /// </summary>
    public class zCheckBox : System.Windows.Forms.CheckBox
    {
        #region Variables Globales
        System.Data.SqlDbType tipoDatoSQL;
        public IzUserControlForm formulario;
        private bool guardarComoBoolean;
        /// <summary>
        /// A single SqlParameter is reused, so each call overwrites the one handed out before.
        /// </summary>
        private System.Data.SqlClient.SqlParameter parametroSQL = null;
       
        private bool validacionInmediata = true;
        private string mensajeError = null;
        private bool tieneValidacion = false;
        private ColeccionGruposZControls colGruposZControls = new ColeccionGruposZControls();
        private bool traducir = true;
        private String nombreCampo = string.Empty;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Propiedades
        /// <summary>
        /// Especifica si la validacion debe ser inmediata o al momento de ejecutar alguna accion.
        /// </summary>
        [Category("ZValidacion"),
        Description("Especifica si la validacion debe ser inmediata o al momento de ejecutar alguna accion.")]
        public bool ValidacionInmediata
        {
            get {
                return this.validacionInmediata;
            }

            set {
                this.validacionInmediata = value;
            }
        }

        /// <summary>
        /// Indica el mensaje que se debe mostrar en caso de error en alguna validacion.
        /// </summary>
        [Category("ZPropiedades"),
        Description("Indica el mensaje que se debe mostrar en caso de error en alguna validacion.")]
        public String MensajeError
        {
            get {
                return this.mensajeError;
            }

            set {
                this.mensajeError = value;
            }
        }

        /// <summary>
        /// Especifica si el control tiene o no algun tipo de validacion.
        /// </summary>
        [Category("ZPropiedades"),
        Description("Especifica si el control tiene o no algun tipo de validacion.")]
        public bool TieneValidacion
        {
            get {
                return this.tieneValidacion;
            }

            set {
                this.tieneValidacion = value;
            }
        }

        /// <summary>
        /// Tipo de Dato esperado en la Base de Datos.
        /// </summary>
        [Category("ZPropiedades"),
        Description("Tipo de Dato esperado en la Base de Datos.")]
        public System.Data.SqlDbType TipoDatoSQL
        {
            get {
                return this.tipoDatoSQL;
            }
            set {
                tipoDatoSQL = value;
            }
        }

         /// <summary>
        /// Grupos con sus respectivas propiedades asignadas a este componente.
        /// </summary>
        [Category("ZPropiedades"), Description("Grupos con sus respectivas propiedades asignadas a este componente.")]
        [Editor(typeof(EditorColeccionesZControls), typeof(UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual ColeccionGruposZControls ListaGruposZControls {
            get { return this.colGruposZControls; }
        }

        /// <summary>
        /// True si desea que se traduzca cuando se cambie el idioma, False en caso contrario.
        /// </summary>
        [Category("ZTraduccion"),
        Description("True si desea que se traduzca cuando se cambie el idioma, False en caso contrario.")]
        public bool Traducir {
            get {
                return this.traducir;
            }

            set {
                this.traducir = value;
            }
        }
        
        /// <summary>
        /// True si desea que el valor del zCheckBox sea guardado como True o False dependiendo si esta seleccionado o no.
        /// </summary>
        [Category("ZPropiedades"),
        Description("True si desea que el valor del zCheckBox sea guardado como True o False dependiendo si esta seleccionado o no.")]
        public bool GuardarComoBoolean {
            get {
                return guardarComoBoolean;
            }
            set {
                guardarComoBoolean = value;
            }
        }

       
        /// <summary>
        /// Especificar el nombre del campo que representa. 
        /// Cuando se realice alguna validacion dicho nombre sera el que aparecera en el mensaje de error.
        /// </summary>
        [Category("ZPropiedades"),
        Description("Especificar el nombre del campo que representa. Cuando se realice alguna validacion dicho nombre sera el que aparecera en el mensaje de error.")]
        public string NombreCampo
        {
            set {
                this.nombreCampo = value;
            }
            get {
                return nombreCampo;
            }
        }
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor de la clase zCheckBox. Inicializa los componentes y los parametros.
        /// </summary>
        public zCheckBox() {
            this.InitializeComponent();
            this.parametroSQL = new System.Data.SqlClient.SqlParameter();
        }
        #endregion

        #region Validaciones
        #region Metodos
        /// <summary>
        /// Retorna un Objeto de Tipo SqlParameter para realizar alguna accion en la Base de Datos.
        /// </summary>
        /// <returns></returns>
        public System.Data.SqlClient.SqlParameter getParametro() {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            foreach (GrupoZControl g in this.ListaGruposZControls) {
                if (formulario.nombreGrupoActivo.Equals(g.NombreGrupo)){
                    if (g.ParametroSP == null)
                    {
                        return null;
                    }
                    parametroSQL.ParameterName = "@" + g.ParametroSP;
                    // With GuardarComoBoolean set, the parameter carries Checked; otherwise it
                    // carries the caption Text when the box is checked and an empty text when not.
                    if (guardarComoBoolean)
                    {
                        parametroSQL.Value = this.Checked;
                    }
                    else
                    {
                        parametroSQL.Value = this.Checked ? this.Text : string.Empty;
                    }

                    return parametroSQL;
                }
            }
            return null;
        }

        /// <summary>
        /// Asigna el valor que trae deste la Base de Datos.
        /// </summary>
        /// <param name="valor">Valor asignado.</param>
        public void setValor(object valor) {
            // "True"/"1" and "False"/"0" set the state directly; any other value checks the box
            // only when it equals the caption, so a box can store its caption as its value.
            if (valor.ToString() == "True" || valor.ToString() == "1")
            {
                this.Checked = true;
            }
            else if (valor.ToString() == "False" || valor.ToString() == "0")
            {
                this.Checked = false;
            }
            else
            {
                // The comparison is exact and case-sensitive.
                if (this.Text == valor.ToString())
                    this.Checked = true;
                else
                    this.Checked = false;
            }
        }

        /// <summary>
        /// Retorna el valor que este asignado.
        /// </summary>
        /// <returns></returns>
        public object getValor() {
            if (guardarComoBoolean)
                return this.Checked;
            else
                return this.Checked ? this.Text : string.Empty;
        }

        /// <summary>
        /// Cuando se quiere resetear un Grupo el componente, ejemplo cuando es exitoso el resultado de una accion (GRUPO:F4,A,C,M,K).
        /// </summary>
        public void reset()
        {
            this.Checked = false;
        }

        /// <summary>
        /// Cuando se quiere resetear un Formulario y que todos los controles se inicialicen.
        /// </summary>
        public void resetAll()
        {
            this.reset();
        }

        /// <summary>
        /// Ejecuta la traduccion que le corresponde.
        /// </summary>
        public void ejecutarTraduccion()
        {
            decimal d = 0;
            // Captions that parse as numbers are left untranslated, so numeric captions used as
            // stored values stay unchanged.
            if (!string.IsNullOrEmpty(this.Text) && !decimal.TryParse(this.Text, out d))
            {
                string trad = Aplicacion.obtenerTraduccion(this.Text);
                // An empty translation keeps the current caption instead of blanking it.
                if (!string.IsNullOrEmpty(trad))
                    this.Text = trad;
            }
        }

        /// <summary>
        /// Retorna true si la validacion de Expresion Regular fue verdadera. En caso contrario retorna
        /// false y un mensaje de error.
        /// </summary>
        /// <returns></returns>
        public bool validar()
        {
            // Always returns true, so a check box never blocks saving on its own validation.
            return true;
        }

        /// <summary>
        /// Muestra el mensaje de error que este asignado.
        /// </summary>
        public void getMensajeError()
        {

            formulario = Aplicacion.BuscarContenedorPrincipal(this);

            // An unchecked box gets the generic "ErrorCheckBox" message; a checked one shows
            // MensajeError, which may be null.
            if (this.Checked == false)
            {
                formulario.mostrarMensaje("ErrorCheckBox", true, "error", null);
            }
            else
            {
                formulario.mostrarMensaje(this.mensajeError, false, "error", null);
            }
        }

        /// <summary>
        /// Retorna true si el tipo de datos SQL es correcto. En caso contrario retorna false.
        /// </summary>
        /// <returns></returns>
        public bool validarTipoDatoSQL()
        {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            bool valido = true;
            // Unlike zText, this switch compares enum names and checks "Numeric" instead of Int,
            // so Int-typed check boxes are not checked.
            switch (this.tipoDatoSQL.ToString())
            {
                case "Numeric":
                    decimal intvalor;
                    valido = decimal.TryParse(this.Text, out intvalor);
                    break;
                case "DateTime":
                    DateTime datevalor;
                    valido = DateTime.TryParse(this.Text, out datevalor);
                    break;
                case "Image":
                    byte bytevalor;
                    valido = byte.TryParse(this.Text, out bytevalor);
                    break;
                case "Money":
                    decimal decimalvalor;
                    valido = decimal.TryParse(this.Text, out decimalvalor);
                    break;
                case "Bit":
                    bool bitvalor;
                    // Bit parses Checked.ToString(), which is always "True" or "False", so this
                    // case always passes.
                    valido = bool.TryParse(this.Checked.ToString(), out bitvalor);
                    break;
            }
            if (!valido) //Si predicado de la condicion es verdadero, hay error.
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
            // The form refreshes its SQL error report after every check, as in zText.
            formulario.getErroresSQL(this.nombreCampo);
            return valido;
        }

        /// <summary>
        /// Mueve el foco hasta este control.
        /// </summary>
        public void setFoco()
        {
            this.Focus();
        }
        #endregion

        #region Eventos
        private void zCheckBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion
        #endregion

        #region Diseño
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // zCheckBox
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.UseVisualStyleBackColor = false;
            this.Validating += new System.ComponentModel.CancelEventHandler(this.zCheckBox_Validating);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
