using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using zControls.Clases.GruposZControls;
using zControls.Lenguajes;

namespace zControls
{
    /// <summary>
    /// Control MaskedTextBox personalizado que contiene las propiedades necesarias para implementarlo en aplicaciones basadas en formularios dinamicos.
    /// </summary>
    public class zMaskedTextBox : MaskedTextBox
    {
        #region Propiedades
        private ErrorProvider errorProvider1;
        private SqlDbType tipoDatoSQL;
        private IzUserControlForm formulario;   //Contenedor Principal del formulario en el que esta dicho control.

        /// <summary>
        /// One SqlParameter is created in the constructor and handed out by every getParametro
        /// call. Each call overwrites the name and value that an earlier caller already received.
        /// </summary>
        private SqlParameter parametroSQL = null;       //Parametro que se le envian al SP
        private String mensajeError = null;             //Mensaje que aparecera en caso de error en alguna validacion.
        private bool tieneValidacion = false;       //Indica si el control tiene algun tipo de validacion.
        /// <summary>
        /// This collection is never replaced. The property has no setter, so the designer
        /// serializes its content, and group edits go into this same instance.
        /// </summary>
        private ColeccionGruposZControls colGruposZControls = new ColeccionGruposZControls();       //Colección de los grupos en el que se encuentra este control.
        /// <summary>
        /// When false, a failed mask type check sets e.Cancel, so focus cannot leave the control
        /// until the input parses.
        /// </summary>
        private bool opcional = true;       //Indica si el valor de este control es requerido en el momento de ingresar o actualizar.
        private ToolTip toolTip1;   //ToolTip que se muestra en caso de globo.
        /// <summary>
        /// True shows a timed tooltip balloon; false sets an ErrorProvider icon.
        /// </summary>
        private bool globo = false;     //Indica el modo en que se mostraran los mensajes de advertencia en caso de error en alguna validacion.

        /// <summary>
        /// Passed to formulario.getErroresSQL after every type check, so this name appears in the
        /// shown error.
        /// </summary>
        private String nombreCampo = String.Empty;   //Nombre del Campo, este nombre se mostrara en los mensajes de error de validacion.

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///Constructor por defecto
        /// </summary>
        public zMaskedTextBox()
        {
            this.parametroSQL = new System.Data.SqlClient.SqlParameter();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            InitializeComponent();
        }

        /// <summary>
        /// Colocar en True para mostrar las advertencias en forma de globo, false para colocar un icono de error
        /// </summary>
        [Category("ZPropiedades"), Description("Colocar en True para mostrar las advertencias en forma de globo, false para colocar un icono de error")]
        public bool Globo
        {
            get { return globo; }
            set { globo = value; }
        }

        /// <summary>
        /// Colocar en True si el campo es opcional, false si es obligatorio
        /// </summary>
        [Category("ZPropiedades"), Description("Colocar en True si el campo es opcional, false si es obligatorio")]
        public bool Opcional
        {
            get { return opcional; }
            set { opcional = value; }
        }

        /// <summary>
        /// Indica el mensaje que se debe mostrar en caso de error en alguna validacion.
        /// </summary>
        [Category("ZPropiedades"), Description("Indica el mensaje que se debe mostrar en caso de error en alguna validacion.")]
        public String MensajeError
        {
            get { return this.mensajeError; }
            set { this.mensajeError = value; }
        }

        /// <summary>
        /// Especifica si el control tiene algun tipo de validacion.
        /// </summary>
        [Category("ZPropiedades"), Description("Especifica si el control tiene algun tipo de validacion.")]
        public bool TieneValidacion
        {
            get { return this.tieneValidacion; }
            set { this.tieneValidacion = value; }
        }

        /// <summary>
        /// Tipo de Dato esperado en la Base de Datos.
        /// </summary>
        [Category("ZPropiedades"), Description("Tipo de Dato esperado en la Base de Datos.")]
        public SqlDbType TipoDatoSQL
        {
            get { return this.tipoDatoSQL; }
            set { this.tipoDatoSQL = value; }
        }

        #region [Propiedad Grupos]

