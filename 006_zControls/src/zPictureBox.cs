using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using zControls;
using zControls.Clases.GruposZControls;
using zControls.Properties;

namespace zControls
{
    public class zPictureBox : System.Windows.Forms.PictureBox
    {
        private System.ComponentModel.IContainer components = null;


        public zPictureBox()
            : base()
        {
            this.InitializeComponent();
            parametroSQL = new SqlParameter();
        }

        #region variables nuevas
        private bool tieneValidacion = false;
        private SqlDbType tipoDatoSQL;
        private IzUserControlForm formulario;
        private SqlParameter parametroSQL = null;
        private String path;

        #endregion

        #region propiedades nuevas

        [Category("ZPropiedades"), Description("Especifica si el control tiene o no algun tipo de validacion.")]
        public bool TieneValidacion { get { return tieneValidacion; } set { tieneValidacion = value; } }

        [Category("ZPropiedades"), Description("Tipo de Dato esperado en la Base de Datos.")]
        public SqlDbType TipoDatoSQL
        {
            get { return tipoDatoSQL; }
            set { tipoDatoSQL = value; }
        }

        internal ColeccionGruposZControls colGruposZControls = new ColeccionGruposZControls();

        [Category("ZPropiedades"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Grupos con sus respectivas propiedades asignadas a este componente."), Editor(typeof(EditorColeccionesZControls), typeof(System.Drawing.Design.UITypeEditor))]
        public virtual ColeccionGruposZControls ListaGruposZControls { get { return colGruposZControls; } }

        private bool cargarImagenConDobleClic = true;

        [Category("ZPropiedades"), Description("Indica si se abrira el buscador de archivos de Windows al presionar doble clic sobre la imagen.")]
        public bool CargarImagenConDobleClic { get { return cargarImagenConDobleClic; } set { cargarImagenConDobleClic = value; } }




        private string nombreCampo = string.Empty;

        [Category("ZPropiedades"), Description("Especificar el nombre del campo que representa. Cuando se realice alguna validacion dicho nombre sera el que aparecera en el mensaje de error.")]
        public string NombreCampo { get { return nombreCampo; } set { nombreCampo = value; } }

        /// <summary>
        /// Retorna un parametro generico ya configurado de acuerdo al grupo activo del formulario
        /// </summary>
        /// <returns></returns>
        public SqlParameter getParametro()
        {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            foreach (GrupoZControl g in ListaGruposZControls)
            {
                if (formulario.nombreGrupoActivo.Equals(g.NombreGrupo))
                {
                    if (g.ParametroSP == null || Image == null)
                    {
                        return null;
                    }
                    parametroSQL.ParameterName = "@" + g.ParametroSP + ":" + TipoDatoSQL.ToString();
                    parametroSQL.Value = convertiraBytes(Image);
                    return parametroSQL;
                }
            }
            return null;
        }

        /// <summary>
        /// Funcion que es llamada para cargar el valor en el componente    
        /// </summary>
        /// <param name="valor"></param>
        public void setValor(object valor)
        {
            if (!String.IsNullOrEmpty(valor.ToString()))
            {
                byte[] bytes = (byte[])valor;
                Image = convertiraImagen(bytes);
            }
            else
            {
                Image = null;
            }
        }
        /// <summary>
        /// Funcion que es llamada para obtener el valor del componente
        /// </summary>
        /// <returns></returns>
        public object getValor()
        {
            return convertiraBytes(this.Image);
        }
        /// <summary>
        /// Su nombre lo indica
        /// </summary>
        public void reset()
        {
            Image = null;
        }
        /// <summary>
        /// Su nombre lo indica
        /// </summary>
        public void resetAll()
        {
            reset();
        }
        /// <summary>
        /// Funcion donde se colocaran las validaciones para cada campo del componente
        /// </summary>
        /// <returns></returns>
        public bool validar()
        {
            return true;
        }
        #endregion

        #region funciones adicionales propias de este control
        /// <summary>
        /// Convierte las imagenes en bytes para guardarlos en BD
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public byte[] convertiraBytes(Image img)
        {
            try
            {
                byte[] buffer;
                using (System.IO.MemoryStream mst = new System.IO.MemoryStream())
                {
                    img.Save(mst, System.Drawing.Imaging.ImageFormat.Bmp);
                    buffer = mst.ToArray();
                }
                return buffer;
            }
            catch { return null; }
        }
        /// <summary>
        /// Convierte los bytes guardados en BD a imagenes para cargarlos en los campos
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public Image convertiraImagen(byte[] bytes)
        {
            if ((bytes == null) || bytes.Length.Equals(0))
                return null;
            MemoryStream mst = new MemoryStream(bytes);

            Image img = null;
            try
            {
                img = Image.FromStream(mst);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return img;

        }



        /// <summary>
        /// Funcion que le indica al usuario que debe seleccionar la imagen pertinente usando un buscador de archivos de Windows
        /// </summary>
        protected virtual void agregarImagen()
        {
            try
            {
                OpenFileDialog imageAddDialog = new OpenFileDialog();
                imageAddDialog.Filter = "Bitmap files (*.bmp)|*.bmp|Gif files (*.gif)|*.gif|JGP files (*.jpg)|*.jpg|All (*.*)|*.* |PNG (*.patito)|*.png";
                imageAddDialog.FilterIndex = 3;
                imageAddDialog.Title = "Ventana Imagenes";
                imageAddDialog.InitialDirectory = Application.ExecutablePath;
                if (imageAddDialog.ShowDialog() == DialogResult.OK)
                {
                    path = imageAddDialog.FileName;
                    this.Image = Image.FromFile(path);
                    //Verificar si esta anido dentro del control de Visor de imagenes para agregar dicha imagen sin necesidad de depender de que este dentro del un zGrid, la imagen ya se agrego a la coleccion pero falta cargarla
                    if (Parent.Parent is zVisorImagenes)
                    {
                        zVisorImagenes visor = (zVisorImagenes)Parent.Parent;
                        visor.agregarImagenAdicional(Image);
                    }
                }
            }
            catch (Exception ex)
            {
                zForm form = (zForm)Parent.FindForm();
                form.creaManejadorErrores(ex);
            }
        }
        // FIN DE FUNCIONES INTERNAS
        #endregion

        #region Funciones de Validacion

        /// <summary>
        /// Funcion que valida el tipo de dato ingresado para poder persistirlo en la BD
        /// </summary>
        /// <returns></returns>
        public bool validarTipoDatoSQL()
        {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            try
            {
                bool resultado = true;
                decimal tempDecimal;
                DateTime tempFecha;
                bool tempBit;

                switch (tipoDatoSQL.ToString())
                {
                    case "Numeric":
                        resultado = Decimal.TryParse(convertiraBytes(Image).ToString(), out tempDecimal);
                        break;
                    case "DateTime":
                        resultado = DateTime.TryParse(convertiraBytes(Image).ToString(), out tempFecha);
                        break;
                    case "Image":
                        try
                        {
                            convertiraBytes(Image);
                            resultado = true;
                        }
                        catch (Exception)
                        {
                            resultado = false;
                        }
                        break;
                    case "Money":
                        resultado = Decimal.TryParse(convertiraBytes(Image).ToString(), out tempDecimal);
                        break;
                    case "Bit":
                        resultado = Boolean.TryParse(Text, out tempBit);
                        break;
                    case "Varchar":
                        break;
                }
                if (!resultado)
                {
                    if (!formulario.erroresSQL.Contains(this.Name))
                    {
                        formulario.erroresSQL.Add(this.Name);
                    }
                }
                else
                {
                    formulario.erroresSQL.Remove(this.Name);
                }
                //llama a la funcion que genera la titena de mensajes de error en una porpiedad del formulario
                formulario.getErroresSQL(nombreCampo);
                return resultado;
            }
            catch (System.Exception ex)
            {
                formulario.creaManejadorErrores(ex);
                return false;
            }
        }

        #endregion

        //Bloque de Funciones Publicas
        #region funciones publicas

        public void setFoco()
        {
            this.Focus();
        }

        public virtual void zPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (cargarImagenConDobleClic) agregarImagen();
        }

        private void zPictureBox_MouseHover(object sender, EventArgs e)
        {
            if (cargarImagenConDobleClic) this.Cursor = Cursors.Hand;
            else this.Cursor = Cursors.Default;
        }



        #endregion

        #region funciones heredadas
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // zPictureBox
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DoubleClick +=new EventHandler(zPictureBox_DoubleClick);
            this.MouseHover += new EventHandler(zPictureBox_MouseHover);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion


    }//FIN DE LA CLASE
}//FIN DEL NAMESPACE
