using System;
using System.IO;
using Xl = Microsoft.Office.Interop.Excel;

namespace Examples
{
    static partial class Program
    {
        /// <summary>008: writes cells to a workbook file, reads them back through a DataExcel session and turns the sheet into XML.</summary>
        static int TelviRex(string[] args)
        {
            string ruta = Path.GetFullPath(args.Length > 0 ? args[0] : "telvirex.xlsx");
            string error;

            // The caller's workbook: a header row and two rows, saved to the file.
            var excel = new Xl.Application();
            Xl.Workbook libro = excel.Workbooks.Add();
            excel.Cells[1, 1] = "Cliente"; excel.Cells[1, 2] = "Total";
            excel.Cells[2, 1] = "Ana"; excel.Cells[2, 2] = 10.5;
            excel.Cells[3, 1] = "Luis"; excel.Cells[3, 2] = 7;
            libro.SaveAs(ruta);
            excel.Quit();
            Console.WriteLine("Libro: " + ruta);

            var datos = new global::TelviRex.ZenrilinDataExcel.DataExcel();
            datos.conectar(ruta, out error);
            if (error != "") { Console.WriteLine("Error: " + error); return 1; }
            datos.setValor_a_Celdas("B3", "8", out error);
            Console.WriteLine("Celdas A1:#:\n" + datos.getTexto("A1:#", "\n", "\t", out error));
            datos.close();

            string xml = new global::TelviRex.Herramientas().LeerHojaExcel(ruta, "Hoja1", out error);
            Console.WriteLine(error == "" ? "Hoja1 en XML:\n" + xml : "Error: " + error);
            return error == "" ? 0 : 1;
        }
    }
}
