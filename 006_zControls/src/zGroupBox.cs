/*
 * Group box with a transparent background and the RGB(50, 91, 137) text colour that zComboBox also
 * uses, both set in InitializeComponent during construction; it adds no other behaviour.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace zControls
{
    public class zGroupBox : GroupBox
    {
        private IContainer components = null;

        public zGroupBox()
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // zGroupBox
            // 
            this.BackColor = Color.Transparent;
            this.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
