/*
 * Link label that keeps one selected link per container: a click bolds it, marks it active and
 * resets every other zLinkLabel among its parent's controls to regular weight. Hover bolds it, and
 * leaving restores regular weight unless it was just clicked or is active. It can also swap its
 * text for a translation and open a form as an MDI child of the nearest zFormInicio ancestor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using zControls.Clases;
namespace zControls
{
    public partial class zLinkLabel: LinkLabel
    {
        public zLinkLabel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set by a click and cleared by the next MouseLeave, so the leave that follows a click
        /// keeps the bold font.
        /// </summary>
        public bool clicked = false;
        /// <summary>
        /// True while this link is the selected one; a click on a sibling link clears it.
        /// </summary>
        public bool activo = false;
        private bool traducir = true;
        [System.ComponentModel.Category("ZTraduccion")]
        [System.ComponentModel.Description("True si desea que se traduzca cuando se cambie el idioma, False en caso contrario.")]
        public bool Traducir
        {
            get { return this.traducir; }
            set { this.traducir = value; }
        }
        public void desactivarLinks()
        {
            zLinkLabel l;
            // A parent is required: with none, c is null and reading Controls throws.
            Control c = this.Parent;
            foreach (Control link in c.Controls)
            {
                if (link is zLinkLabel)
                {
                    l = (zLinkLabel)link;
                    // Siblings are told apart from this link by Name, so a sibling sharing this
                    // Name keeps its font and flag.
                    if (l.Name != this.Name)
                    {
                        l.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        l.activo = false;
                    }
                }
            }
        }
        public void ejecutarTraduccion()
        {
            decimal n;
            if (!string.IsNullOrEmpty(this.Text))
            {
                // Text that parses as a decimal under the current culture, such as "12.5", is
                // never translated; an empty translation keeps the current text.
                if (!decimal.TryParse(this.Text, out n))
                {
                        string trad = Aplicacion.obtenerTraduccion(this.Text);
                        if (!string.IsNullOrEmpty(trad))
                            this.Text = trad;
                }
            }
        } 
        /// <summary>
        /// Metodo que abre un form hijo (Se usa con el evento: linkLabel.LinkClicked)
        /// </summary>
        /// <param name="hijo">Formulario Hijo</param>
        public void abrirZForm(zForm hijo)
        {
            try
            {
                zFormInicio formpadre = null;
                // Walks up the parent chain and stops at the first zFormInicio; if none is found,
                // the child form is neither attached nor shown.
                for (Control c = this.Parent; c != null; c = c.Parent)
                {
                    if (c is zFormInicio)
                    {
                        formpadre = (zFormInicio)c;
                        break;
                    }
                }
                if (formpadre != null)
                {                    
                    hijo.MdiParent = (Form)formpadre;
                    hijo.Show();
                }
            }
            catch (Exception ex)
            {
                IzUserControlForm formulario1 = Aplicacion.BuscarContenedorPrincipal(this);
                formulario1.creaManejadorErrores(ex);
            }
        }

        #region"Eventos_LinkLabel"
        private void zLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            clicked = true;
            activo = true;
            this.desactivarLinks();
        }
        private void zLinkLabel_MouseHover(object sender, EventArgs e)
        {
            this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        }
        /// <summary>
        /// Example: after link A is clicked and the pointer leaves it, A stays bold via clicked;
        /// later leaves keep it bold via activo until another link is clicked.
        /// </summary>
        private void zLinkLabel_MouseLeave(object sender, EventArgs e)
        {
            if (clicked)
                this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            else
            {
                if (activo)                
                    this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                else
                    this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
            clicked = false;
        }
        #endregion
    }   
}
