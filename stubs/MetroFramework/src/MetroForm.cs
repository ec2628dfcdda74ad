// Stand-in for MetroFramework's MetroForm on a plain Form: draws BackImage at BackImagePadding within BackMaxSize,
// Resizable picks the border, Style is held; the content keeps MetroForm's padding below the title area.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        private Image backImage;
        private bool resizable = true;

        public MetroForm()
        {
            Padding = new Padding(20, 60, 20, 20);
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Image BackImage
        {
            get { return backImage; }
            set { backImage = value; Invalidate(); }
        }

        public Padding BackImagePadding { get; set; }

        public int BackMaxSize { get; set; }

        public MetroColorStyle Style { get; set; }

        public bool Resizable
        {
            get { return resizable; }
            set
            {
                resizable = value;
                FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (backImage == null) return;
            float escala = BackMaxSize > 0 ? Math.Min(1f, (float)BackMaxSize / Math.Max(backImage.Width, backImage.Height)) : 1f;
            e.Graphics.DrawImage(backImage, BackImagePadding.Left, BackImagePadding.Top, backImage.Width * escala, backImage.Height * escala);
        }
    }
}
