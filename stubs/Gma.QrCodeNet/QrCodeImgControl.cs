// Stand-in for Gma.QrCodeNet's Gma.QrCodeNet.Encoding.Windows.Forms.QrCodeImgControl (the library is not served):
// a PictureBox that draws the code for its Text into Image, at the control's size; QRCoder encodes and draws the code.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gma.QrCodeNet.Encoding.Windows.Render;
using QRCoder;

namespace Gma.QrCodeNet.Encoding.Windows.Forms
{
    public class QrCodeImgControl : PictureBox, ISupportInitialize
    {
        private bool enInicio;

        public ErrorCorrectionLevel ErrorCorrectLevel { get; set; }

        public QuietZoneModules QuietZoneModule { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (!enInicio)
                    Dibujar();
            }
        }

        public void BeginInit()
        {
            enInicio = true;
        }

        public void EndInit()
        {
            enInicio = false;
            Dibujar();
        }

        private void Dibujar()
        {
            using (var generador = new QRCodeGenerator())
            using (QRCodeData datos = generador.CreateQrCode(Text ?? "", (QRCodeGenerator.ECCLevel)Enum.Parse(typeof(QRCodeGenerator.ECCLevel), ErrorCorrectLevel.ToString())))
            using (var codigo = new QRCode(datos))
            {
                // ModuleMatrix carries QRCoder's own quiet zone of 4 modules on each side.
                int modulos = datos.ModuleMatrix.Count - 8 + 2 * (int)QuietZoneModule;
                int lado = Math.Min(Width, Height);
                int pixeles = Math.Max(1, lado / modulos);
                lado = Math.Max(lado, pixeles * modulos);
                var imagen = new Bitmap(lado, lado);
                using (Bitmap dibujo = codigo.GetGraphic(pixeles, Color.Black, Color.White, false))
                using (Graphics g = Graphics.FromImage(imagen))
                {
                    g.Clear(Color.White);
                    int margen = (lado - dibujo.Width) / 2;
                    g.DrawImageUnscaled(dibujo, margen, margen);
                }
                Image = imagen;
            }
        }
    }
}
