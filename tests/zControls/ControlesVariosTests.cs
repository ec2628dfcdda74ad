extern alias zcontrols;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using EnterpriseApplications.Tests.Support;
using zcontrols::zControls;
using zcontrols::zControls.Clases;
using zcontrols::zControls.Clases.GruposZControls;
using static EnterpriseApplications.Tests.ZControls.ControlesComun;

namespace EnterpriseApplications.Tests.ZControls
{
    /// <summary>zTeclado, zVisorImagenes, zGrafico, abrir formas (zLinkLabel, zGrid), mensajes entre ventanas, utilidades.</summary>
    [Collection("WinForms")]
    public class ControlesVariosTests : IDisposable
    {
        // Cierra los mensajes que mostraría un error: una prueba que falla termina en vez de esperar.
        private readonly Ui ui = new Ui();

        public void Dispose() { ui.Dispose(); }

        static ControlesVariosTests()
        {
            Sql(@"CREATE OR REPLACE FUNCTION test_ctl_ventas_mes(op varchar DEFAULT NULL)
                  RETURNS TABLE (ds_mes varchar, am_total numeric) LANGUAGE sql AS
                  $$ VALUES ('Ene', 40), ('Feb', 90), ('Mar', 65) $$;");
        }

        private class FormaTeclado : zForm
        {
            internal zText zText1 = new zText();
            internal zTeclado zTeclado1 = new zTeclado { Top = 30 };

            public FormaTeclado()
            {
                Width = 960;
                Height = 320;
                Controls.AddRange(new Control[] { zText1, zTeclado1 });
            }
        }

        [Fact]
        public void zTeclado_EscribeEnElControlSeleccionado()
        {
            using (FormaTeclado forma = Mostrar(new FormaTeclado()))
            {
                forma.zTeclado1.ultCtlSeleccionado = forma.zText1;
                foreach (string tecla in new[] { "zBtnShift", "zBtnH", "zBtnO", "zBtnShift", "zBtnL", "zBtnA", "zBtnDelete", "zBtnSpace", "zBtn2", "zBtnCambiar", "zBtnM" })
                    Ui.Control<Button>(forma.zTeclado1, tecla).PerformClick();
                Assert.Equal("HOl 2;", forma.zText1.Text);
            }
        }

        private class FormaVisor : zForm
        {
            internal zVisorImagenes zVisorImagenes1 = new zVisorImagenes();

            public FormaVisor(string[] imagenes)
            {
                zVisorImagenes1.ImagenesPath = imagenes;
                Controls.Add(zVisorImagenes1);
            }
        }

        [Fact]
        public void zVisorImagenes_NavegaEntreLasImagenes()
        {
            Color[] colores = { Color.Red, Color.Lime, Color.Blue };
            string[] archivos = colores.Select(c =>
            {
                string archivo = Path.Combine(Path.GetTempPath(), "test_ctl_" + c.Name + ".png");
                using (Bitmap b = new Bitmap(20, 20))
                {
                    using (Graphics g = Graphics.FromImage(b)) g.Clear(c);
                    b.Save(archivo, ImageFormat.Png);
                }
                return archivo;
            }).ToArray();
            using (FormaVisor forma = Mostrar(new FormaVisor(archivos)))
            {
                PictureBox imagen = Ui.Control<PictureBox>(forma.zVisorImagenes1, "zPictureBox1");
                Label numero = Ui.Control<Label>(forma.zVisorImagenes1, "zLabel1");
                string Ver(string boton)
                {
                    if (boton != null) Ui.Control<Button>(forma.zVisorImagenes1, boton).PerformClick();
                    Color c = ((Bitmap)imagen.Image).GetPixel(10, 10);
                    return numero.Text + (c.R > 200 ? " rojo" : c.G > 200 ? " verde" : c.B > 200 ? " azul" : " " + c);
                }
                Assert.Equal("1 rojo", Ver(null));
                Assert.Equal("2 verde", Ver("zbAdelante1"));
                Assert.Equal("1 rojo", Ver("zbAtras1"));
                Assert.Equal("3 azul", Ver("zbAtras1"));
                Assert.Equal("1 rojo", Ver("zbAdelante1"));

                // Con doble clic se elige otra imagen; cancelar el diálogo no agrega ninguna.
                ui.AlDialogoDeArchivo(campo => ((Button)campo("cancelButton")).PerformClick());
                ((zPictureBox)imagen).zPictureBox_DoubleClick(imagen, EventArgs.Empty);
                Assert.Equal("3 azul", Ver("zbAtras1"));
            }
            foreach (string archivo in archivos) File.Delete(archivo);
        }

        private class FormaGrafico : zForm
        {
            internal zGrafico zGrafico1 = new zGrafico
            {
                ColumnaX = "ds_mes", ColumnaY = "am_total", IntervaloX = 1, MinimoY = 0, MaximoY = 100, IntervaloY = 20,
                TipoSerie = SeriesChartType.Column, AnchoBarra = 0.8, Size = new Size(300, 200)
            };

            public FormaGrafico()
            {
                // Lo que escribe el diseñador para un gráfico: un área y una serie en ella.
                zGrafico1.ChartAreas.Add(new ChartArea { Name = "ChartArea1" });
                zGrafico1.Series.Add(new Series { Name = "Series1", ChartArea = "ChartArea1" });
                ListaGrupos.Add(new grupozForm { NombreGrupo = "ventas", StoredProcedure = "test_ctl_ventas_mes" });
                zGrafico1.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "ventas", Columna = "0" });
                Controls.Add(zGrafico1);
            }
        }

