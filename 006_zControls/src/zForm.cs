using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZeusFrameworkDAL.Data;
using System.Drawing.Design;
using System.ComponentModel;
using zControls.Clases;

namespace zControls
{
    /// <summary>
    /// This is the base form for data-entry windows. It delegates group processing, validation and
    /// translation to ProcesarControles, shows status messages in a bottom bar and confirms before
    /// closing.
    /// </summary>
    public class zForm : System.Windows.Forms.Form, IzUserControlForm
    {
        //Variables Globales
        private ProcesarControles procesarControles;
        private string _nombreGrupoActivo;
        private grupozForm _grupoActivo;
        private string _nombreEstadoActual = "Neutro"; //nombre del estado actual
        private Dictionary<string, string> parametrosAdicionales = new Dictionary<string, string>();
        private bool traducir = true;
        /// <summary>
        /// Groups edited in the designer are serialized as content, so this instance is filled in
        /// place and is never replaced.
        /// </summary>
        private ColecccionGrupos colGrupos = new ColecccionGrupos();
        private List<string> _erroresSQL = new List<string>();
        public ClassMensajesEntreVentanas manejadorMsj = new ClassMensajesEntreVentanas();
        private bool _validaGrupoExito = true;
        private bool confirmarAlSalir = true;
        private int FormHeight = 0;
        private bool ocultarBarraMensajes;//los de error que se ocultarán

        [Category("ZPropiedades")]
        [Description("Indica si mostrará el mensaje de confirmación al cerrar la ventana.")]
        public bool ConfirmarAlSalir
        {
            get { return confirmarAlSalir; }
            set { confirmarAlSalir = value; }
        }

        [Category("ZPropiedades")]
        [Description("Lista de parámetros SQL que se enviarán al SP.")]
        public List<SqlParameter> ParametrosSQL
        {
            get
            {
                return procesarControles.ParametrosSQL;
            }
        }

        [Category("ZPropiedades")]
            [Description("Titulo que se muestra en la BarraZ.")]
        public string Titulo
        {
            get
            {
                return barraZ1.Titulo;
            }
            set
            {
                barraZ1.Titulo = value;
            }
        }

        [Category("ZPropiedades")]
        [Description("Muestra o oculta la barra Z.")]
        public bool BarraZVisible 
        {
            get
            {
                return barraZ1.Visible;
            }
            set
            {
                barraZ1.Visible = value;                
            }
        }

        [Category("ZPropiedades")]
        [Description("Ocultar sección de errores")]
        public bool OcultarBarraMensajes 
        {
            get { return ocultarBarraMensajes; }
            set { ocultarBarraMensajes = value; }
        }

        #region Eventos
        //Eventos correspondientes a Zeus
        [Category("ZEventos")]
        [Description("Ocurre cuando se produce un error en la aplicacion.")]
        public event EventHandler onError;
        [Category("ZEventos")]
        [Description("Definir cuando se quiere realizar una validacion dependiendo del grupo.")]
        public event EventHandler validaGrupo;

        [Category("ZEventos")]
        [Description("Definir cuando se quiere realizar alguna accion al recibir un mensaje de otra ventana.")]
        public event EventHandler alRecibirMensaje;

        [Category("ZEventos")]
        [Description("Definir cuando se quiere realizar alguna accion al enviar un mensaje a otra ventana.")]
        public event EventHandler alEnviarMensaje;
        #endregion eventos

        [Category("ZConexion")]
        [Description("Lista de parametros SQL adicionales.")]
        public Dictionary<string, string> ParametrosAdicionales
        {
            get { return parametrosAdicionales; }
            set { parametrosAdicionales = value; }
        }

