// Stand-in for FastReport.NET's export classes: ExportBase writes the prepared report's text lines, PDFExport as a minimal PDF.
using System.IO;
using System.Text;

namespace FastReport.Export
{
    public class ExportBase
    {
        public bool ShowProgress { get; set; }

        public void Export(Report report, string fileName)
        {
            report.Prepare();
            using (FileStream fs = new FileStream(fileName, FileMode.Create))
                Escribir(report, fs);
        }

        protected virtual void Escribir(Report report, Stream stream)
        {
            byte[] texto = Encoding.UTF8.GetBytes(string.Join("\r\n", report.PreparedText));
            stream.Write(texto, 0, texto.Length);
        }
    }
}

namespace FastReport.Export.Text
{
    public class TextExport : ExportBase { }
}

namespace FastReport.Export.Pdf
{
    // One page per 60 lines, Helvetica 10 pt, Latin-1 text.
    public class PDFExport : ExportBase
    {
        protected override void Escribir(Report report, Stream stream)
        {
            Encoding latin1 = Encoding.GetEncoding("iso-8859-1");
            var lineas = report.PreparedText;
            int paginas = System.Math.Max(1, (lineas.Count + 59) / 60);
            var objetos = new System.Collections.Generic.List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>", "", "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < paginas; p++)
            {
                StringBuilder c = new StringBuilder("BT /F1 10 Tf 12 TL 40 800 Td\n");
                for (int i = p * 60; i < System.Math.Min(lineas.Count, p * 60 + 60); i++)
                    c.Append('(').Append(lineas[i].Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                c.Append("ET");
                objetos.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objetos.Count + 2) + " 0 R >>");
                kids.Append(objetos.Count).Append(" 0 R ");
                objetos.Add("<< /Length " + latin1.GetByteCount(c.ToString()) + " >>\nstream\n" + c + "\nendstream");
            }
            objetos[1] = "<< /Type /Pages /Kids [" + kids + "] /Count " + paginas + " >>";
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            var posiciones = new System.Collections.Generic.List<int>();
            for (int i = 0; i < objetos.Count; i++)
            {
                posiciones.Add(latin1.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objetos[i]).Append("\nendobj\n");
            }
            int xref = latin1.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objetos.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int pos in posiciones) pdf.Append(pos.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objetos.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            byte[] bytes = latin1.GetBytes(pdf.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
