using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using AppUpdater;
using Xunit;

namespace EnterpriseApplications.Tests.AppUpdater
{
    /// <summary>
    /// Jobs of 001 through MainFormPresenter with the real installers and an update folder read by file:// URL.
    /// The view and the process start are recorded.
    /// </summary>
    public class MainFormPresenterTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own temp folder, so parallel runs never share files; Dispose
        /// deletes it with all contents.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "appupdater-" + Guid.NewGuid().ToString("N"));
        private readonly VistaFalsa vista = new VistaFalsa();
        private readonly ProcesoFalso proceso = new ProcesoFalso();

        public MainFormPresenterTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "update", "zip"));
            Directory.CreateDirectory(Path.Combine(dir, "app"));
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private string Url(string name)
        {
            return new Uri(Path.Combine(dir, "update") + "/" + name).AbsoluteUri;
        }

        private MainFormPresenter Presenter(Manifest manifest, ManifestFilesCollection instalados, IAppProcess appProcess)
        {
            var config = new AppConfiguration("", "DemoPrueba", "Demo", "1.0", "Descripción", "", "", "");
            return new MainFormPresenter(vista, appProcess, config, manifest, instalados, new[] { "a" });
        }

        [Fact]
        public void Download_InstalaFileYZip_GuardaLaListaEIniciaLaAplicacion()
        {
            File.WriteAllText(Path.Combine(dir, "update", "Leeme.txt"), "nuevo");
            File.WriteAllText(Path.Combine(dir, "update", "zip", "datos.txt"), "datos nuevos");
            // datos.txt sits at the zip's root, so extracting into app puts it directly at
            // app/datos.txt.
            ZipFile.CreateFromDirectory(Path.Combine(dir, "update", "zip"), Path.Combine(dir, "update", "Datos.zip"));
            File.WriteAllText(Path.Combine(dir, "update", "DemoPrueba.xml"),
                "<Manifest><ManifestFiles>" +
                "<ManifestFile urldownload='" + Url("Leeme.txt") + "' version='2.0' urldestiny='" + Path.Combine(dir, "app") + "' type='File' />" +
                "<ManifestFile urldownload='" + Url("Datos.zip") + "' version='2.0' urldestiny='" + Path.Combine(dir, "app") + "' type='Zip' />" +
                "<ManifestFile urldownload='" + Url("Instalado.txt") + "' version='1.0' urldestiny='" + Path.Combine(dir, "app") + "' type='File' />" +
                "</ManifestFiles></Manifest>");
            Manifest manifest = new ManifestProvider().Get(Url("DemoPrueba.xml"));
            var instalados = new ManifestFilesCollection { new ManifestFile { UrlDownload = Url("Instalado.txt"), Version = "1.0", Type = TypeManifest.File } };
            var presenter = Presenter(manifest, instalados, null);
            var progreso = new List<int>();
            // The callback may run off the test thread, so the list is locked, as the view's error
            // list is.
            presenter.ProgressChanged = (p, m) => { lock (progreso) progreso.Add(p); };
            // A null process is passed to the presenter, yet the start is recorded: Download
            // starts the app through the static AppProcess instance, which is replaced here.
            typeof(AppProcess).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new AppProcess(proceso));

            Task.Run(() => presenter.Download()).Wait();

            Assert.Empty(vista.Errores);
            Assert.Equal("nuevo", File.ReadAllText(Path.Combine(dir, "app", "Leeme.txt")));
            Assert.Equal("datos nuevos", File.ReadAllText(Path.Combine(dir, "app", "datos.txt")));
            Assert.Equal(100, progreso.Max());
            ManifestFilesCollection guardados = new ManifestProvider().GetInstalled();
            // The installed list is saved to a shared path, so it is removed before the asserts
            // can fail and leave it behind.
            File.Delete(ManifestProvider.InstalledPath);
            // The saved list keeps manifest order, including the 1.0 entry that was not
            // downloaded.
            Assert.Equal(new[] { "2.0", "2.0", "1.0" }, guardados.Select(t => t.Version));
            // The config name "Demo" gives "Demo.exe", followed by /ZeusApp and the arguments
            // passed to the presenter.
            Assert.Equal(new[] { "Demo.exe /ZeusApp a" }, proceso.Iniciados);
        }

        [Fact]
        public void ChangeParameter_GuardaLaUrlQueLeeElSiguienteInicio_YVuelveAPedirlaSiNoHayManifiesto()
        {
            // This config file lies outside the temp folder and is shared, so it is deleted both
            // before and after the test.
            string configGlobal = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "..\\config\\DemoPrueba.xml";
            File.Delete(configGlobal);
            AppConfiguration.GetAppSettingUrl("", "DemoPrueba");
            File.WriteAllText(Path.Combine(dir, "update", "DemoPrueba.xml"), "<Manifest><ManifestFiles /></Manifest>");
            var presenter = Presenter(new Manifest(), new ManifestFilesCollection(), null);

            // A folder with no manifest calls HideGetParameter once; the valid URL below adds no
            // second call.
            presenter.ChangeParameter(Url("no-existe/"));
            Assert.Single(vista.Parametros);

            presenter.ChangeParameter(Url(""));
            Assert.Single(vista.Parametros);
            Assert.Equal("Descripción", vista.Description);
            // The saved URL is what the next start reads back through GetAppSettingUrl.
            Assert.Equal(Url(""), AppConfiguration.GetAppSettingUrl("", "DemoPrueba"));
            File.Delete(configGlobal);
        }

        [Fact]
        public void Pospone_IniciaLaAplicacionDelPatronYCierra()
        {
            var presenter = Presenter(new Manifest(), new ManifestFilesCollection(), new AppProcess(proceso));

            presenter.Pospone();

            Assert.Equal(new[] { "Demo.exe /ZeusApp a" }, proceso.Iniciados);
            Assert.True(vista.Cerrada);

            // An argument containing a space is quoted; "a" is passed as is.
            new AppProcess(proceso).Start(new[] { "a", "mi archivo.txt" });
            Assert.Equal("Demo.exe /ZeusApp a \"mi archivo.txt\"", proceso.Iniciados.Last());
        }

        [Theory]
        [InlineData("wrapper.exe")]
        [InlineData("Demo.exe")]
        public void AppProcess_SinElPatronNoIniciaNada(string ejecutable)
        {
            // With "Demo_wrapper.exe" the start runs Demo.exe; these names lack the _wrapper
            // pattern, so nothing starts.
            proceso.Ejecutable = ejecutable;

            new AppProcess(proceso).Start(new string[0]);

            Assert.Empty(proceso.Iniciados);
        }

        private class ProcesoFalso : IProcessAdapter
        {
            public string Ejecutable = "Demo_wrapper.exe";
            public List<string> Iniciados = new List<string>();

            public Process Start(string fileName, string arguments)
            {
                Iniciados.Add(fileName + " " + arguments);
                // Null stands for the process, since no real one is started.
                return null;
            }

            public string GetExecutableName()
            {
                return Ejecutable;
            }
        }

        private class VistaFalsa : IMainForm
        {
            public List<string> Errores = new List<string>();
            public List<string> Parametros = new List<string>();
            public bool Cerrada;

            public string Title { get; set; }
            public string Description { get; set; }
            public void HideGetParameter(string message) { Parametros.Add(message); }
            public void GetUrlUpdate(string url) { }
            public void HideProgressBar() { }
            public void ShowProgressBar() { }
            public void Download() { }
            public void TitleProgress(string title) { }
            public void Close() { Cerrada = true; }
            public void MenssageboxError(string message) { lock (Errores) Errores.Add(message); }
        }
    }
}
