/*
 * A WinForms Button that swaps among enabled, hover and disabled images, shows its description as
 * a tooltip, and on click hands its group collection to the container found by
 * Aplicacion.BuscarContenedorPrincipal. Enabled state is the public habilitado flag, and every
 * handler and Procesar check it. setAccion checks the user's permitted actions, and setEstado
 * matches the form's current state name. Both end in habilitaDeshabilita, but setEstado acts only
 * after setAccion has left accionHabilitada true. Subclasses hook in through funcionAdicional,
 * which Procesar calls for groups whose Procesar flag is false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using zControls.Clases.Estados.EstadosZBoton;
using zControls.Clases.GruposZBoton;
using System.Drawing.Design;


namespace zControls
{
    public class zBoton : Button
    {
        #region Boton
        private System.ComponentModel.IContainer components = null;
        private ToolTip toolTip1;

        /// <summary>
        /// Logical enabled flag read by the click, hover and Procesar paths; Control.Enabled is
        /// never changed here, so a "disabled" button still raises events and only its handlers
        /// ignore them.
        /// </summary>
        public bool habilitado = true;
        /// <summary>
        /// Written by Procesar once per group sent to the container, so with several groups only
        /// the last result remains. It keeps its previous value when no group is sent.
        /// </summary>
        public bool procesoExitoso = true;
        /// <summary>
        /// Set only by the delete confirmation in zBoton_Click.
        /// </summary>
        public bool confirmado = false;
        protected Image mImgDisabled;
        protected Image mImgEnabled;
        protected Image mImgMouseOver;

        private string accion = String.Empty;
        /// <summary>
        /// Result of the last setAccion check; setEstado does nothing while it is false.
        /// </summary>
        public bool accionHabilitada = true;

        /// <summary>
        /// Empty means every group with Procesar true is run; otherwise only the group whose name
        /// matches, ignoring case.
        /// </summary>
        private string ejecutarGrupoEspecifico = String.Empty;

        private string descripcion;
        private bool traducir = true;

        /// <summary>
        /// Container found by Aplicacion.BuscarContenedorPrincipal, reassigned by setEstado,
        /// setAccion and Procesar before each use.
        /// </summary>
        public IzUserControlForm formulario;

        public zBoton()
        {
            InitializeComponent();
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
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(230, 235, 239);
            this.toolTip1.ForeColor = System.Drawing.Color.FromArgb(50, 80, 107);
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.ReshowDelay = 1000;
            // 
            // zBoton
            // 
            this.AutoEllipsis = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(10, 10);
            this.Size = new System.Drawing.Size(75, 35);
            this.UseVisualStyleBackColor = false;
            this.MouseLeave += new System.EventHandler(this.zBoton_MouseLeave);
            this.Click += new System.EventHandler(this.zBoton_Click);
            this.MouseHover += new System.EventHandler(this.zBoton_MouseHover);
            this.MouseEnter += new System.EventHandler(this.zBoton_MouseEnter);
            this.ResumeLayout(false);
        }

        #region propiedades diseñador
        [Category("ZPropiedades")]
        [Description("Nombre del grupo especifico sobre el cual actuará el botón. Dejar en blanco si se ejecutarán todos los grupos que tenga este botón.")]
        public string EjecutarGrupoEspecifico
        {
            get { return ejecutarGrupoEspecifico; }
            set { ejecutarGrupoEspecifico = value; }
        }

        [Category("ZPropiedades")]
        [Description("Texto que se mostrará al pasar el puntero sobre el boton.")]
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        [Category("ZPropiedades")]
        [Description("Imagen que aparecerá cuando se presione el boton.")]
        public Image ImgDisabled
        {
            get { return mImgDisabled; }
            set { mImgDisabled = value; }
        }

        [Category("ZPropiedades")]
        [Description("Imagen que aparecerá al cargar el boton.")]
        public Image ImgEnabled
        {
            get { return mImgEnabled; }
            set
            {
                mImgEnabled = value;
                // Assigning the enabled image also shows it at once, so the image set in the
                // designer appears when the button loads.
                this.Image = mImgEnabled;
            }
        }

        [Category("ZPropiedades")]
        [Description("Imagen que aparecerá cuando se pase el mouse sobre el boton.")]
        public Image ImgHover
        {
            get { return mImgMouseOver; }
            set { mImgMouseOver = value; }
        }
        
        [Category("ZPropiedades")]
        [Description("Grupos con sus respectivas propiedades asignadas a este componente.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(EditorColeccionesZBoton), typeof(UITypeEditor))]
        public virtual ColeccionGruposZBoton ListaGruposZBoton
        {
            // Read-only collection; with Content serialization the designer fills this existing
            // instance instead of replacing it.
            get { return colGruposZBoton; }
        }


        ColeccionGruposZBoton colGruposZBoton = new ColeccionGruposZBoton();

        [Category("ZTraduccion")]
        [Description("True si desea que se traduzca cuando se cambie el idioma, False en caso contrario. Traduce tanto el Texto como la Descripcion.")]
        public bool Traducir
        {
            get { return traducir; }
            set { traducir = value; }
        }

        [Category("ZPropiedades")]
        [Description("Estados indicando si el ZBoton está o no habilitado.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(EditorEstadosZBoton), typeof(UITypeEditor))]
        public virtual ColeccionEstadosZBoton ListaEstadosZBoton
        {
            get { return colEstadosZBoton; }
        }
        ColeccionEstadosZBoton colEstadosZBoton = new ColeccionEstadosZBoton();


        [Category("ZPropiedades")]
        [Description("Establece la accion a la cual pertenece este boton. Recuerde que dicha accion debe estar previamente creada como parametro de tipo 'ACTION' en la tabla ZeusFW_Parametros.")]
        public string Accion
        {
            get { return accion; }
            set { accion = value; }
        }
        
        #endregion
        
        /// <summary>
        /// Removes the border and text and sizes the button to its image plus 2 pixels each way,
        /// e.g. a 32x32 image gives 34x34. Image must be set first, since its Width is read.
        /// </summary>
        public void configurarBoton()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;

            this.Width = this.Image.Width + 2;
            this.Height = this.Image.Height + 2;
            this.Text = "";            
        }

        #region Métodos y eventos
        
        #region eventos
        private void zBoton_Click(object sender, EventArgs e)
        {
            // The exact type comparison means only zbEliminar itself, not a subclass of it, gets
            // the confirmation prompt.
            if (this.GetType() == typeof(zbEliminar)  && habilitado)
            {
                if (MessageBox.Show(Aplicacion.obtenerTraduccion("PreguntaEliminar"), Aplicacion.obtenerTraduccion("Eliminar"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.confirmado = true;
                }
                else
                {
                    this.confirmado = false;
                    // Answering No returns before Procesar, so no group runs.
                    return;
                }
            }
            // zbImprimirReporte never runs Procesar from this handler.
            if(this.GetType() == typeof(zbImprimirReporte))
            {}
            else
                Procesar();
        }

        private void zBoton_MouseHover(object sender, EventArgs e)
        {
            if (habilitado)
                this.Cursor = Cursors.Hand;
        }

        private void zBoton_MouseLeave(object sender, EventArgs e)
        {
            if (habilitado)
                this.Image = mImgEnabled;
            else
                this.Image = mImgDisabled;
           
            toolTip1.RemoveAll();
        }

        private void zBoton_MouseEnter(object sender, EventArgs e)
        {
            if (habilitado)
            {
                try
                {
                    // The tooltip appears centred under the image, e.g. a 35x35 image puts it at
                    // (17, 45), for 3000 ms. Any exception, such as a null mImgEnabled, is
                    // swallowed so the hover image is still set.
                    toolTip1.Show(descripcion, this, mImgEnabled.Width / 2, mImgEnabled.Height + 10, 3000);
                }
                catch (Exception q)
                {
                }
                this.Image = mImgMouseOver;
            }
        }
        #endregion

        public void setEstado()
        {
            // Skipped while the user lacks the button's action, so a state cannot enable a button
            // that setAccion disabled.
            if (accionHabilitada)
            {
                formulario = Aplicacion.BuscarContenedorPrincipal(this);

                if (this.ListaEstadosZBoton.Count > 0)
                {
                    // Every state whose name equals the form's current state name, ignoring case,
                    // is applied in order, so with duplicates the last one wins. With no match the
                    // button is left as it was.
                    foreach (EstadoZBoton estado in this.ListaEstadosZBoton)
                    {
                        if (formulario.nombreEstadoActual.ToLower().Equals(estado.NombreEstado.ToLower()))
                        {
                            habilitaDeshabilita(estado.Habilitado);                            
                        }
                    }
                }
            }
        }



        public void setAccion()
        {
            // accionHabilitada starts false, so an exception leaves it false; the error goes to
            // the container's handler and habilitaDeshabilita is not called.
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            this.accionHabilitada = false;

            try
            {
                // A button with no action is unrestricted and is enabled.
                if (String.IsNullOrEmpty(this.accion))
                {
                    this.accionHabilitada = true;
                    this.habilitaDeshabilita(true);
                    return;
                }

                // With no current user the flag stays false, so the button is disabled.
                if (Aplicacion.existeUsuarioActual())
                {
                    foreach (string nombreAccion in Aplicacion.getAccionesUsuarioActual())
                    {
                        // Names are compared ignoring case, and the first match ends the search.
                        if (nombreAccion.ToLower().Equals(this.accion.ToLower()))
                        {
                            this.accionHabilitada = true;
                            break;
                        }
                    }
                }

                this.habilitaDeshabilita(this.accionHabilitada);
            }
            catch (System.Exception ex)
            {
                formulario.creaManejadorErrores(ex);
            }
        }

        
        /// <summary>
        /// Walks up the Parent chain to the first zFormInicio and shows hijo as its MDI child. If
        /// no ancestor is a zFormInicio, hijo is not shown.
        /// </summary>
        public void abrirZForm(zForm hijo)
        {
            try
            {
                zFormInicio frmInicio = null;
                for (Control formPadre = this.Parent; formPadre != null; formPadre = formPadre.Parent)
                {
                    if (formPadre is zFormInicio)
                    {
                        frmInicio = (zFormInicio)formPadre;
                        break;
                    }
                }

                if (frmInicio != null)
                {
                    hijo.MdiParent = frmInicio;
                    hijo.Show();
                }
            }
            catch (System.Exception ex)
            {
                // Errors are reported through the containing form's error handler.
                IzUserControlForm formulario = Aplicacion.BuscarContenedorPrincipal(this);
                formulario.creaManejadorErrores(ex);
            }
        }
        #endregion

        /// <summary>
        /// Keeps the flag, image and cursor in step: true gives the enabled image and hand cursor,
        /// false gives the disabled image and arrow cursor.
        /// </summary>
        public void habilitaDeshabilita(bool habilitar)
        {
            if (habilitar)
            {
                this.habilitado = true;
                this.Image = ImgEnabled;
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.habilitado = false;
                this.Image = ImgDisabled;
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Replaces Text and descripcion with their translations, skipping empty values and values
        /// that parse as decimals, e.g. "100" stays as is. An empty translation keeps the old text.
        /// </summary>
        public void ejecutarTraduccion()
        {
            decimal num;
            string txt;

            if (!String.IsNullOrEmpty(this.Text) && !decimal.TryParse(this.Text, out num))
            {
                txt = Aplicacion.obtenerTraduccion(this.Text);
                if (!String.IsNullOrEmpty(txt))
                    this.Text = txt;
            }

            if (!String.IsNullOrEmpty(descripcion) && !decimal.TryParse(descripcion, out num))
            {
                txt = Aplicacion.obtenerTraduccion(descripcion);
                if (!String.IsNullOrEmpty(txt))
                    descripcion = txt;
            }
        }

        /// <summary>
        /// Called by Procesar for each group whose Procesar flag is false. It does nothing here,
        /// and zbSalir overrides it to close its window.
        /// </summary>
        public virtual void funcionAdicional()
        {
        }
        #endregion

        /// <summary>
        /// Runs only when habilitado is true and the group list is not empty, and visits the groups
        /// in collection order.
        /// </summary>
        protected void Procesar()
        {
            if (this.habilitado)
            {
                if (this.ListaGruposZBoton.Count > 0)
                {
                    foreach (GrupoZBoton grupo in this.ListaGruposZBoton)
                    {
                        if (grupo.Procesar)
                        {
                            // With no specific group set, each group with Procesar true goes to
                            // the container's procesar with its name, validation flag and option.
                            if (String.IsNullOrEmpty(EjecutarGrupoEspecifico))
                            {
                                formulario = Aplicacion.BuscarContenedorPrincipal(this);
                                if (formulario != null)
                                {
                                    if (formulario.procesar(grupo.NombreGrupo, grupo.IncluirValidacion, grupo.Opcion))
                                    {
                                        procesoExitoso = true;
                                    }
                                    else
                                    {
                                        procesoExitoso = false;
                                    }
                                }
                            }
                            else
                            {
                                // Otherwise only the group whose name matches, ignoring case, is
                                // sent.
                                if (grupo.NombreGrupo.ToUpper().Equals(EjecutarGrupoEspecifico.ToUpper()))
                                {
                                    formulario = Aplicacion.BuscarContenedorPrincipal(this);
                                    if (formulario != null)
                                    {
                                        if (formulario.procesar(grupo.NombreGrupo, grupo.IncluirValidacion, grupo.Opcion))
                                        {
                                            procesoExitoso = true;
                                        }
                                        else
                                        {
                                            procesoExitoso = false;
                                        }
                                    }
                                }
                            }
                        }

                        else
                        {
                            // This runs for every group with Procesar false, whatever
                            // EjecutarGrupoEspecifico holds.
                            funcionAdicional();
                        }
                    }
                }
            }
        }
    }
}
