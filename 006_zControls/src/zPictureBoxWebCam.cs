/*
 * User control that previews a webcam in an inner zPictureBox, lets the user freeze a frame and
 * save it to disk, and otherwise passes value, validation and SQL-parameter calls straight to that
 * picture box. The start button (or ZWebCam_Iniciar) starts the zWebCam, whose ImageCaptured event
 * puts each delivered frame into the picture box. The capture button (or ZWebCam_Detener) stops
 * it, leaving the last frame displayed. The two buttons are enabled in turn, so only one of them
 * is usable at a time. The capture size follows the control's size on Resize, and disposing the
 * control stops the capture.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZeusWebCam;
using System.Drawing.Imaging;
using zControls.Clases.GruposZControls;
using zControls.Clases;

namespace zControls
{    
    public partial class zPictureBoxWebCam : UserControl
    {
        #region "Atributos"        
        /// <summary>
        /// Single capture object for the control's lifetime; it is started and stopped repeatedly
        /// and stopped again when the control is disposed.
        /// </summary>
        private ZeusWebCam.zWebCam zWebCamCapture;
        #endregion

        #region "Client_Server"
        /// <summary>
        /// Main container for error reporting, looked up again at the start of each handler so its
        /// catch block has a target.
        /// </summary>
        private IzUserControlForm formulario;
        #endregion

        #region Constructor
         
        /// <summary>
        /// Group collection edited in the designer on this control; getParametro hands it to the
        /// picture box before asking for the parameter.
        /// </summary>
        private zControls.Clases.GruposZControls.ColeccionGruposZControls colGruposZControls = 
           new zControls.Clases.GruposZControls.ColeccionGruposZControls();
        public zPictureBoxWebCam()
        {
            // Created before InitializeComponent: autoscaling there can already raise Resize,
            // whose handler sets the capture size.
            zWebCamCapture = new ZeusWebCam.zWebCam();
            InitializeComponent();
            zWebCamCapture.ImageCaptured += new zWebCam.WebCamEventHandler(WebCamCapture_ImageCaptured);
            // The initial capture size matches the picture box (175×202 at design size); a later
            // Resize switches it to the whole control's size, 175×242 at design size.
            zWebCamCapture.CaptureHeight = zPictureImgen.Height;
            zWebCamCapture.CaptureWidth = zPictureImgen.Width;

            // Capturing is only offered once the camera has been started.
            zbtnCapturar.Enabled = false;
        }

        #endregion

        #region "Propiedades_Validaciones"
        [System.ComponentModel.Category("ZPropiedades")]
        [System.ComponentModel.Description("Especifica si el control tiene o no algun tipo de validacion.")]
        public bool TieneValidacion
        {
            get { return this.zPictureImgen.TieneValidacion; }
            set { this.zPictureImgen.TieneValidacion = value; }
        }
        [System.ComponentModel.Category("ZPropiedades")]
        [System.ComponentModel.Description("Tipo de Dato esperado en la Base de Datos.")]
        public SqlDbType TipoDatoSQL
        {
            get { return this.zPictureImgen.TipoDatoSQL; }
            set { this.zPictureImgen.TipoDatoSQL = value; }
        }
        [System.ComponentModel.Category("ZPropiedades")]
        [System.ComponentModel.Description("Grupos con sus respectivas propiedades asignadas a este componente.")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Editor(typeof(EditorColeccionesZControls), typeof(System.Drawing.Design.UITypeEditor))]
        public virtual ColeccionGruposZControls ListaGruposZControls
        {
            get { return this.colGruposZControls; }
        }
        #endregion

        #region "Propiedades_Imagen"
        [System.ComponentModel.Category("ZPropiedades")]
        [System.ComponentModel.Description("Indica si se abrira el buscador de archivos de"
        + " Windows al presionar doble clic sobre la imagen.")]
        public bool CargarImagenConDobleClic
        {
            get { return this.zPictureImgen.CargarImagenConDobleClic; }
            set { this.zPictureImgen.CargarImagenConDobleClic = value; }
        }
        [System.ComponentModel.Category("ZPropiedades")]
        [System.ComponentModel.Description("Especificar el nombre del campo que representa."
        + " Cuando se realice alguna validacion dicho nombre sera el que"
        + " aparecera en el mensaje de error.")]
        public string NombreCampo
        {
            get { return this.zPictureImgen.NombreCampo; }
            set { this.zPictureImgen.NombreCampo = value; }
        }
        #endregion

        #region "Metodos"

        #region "Apertura_Controles"
        //asi adquiero los datos que son parametros                       
        public SqlParameter getParametro()
        {
            // Copies the reference so the picture box builds its parameter with the groups
            // configured on this wrapper instead of its own.
            zPictureImgen.colGruposZControls = this.colGruposZControls;
            return zPictureImgen.getParametro();    
        }
        //establece el valor del control        
        public void setValor(object valor)
        {
            this.zPictureImgen.setValor(valor);
        }
        //obtiene el valor del control
        public object getValor()
        {
            return this.zPictureImgen.getValor();
        }
        //resetea el conteido del control        
        public void reset()
        {
            this.zPictureImgen.reset();
        }
        public void resetAll() { this.reset(); }
        #endregion

        #region "Validaciones"
        /// <summary>
        /// Always returns true without consulting the picture box.
        /// </summary>
        public bool validar()
        {
            return true;
        }
        public byte[] convertiraBytes(System.Drawing.Image img)
        {
            return this.zPictureImgen.convertiraBytes(img);  
        }
        public System.Drawing.Image convertiraImagen(byte[] bytes)
        {
            return this.zPictureImgen.convertiraImagen(bytes);
        }
        public bool validarTipoDatoSQL()
        {
            return this.zPictureImgen.validarTipoDatoSQL();
        }
        public void setFoco()
        {
            // Focuses the user control itself, not the inner picture box.
            this.Focus();
        }
        #endregion

        //Iniciamos la aplicacion WebCam
        public void ZWebCam_Iniciar()
        {
            // Unlike the start button handler, this neither sets the capture interval nor catches
            // exceptions, so a failed Start reaches the caller with the buttons unchanged.
            zWebCamCapture.Start(0);
            zbtnIniciar.Enabled = false;
            zbtnCapturar.Enabled = true;
        }
        
        //Detenemos la aplicacion WebCam
        public void ZWebCam_Detener()
        {
            zWebCamCapture.Stop();
            zbtnIniciar.Enabled = true;
            zbtnCapturar.Enabled = false;
        }

        //Mostramos la imagen que tenemos de la WebCam
        public Image Image_Capture()
        {
            // Returns the displayed image object itself; while capture runs, the next delivered
            // frame disposes it.
            return this.zPictureImgen.Image;
        }
        #endregion

        #region "funcionesZeus"
        private void zbtnIniciar_Click(object sender, EventArgs e)
        {
            this.formulario = Aplicacion.BuscarContenedorPrincipal(this);
            try
            {
                
                zWebCamCapture.TimeToCapture_milliseconds = 20;
                zWebCamCapture.Start(0);
                zbtnIniciar.Enabled = false;
                zbtnCapturar.Enabled = true;
            }
            catch (Exception ex)
            {
                this.formulario.creaManejadorErrores(ex);
            }
        }
        private void zbtnCapturar_Click(object sender, EventArgs e)
        {
            this.formulario = Aplicacion.BuscarContenedorPrincipal(this);
            try
            {
                // Capturing means stopping the stream: no further frames replace the picture, so
                // the last one delivered stays as the captured image.
                zWebCamCapture.Stop();
                zbtnIniciar.Enabled = true;
                zbtnCapturar.Enabled = false;
            }
            catch (Exception ex)
            {
                this.formulario.creaManejadorErrores(ex);
            }
        }

        private void zPictureBoxWebCam_Resize(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // sender is this control, since the handler is wired to its own Resize, so the capture
            // size tracks the full control, including the strip where the buttons sit, not just
            // the picture box.
            zWebCamCapture.CaptureHeight = c.Height;
            zWebCamCapture.CaptureWidth = c.Width;
        }

        //Obtenemos la imagen que hemos capturado
        private void WebCamCapture_ImageCaptured(object source, WebcamEventArgs e)
        {
            // Each delivered frame replaces the image shown; the previous Image is disposed
            // here.
            this.formulario = Aplicacion.BuscarContenedorPrincipal(this);
            try
            {
                // Assigning the new frame before disposing the old one means the picture box never
                // holds a disposed image; the reference check avoids disposing the frame just
                // shown when the camera delivers the same object twice.
                Image anterior = zPictureImgen.Image;
                zPictureImgen.Image = e.WebCamImage;                 
                if (anterior != null && !object.ReferenceEquals(anterior, e.WebCamImage))
                    anterior.Dispose();
            }
            catch (Exception ex)
            {
                this.formulario.creaManejadorErrores(ex);
            }
        }

        //Guardamos en disco la imagen que se muestra, en el archivo y formato que elija el usuario
        private void zbtnGuardarDisco_Click(object sender, EventArgs e)
        {
            this.formulario = Aplicacion.BuscarContenedorPrincipal(this);
            try
            {
                // Nothing is saved while the picture box is empty.
                if (zPictureImgen.Image == null)
                {
                    return;
                }
                SaveFileDialog imageSaveDialog = new SaveFileDialog();
                imageSaveDialog.Filter = "JPG files (*.jpg)|*.jpg|Bitmap files (*.bmp)|*.bmp|PNG files (*.png)|*.png";
                imageSaveDialog.Title = "Guardar Imagen";
                if (imageSaveDialog.ShowDialog() == DialogResult.OK)
                {
                    ImageFormat[] formatos = { ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Png };
                    // FilterIndex is 1-based and follows the order of the filter string, so
                    // formatos must list formats in that same order; choosing PNG files gives
                    // FilterIndex 3 and formatos[2], ImageFormat.Png.
                    zPictureImgen.Image.Save(imageSaveDialog.FileName, formatos[imageSaveDialog.FilterIndex - 1]);
                }
            }
            catch (Exception ex)
            {
                this.formulario.creaManejadorErrores(ex);
            }
        } 
        #endregion
    }
}
