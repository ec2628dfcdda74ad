/*
 * Generates a QR code image file for COM callers: GenerarQR builds an invisible frmQRGenerador
 * only to obtain its sized QR image control, assigns the text to encode, saves the control's
 * current Image to the given path, then disposes that image. The form is never shown.
 */
using Gma.QrCodeNet.Encoding;
using Gma.QrCodeNet.Encoding.Windows.Forms;
using Gma.QrCodeNet.Encoding.Windows.Render;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MiroLia
{
    public class frmQRGenerador : Form
    {
        private QrCodeImgControl qrCodeImgControl;
        private IContainer components = null;

        public frmQRGenerador(int Tamaño)
        {
            InitializeComponent();
            // Runs after InitializeComponent so the square Tamaño-pixel size replaces the
            // designer's 100x100; for example, 250 gives a 250x250 control.
            qrCodeImgControl.Size = new Size(Tamaño, Tamaño);
        }

        /// <summary>
        /// Control para la generacion del Codigo QR
        /// </summary>
        public QrCodeImgControl QRCode
        {
            get { return qrCodeImgControl; }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmQRGenerador));
            this.qrCodeImgControl = new QrCodeImgControl();
            ((ISupportInitialize)(this.qrCodeImgControl)).BeginInit();
            this.SuspendLayout();
            // 
            // qrCodeImgControl
            // 
            this.qrCodeImgControl.ErrorCorrectLevel = ErrorCorrectionLevel.M;
            this.qrCodeImgControl.Image = ((Image)(resources.GetObject("qrCodeImgControl.Image")));
            this.qrCodeImgControl.Location = new Point(92, 75);
            this.qrCodeImgControl.Name = "qrCodeImgControl";
            this.qrCodeImgControl.QuietZoneModule = QuietZoneModules.Two;
            this.qrCodeImgControl.Size = new Size(100, 100);
            this.qrCodeImgControl.SizeMode = PictureBoxSizeMode.CenterImage;
            this.qrCodeImgControl.TabIndex = 3;
            this.qrCodeImgControl.TabStop = false;
            this.qrCodeImgControl.Text = "qrCodeImgControl1";
            // 
            // frmQRGenerador
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 261);
            this.Controls.Add(this.qrCodeImgControl);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmQRGenerador";
            this.Text = "frmQRGenerador";
            ((ISupportInitialize)(this.qrCodeImgControl)).EndInit();
            this.ResumeLayout(false);
        }
    }

    [ComVisible(true)]
    public class MiroLia
    {
        /// <summary>
        /// Holds the control from the most recent call; each call replaces it.
        /// </summary>
        private QrCodeImgControl obQR;
        /// <summary>
        /// Metodo que permite la generación del código QR
        /// </summary>
        [ComVisible(true)]
        public void GenerarQR(string Contenido, string NombreRuta,int Tamaño)
        {
            try
            {
                frmQRGenerador QRTemp = new frmQRGenerador(Tamaño);
                obQR = QRTemp.QRCode;
                obQR.Text = Contenido;

                // The dialog is never displayed; its FileName only carries NombreRuta to the Save
                // call.
                var dialog = new SaveFileDialog();
                dialog.AddExtension = true;
                dialog.FileName = NombreRuta;

                obQR.Image.Save(dialog.FileName);
                obQR.Image.Dispose();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
