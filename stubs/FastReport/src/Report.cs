// Stand-in for FastReport.NET's Report: reads the .frx XML (Dictionary parameters and table data sources, the text objects of
// each band), fills in parameters and data rows as plain text lines, and shows, prints or exports those lines. Renders nothing else.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Export;
using FastReport.Utils;

namespace FastReport
{
    public class Base
    {
        public string Name { get; set; }
        public Report Report { get; internal set; }
    }

    public class TextObject : Base
    {
        public string Text { get; set; }
    }

    public class Report : IDisposable
    {
        private class Banda
        {
            public string DataSource;
            public List<TextObject> Objetos = new List<TextObject>();
        }

        private class Fuente
        {
            public string Name, ConnectionString, SelectCommand;
        }

        private readonly List<Banda> bandas = new List<Banda>();
        private readonly List<Fuente> fuentes = new List<Fuente>();
        private readonly Dictionary<string, DataTable> datos = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
        private List<string> lineas = new List<string>();

        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public PrintSettings PrintSettings { get; } = new PrintSettings();
        public string FileName { get; set; } = "";
        public string ReportName { get; private set; } = "";
        public string ReportResourceString { get; private set; } = "";

        public event CustomLoadEventHandler LoadBaseReport;

        public void Load(string fileName)
        {
            FileName = fileName;
            LoadFromString(File.ReadAllText(fileName));
        }

        public void LoadFromString(string xml)
        {
            XDocument doc = XDocument.Parse(xml);
            Parameters.Clear(); bandas.Clear(); fuentes.Clear(); datos.Clear();
            string baseRpt = (string)doc.Root.Attribute("BaseReport");
            if (!string.IsNullOrEmpty(baseRpt))
            {
                string propio = FileName;
                if (LoadBaseReport != null)
                    LoadBaseReport(this, new CustomLoadEventArgs(baseRpt, this));
                else
                    Load(Path.Combine(Path.GetDirectoryName(propio) ?? "", baseRpt));
                FileName = propio;
            }
            Leer(doc);
            ReportResourceString = xml;
        }

        // An inherited report keeps the base's parameters and objects; those of the same name are replaced.
        private void Leer(XDocument doc)
        {
            ReportName = (string)doc.Root.Attribute("ReportInfo.Name") ?? ReportName;
            foreach (XElement p in doc.Root.Elements("Dictionary").Descendants("Parameter"))
            {
                Parameters.Remove(Parameters.FindByName((string)p.Attribute("Name")));
                Parameters.Add(new Parameter
                {
                    Name = (string)p.Attribute("Name"),
                    DataType = Type.GetType((string)p.Attribute("DataType") ?? "") ?? typeof(string),
                    Description = (string)p.Attribute("Description") ?? "",
                    Expression = (string)p.Attribute("Expression") ?? ""
                });
            }
            foreach (XElement t in doc.Root.Elements("Dictionary").Descendants("TableDataSource"))
                fuentes.Add(new Fuente
                {
                    Name = (string)t.Attribute("Name"),
                    ConnectionString = (string)t.Parent.Attribute("ConnectionString") ?? "",
                    SelectCommand = (string)t.Attribute("SelectCommand") ?? ""
                });
            foreach (XElement e in doc.Root.Elements("ReportPage").SelectMany(pg => pg.DescendantsAndSelf()))
            {
                Banda banda = new Banda { DataSource = (string)e.Attribute("DataSource") };
                foreach (XElement o in e.Elements("TextObject"))
                {
                    if (FindObject((string)o.Attribute("Name")) is TextObject previo)
                        previo.Text = (string)o.Attribute("Text") ?? "";
                    else
                        banda.Objetos.Add(new TextObject { Name = (string)o.Attribute("Name"), Text = (string)o.Attribute("Text") ?? "" });
                }
                if (banda.Objetos.Count > 0) bandas.Add(banda);
            }
        }

        public Base FindObject(string name)
        {
            return bandas.SelectMany(b => b.Objetos).FirstOrDefault(o => o.Name == name);
        }

        public void SetParameterValue(string complexName, object value)
        {
            Parameter par = Parameters.FindByName(complexName);
            if (par == null)
                Parameters.Add(par = new Parameter { Name = complexName, DataType = value?.GetType() ?? typeof(string), Description = "" });
            par.Value = value;
            par.Expression = "";
        }

        public void RegisterData(DataTable data, string name)
        {
            datos[name] = data;
        }

        // Data sources not registered by the caller run their SelectCommand on the connection the DatabaseLogin handlers give.
        public bool Prepare()
        {
            foreach (Fuente f in fuentes.Where(f => !datos.ContainsKey(f.Name) && f.SelectCommand != ""))
            {
                DatabaseLoginEventArgs e = new DatabaseLoginEventArgs(f.ConnectionString);
                Config.ReportSettings.OnDatabaseLogin(new DataConnectionBase { Name = f.Name, Report = this }, e);
                DataTable tabla = new DataTable(f.Name);
                using (SqlConnection cn = new SqlConnection(e.ConnectionString))
                    new SqlDataAdapter(f.SelectCommand, cn).Fill(tabla);
                datos[f.Name] = tabla;
            }
            lineas = new List<string>();
            foreach (Banda b in bandas)
            {
                // A band bound to a data source prints once per row, and not at all while it has no data.
                if (b.DataSource == null)
                    Escribir(b, null);
                else if (datos.TryGetValue(b.DataSource, out DataTable tabla))
                    foreach (DataRow fila in tabla.Rows) Escribir(b, fila);
            }
            // This always returns true. FastReport's Prepare returns false when preparing does not
            // complete.
            return true;
        }

