extern alias zcontrols;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using EnterpriseApplications.Tests.Support;
using zcontrols::zControls;
using zcontrols::zControls.Clases.GruposZControls;
using static EnterpriseApplications.Tests.ZControls.ControlesComun;

namespace EnterpriseApplications.Tests.ZControls
{
    /// <summary>Los controles de valor: van como parámetros del procedimiento y se llenan con su fila.</summary>
    [Collection("WinForms")]
    public class ControlesCamposTests : IDisposable
    {
        // Cierra los mensajes que mostraría un error: una prueba que falla termina en vez de esperar.
        private readonly Ui ui = new Ui();

        public void Dispose() { ui.Dispose(); }

        static ControlesCamposTests()
        {
            Sql(@"CREATE OR REPLACE FUNCTION test_ctl_ficha(op varchar DEFAULT NULL, ds_nota text DEFAULT NULL,
                      ds_telefono varchar DEFAULT NULL, am_valor numeric DEFAULT NULL, in_cantidad integer DEFAULT NULL,
                      img_foto bytea DEFAULT NULL)
                  RETURNS TABLE (ds_nota text, ds_telefono varchar, am_valor numeric, in_cantidad integer, img_foto bytea)
                  LANGUAGE sql AS $$ SELECT $2 || ' (guardada)' || CASE WHEN $3 IS NULL AND $4 IS NULL THEN ' sin teléfono ni valor' ELSE '' END,
                      $3, $4 * 2, $5 + 1, $6 $$;");
        }

        private class FormaFicha : zForm
        {
            internal zRichTextBox zRichTextBox1 = new zRichTextBox();
            internal zMaskedTextBox zMaskedTextBox1 = new zMaskedTextBox { Mask = "(000) 000-0000" };
            internal zTextNumeric zTextNumeric1 = new zTextNumeric { Formato = "{0:n2}" };
            internal zNumericUpDown zNumericUpDown1 = new zNumericUpDown();
            internal zPictureBoxWebCam zPictureBoxWebCam1 = new zPictureBoxWebCam { TipoDatoSQL = SqlDbType.Image };

            public FormaFicha()
            {
                ListaGrupos.Add(new grupozForm { NombreGrupo = "ficha", StoredProcedure = "test_ctl_ficha" });
                zRichTextBox1.ListaGruposZControls.Add(Grupo("ds_nota"));
                zMaskedTextBox1.ListaGruposZControls.Add(Grupo("ds_telefono"));
                zTextNumeric1.ListaGruposZControls.Add(Grupo("am_valor"));
                zNumericUpDown1.ListaGruposZControls.Add(Grupo("in_cantidad"));
                zPictureBoxWebCam1.ListaGruposZControls.Add(Grupo("img_foto"));
                Controls.AddRange(new Control[] { zRichTextBox1, zMaskedTextBox1, zTextNumeric1, zNumericUpDown1, zPictureBoxWebCam1 });
            }

            private static GrupoZControl Grupo(string parametro)
            {
                return new GrupoZControl { NombreGrupo = "ficha", ParametroSP = parametro, Columna = parametro };
            }
        }

        [Fact]
        public void Campos_SeEnvianAlProcedimientoYSeLlenanConSuRespuesta()
        {
            using (FormaFicha forma = Mostrar(new FormaFicha()))
            {
                forma.zRichTextBox1.Text = "Cliente nuevo";
                forma.zMaskedTextBox1.Text = "6015550123";
                forma.zTextNumeric1.Text = "1234.5";
                forma.zNumericUpDown1.Controls.OfType<TextBox>().Single().Text = "4";
                using (Bitmap foto = new Bitmap(8, 6))
                {
                    forma.zPictureBoxWebCam1.setValor(forma.zPictureBoxWebCam1.convertiraBytes(foto));
                }

                Assert.True(forma.procesar("ficha", false, "U"));

                Assert.Equal("Cliente nuevo (guardada)", forma.zRichTextBox1.Text);
                Assert.Equal("(601) 555-0123", forma.zMaskedTextBox1.Text);
                Assert.Equal(2469m, forma.zTextNumeric1.getValor());
                Assert.Equal(2469m.ToString("n2"), forma.zTextNumeric1.Text);
                Assert.Equal(5, forma.zNumericUpDown1.Value);
                Assert.Equal(new Size(8, 6), forma.zPictureBoxWebCam1.Image_Capture().Size);

                // Vaciados, la máscara y el número no se envían.
                forma.zRichTextBox1.Text = "Cliente nuevo";
                forma.zMaskedTextBox1.Text = "";
                forma.zTextNumeric1.Text = "";
                Assert.True(forma.procesar("ficha", false, "U"));
                Assert.Equal("Cliente nuevo (guardada) sin teléfono ni valor", forma.zRichTextBox1.Text);
            }
        }

        [Fact]
        public void zPictureBoxWebCam_IniciaYCapturaSinCamara()
        {
            using (FormaFicha forma = Mostrar(new FormaFicha()))
            {
                Button iniciar = Ui.Control<Button>(forma, "zbtnIniciar"), capturar = Ui.Control<Button>(forma, "zbtnCapturar");
                iniciar.PerformClick();
                Assert.False(iniciar.Enabled);
                Assert.True(capturar.Enabled);
                capturar.PerformClick();
                Assert.True(iniciar.Enabled);
                Assert.False(capturar.Enabled);
            }
        }

        [Fact]
        public void zPictureBoxWebCam_GuardaLaImagenEnElArchivoElegido()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "webcam" + Guid.NewGuid().ToString("N") + ".png");
            using (FormaFicha forma = Mostrar(new FormaFicha()))
            using (Bitmap foto = new Bitmap(8, 6))
            {
                forma.zPictureBoxWebCam1.setValor(forma.zPictureBoxWebCam1.convertiraBytes(foto));
                // El usuario elige PNG, escribe el nombre y pulsa Guardar en el diálogo de archivo de Mono.
                ui.AlDialogoDeArchivo(campo =>
                {
                    ((ComboBox)campo("fileTypeComboBox")).SelectedIndex = 2;
                    campo("fileNameComboBox").Text = archivo;
                    ((Button)campo("openSaveButton")).PerformClick();
                });
                Ui.Control<Button>(forma, "zbtnGuardarDisco").PerformClick();
            }
            using (Image guardada = Image.FromFile(archivo))
            {
                Assert.Equal(ImageFormat.Png.Guid, guardada.RawFormat.Guid);
                Assert.Equal(new Size(8, 6), guardada.Size);
            }
            File.Delete(archivo);
        }
    }
}
