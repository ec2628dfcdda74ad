using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using zControls;
using System.Data.SqlClient;
using System.Resources;
using System.Drawing.Design;
using zControls.Clases.GruposZControls;

namespace zControls
{
    /// <summary>
    /// Representa un control Caja de Texto.
    /// </summary>
    public class zText : System.Windows.Forms.TextBox
    {
        #region Variables Globales
        private System.ComponentModel.IContainer components = null;
        private System.Data.SqlClient.SqlParameter parametroSQL = null;
        private String mensajeError = null;
        private String expRegular = "";
        private bool validacionInmediata = true;
        private bool tieneValidacion = false;
        private zControls.tipo tipovalidacion = tipo.None;
        /// <summary>
        /// Each GrupoZControl ties this control to one named group, giving the column it loads
        /// from, the stored-procedure parameter it fills and whether it is required.
        /// </summary>
        internal zControls.Clases.GruposZControls.ColeccionGruposZControls colGruposZControls = new zControls.Clases.GruposZControls.ColeccionGruposZControls();
        IzUserControlForm formulario;
        private System.Data.SqlDbType tipoDatoSQL;
        private String nombreCampo = string.Empty;
        public string Formato = string.Empty;
        #endregion

        #region Propiedades
        /// <summary>
        /// Especifica el tipo de validacion que desea realizar.
        /// </summary>
        [Category("ZValidacion"),
        Description("Especifica el tipo de validacion que desea realizar.")]
        public zControls.tipo TipoValidacion
        {
            set
            {
                this.tipovalidacion = value;
            }
            get
            {
                return this.tipovalidacion;
            }
        }

        /// <summary>
        /// Especifica si el control tiene o no algun tipo de validacion.
        /// </summary>
        [Category("ZPropiedades"),
        Description("Especifica si el control tiene o no algun tipo de validacion.")]
        public bool TieneValidacion
        {
            get
            {
                return this.tieneValidacion;
            }

            set
            {
                this.tieneValidacion = value;
            }
        }

        /// <summary>
        /// Indica el mensaje que se debe mostrar en caso de error en alguna validacion.
        /// </summary>
        [Category("ZPropiedades"),
        Description("Indica el mensaje que se debe mostrar en caso de error en alguna validacion.")]
        public String MensajeError
        {
            get
            {
                return this.mensajeError;
            }

            set
            {
                this.mensajeError = value;
            }
        }

        /// <summary>
        /// Indica la expresion regular que se usara para realizar la validacion. Esta propiedad solo 
        /// se tendran en cuenta si el 'tipovalidacion' es 'CrearExpRegular'. 
        /// </summary>
        [Category("ZValidacion"),
        Description("Indica la expresion regular que se usara para realizar la validacion. Esta propiedad solo se tendra en cuenta si el 'tipovalidacion' es 'CrearExpRegular'. ")]
        public String ExpRegular
        {
            get
            {
                return this.expRegular;
            }

            set
            {
                this.expRegular = value;
            }
        }

        /// <summary>
        /// Especifica si la validacion debe ser inmediata o al momento de ejecutar alguna accion.
        /// </summary>
        [Category("ZValidacion"),
        Description("Especifica si la validacion debe ser inmediata o al momento de ejecutar alguna accion.")]
        public bool ValidacionInmediata
        {
            get
            {
                return this.validacionInmediata;
            }

            set
            {
                this.validacionInmediata = value;
            }
        }

        /// <summary>
        /// Tipo de Dato esperado en la Base de Datos.
        /// </summary>
        [Category("ZPropiedades"),
        Description("Tipo de Dato esperado en la Base de Datos.")]
        public System.Data.SqlDbType TipoDatoSQL
        {
            get
            {
                return this.tipoDatoSQL;
            }
            set
            {
                this.tipoDatoSQL = value;
            }
        }