        /// <summary>
        ///Coleccion de grupos a los que pertenece este control.
        /// </summary>
        [Category("ZPropiedades"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("Grupos con sus respectivas propiedades asignadas a este componente."), Editor(typeof(EditorColeccionesZControls), typeof(System.Drawing.Design.UITypeEditor))]
        public virtual ColeccionGruposZControls ListaGruposZControls
        {
            get { return this.colGruposZControls; }
        }

        #endregion

        /// <summary>
        ///Especificar el nombre del campo que representa. Cuando se realice alguna validacion dicho nombre sera el que aparecera en el mensaje de error.
        /// </summary>
        [Category("ZPropiedades"), Description("Especificar el nombre del campo que representa. Cuando se realice alguna validacion dicho nombre sera el que aparecera en el mensaje de error.")]
        public string NombreCampo
        {
            get
            {
                return this.nombreCampo;
            }
            set
            {
                this.nombreCampo = value;
            }
        }


        #region Implementaciones

        /// <summary>
        /// Devuelve el parametro correspondiente a esta caja de texto.
        /// </summary>
        public SqlParameter getParametro()
        {
            //Busco el contenedor principal.
            formulario = Aplicacion.BuscarContenedorPrincipal(this);

            // Only groups named like the form's active group count. The first match decides the
            // result, and later groups with the same name are ignored.
            foreach (GrupoZControl item in this.ListaGruposZControls)
            {
                if (formulario.nombreGrupoActivo.Equals(item.NombreGrupo))
                {
                    // A matching group with no stored-procedure parameter name supplies no
                    // parameter.
                    if (item.ParametroSP == null)
                    {
                        return null;
                    }
                    else
                    {
                        // The name is set before the empty-text check, so the shared parameter is
                        // renamed even when null is returned. For example, ParametroSP "Id" gives
                        // "@Id".
                        this.parametroSQL.ParameterName = "@" + item.ParametroSP;

                        // Empty text, or a mask with no position filled, counts as no value, and
                        // then null is returned rather than an empty-string parameter.
                        if (this.sinValor())
                        {
                            return null;
                        }

                        // Decimal and DateTime values are sent as typed values read in the same
                        // culture used by the validation; other types send the text string.
                        decimal valorNumeric;
                        DateTime valorDateTime;
                        if (this.tipoDatoSQL == SqlDbType.Decimal && decimal.TryParse(this.Text, out valorNumeric))
                            this.parametroSQL.Value = valorNumeric;
                        else if (this.tipoDatoSQL == SqlDbType.DateTime && DateTime.TryParse(this.Text, out valorDateTime))
                            this.parametroSQL.Value = valorDateTime;
                        else
                            this.parametroSQL.Value = this.Text;
                        return parametroSQL;
                    }
                }
            }
            // No matching group also gives null, so callers cannot tell this apart from a missing
            // parameter name or empty text.
            return null;
        }

        /// <summary>
        /// Validar.
        /// </summary>
        public bool validar()
        {
            return true;
        }


        /// <summary>
        ///Marca el valor del control como error y lo muestra.
        /// </summary>
        public void getMensajeError()
        {
            //Busco el contenedor principal.
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            // With no custom message, the fixed key is sent with the flag true; a custom message
            // is sent with it false.
            if (String.IsNullOrEmpty(this.mensajeError))
            {
                formulario.mostrarMensaje("ErrorTipoDatoSQL", true, "error");
            }
            else
            {
                formulario.mostrarMensaje(this.mensajeError, false, "error");
            }
            // The red text stays until the Enter handler restores the normal colour.
            this.ForeColor = Color.Red;
        }

        /// <summary>
        /// Valida que el tipo de dato ingresado sea el correcto.
        /// </summary>
        public bool validarTipoDatoSQL()
        {
            //Busco el contenedor principal.
            formulario = Aplicacion.BuscarContenedorPrincipal(this);

            bool correcto = true;
            // Types with no case here leave correcto true, so their text always passes.
            switch (this.tipoDatoSQL.ToString())
            {
                case "Decimal":
                    decimal valorNumeric;
                    // TryParse without a format provider uses the current culture, so whether
                    // "1,5" or "1.5" parses depends on the machine settings.
                    correcto = decimal.TryParse(this.Text, out valorNumeric);
                    break;
                case "DateTime":
                    DateTime valorDateTime;
                    // Dates are also read in the current culture's format.
                    correcto = DateTime.TryParse(this.Text, out valorDateTime);
                    break;
                case "Image":
                    byte valorImage;
                    correcto = byte.TryParse(this.Text, out valorImage);
                    break;
                case "Money":
                    decimal valorMoney;
                    correcto = decimal.TryParse(this.Text, out valorMoney);
                    break;
                case "Bit":
                    bool valorBit;
                    // bool.TryParse accepts only "True" or "False" (any case, trimmed); "1" and
                    // "0" fail.
                    correcto = bool.TryParse(this.Text, out valorBit);
                    break;
                case "Varchar":
                    break;
            }

            // An optional field with no value is accepted.
            if (!correcto && this.opcional && this.sinValor())
                correcto = true;

            if (!correcto)
            {
                // The Contains check keeps at most one entry per control Name, so the single
                // Remove in the success branch clears it. Two controls sharing a Name share one
                // entry.
                if (!formulario.erroresSQL.Contains(this.Name))
                {
                    formulario.erroresSQL.Add(this.Name);
                }
                // The success branch does not reset ForeColor; only the Enter handler does.
                this.ForeColor = Color.Red;
            }
            else
            {
                formulario.erroresSQL.Remove(this.Name);
            }

            //Verificar si hay errores, para mostrarlos en el formulario.
            formulario.getErroresSQL(this.nombreCampo);

            return correcto;
        }

        /// <summary>
        /// Indica si el control no tiene ningun valor ingresado.
        /// </summary>
        private bool sinValor()
        {
            return this.Text == "" || (this.MaskedTextProvider != null && this.MaskedTextProvider.AssignedEditPositionCount == 0);
        }
        #endregion

        #region Métodos para utilizar controlEdit

        #region setValor

        /// <summary>
        /// Colocar Valor Predeterminado en el control de textBoxTexto
        /// </summary>
        /// <param name="valor">string</param>
        public void setValor(object valor)
        {
            // A null valor throws here. DBNull.Value becomes empty text.
            Text = valor.ToString();
        }
        #endregion

        #region getValor

        /// <summary>
        /// Obtener el valor escrito en el control de textboxtexto
        /// </summary>
        public object getValor()
        {
            return Text;
        }

        #endregion

        #region reset

        /// <summary>
        /// Vaciar el control de textbox
        /// </summary>
        public void reset()
        {
            // Empty text makes getParametro return null.
            this.Text = "";
        }

        #endregion

        #region resetAll

        ///<summary>
        /// Limpiar el control a su estado inicial
        ///</summary>
        public void resetAll()
        {
            reset();
        }

        #endregion

        #region setFoco
        /// <summary>
        /// Colocar el foco en el control de textbox
        /// </summary>
        public void setFoco()
        {
            this.Focus();
        }

        #endregion

        #endregion


        /// <summary>
        /// Se ejecuta cuando se termina la validación especificada del control.
        /// </summary>
        private void maskedTextBox1_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // This event only fires when ValidatingType is set. IsValidInput reflects whether the
            // text parsed as that type.
            if (!e.IsValidInput)
            {

                if (globo)
                {
                    //Configuramos el ToolTip y le asignamos los parámetros.
                    toolTip1.ToolTipTitle = "Entrada Incorrecta";
                    // The balloon sits above the right edge for 3000 ms. For a 100x20 box it
                    // appears at (85, -60).
                    toolTip1.Show("Por favor revise los datos de este campo.[" + this.Text + "]", this, this.Width - 15, -this.Height * 3, 3000);
                }
                else
                {
                    errorProvider1.SetError(this, "Entrada incorrecta");
                }
                // An optional field may lose focus with the error still showing.
                if (!this.opcional)
                    e.Cancel = true;
            }
            else
            {
                // Only the ErrorProvider is cleared. A balloon already shown ends on its own
                // timeout.
                errorProvider1.Clear();
            }

        }

        private void zMaskedTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The result is ignored and e.Cancel is never set here, so a SQL type mismatch never
            // blocks leaving the control.
            this.validarTipoDatoSQL();
        }

        private void zMaskedTextBox_Enter(object sender, EventArgs e)
        {
            // Entering the control replaces any red error colour with the normal text colour.
            this.ForeColor = Color.FromArgb(50, 80, 107);
        }

        #region Dispose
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
        #endregion

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BeepOnError = true;
            this.Validating += new System.ComponentModel.CancelEventHandler(this.zMaskedTextBox_Validating);
            this.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox1_TypeValidationCompleted);
            this.Enter += new System.EventHandler(this.zMaskedTextBox_Enter);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
