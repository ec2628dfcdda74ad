/*
 * On-screen keyboard: each character key appends its caption to the control held in
 * ultCtlSeleccionado, and delete removes that control's last character. Two toggle keys rewrite
 * the captions of the keyboard's own child controls in place. The symbol toggle swaps each key's
 * Text with its Tag, so pressing it twice restores the letters.
 */
using System;
using System.Windows.Forms;

namespace zControls
{
    public partial class zTeclado : UserControl
    {
        public bool isABC = true;
        public bool isMayus = false;
        /// <summary>
        /// The host sets this field; while it is null, typing and delete do nothing.
        /// </summary>
        public Control ultCtlSeleccionado = null;

        public zTeclado()
        {
            InitializeComponent();
        }

        private void cambiarTecladoABC_123()
        {
            string txt;
            foreach (Control ctl in this.Controls)
            {
                if (ctl.Tag != null)
                {
                    //Inverigua los valores de Text y Tag
                    txt = ctl.Text;
                    // For example, key "q" with Tag "¿" becomes "¿", and its Tag becomes "q". Keys
                    // with a null Tag are left unchanged.
                    ctl.Text = ctl.Tag.ToString();
                    ctl.Tag = txt;
                }
            }
        }

        private void cambiarTecladoMayus_Minus()
        {
            foreach (Control ctl in this.Controls)
            {
                if (isMayus)
                {
                    // Case is applied to every child's Text but not to its Tag.
                    ctl.Text = ctl.Text.ToUpper();
                }
                else
                {
                    ctl.Text = ctl.Text.ToLower();
                }
            }
        }

        private string texto;

        private void zBtn_Click(object sender, EventArgs e)
        {
            zBoton fBtn = (zBoton)sender;
            if (ultCtlSeleccionado != null)
            {
                texto = ultCtlSeleccionado.Text;
                // Always adds the key's text at the end of the text, not at the caret.
                texto += fBtn.Text;
                ultCtlSeleccionado.Text = texto;
            }
        }

        private void zBtnCambiar_Click(object sender, EventArgs e)
        {
            if (isABC)
            {
                isABC = false;
            }
            else
            {
                isABC = true;
            }
            cambiarTecladoABC_123();
        }

        private void zBtnShift_Click(object sender, EventArgs e)
        {
            if (isMayus)
            {
                isMayus = false;
            }
            else
            {
                isMayus = true;
            }
            cambiarTecladoMayus_Minus();
        }

        private void zBtnDelete_Click(object sender, EventArgs e)
        {
            if (ultCtlSeleccionado != null)
            {
                // Skipping empty text keeps the Substring length from becoming -1.
                if (!string.IsNullOrEmpty(ultCtlSeleccionado.Text))
                {
                    texto = ultCtlSeleccionado.Text.Substring(0, ultCtlSeleccionado.Text.Length - 1);
                    ultCtlSeleccionado.Text = texto;
                }
            }

        }
    }
}