        /// <summary>
        /// Grupos con sus respectivas propiedades asignadas a este componente.
        /// </summary>
        [Category("ZPropiedades"), Description("Grupos con sus respectivas propiedades asignadas a este componente.")]
        [Editor(typeof(EditorColeccionesZControls), typeof(UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual ColeccionGruposZControls ListaGruposZControls
        {
            get
            {
                return this.colGruposZControls;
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
            set
            {
                this.nombreCampo = value;
            }
            get
            {
                return nombreCampo;
            }
        }
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor de la clase zText. Inicializa los componentes y los parametros.
        /// </summary>
        public zText()
        {
            this.InitializeComponent();
            // One SqlParameter is created per control and reused, so each getParametro call
            // overwrites the name and value returned by the previous call.
            this.parametroSQL = new System.Data.SqlClient.SqlParameter();
        }
        #endregion

        #region Validaciones

        /// <summary>
        /// Retorna un Objeto de Tipo SqlParameter para realizar alguna accion en la Base de Datos.
        /// </summary>
        /// <returns></returns>
        public virtual System.Data.SqlClient.SqlParameter getParametro()
        {
            // The active group name comes from the containing form, so the parameter reflects
            // whichever group the form is currently processing.
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            foreach (GrupoZControl g in this.ListaGruposZControls)
            {

                if (formulario.nombreGrupoActivo.Equals(g.NombreGrupo))
                {
                    // A null ParametroSP means the control belongs to the group but sends nothing;
                    // an empty string is not caught here and produces a parameter named "@".
                    if (g.ParametroSP == null)
                    {
                        return null;
                    }

                    parametroSQL.ParameterName = "@" + g.ParametroSP;

                    //Pregunta si tiene algún valor para enviar.
                    if (this.Text == "")
                    {
                        return null;
                    }

                    parametroSQL.Value = this.Text;

                    return parametroSQL;
                }
            }
            // Controls not in the active group return null, so callers must skip null parameters.
            return null;
        }

        /// <summary>
        /// Retorna true si la validacion de Expresion Regular fue verdadera. En caso contrario retorna
        /// false y un mensaje de error.
        /// </summary>
        /// <returns></returns>
        public bool validar()
        {
            // The regular expression check alone decides the result; the SQL type is checked only
            // by validarTipoDatoSQL.
            if (this.validarExpRegular() == true)
            {
                return true;
            }
            else
            {
                this.getMensajeError();
                return false;
            }
        }

        /// <summary>
        /// Retorna true si la validacion de Expresion Regular fue verdadera. En caso contrario retorna false.
        /// </summary>
        /// <returns></returns>
        public bool validarExpRegular()
        {
            //Pregunta si el texto es vacio retorna true si el control NO es requerido (desde el nivel negocios).
            if (string.IsNullOrEmpty(this.Text))
            {
                return true;
            }

            System.Text.RegularExpressions.Regex expr = null;
            // The enum is compared by its name, so renaming a tipo member silently drops it out of
            // this switch.
            switch (this.tipovalidacion.ToString())
            {
                case "None":
                    return true;

                case "Alfanumerico":
                    expr = new System.Text.RegularExpressions.Regex(@"^(\w)*$");
                    break;

                case "Email":
                    expr = new System.Text.RegularExpressions.Regex(@"^(\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*)((,)(\s?)(\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*))*$");
                    break;

                case "Fecha":
                    // The whole text must have a year/day/month shape such as "2024/31/12".
                    expr = new System.Text.RegularExpressions.Regex(@"^(1|2)([0-9][0-9][0-9])/(0[1-9]|[1-2][0-9]|3[0-1])/(0[1-9]|1[0-2])$");
                    break;

                case "Numerico":
                    expr = new System.Text.RegularExpressions.Regex(@"^([0-9])*$");
                    break;

                case "SoloLetras":
                    expr = new System.Text.RegularExpressions.Regex(@"^([A-Za-z])*$");
                    break;

                case "Url":
                    expr = new System.Text.RegularExpressions.Regex(@"^(https?:\/\/)?([\da-z\.-]+)\.([a-z\.]{2,6})([\/\w \.-]*)\/?$", RegexOptions.IgnoreCase);
                    break;

                // An empty custom expression means no restriction, so the text passes without
                // being matched.
                case "CrearExpRegular":
                    if (string.IsNullOrEmpty(this.expRegular))
                    {
                        return true;
                    }
                    // Custom expressions are matched case-insensitively, so "^[a-z]+$" accepts
                    // "ABC".
                    expr = new System.Text.RegularExpressions.Regex(this.expRegular, RegexOptions.IgnoreCase);
                    break;
            }

            //Valida si cumple con la Expresion Regular.
            if (expr.IsMatch(this.Text))
            {
                return true;
            }
            else
            {

                return false;
            }

        }

        /// <summary>
        /// Retorna true si el tipo de datos SQL es correcto. En caso contrario retorna false.
        /// </summary>
        /// <returns></returns>
        public bool validarTipoDatoSQL()
        {
            this.formulario = Aplicacion.BuscarContenedorPrincipal(this);
            bool valido = true;
            // Only Int, DateTime, Image, Money and Bit are checked; every other SQL type is
            // treated as valid. An empty text is not sent, so it is treated as valid too.
            if (!string.IsNullOrEmpty(this.Text))
            switch (this.tipoDatoSQL)
            {
                // Int is parsed as decimal, so "3.5" counts as valid here even though it is not an
                // integer.
                case System.Data.SqlDbType.Int:
                    decimal intvalor;
                    valido = decimal.TryParse(this.Text, out intvalor);
                    break;
                case System.Data.SqlDbType.DateTime:
                    DateTime datevalor;
                    valido = DateTime.TryParse(this.Text, out datevalor);
                    break;
                case System.Data.SqlDbType.Image:
                    byte bytevalor;
                    valido = byte.TryParse(this.Text, out bytevalor);
                    break;
                case System.Data.SqlDbType.Money:
                    decimal decimalvalor;
                    valido = decimal.TryParse(this.Text, out decimalvalor);
                    break;
                case System.Data.SqlDbType.Bit:
                    bool bitvalor;
                    valido = bool.TryParse(this.Text, out bitvalor);
                    break;
            }
            if (!valido) //Si predicado de la condicion es verdadero, hay error.
            {
                // The form's error list holds each control name at most once, so a repeated
                // failure does not add a duplicate.
                if (!formulario.erroresSQL.Contains(this.Name))
                {
                    formulario.erroresSQL.Add(this.Name);
                }
                this.ForeColor = Color.Red;
            }
            else
            {
                formulario.erroresSQL.Remove(this.Name);
            }
            // The form is asked to refresh its SQL error report after every check, whether it
            // passed or failed.
            formulario.getErroresSQL(this.nombreCampo);
            return valido;
        }

        /// <summary>
        /// Muestra el mensaje de error que este asignado.
        /// </summary>
        public void getMensajeError()
        {
            this.formulario = Aplicacion.BuscarContenedorPrincipal(this);
            try
            {
                this.ForeColor = Color.Red;
                // With no custom message the generic "ErrorValidacionCampo" text is shown with
                // this field's name inserted; a custom message is shown as written.
                if (string.IsNullOrEmpty(this.mensajeError))
                {
                    this.formulario.mostrarMensaje("ErrorValidacionCampo", true, "error", this.nombreCampo);
                }
                else
                {
                    this.formulario.mostrarMensaje(this.mensajeError, false, "error", null);
                }
            }
            catch (System.Exception ex)
            {
                this.formulario.creaManejadorErrores(ex);
            }
        }

        /// <summary>
        /// Realiza una validacion inmediata luego de perder el foco.
        /// </summary>
        public void getValidacionInmediata()
        {
            // When immediate validation is off, nothing is checked on leaving the control and
            // validation waits for an action.
            if (this.validacionInmediata)
            {
                // The SQL type is checked only once the text passes the regular expression, so a
                // field shows at most one error at a time.
                if (!this.validarExpRegular())
                {
                    this.getMensajeError();
                }
                else
                {
                    validarTipoDatoSQL();
                }
            }

        }
        #endregion

        #region Metodos

        /// <summary>
        /// Asigna el valor que trae deste la Base de Datos.
        /// </summary>
        /// <param name="valor">Valor asignado.</param>
        public void setValor(object valor)
        {
            // valor must not be null; a DBNull value becomes an empty string.
            this.Text = valor.ToString();
        }

        /// <summary>
        /// Retorna el valor que este asignado.
        /// </summary>
        /// <returns></returns>
        public object getValor()
        {
            return this.Text;
        }

        /// <summary>
        /// Cuando se quiere resetear un Grupo el componente, ejemplo cuando es exitoso el resultado de una accion (GRUPO:F4,A,C,M,K).
        /// </summary>
        public void reset()
        {
            this.Clear();
        }

        /// <summary>
        /// Cuando se quiere resetear un Formulario y que todos los controles se inicialicen.
        /// </summary>
        public void resetAll()
        {
            this.reset();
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
        private void zText_Validating(object sender, CancelEventArgs e)
        {
            // The Validating event is never cancelled, so focus always moves on even when the text
            // is invalid.
            this.getValidacionInmediata();
        }

        private void zText_KeyDown(object sender, KeyEventArgs e)
        {
            // Typing restores the normal color after a red error color, but only for editable,
            // enabled boxes.
            if (!this.ReadOnly && this.Enabled)
            {
                this.ForeColor = Color.FromArgb(50, 80, 107);
            }
        }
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
            // zText
            // 
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.zText_KeyDown);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.zText_Validating);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