        private void Escribir(Banda b, DataRow fila)
        {
            foreach (TextObject o in b.Objetos)
                lineas.AddRange(Regex.Replace(o.Text, @"\[([^\[\]]+)\]", m => Valor(m.Groups[1].Value, fila) ?? m.Value)
                    .Replace("\r\n", "\n").Split('\n'));
        }

        private string Valor(string expresion, DataRow fila)
        {
            Parameter par = Parameters.FindByName(expresion);
            // A parameter without a value shows its Expression, a literal here (quotes dropped).
            if (par != null) return par.Value != null ? Convert.ToString(par.Value) : par.Expression.Trim('"');
            int punto = expresion.IndexOf('.');
            if (fila != null && punto > 0 && string.Equals(fila.Table.TableName, expresion.Substring(0, punto), StringComparison.OrdinalIgnoreCase)
                && fila.Table.Columns.Contains(expresion.Substring(punto + 1)))
                return Convert.ToString(fila[expresion.Substring(punto + 1)]);
            return null;
        }

        /// <summary>The value of an expression; here only a literal: a quoted text, a whole or decimal number, true or false.</summary>
        public object Calc(string expression)
        {
            string e = expression.Trim();
            if (e.Length > 1 && e.StartsWith("\"") && e.EndsWith("\"")) return e.Substring(1, e.Length - 2);
            if (int.TryParse(e, NumberStyles.Integer, CultureInfo.InvariantCulture, out int entero)) return entero;
            if (decimal.TryParse(e, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal numero)) return numero;
            if (bool.TryParse(e, out bool logico)) return logico;
            // Anything but a literal throws here, while FastReport evaluates the full expression.
            throw new NotSupportedException("El sustituto de FastReport solo calcula literales: " + expression);
        }

        /// <summary>Text lines of the prepared report.</summary>
        public IList<string> PreparedText { get { return lineas.AsReadOnly(); } }

        public void Export(ExportBase export, string fileName)
        {
            export.Export(this, fileName);
        }

        public void Show() { Show(true); }

        public void Show(bool modal)
        {
            Prepare();
            VistaPrevia vista = new VistaPrevia(this);
            if (modal) vista.ShowDialog(); else vista.Show();
        }

        public void Show(Form mdiParent)
        {
            Prepare();
            VistaPrevia vista = new VistaPrevia(this);
            if (mdiParent.IsMdiContainer)
                vista.MdiParent = mdiParent;
            else
            {
                vista.TopLevel = false;
                vista.FormBorderStyle = FormBorderStyle.None;
                vista.Dock = DockStyle.Fill;
                mdiParent.Controls.Add(vista);
            }
            vista.Show();
        }

        public void Print()
        {
            Prepare();
            using (PrintDocument pd = new PrintDocument())
            {
                if (PrintSettings.Printer != "") pd.PrinterSettings.PrinterName = PrintSettings.Printer;
                if (PrintSettings.ShowDialog)
                    using (PrintDialog dlg = new PrintDialog { Document = pd })
                        if (dlg.ShowDialog() != DialogResult.OK) return;
                int i = 0;
                pd.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    while (i < lineas.Count && y < e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lineas[i++], SystemFonts.DefaultFont, Brushes.Black, e.MarginBounds.Left, y);
                        y += SystemFonts.DefaultFont.GetHeight(e.Graphics);
                    }
                    e.HasMorePages = i < lineas.Count;
                };
                pd.Print();
            }
        }

        /// <summary>
        /// Dispose does nothing in this stub, unlike FastReport's Report, which releases its
        /// resources.
        /// </summary>
        public void Dispose() { }
    }

    // The preview window: the report's lines and the Print, Save (PDF) and Close buttons that PreviewSettings.Buttons allows.
    internal class VistaPrevia : Form
    {
        public VistaPrevia(Report report)
        {
            Text = Config.PreviewSettings.Text != "" ? Config.PreviewSettings.Text : (report.ReportName != "" ? report.ReportName : Path.GetFileName(report.FileName));
            if (Config.PreviewSettings.Icon != null) Icon = Config.PreviewSettings.Icon;
            Size = new Size(700, 500);
            TextBox texto = new TextBox { Name = "texto", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9), Text = string.Join("\r\n", report.PreparedText) };
            ToolStrip barra = new ToolStrip { Name = "barra" };
            PreviewButtons botones = Config.PreviewSettings.Buttons;
            if ((botones & PreviewButtons.Print) != 0) barra.Items.Add("Print", null, (s, e) => report.Print()).Name = "Print";
            if ((botones & PreviewButtons.Save) != 0) barra.Items.Add("Save", null, (s, e) =>
            {
                using (SaveFileDialog dlg = new SaveFileDialog { Filter = "PDF|*.pdf" })
                    if (dlg.ShowDialog(this) == DialogResult.OK) report.Export(new Export.Pdf.PDFExport(), dlg.FileName);
            }).Name = "Save";
            if ((botones & PreviewButtons.Close) != 0) barra.Items.Add("Close", null, (s, e) => Close()).Name = "Close";
            Controls.Add(texto);
            Controls.Add(barra);
        }
    }
}