        #region Propiedades
        [Category("ZPropiedades"), Description("Grupos con sus respectivos SP's asignados a esta forma."), Editor(typeof(editorColecciones), typeof(UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual ColecccionGrupos ListaGrupos
        {
            get
            { return this.colGrupos; }
        }

        [Category("ZTraduccion"), Description("True si desea que se traduzca cuando se cambie el idioma, False en caso contrario.")]
        public bool Traducir
        {
            get { return traducir; }
            set
            {
                traducir = value;
            }
        }
        #endregion

        #region get
        [Browsable(false)]
        public string nombreGrupoActivo
        {
            get { return _nombreGrupoActivo; }
            set { _nombreGrupoActivo = value; }
        }

        [Browsable(false)]
        public grupozForm grupoActivo
        {
            get { return _grupoActivo; }
            set { _grupoActivo = value; }
        }

        [Browsable(false)]
        public string nombreEstadoActual
        {
            get { return this._nombreEstadoActual; }
            set { this._nombreEstadoActual = value; }
        }

        [Browsable(false)]
        public List<string> erroresSQL
        {
            get
            {
                return _erroresSQL;
            }
            set
            {
                _erroresSQL = value;
            }
        }
        #endregion

        [Browsable(false)]
        public bool validaGrupoExito
        {
            get
            {
                return _validaGrupoExito;
            }
            set
            {
                _validaGrupoExito = value;
            }
        }

        public zForm()
        {
            InitializeComponent();
            // The form is centred here and again in Load, after the designer and derived
            // constructors may have changed its size.
            this.CenterToScreen();
            // ParametrosSQL and the other members that delegate to procesarControles need it. It
            // exists only once the constructor has run.
            procesarControles = new ProcesarControles(this);
        }

        public ColecccionGrupos GetListaGrupos()
        {
            return this.colGrupos;
        }

        private void aplicarIdioma()
        {
            this.procesarControles.aplicarIdioma();
        }

        public void ejecutarTraduccion()
        {
            this.procesarControles.ejecutarTraduccion();
        }

        /// <summary>
        /// Método que ser encarga de procesar la información de cualquier ventana, ya sea guardar, modificar, eliminar o consultar.
        /// </summary>
        /// <param name="nombreGrupo">Se refiere al grupo que quiere procesar.</param>
        /// <param name="incluirValidacion">Indica si se aplicarán las validaciones o no.</param>
        /// <param name="opcion">Opción que procesará el sp (Guardar, eliminar o limpiar[resetear la ventana]).</param>
        /// <returns>Retorna true si todo se ejecuto sin problemas caso contrario retorna false.</returns>
        public bool procesar(string nombreGrupo, bool incluirValidacion, string opcion)
        {
            try
            {
                // The animation is stopped on both the success path and the error path, so it does
                // not keep running after a failure.
                this.barraZ1.activarAnimacion();
                // A message left from an earlier run is hidden before processing, so any message
                // shown afterwards comes from this run.
                BarraMensajeVisible(false);
                bool resultado = this.procesarControles.procesar(nombreGrupo, incluirValidacion, opcion);
                this.barraZ1.desactivarAnimacion();
                return resultado;
            }
            catch (Exception ex)
            {
                // Errors raised while processing are reported through creaManejadorErrores and
                // turned into a false result instead of propagating.
                this.creaManejadorErrores(ex);
                this.barraZ1.desactivarAnimacion();
                return false;
            }
        }

        /// <summary>
        /// Método que carga las propiedades de la ventana (SP, parámetros y validaciones).
        /// </summary>
        /// <param name="grupo">Se refiere al grupo que quiere cargar.</param>
        /// <returns>Retorna true si todo se ejecuto sin problemas caso contrario retorna false.</returns>
        public bool cargarPropiedades(string grupo)
        {
            return this.procesarControles.cargarPropiedades(grupo);
        }

        public bool validacionGeneral(string nombreGrupo)
        {
            return procesarControles.validacionGeneral(nombreGrupo);
        }

        public bool validarControlRequerido(string nombreGrupo)
        {
            return procesarControles.validarControlRequerido(nombreGrupo);
        }
             
        public bool validarControl()
        {
            return procesarControles.validarControl();
        }

        public bool validarControlDatoSQL(string nombreGrupo)
        {
            return procesarControles.validarControl();
        }


        /// <summary>
        /// Método que ejecuta un SP sin parámetros
        /// </summary>
        /// <param name="nombreG">Nombre de la lista que contiene el valor que indica si se ejecuta o no un comando</param>
        public bool enviar(string nombreG)
        {
            return procesarControles.enviar(nombreG);
        }

        /// <summary>
        /// Método que obtiene todas las propiedades planteadas en la ventana, almacenando los valores en los parámetros respectivos.
        /// </summary>
        /// <param name="grupo">Nombre del grupo del cual se almacenarán las propiedades.</param>
        /// <returns>True si logra descargar todas las propiedades, caso contrario retorna False.</returns>
        public bool descargarPropiedades(string grupo)
        {
            return this.procesarControles.descargarPropiedades(grupo);
        }

        /// <summary>
        /// Obtiene el grupo de la ventana con el cual se está trabajando.
        /// </summary>
        /// <param name="nombreGrupo">Nombre del grupo que deseas obtener.</param>
        public void getGrupoActivo(string nombreGrupo)
        {
            this.procesarControles.getGrupoActivo(nombreGrupo);
        }

        public bool resetForm(string nombreGrupo)
        {
            return this.procesarControles.reset(nombreGrupo);
        }

        public void establecerEstados()
        {
            this.procesarControles.establecerEstados();
        }

        public void habilitarAcciones()
        {
            procesarControles.habilitarAcciones();
        }

        public void setFocoF4Principal()
        {
            this.procesarControles.setFocoF4Principal();
        }

        /// <summary>
        /// Método que se usa cuando se produce un error para poderlo atrapar de una manera correcta.
        /// Este método debe de usarse al momento de los catch
        /// </summary>
        /// <param name="ex">objeto excepcion que se va tratar de atrapar</param>
        public void creaManejadorErrores(Exception ex)
        {
            // ManejadorErrores runs first, so the error is handled even when no onError subscriber
            // exists.
            ManejadorErrores error = new ManejadorErrores();
            error.manejarError(ex, this);

            try
            {
                // The catch also absorbs the NullReferenceException raised when nothing subscribes
                // to onError, and any exception thrown by a handler. Error handling therefore
                // never throws back into the caller's catch block.
                this.onError.Invoke(ex, null);
            }
            catch (Exception)
            { 
            }
        }

        public void getErroresSQL(string nomCampo)
        {
            // Any entry in erroresSQL shows a single translated error naming nomCampo. An empty
            // list hides the message bar instead.
            if (this.erroresSQL.Count > 0)
            {
                this.mostrarMensaje("ErrorTipoDatoSQL", true, "error", nomCampo);
            }
            else
            {
                this.BarraMensajeVisible(false);
            }
        }

        /// <summary>
        /// Muestra una barra con el mensaje especificado en esta ventana
        /// </summary>
        /// <param name="mensaje">Se refiere al mensaje que quiere mostrar.</param>
        /// <param name="traducir">Indica que si se traducira o no el mensaje.</param>
        /// <param name="tipo">Indica que tipo de mensaje es ("error" si es un mensaje con problemas, ninguna salvo la anterior caso contrario).</param>
        /// <param name="textoAdicional">Texto adicional al mensaje.</param>
        public void mostrarMensaje(string mensaje, bool traducir, string tipo, string textoAdicional) 
        {
            // The bar is shown first so the form height is restored before the label text changes.
            BarraMensajeVisible(true);
            if (traducir)
            {
                // A null textoAdicional leaves off both the extra text and its separating space.
                // Every message starts with "*".
                if (textoAdicional != null)
                {
                    this.LabelMensaje.Text = "*" + Aplicacion.obtenerTraduccion(mensaje) + " " + textoAdicional;
                }
                else
                {
                    this.LabelMensaje.Text = "*" + Aplicacion.obtenerTraduccion(mensaje);
                }
            }
            else
            {
                if (textoAdicional != null)
                {
                    this.LabelMensaje.Text = "*" + mensaje + " " + textoAdicional;
                }
                else
                {
                    this.LabelMensaje.Text = "*" + mensaje;
                }
            }
            // Only the exact, case-sensitive value "error" turns the text red. Any other tipo,
            // including null, uses the default blue-grey of the designer colours.
            if (tipo == "error")
                this.LabelMensaje.ForeColor = Color.Red;
            else
                this.LabelMensaje.ForeColor = Color.FromArgb(50, 80, 107);
        }

        /// <summary>
        /// Mètodo que se usa para ocultar los mensajes cuando estos existen.
        /// </summary>
        public void ocultarMensaje()
        {
            BarraMensajeVisible(false);
        }

        #region Metodos correspondientes al Almcenamiento y procesar de las variables

        public void enviarMsjaVentana()
        {
            try
            {
                // With no subscriber, Invoke throws and control falls to ejecutarAlEnviar. That
                // makes the virtual override the fallback when the event is unused. An exception
                // thrown by a subscriber also lands there.
                this.alEnviarMensaje.Invoke(this.manejadorMsj, null);
            }
            catch (Exception)
            {
                this.ejecutarAlEnviar();
            }
        }

        public virtual void ejecutarAlEnviar()
        {
        }

        public void recibirMsjDeVentana()
        {
            try
            {
                // With no subscriber, Invoke throws and ejecutarAlRecibir runs instead. An
                // exception thrown by a subscriber also ends in the override.
                this.alRecibirMensaje.Invoke(this.manejadorMsj, null);
            }
            catch (Exception)
            {
                this.ejecutarAlRecibir();
            }
        }

        public virtual void ejecutarAlRecibir()
        {
        }

        #endregion

        private void zForm_Activated(object sender, EventArgs e)
        {
            // Each time the window is activated, focus goes back to the main F4 control.
            this.setFocoF4Principal();
        }

        private void zForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Mono re-creates the windows of a form made an MDI child without their stacking,
                // which leaves BarraZ over the buttons placed on it. Raising every control from the
                // bottom one up restores it and leaves the collection order as it was.
                Control[] capas = new Control[this.Controls.Count];
                this.Controls.CopyTo(capas, 0);
                for (int i = capas.Length - 1; i >= 0; i--) capas[i].BringToFront();
                // FormHeight keeps the designed height with the bar counted in.
                // BarraMensajeVisible sizes the form from this value afterwards, so it must be
                // read before the height is reduced on the next line.
                FormHeight = this.Height;
                // The bar starts hidden, so the form is shrunk by its height at once and grows
                // back only when a message is shown; never below MinimumSize, which Windows keeps
                // and Mono does not.
                if (OcultarBarraMensajes) this.Height = Math.Max(FormHeight - BarraMensajes.Height, MinimumSize.Height);
                string valor;
                               
                //Si no existe el param OP, se crea una por defecto
                if (!parametrosAdicionales.TryGetValue("OP", out valor))
                {
                    parametrosAdicionales.Add("OP", "S");
                }
                // The form is centred again in Load because the height may have just been reduced.
                this.CenterToScreen();
                aplicarIdioma();
                this.habilitarAcciones();
                this.establecerEstados();
                // KeyPreview lets the form see KeyDown before the focused control does, so Escape
                // closes the window from any field.
                this.KeyPreview = true;
                this.setFocoF4Principal();

            }
            catch (Exception error)
            {
                // A failure during Load shows a warning box and leaves the form open. Steps after
                // the failing one are skipped.
                MessageBox.Show(error.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void zForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape. Close still goes through FormClosing, so the exit
            // confirmation can cancel it.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void BarraMensajeVisible(bool value) 
        {
            this.BarraMensajes.Visible = value;
            // When OcultarBarraMensajes is set, the form grows by the bar's height while a message
            // shows and shrinks back when it hides. FormHeight is 0 until Load runs, so calls made
            // before Load only toggle visibility. With the designer sizes, a 326-pixel client area
            // and a 49-pixel bar give 326 while showing and 277 while hidden.
            if (OcultarBarraMensajes && FormHeight > 0) this.Height = this.BarraMensajes.Visible ? FormHeight : Math.Max(FormHeight - BarraMensajes.Height, MinimumSize.Height);
        }

        private void zForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (confirmarAlSalir)
            {
                if (MessageBox.Show(Aplicacion.obtenerTraduccion("PreguntaSalir"), Aplicacion.obtenerTraduccion("Salir"), MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.No)
                {
                    // Cancelling here applies to every kind of close, including Escape and the
                    // window's close button, while ConfirmarAlSalir is true.
                    e.Cancel = true;
                }
            }
        }

        #region Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zForm));
            this.BarraMensajes = new zControls.zGroupBox();
            this.LabelMensaje = new zControls.zLabel();
            this.barraZ1 = new zControls.BarraZ();
            this.BarraMensajes.SuspendLayout();
            this.SuspendLayout();
            // 
            // BarraMensajes
            // 
            this.BarraMensajes.AutoSize = true;
            this.BarraMensajes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BarraMensajes.BackColor = System.Drawing.Color.Transparent;
            this.BarraMensajes.Controls.Add(this.LabelMensaje);
            this.BarraMensajes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BarraMensajes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.BarraMensajes.Location = new System.Drawing.Point(0, 277);
            this.BarraMensajes.Name = "BarraMensajes";
            this.BarraMensajes.Size = new System.Drawing.Size(418, 49);
            this.BarraMensajes.TabIndex = 3;
            this.BarraMensajes.TabStop = false;
            this.BarraMensajes.Visible = false;
            // 
            // LabelMensaje
            // 
            this.LabelMensaje.AutoSize = true;
            this.LabelMensaje.BackColor = System.Drawing.Color.Transparent;
            this.LabelMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMensaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.LabelMensaje.Location = new System.Drawing.Point(15, 20);
            this.LabelMensaje.Name = "LabelMensaje";
            this.LabelMensaje.Size = new System.Drawing.Size(0, 13);
            this.LabelMensaje.TabIndex = 0;
            this.LabelMensaje.Traducir = true;
            // 
            // barraZ1
            // 
            this.barraZ1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barraZ1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.barraZ1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.barraZ1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barraZ1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.barraZ1.Location = new System.Drawing.Point(0, 0);
            this.barraZ1.Margin = new System.Windows.Forms.Padding(0);
            this.barraZ1.Name = "barraZ1";
            this.barraZ1.Padding = new System.Windows.Forms.Padding(1);
            this.barraZ1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.barraZ1.Size = new System.Drawing.Size(418, 49);
            this.barraZ1.TabIndex = 999;
            this.barraZ1.Titulo = "titulo";
            // 
            // zForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(239)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(418, 326);
            this.Controls.Add(this.BarraMensajes);
            this.Controls.Add(this.barraZ1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "zForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.zForm_Load);
            this.Activated += new System.EventHandler(this.zForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.zForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.zForm_KeyDown);
            this.BarraMensajes.ResumeLayout(false);
            this.BarraMensajes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private zControls.zGroupBox BarraMensajes;
        private zControls.zLabel LabelMensaje;
        zControls.BarraZ barraZ1;

    }
}