        [Fact]
        public void zGrafico_DibujaElResultadoDelProcedimiento()
        {
            using (FormaGrafico forma = Mostrar(new FormaGrafico()))
            {
                zGrafico grafico = forma.zGrafico1;
                // En una máquina con coma decimal el ancho de la barra se escribe igual.
                System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
                try { Assert.True(forma.procesar("ventas", false, "S")); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; }

                Series serie = grafico.Series[0];
                Assert.Equal(new[] { "Ene 40", "Feb 90", "Mar 65" }, serie.Points.Select(p => p.AxisLabel + " " + p.YValues[0]));
                Assert.Equal("0.8", serie["PointWidth"]);
                Assert.Equal(4, grafico.ChartAreas[0].AxisX.Maximum);
            }
        }

        private class FormaPrincipal : zFormInicio
        {
            // El menú viene con el ingreso, y cerrar la ventana principal terminaría la aplicación.
            protected override void OnLoad(EventArgs e) { }
            protected override void OnFormClosed(FormClosedEventArgs e) { }
        }

        private class FormaHija : zForm
        {
            internal zGrid zGrid1 = new zGrid();
            internal zLinkLabel zLinkLabel1 = new zLinkLabel { Text = "GrupoNoEncontrado", Top = 30 };
            internal zContextMenuStrip zContextMenuStrip1 = new zContextMenuStrip { Text = "EstablecerGrilla" };

            public FormaHija()
            {
                ConfirmarAlSalir = false;
                Controls.AddRange(new Control[] { zGrid1, zLinkLabel1 });
            }
        }

        [Fact]
        public void zLinkLabel_y_zGrid_AbrenFormasEnLaVentanaPrincipal_YSeTraducen()
        {
            using (FormaPrincipal inicio = Mostrar(new FormaPrincipal()))
            {
                FormaHija hija = Mostrar(new FormaHija { MdiParent = inicio });
                Assert.Equal(Aplicacion.obtenerTraduccion("GrupoNoEncontrado"), hija.zLinkLabel1.Text);
                Assert.Equal(Aplicacion.obtenerTraduccion("EstablecerGrilla"), hija.zContextMenuStrip1.Text);

                FormaHija desdeEnlace = new FormaHija(), desdeGrilla = new FormaHija();
                hija.zLinkLabel1.abrirZForm(desdeEnlace);
                hija.zGrid1.abrirZForm(desdeGrilla);
                Assert.Same(inicio, desdeEnlace.MdiParent);
                Assert.Same(inicio, desdeGrilla.MdiParent);
                Assert.True(desdeEnlace.Visible && desdeGrilla.Visible);
            }
        }

        private class FormaDestino : zForm
        {
            internal object recibido;

            public override void ejecutarAlRecibir()
            {
                recibido = manejadorMsj.asunto + ": " + manejadorMsj.datos;
            }
        }

        [Fact]
        public void ClassMensajesEntreVentanas_EntregaLosDatosALaVentanaAbierta()
        {
            using (FormaHija remitente = Mostrar(new FormaHija()))
            using (FormaDestino destino = Mostrar(new FormaDestino()))
            {
                new ClassMensajesEntreVentanas(typeof(FormaDestino).FullName, 5, "pedido", remitente, true, true).enviar();
                Assert.Equal("pedido: 5", destino.recibido);
                Assert.False(remitente.Enabled);
            }
        }

        [Fact]
        public void Utilidades_MD5YCortesDeTexto()
        {
            ClassMD5 md5 = new ClassMD5();
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", md5.getMd5("abc"));
            Assert.True(md5.verifyMd5("abc", "900150983CD24FB0D6963F7D28E17F72"));
            Assert.False(md5.verifyMd5("abd", "900150983cd24fb0d6963f7d28e17f72"));
            Assert.Equal("la", "hola".Last(2));
            Assert.Equal("ho", "hola".First(2));
            Assert.Equal("hola", "hola".First(9));
        }
    }
}
