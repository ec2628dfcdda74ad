using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using zControls.Clases.GruposZControls;
using System.Drawing.Design;
using zControls;

namespace zControls
{
    /// <summary>
    /// Representa un control tipo caja de texto que solo ingresa valores numericos y los formatea como se define.
    /// </summary>
    public class zTextNumeric : zControls.zText
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This reusable parameter hides the base class one, so the numeric control builds its own
        /// Decimal parameter.
        /// </summary>
        private System.Data.SqlClient.SqlParameter parametroSQL = null;
        IzUserControlForm formulario;

        #region Propiedades

        /// <summary>
        /// Almacena el texto original sin formatear.
        /// </summary>
        private string Valor = "";


        /// <summary>
        /// Guarda el formato que se le dara al texto que ingresa en el control.
        /// </summary>
        private string formato = "{0:n2}";
        /// <summary>
        /// Propiedad que retorna o establece el formato del texto dentro del control.
        /// </summary>
        [Category("ZPropiedades")]
        [Description("Especifica el formato que se maneja para el control.")]
        public string Formato
        {
            get
            {
                return formato;
            }
            set
            {
                formato = value;
            }
        }

        /// <summary>
        /// Guarda si el control permite o no el ingreso de un signo.
        /// </summary>
        private bool permitirsigno = true;
        /// <summary>
        /// Propiedad que retorna o establece si el control permite el ingreso de un numero con signo.
        /// </summary>
        [Category("ZPropiedades")]
        [Description("Especifica si el control permite ingresar numeros con signo.")]
        public bool PermitirSigno
        {
            get
            {
                return permitirsigno;
            }
            set
            {
                permitirsigno = value;
            }
        }

        /// <summary>
        /// Precision at 28 or above skips rounding, so the default 99 keeps every decimal place the
        /// user typed.
        /// </summary>
        private int precision = 99;
        /// <summary>
        /// Propiedad que redondea el numero del control a la cantidad de decimales seleccionados.
        /// </summary>
        [Category("ZPropiedades")]
        [Description("Especifica el numero maximo de decimales a redondear el valor del control.")]
        public int Precision
        {
            get
            {
                return precision;
            }
            set
            {
                precision = value;
            }
        }
        /// <summary>
        /// Propiedad que establece y retorna el texto del control.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Setting Text stores the rounded number in Valor and shows the formatted form;
                // for example "1234.5" with "{0:n2}" shows "1,234.50".
                Valor = string.IsNullOrEmpty(value) ? "" : ResultadoNumeric(value).ToString();
                base.Text = string.IsNullOrEmpty(value) ? "" : TextoFormateado(value);
            }
        }
        #endregion

        #region Contructores
        /// <summary>
        /// Constructor
        /// </summary>
        public zTextNumeric()
            : base()
        {
            InitializeComponent();
            this.parametroSQL = new System.Data.SqlClient.SqlParameter();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="container"></param>
        public zTextNumeric(IContainer container)
            : base()
        {
            container.Add(this);

            InitializeComponent();
            this.parametroSQL = new System.Data.SqlClient.SqlParameter();
        }
        #endregion

        #region Metodos


        /// <summary>
        /// Retorna un Objeto de Tipo SqlParameter para realizar alguna accion en la Base de Datos.
        /// </summary>
        /// <returns></returns>
        public override System.Data.SqlClient.SqlParameter getParametro()
        {
            this.formulario = Aplicacion.BuscarContenedorPrincipal(this);
            foreach (GrupoZControl g in this.ListaGruposZControls)
            {
                // Only the active group produces a parameter, as in zText.
                if (formulario.nombreGrupoActivo.Equals(g.NombreGrupo))
                {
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

                    parametroSQL.SqlDbType = SqlDbType.Decimal;
                    // The value is rounded again from Valor instead of parsed from the formatted
                    // text, so grouping separators in the display never reach the database.
                    parametroSQL.Value = ResultadoNumeric(Valor);
                    return parametroSQL;
                }
            }

            return null;
        }

        /// <summary>
        /// Cuando se desea retornar el valor sin el formato.
        /// </summary>
        /// <returns></returns>
        public new object getValor()
        {
            // Returns the rounded decimal, not the text, and hides the base getValor only when
            // called through a zTextNumeric reference.
            return ResultadoNumeric(Valor);
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Al entrar el control lo desformatea para su ingreso.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void zTextNumeric_Enter(object sender, System.EventArgs e)
        {
            // On entry the unformatted value is shown so the user edits digits without separators.
            base.Text = Valor;
        }

        /// <summary>
        /// Al dejar el control lo formatea a la propiedad ingresada.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void zTextNumeric_Leave(object sender, System.EventArgs e)
        {
            // On leaving, non-empty text that does not parse becomes 0, so invalid input is stored
            // and shown as zero.
            Valor = base.Text == "" ? "" : ResultadoNumeric(base.Text).ToString();
            base.Text = Valor == "" ? "" : TextoFormateado(Valor);
        }

        /// <summary>
        /// Valida que el ingreso sea unicamente numerico.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void zTextNumeric_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Both '.' and ',' are let through, so the text can still fail to parse and end up as
            // 0; '-' is allowed only when PermitirSigno is true and is not limited to the first
            // position.
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ',' || (e.KeyChar == '-' && this.permitirsigno))
            {
                e.Handled = false; //entrada válida

            }
            else
            {
                e.Handled = true; //entrada inválida (cancelar el ingreso)

            }
        }
        #endregion

        #region Metodos Internos
        /// <summary>
        /// Funcion que retorna el numero redondeado a la precision seleccionada.
        /// Se utiliza el parametro, "precision".
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        private decimal ResultadoNumeric(string sValue)
        {
            decimal dValue = new decimal(0);

            //Trata el convertir a numero el valor ingresado.
            if (decimal.TryParse(sValue, out dValue)) //si lo puede convertir a numero entra en el if
            {
                // decimal.Round accepts at most 28 decimals and throws above that, so larger
                // precisions return the value unrounded.
                if (Precision >= 28)
                {
                    return dValue;
                }

                //Arroja el valor redondeado.
                return decimal.Round(dValue, precision);
            }

            //Retorna un valor cero.
            return new decimal(0);
        }

        /// <summary>
        /// Retorna el numero ya formateado segun la propiedad 'formato'.
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        private string TextoFormateado(string sValue)
        {
            try
            {
                // With the default "{0:n2}", 1234.567 becomes "1,234.57" in the current culture's
                // separators.
                string s = string.Format(formato, ResultadoNumeric(sValue));
                return s;
            }
            catch (Exception e)
            {
                // A bad format string shows the message and falls back to the unformatted input,
                // so the control keeps working.
                MessageBox.Show(e.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return sValue;
        }
        #endregion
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
            // zTextNumeric
            // 
            this.Leave += new System.EventHandler(this.zTextNumeric_Leave);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.zTextNumeric_KeyPress);
            this.Enter += new System.EventHandler(this.zTextNumeric_Enter);
            this.ResumeLayout(false);

        }
    }
}
