/*
 * A RadioButton that exchanges its state with a database through the form containing it.
 * getParametro turns it into a SqlParameter for the form's active group, setValor checks or
 * unchecks it from a stored value, and validarTipoDatoSQL records type errors on the form. Three
 * storage modes decide what is exchanged: GuardarIndependiente uses Checked as a boolean,
 * GuardarPosicion uses the Posicion number, and otherwise the Text is used. These methods look the
 * form up again through Aplicacion.BuscarContenedorPrincipal and keep it in formulario.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using System.Data.SqlClient;
using System.Data.Common;

using zControls.Clases.GruposZControls;

namespace zControls
{
    public class zRadioButton : RadioButton
    {
        private IContainer components = null;
        private Boolean guardarPosicion;
        private int posicion;
        private IzUserControlForm formulario;
        private System.Data.SqlDbType tipoDatoSQL;
        /// <summary>
        /// Created once in the constructor and returned by getParametro each time, so a caller
        /// holding an earlier result sees it refilled on the next call.
        /// </summary>
        private SqlParameter parametroSQL = null;
        private ColeccionGruposZControls colGruposZControls = new ColeccionGruposZControls();

        private Boolean traducir = true;
        private String nombreCampo = String.Empty;
        private Boolean guardarIndependiente = false;

        public zRadioButton()
        {
            InitializeComponent();
            parametroSQL = new SqlParameter();
        }

        [Category("ZPropiedades"), Description("True si se trabajará como un RadioButton independiente a los demás, False en caso contrario.")]
        public Boolean GuardarIndependiente
        {
            get { return guardarIndependiente; }
            set { guardarIndependiente = value; }
        }

        [Category("ZPropiedades"), Description("Grupos con sus respectivas propiedades asignadas a este componente.")]
        [Editor(typeof(EditorColeccionesZControls), typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual ColeccionGruposZControls ListaGruposZControls { get { return this.colGruposZControls; } }

        [Category("ZTraduccion"), Description("True si desea que se traduzca cuando se cambie el idioma, False en caso contrario.")]
        public Boolean Traducir
        {
            get { return traducir; }
            set { traducir = value; }
        }

        [Category("ZPropiedades"), Description("Posicion que tiene el control con respecto a los demas de su mismo tipo.")]
        public int Posicion
        {
            get { return posicion; }
            set { posicion = value; }
        }

        [Category("ZPropiedades"), Description("True si lo que se guardará en la base de datos será la posicion del RadioButton.")]
        public Boolean GuardarPosicion
        {
            get { return guardarPosicion; }
            set { guardarPosicion = value; }
        }

        [Category("ZPropiedades"), Description("Tipo de Dato esperado en la Base de Datos.")]
        public System.Data.SqlDbType TipoDatoSQL
        {
            get { return tipoDatoSQL; }
            set { tipoDatoSQL = value; }
        }

        [Category("ZPropiedades"), Description("Especificar el nombre del campo que representa. Cuando se realice alguna validacion dicho nombre sera el que aparecera en el mensaje de error.")]
        public String NombreCampo
        {
            get { return nombreCampo; }
            set { nombreCampo = value; }
        }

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
            // zRadioButton
            // 
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Only a group whose NombreGrupo equals the form's nombreGrupoActivo counts; with no match
        /// the result is null. An independent button returns its Checked value even when unchecked.
        /// In the other modes an unchecked button returns null, so only the selected button of a
        /// set contributes. Example: with Posicion 1, 2 and 3 and the second checked, only that
        /// button returns a parameter, valued 2.
        /// </summary>
        public SqlParameter getParametro()
        {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            foreach (GrupoZControl grupo in ListaGruposZControls)
            {
                if (formulario.nombreGrupoActivo.Equals(grupo.NombreGrupo))
                {
                    if (guardarIndependiente) //Mantener esta parte arriba siempre antes de todo el codigo.
                    {
                        parametroSQL.Value = this.Checked;
                    }
                    else
                    {
                        if (!this.Checked)
                            return null;

                        if (guardarPosicion)
                        {
                            parametroSQL.Value = posicion;
                        }
                        else
                        {
                            // In text mode an empty Text yields null rather than an empty-string
                            // value.
                            if (this.Text == "")
                            {
                                return null;
                            }
                            else
                                parametroSQL.Value = this.Text;
                        }                       
                    }

                    // A group without ParametroSP gives null, although the value has already been
                    // written into parametroSQL. Otherwise the name is @ plus ParametroSP, so
                    // Estado gives @Estado.
                    if (grupo.ParametroSP == null)
                        return null;

                    parametroSQL.ParameterName = "@" + grupo.ParametroSP;
                    return parametroSQL;
                }
            }
            return null;
        }

        /// <summary>
        /// Se invoca cuando se selecciona la accion NUEVO en la ventana, y al iniciar.
        /// </summary>
        public void setValor(Object valor)
        {
            // GuardarPosicion is tested before GuardarIndependiente here, the reverse of
            // getParametro. A null valor throws on ToString and, like a failed Convert, goes to
            // creaManejadorErrores; formulario is looked up first so that handler is reachable.
            try
            {
                formulario = Aplicacion.BuscarContenedorPrincipal(this);

                // An empty value unchecks the button in every mode.
                if (String.IsNullOrEmpty(valor.ToString()))
                {
                    this.Checked = false;
                }
                else
                {
                    if (guardarPosicion)
                    {
                        // Each button decides for itself: valor 2 or "2" checks the button whose
                        // Posicion is 2 and unchecks the others.
                        if(posicion == Convert.ToInt32(valor))
                            this.Checked = true;
                        else
                            this.Checked = false;
                    }
                    else
                    {
                        if(guardarIndependiente)
                        {
                            this.Checked = System.Convert.ToBoolean(valor);
                        }
                        else
                        {
                            // Text mode compares case-insensitively, so a stored SI checks a
                            // button labeled Si.
                            if (this.Text.ToUpper() == valor.ToString().ToUpper())
                                this.Checked = true;
                            else
                                this.Checked = false;
                        }                       
                    }
                }              
            }
            catch (Exception ex)
            {
                formulario.creaManejadorErrores(ex);
            }
        }

        /// <summary>
        /// Unlike getParametro, this ignores Checked and GuardarIndependiente. It returns Posicion
        /// in position mode, otherwise the Text, or null when the Text is empty.
        /// </summary>
        public Object getValor()
        {
            if (guardarPosicion)
            {
                return posicion;
            }
            else
            {
                if (this.Text == "")
                {
                    return null;
                }
                else
                    return this.Text;
            }
        }

        /// <summary>
        /// Se invoca al iniciar la ventana
        /// </summary>
        public void reset()
        {
            this.Checked = false;
        }

        /// <summary>
        /// Se invoca cuando se cancela la accion de NUEVO ó MODIFICAR, y al CANCELAR la operacion.
        /// </summary>
        public void resetAll()
        {
            // Delegates to reset, so cancelling and starting both leave the button unchecked.
            reset();
        }

        /// <summary>
        /// Realiza la validacion, para el caso de este control no discrimina el grupo y no hay propiedad Requerido.
        /// </summary>
        /// <returns>True de cumplirse todas las condiciones, False en caso contrario.</returns>
        public Boolean validar()
        {
            return true;
        }

        /// <summary>
        /// Lo manda a llamar la clase IzUserControlForm
        /// </summary>
        public Boolean validarTipoDatoSQL()
        {
            // Tests the value against TipoDatoSQL, matched by the enum's name text. Any type not
            // named in the switch leaves valido true.
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            Boolean valido = true;
            decimal valorDecimal;
            DateTime valorDateTime;
            byte valorByte;
            Boolean valorBoolean;

            switch (tipoDatoSQL.ToString())
            {
                case "Numeric":
                    if(!guardarPosicion)
                        valido = Decimal.TryParse(this.Text, out valorDecimal);
                    break;
                case "DateTime":
                    valido = DateTime.TryParse(this.Text, out valorDateTime);
                    break;
                case "Image":
                    valido = byte.TryParse(this.Text, out valorByte);
                    break;
                case "Money":
                    valido = Decimal.TryParse(this.Text, out valorDecimal);
                    break;
                case "Bit":
                    // For an independent button, the text of Checked (True or False) always
                    // parses, so Bit is always valid in that mode. Otherwise the label itself must
                    // read as a boolean.
                    if (guardarIndependiente)
                    {
                        valido = Boolean.TryParse(this.Checked.ToString(), out valorBoolean);
                    }
                    else
                        valido = Boolean.TryParse(this.Text, out valorBoolean);
                    break;
                case "Varchar":
                    valido = Decimal.TryParse(this.posicion.ToString(), out valorDecimal);
                    break;
            }

            // A failure adds the control's Name to the form's erroresSQL once and paints the text
            // red, while success removes the name. Either way, getErroresSQL receives this field's
            // NombreCampo.
            if (!valido)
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
            formulario.getErroresSQL(this.nombreCampo);
            return valido;
        }

        public void ejecutarTraduccion()
        {
            Decimal test;
            // Empty texts and texts that parse as numbers, such as 12.5, are left untranslated. A
            // translation is applied only when obtenerTraduccion returns non-empty text, so an
            // unknown label keeps its current text.
            if (!String.IsNullOrEmpty(this.Text) && !Decimal.TryParse(this.Text, out test))
            {
                String aux = zControls.Aplicacion.obtenerTraduccion(this.Text);

                if (!String.IsNullOrEmpty(aux))
                    this.Text = aux;
            }
        }

        public void setFoco()
        {
            this.Focus();
        }
    }
}
