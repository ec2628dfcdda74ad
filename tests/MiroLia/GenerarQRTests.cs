using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace EnterpriseApplications.Tests.MiroLia
{
    public class GenerarQRTests
    {
        [Fact]
        public void GenerarQR_EscribeUnPngQueSeLeeComoElTexto()
        {
            string ruta = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            try
            {
                new global::MiroLia.MiroLia().GenerarQR("Factura 123 áé", ruta, 200);
                using (var imagen = new Bitmap(ruta))
                {
                    Assert.Equal(ImageFormat.Png.Guid, imagen.RawFormat.Guid);
                    // The size argument sets the width in pixels.
                    Assert.Equal(200, imagen.Width);
                    // The accented letters must survive the round trip; a failed decode gives
                    // null, which fails the assertion instead of throwing.
                    Assert.Equal("Factura 123 áé", new ZXing.BarcodeReader().Decode(imagen)?.Text);
                }
            }
            finally { File.Delete(ruta); }
        }
    }
}
