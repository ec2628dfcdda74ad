using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using zControls.Clases.Estados;
using zControls.Clases.Estados.EstadosZBoton;
using FastReport;

namespace zControls
{
    public partial class zbImprimirReporte : zBoton
    {
        /// <summary>
        /// Sets up images, size, text and the option menu; the state list and translation flag are
        /// read from the base control after those steps.
        /// </summary>
        public zbImprimirReporte()
        {
            InitializeComponent();
            ConfigurarImagenes();
            configurarBoton();
            traducir = this.Traducir;
            
            //Recibimos la lista de estados que tiene el control
            colEstadosZBoton = this.ListaEstadosZBoton;
            // The menu is built once here and also becomes the control's ContextMenuStrip, so a
            // right-click shows it whatever MostrarSubMenuOpciones says.
            ConfigurarOpciones();
        }

        /// <summary>
        /// When false, a click goes straight to on-screen printing without showing the menu.
        /// </summary>
        [Description("Especifica si al presionar clic mostrará el submenú de opciones del reporte."),
        Category("ZPropiedades")]
        public bool MostrarSubMenuOpciones
        {
            get { return mostrarSubMenuOpciones; }
            set { mostrarSubMenuOpciones = value; }
        }

        /// <summary>
        /// The item handlers are bound by position, so item 0 must stay the on-screen option and
        /// item 1 the printer option.
        /// </summary>
        private void ConfigurarOpciones()
        {
            //indice 0
            opciones.Items.Add("Imprimir por Pantalla");

            opciones.Items[0].Click += new EventHandler(this.item_click);

            //indice 1
            opciones.Items.Add("Enviar a impresora");

            opciones.Items[1].Click += new EventHandler(item2_click);

            this.ContextMenuStrip = opciones;
        }

        /// <summary>
        /// Runs after ConfigurarImagenes, so the size comes from the image just set; the text is
        /// cleared so only the image shows.
        /// </summary>
        private void configurarBoton()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;

            //configurar los tamaños dependiendo de las imagenes
            this.Width = this.Image.Width;
            this.Height = this.Image.Height;

            //Remover el texto del botón
            this.Text = "";
        }
        
        /// <summary>
        /// The same image drives the enabled state and the initial size; the hover and disabled
        /// images are only swapped in later.
        /// </summary>
        private void ConfigurarImagenes()
        {   
            this.Image = zControls.Properties.Resources.impresora_01;

            mImgEnabled = global::zControls.Properties.Resources.impresora_01;
            mImgMouseOver = global::zControls.Properties.Resources.impresora_02;
            mImgDisabled = global::zControls.Properties.Resources.impresora_03;

            //configurar los tamaños dependiendo de las imagenes
            this.Width = zControls.Properties.Resources.impresora_01.Width;
            this.Height = zControls.Properties.Resources.impresora_01.Height;
        }

        /// <summary>
        /// With the menu enabled, a click only shows it, and printing waits for the choice of an
        /// item.
        /// </summary>
        private void zbImprimirReporte_Click(object sender, EventArgs e)
        {
            //Si está habilitado submenú de opciones muestra el menú
            //Sino imprime por pantalla
            if (MostrarSubMenuOpciones)
            {
                Point pos = new Point();
                // Offset of 15 pixels from the button's top-left corner, converted to screen
                // coordinates for the menu.
                pos.X = 15;
                pos.Y = 15;
                opciones.Show(this.PointToScreen(pos));
            }
            else
                item_click(sender, e);
        }

        #region botones Imprimir y enviar a impresora
        /// <summary>
        /// Marks the matching groups of the host screen for on-screen preview, then raises the
        /// button's event. With no host found, no group is marked but the event is still raised.
        /// </summary>
        private void item_click(object sender, EventArgs e)
        {
            try
            {
                //Buscar su contenedor para obtener la fuente de datos
                IzUserControlForm form = Aplicacion.BuscarContenedorPrincipal(this);

                //Si la propiedad ejecutar grupo especifico esta vacío entonces se tomaran todos los grupos que estén en 
                //la lista de grupos zbotonimprimir que a la ves sean iguales a todos los grupos que estén en el userControl
                //Del lo contrario se ejecutara el grupo que coincida con el nombre por la propiedad

                if (form != null)
                {
                    // A group is marked only when its name is both in this button's list and in
                    // the screen's list, compared without regard to case.
                    foreach (Clases.GruposZBoton.GrupoZBoton item in this.ListaGruposZBoton)
                    {
                        Clases.ColecccionGrupos lista = form.GetListaGrupos();
                        foreach (grupozForm elemento in lista)
                        {
                            //Si el texto del grupo es null entonces se tomaran todos los que estén en la lista
                            if (string.IsNullOrEmpty(this.EjecutarGrupoEspecifico))
                            {
                                if (item.NombreGrupo.ToUpper().Equals(elemento.NombreGrupo.ToUpper()))
                                {
                                    elemento.TipoImpresionReporte = TipoImpresionReporte.ImprimirPantalla;
                                }
                            }
                            else//Sino entonces se ejecutara el grupo que coincida en la lista y en el texto
                            {
                                // With a specific group set, only the name that equals it is
                                // marked, even if other listed groups also match.
                                if (item.NombreGrupo.ToUpper().Equals(elemento.NombreGrupo.ToUpper()) && item.NombreGrupo.ToUpper().Equals(this.EjecutarGrupoEspecifico.ToUpper()))
                                {
                                    elemento.TipoImpresionReporte = TipoImpresionReporte.ImprimirPantalla;
                                }
                            }
                        }
                    }
                }
                // Raised after the marking so handlers see the chosen print type on each group.
                base.Procesar(); //¡Lanzamos el evento!

            }
            catch (Exception ex)
            {
                // Any error is shown as a warning and not rethrown, so the click never brings down
                // the form.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same matching as item_click, but marks the groups to go straight to the printer.
        /// </summary>
        private void item2_click(object sender, EventArgs e)
        {
            try
            {
                //Buscar su contenedor para obtener la fuente de datos
                IzUserControlForm form = Aplicacion.BuscarContenedorPrincipal(this);

                //Si la propiedad ejecutar grupo especifico esta vacío entonces se tomaran todos los grupos que estén en 
                //la lista de grupos zbotonimprimir que a la ves sean iguales a todos los grupos que estén en el userControl
                //Del lo contrario se ejecutara el grupo que coincida con el nombre por la propiedad

                if (form != null)
                {
                    foreach (Clases.GruposZBoton.GrupoZBoton item in this.ListaGruposZBoton)
                    {
                        Clases.ColecccionGrupos lista = form.GetListaGrupos();
                        foreach (grupozForm elemento in lista)
                        {
                            //Si el texto del grupo es null entonces se tomaran todos los que estén en la lista
                            if (string.IsNullOrEmpty(this.EjecutarGrupoEspecifico))
                            {
                                if (item.NombreGrupo.ToUpper().Equals(elemento.NombreGrupo.ToUpper()))
                                {
                                    elemento.TipoImpresionReporte = TipoImpresionReporte.MandarAImpresora;
                                }
                            }
                            else//Sino entonces se ejecutara el grupo que coincida en la lista y en el texto
                            {
                                if (item.NombreGrupo.ToUpper().Equals(elemento.NombreGrupo.ToUpper()) && item.NombreGrupo.ToUpper().Equals(this.EjecutarGrupoEspecifico.ToUpper()))
                                {
                                    elemento.TipoImpresionReporte = TipoImpresionReporte.MandarAImpresora;
                                }
                            }
                        }
                    }
                }
                base.Procesar(); //¡Lanzamos el evento!

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
