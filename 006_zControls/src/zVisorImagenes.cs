/*
 * Shows a set of images one at a time with wrap-around back and forward buttons, and hands them to
 * a stored procedure as a parameter. On Load the files in imagenesPath are read into imageList1,
 * which keeps copies scaled to 250x150 at 8-bit depth, and the image at imagenActual is shown in
 * zPictureBox1. The buttons move imagenActual and update the 1-based counter label. getParametro
 * uses the active group of the containing form to decide the parameter name, and fills its value
 * with the byte conversion of every image in the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace zControls
{
    public partial class zVisorImagenes : UserControl
    {
        /// <summary>
        /// Paths are read only by agregarImagenes, so changing them after Load has no effect unless
        /// that method is called again.
        /// </summary>
        public string[] imagenesPath;
        private int imagenActual = 0;          //Notifica cual imagen se esta mostrando en este momento.
        private bool tieneValidacion = false;

        //Atributos del user control.
        private zControls.Clases.GruposZControls.ColeccionGruposZControls colGruposZControls = new zControls.Clases.GruposZControls.ColeccionGruposZControls();

        public zVisorImagenes()
        {
            InitializeComponent();
            // One parameter object is created here and reused by every getParametro call, so a
            // previously returned reference sees later values.
            parametroSQL = new System.Data.SqlClient.SqlParameter();
        }

        #region Propiedades

        [Category("zPropiedades"),
        Description("Arreglo de direcciones donde se encuentran las imagenes que seran mostradas en zVisorImagenes. Para navegar entre carpetas estas deben ser separadas por doble slash(\\).")]
        public string[] ImagenesPath
        {
            get { return imagenesPath; }
            set { imagenesPath = value; }
        }

        [Description("Especifica si el control tiene o no algun tipo de validacion.")]
        [Category("ZValidacion")]
        public bool TieneValidacion
        {
            get { return tieneValidacion; }
            set { tieneValidacion = value; }
        }

        /// <summary>
        /// Content serialization makes the designer write the groups inside the collection, which
        /// is why the property only needs a getter.
        /// </summary>
        [Category("ZPropiedades"),
        Description("Grupos con sus respectivas propiedades asignadas a este componente."),
        Editor(typeof(zControls.Clases.GruposZControls.EditorColeccionesZControls), typeof(System.Drawing.Design.UITypeEditor)),
        DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public virtual zControls.Clases.GruposZControls.ColeccionGruposZControls ListaGruposZControls
        {
            get { return colGruposZControls; }
        }

        #endregion

        #region Metodos y Eventos en tiempo de ejecucion

        //Metodo q devuelve el parametro armado, para el SP, con respecto al grupo q esta activo en ese momento.
        public System.Data.SqlClient.SqlParameter getParametro()
        {
            IzUserControlForm controlPadre = Aplicacion.BuscarContenedorPrincipal(this);
            foreach (zControls.Clases.GruposZControls.GrupoZControl grupo in ListaGruposZControls)
            {
                // The first group whose name matches the container's active group decides the
                // result; later groups with the same name are never reached.
                if (controlPadre.nombreGrupoActivo.Equals(grupo.NombreGrupo))
                {
                    // No parameter is produced for a group without a procedure parameter name or
                    // when the list holds no images.
                    if (grupo.ParametroSP == null || imageList1.Images.Count == 0)
                    {
                        return null;
                    }
                    else
                    {
                        parametroSQL.ParameterName = "@" + grupo.ParametroSP;
                        parametroSQL.Value = guardarImagenes();
                        return parametroSQL;
                    }                        
                }
            }
            return null;
        }

        //Este metodo se encarga de pasar todas las imagenes del visorImagenes a un arreglo de bytes.

        private System.Data.SqlClient.SqlParameter parametroSQL;

        public object guardarImagenes()
        {
            // Elements are filled in list order, so position i in the result matches image i in
            // the viewer, e.g. three images give a three-element array.
            object[] todasLasImagenes = new Array[imageList1.Images.Count];
            for (int i = 0; i < imageList1.Images.Count; i++)
            {

                todasLasImagenes[i]=zPictureBox1.convertiraBytes(imageList1.Images[i]);
            }

            return todasLasImagenes;
        }

        //Este metodo toma las imagenes y las almacena en el componenete de imagenes (Image List).
        public void agregarImagenes()
        {
            if (imagenesPath != null)
            {
                for (int i = 0; i < imagenesPath.Length; i++)
                {
                    string imagenPath = imagenesPath[i];
                    // Image.FromFile throws if a path is missing or not an image, stopping the
                    // loop with earlier files already added.
                    Image imagenAgregar = Image.FromFile(imagenPath);
                    // Each call appends, so calling agregarImagenes again adds the same files a
                    // second time.
                    this.imageList1.Images.Add(imagenAgregar);
                }
                mostrarImagenes();
            }

        }

        //Este metodo refresca la imagen actualmente seleccionada.
        private void mostrarImagenes()
        {
            // Leaves the current picture in place when the index is out of range, for example
            // while the list is empty.
            if (imagenActual < 0 || imagenActual >= this.imageList1.Images.Count)
            {
                return;
            }
            zPictureBox1.Image = this.imageList1.Images[imagenActual];
        }

        //Este metodo puede utilizarse para agregar imagenes luego de haberse puesto el control en pantalla.
        public void agregarImagenAdicional(System.Drawing.Image imagenAdicional)
        {
            this.imageList1.Images.Add(imagenAdicional);
            mostrarImagenes();
        }

        private void zbAdelante1_Click(object sender, EventArgs e)
        {
            imagenActual += 1;
            // With three images, index 2 becomes 3, fails this test and wraps to 0, so the label
            // shows 1.
            if (imagenActual < imageList1.Images.Count)
            {
                mostrarImagenes();
            }
            else
            {
                imagenActual = 0;
                mostrarImagenes();
            }

            zLabel1.Text = (imagenActual + 1).ToString();
        }

        private void zbAtras1_Click(object sender, EventArgs e)
        {
            imagenActual -= 1;
            if (imagenActual < 0)
            {
                // Going back from the first image wraps to the last one, e.g. index 0 becomes 2
                // with three images.
                imagenActual = imageList1.Images.Count - 1;
                mostrarImagenes();
            }
            else
            {
                mostrarImagenes();
            }

            zLabel1.Text = (imagenActual + 1).ToString();
        }

        private void zImageList_Load(object sender, EventArgs e)
        {
            agregarImagenes();
        }
        #endregion
    }
}
