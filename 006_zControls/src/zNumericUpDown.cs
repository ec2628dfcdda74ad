using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using zControls;
using zControls.Clases.GruposZControls;

namespace zControls
{
    /// <summary>
    /// Summary description for zNumericUpDown.
    /// </summary>
    public class zNumericUpDown : System.Windows.Forms.NumericUpDown {

        public zNumericUpDown() {
            InitializeComponent();
            // One SqlParameter is created per control. Every getParametro call changes and returns
            // this same object.
            parametroSQL = new SqlParameter();
        }
        #region variables nuevas
        private SqlDbType tipoDatoSQL;
        private IzUserControlForm formulario;
        private SqlParameter parametroSQL = null;
        #endregion

        #region propiedades nuevas
        [Category("ZPropiedades"), Description("Tipo de Dato esperado en la Base de Datos.")]
        public SqlDbType TipoDatoSQL { get { return tipoDatoSQL; } set { tipoDatoSQL = value; } }

        private ColeccionGruposZControls colGruposZControls = new ColeccionGruposZControls();

        [Category("ZPropiedades"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Grupos con sus respectivas propiedades asignadas a este componente."), Editor(typeof(EditorColeccionesZControls), typeof(System.Drawing.Design.UITypeEditor))]
        public virtual ColeccionGruposZControls ListaGruposZControls { get { return colGruposZControls; } }
        #endregion
        #region funciones Publicas
        /// <summary>
        /// Retorna un parametro generico ya configurado de acuerdo al grupo activo del formulario
        /// </summary>
        /// <returns></returns>
        public SqlParameter getParametro() {
            // The main container is looked up again on every call, so the result follows the
            // control's current parent.
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            // The first group whose NombreGrupo equals the form's active group wins. The match is
            // ordinal and case sensitive.
            foreach (GrupoZControl g in ListaGruposZControls) {
                if (formulario.nombreGrupoActivo.Equals(g.NombreGrupo)) {
                    // A matching group with no ParametroSP produces no parameter, the same as when
                    // no group matches.
                    if (g.ParametroSP == null) {
                        return null;
                    }
                    // For example, a ParametroSP of "Edad" gives the parameter name "@Edad".
                    parametroSQL.ParameterName = "@" + g.ParametroSP;
                    // El numero tecleado pasa a Value (Mono no lo toma hasta validar el texto)
                    ValidateEditText();
                    parametroSQL.Value = this.Value;
                    return parametroSQL;
                }
            }
            return null;
        }
        /// <summary>
        /// Funcion que es llamada para cargar el valor en el componente    
        /// </summary>
        /// <param name="valor"></param>
        public void setValor(object valor) {
            try {
                // Convert.ToDecimal turns a null object into 0. Text that cannot be converted
                // throws and falls back to 0. A value outside Minimum..Maximum also makes the
                // Value setter throw, so 0 must itself lie in that range.
                Value = Convert.ToDecimal(valor);
            }
            catch {
                Value = 0;
            }
        }
        /// <summary>
        /// Funcion que es llamada para obtener el valor del componente
        /// </summary>
        /// <returns></returns>
        public object getValor() {
            // ValidateEditText commits text that was typed but not yet accepted, so the returned
            // Value matches what is on screen.
            ValidateEditText();
            return this.Value;
        }
        /// <summary>
        /// Su nombre lo indica
        /// </summary>
        public void reset() {
            // Setting Value to 0 requires 0 to lie between Minimum and Maximum.
            Value = 0;
        }
        /// <summary>
        /// Su nombre lo indica
        /// </summary>
        public void resetAll() {
            reset();
        }
        /// <summary>
        /// Funcion donde se colocaran las validaciones para cada campo del componente
        /// </summary>
        /// <returns></returns>
        public bool validar() {
            return true;
        }
        #endregion

        //Validación de tipo de dato en base de datos
        #region Funciones de Validacion

        private string nombreCampo = string.Empty;
        [Category("ZPropiedades"), Description("Especificar el nombre del campo que representa. Cuando se realice alguna validacion dicho nombre sera el que aparecera en el mensaje de error.")]
        public string NombreCampo { get { return nombreCampo; } set { nombreCampo = value; } }
        /// <summary>
        /// Funcion que valida el tipo de dato ingresado para poder persistirlo en la BD
        /// </summary>
        /// <returns></returns>
        public bool validarTipoDatoSQL() {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            bool resultado = true;
            decimal tempDecimal;
            DateTime tempFecha;
            byte tempStreamBytes;

            // The switch uses the enum member's name as a string. Types not listed keep resultado
            // true.
            switch (tipoDatoSQL.ToString()) {
                case "Numeric":
                    // Value is a decimal, so its own text normally parses back as a decimal.
                    resultado = Decimal.TryParse(Value.ToString(), out tempDecimal);
                    break;
                case "DateTime":
                    resultado = DateTime.TryParse(Value.ToString(), out tempFecha);
                    break;
                case "Image":
                    // Byte.TryParse only succeeds for whole numbers from 0 to 255. For example, 12
                    // passes while 300 and 1.5 fail.
                    resultado = Byte.TryParse(Value.ToString(), out tempStreamBytes);
                    break;
                case "Money":
                    resultado = Decimal.TryParse(Value.ToString(), out tempDecimal);
                    break;
                case "Bit":
                    resultado = Decimal.TryParse(Value.ToString(), out tempDecimal);
                    break;
                case "Varchar":
                    break;
            }

            //si la validacion es erronea coloca el campo en rojo
            if (!resultado) {
                // The name is added only once, so repeated failures do not duplicate it in
                // erroresSQL.
                if (!formulario.erroresSQL.Contains(this.Name)) {
                    formulario.erroresSQL.Add(this.Name);
                }
                this.ForeColor = System.Drawing.Color.Red;
            }
            else {
                // Removing a name that is not in the list does nothing, so a valid field can be
                // checked any number of times.
                formulario.erroresSQL.Remove(this.Name);
            }

            // This rebuilds the form's error message, with nombreCampo as the field name shown to
            // the user.
            formulario.getErroresSQL(nombreCampo);

            return resultado;
        }

        #endregion

        #region funciones publicas
        public void setFoco() {
            this.Focus();
        }
        #endregion

        #region funciones heredadas
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            //
            // zNumericUpDown
            //
            this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(91)), ((System.Byte)(137)));
            this.Validating += new CancelEventHandler(zNumericUpDown_Validating);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// This runs every time the control validates. e.Cancel is never set, so focus can leave
        /// even when the value fails the check.
        /// </summary>
        private void zNumericUpDown_Validating(object sender, CancelEventArgs e) {
            validarTipoDatoSQL();
        }
        private System.ComponentModel.IContainer components = null;
        #endregion
    }//FIN DE LA CLASE

}//FIN DEL NAMESPACE
