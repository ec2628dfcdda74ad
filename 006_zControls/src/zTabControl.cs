/*
 * A TabControl whose constructor only creates a component container, which is disposed along with
 * the control. Otherwise it behaves like the standard TabControl.
 */
using System.Windows.Forms;

namespace zControls
{
    public class zTabControl:TabControl
    {
        private System.ComponentModel.IContainer components = null;

        public zTabControl()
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
            components = new System.ComponentModel.Container();
        }
    }
}
