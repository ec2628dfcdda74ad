using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xl = Microsoft.Office.Interop.Excel;

namespace Examples
{
    static partial class Program
    {
        /// <summary>
        /// 016: what a COM caller (VBA in Excel) does: hands its Excel to clsWizardCom, sets the connection and the
        /// application, and opens the wizard; when it closes, saves its workbook and reads it back.
        /// Arguments: [auto] [folder]. With "auto" the example also presses the wizard's buttons (for a run under Xvfb).
        /// </summary>
        static int WizardExcel(string[] args)
        {
            // WIZARD_CONEXION, when set, replaces the default local SQL Server connection.
            string cadena = Environment.GetEnvironmentVariable("WIZARD_CONEXION")
                ?? "Data Source=127.0.0.1,1433;Initial Catalog=enterprise;User ID=enterprise;Password=enterprise";
            bool auto = args.Length > 0 && args[0] == "auto";
            // With "auto" the folder is the second argument, otherwise the first. It defaults to
            // wizard-salida under the current directory.
            string carpeta = Path.GetFullPath(args.Length > (auto ? 1 : 0) ? args[auto ? 1 : 0] : "wizard-salida");
            Directory.CreateDirectory(carpeta);

            // A try's data: two profiles for the query to find.
            using (var cn = new SqlConnection(cadena))
            {
                cn.Open();
                foreach (var perfil in new[] { "Ventas", "Compras" })
                {
                    // NOT EXISTS keeps reruns from adding duplicates, leaving one row per profile.
                    // The CAST makes the value varchar(100) rather than the nvarchar that
                    // AddWithValue sends for a string.
                    var cmd = new SqlCommand("INSERT INTO zenrilin_excel_perfil (nombre, crear) SELECT CAST(@nombre AS varchar(100)), 1 WHERE NOT EXISTS (SELECT 1 FROM zenrilin_excel_perfil WHERE nombre = @nombre)", cn);
                    cmd.Parameters.AddWithValue("@nombre", perfil);
                    cmd.ExecuteNonQuery();
                }
            }

            // The workbook is added before Excel is handed to the wizard, so ActiveWorkbook below
            // has one to return.
            var excel = new Xl.Application();
            excel.Workbooks.Add();
            var wizard = new global::WizardExcel.clsWizardCom { Usuario = "admin", CadenaConexion = cadena, Excel = excel, pChkGeneraPt = true };
            wizard.addConexiones("Enterprise", "127.0.0.1", "enterprise", "public");
            // The timer starts before cargar, which returns only when the wizard closes. Its ticks
            // run in the message loop of this thread while the wizard is up.
            Timer usuario = auto ? Usuario(carpeta) : null;
            wizard.cargar();
            // Disposing stops the ticks, so no later form gets pressed.
            if (usuario != null) usuario.Dispose();

            // PivotTables() with no argument gives the collection. Excel indexes it from 1, hence
            // Range(1, Count).
            foreach (Xl.Worksheet hoja in excel.ActiveWorkbook.Worksheets)
                foreach (Xl.PivotTable pt in Enumerable.Range(1, ((Xl.PivotTables)hoja.PivotTables()).Count).Select(i => hoja.PivotTables(i)))
                    Console.WriteLine("Tabla dinámica '" + pt.Name + "' en '" + hoja.Name + "': " +
                        string.Join(", ", ((Xl.PivotFields)pt.PivotFields()).Cast<Xl.PivotField>().Select(c => c.Name + " " + c.Orientation)) + "; origen: " + pt.PivotCache().CommandText);
            string libro = Path.Combine(carpeta, "wizard.xlsx");
            // Saving goes before Quit. The file is then opened in a new Excel to show what was
            // actually written.
            excel.ActiveWorkbook.SaveAs(libro);
            excel.Quit();
            var leido = new Xl.Application().Workbooks.Open(libro);
            // The value of a multi-cell range is an object[,] indexed from 1, so the loops run
            // from 1 through GetLength.
            var valores = (object[,])((Xl.Worksheet)leido.Worksheets[1]).UsedRange.get_Value();
            Console.WriteLine("Libro " + libro + ", hoja 1:");
            for (int f = 1; f <= valores.GetLength(0); f++)
                Console.WriteLine("  " + string.Join("\t", Enumerable.Range(1, valores.GetLength(1)).Select(c => valores[f, c])));
            // The Html and Texto files exist only if those outputs ran, and missing ones are
            // skipped.
            foreach (string archivo in new[] { "wizard.html", "wizard.txt" }.Select(a => Path.Combine(carpeta, a)).Where(File.Exists))
                Console.WriteLine(archivo + ":\n" + File.ReadAllText(archivo));
            return 0;
        }

        /// <summary>
        /// Presses what a user would: in the wizard, ticks nombre and crear of zenrilin_excel_perfil and runs the query
        /// once per output (Pantalla, Excel with a pivot table of nombre by crear, Html, Texto), then closes it.
        /// </summary>
        static Timer Usuario(string carpeta)
        {
            // HashSet.Add gives false for a form already handled, so each form is acted on once
            // although the timer fires every 100 ms.
            var vistos = new HashSet<Form>();
            // Each run of the query queues its output mode. The print-mode form takes them off in
            // the same order.
            var modos = new Queue<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms are checked, so a form still hidden on one tick is picked up
                // on a later one.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && vistos.Add(f)).ToList())
                {
                    Form forma = f;
                    // Single throws when the name is missing or matches more than one control, so
                    // a renamed control stops the run.
                    Func<string, Control> control = nombre => forma.Controls.Find(nombre, true).Single();
                    Action accion = null;
                    // The message box is matched by type name, and its text is read from the
                    // non-public field msgbox_text. If that field is absent, GetField gives null
                    // and GetValue throws.
                    if (f.GetType().Name == "MessageBoxForm")
                        accion = () => { Console.WriteLine("Mensaje: " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f)); f.Close(); };
                    else if (f is global::WizardExcel.frmWizardSQL)
                        accion = () =>
                        {
                            TreeNode tabla = ((TreeView)control("trvCampos")).Nodes.Cast<TreeNode>().Single(n => n.Text == "zenrilin_excel_perfil");
                            foreach (TreeNode campo in tabla.Nodes.Cast<TreeNode>().Where(n => n.Text == "nombre" || n.Text == "crear"))
                                campo.Checked = true;
                            Console.WriteLine("Consulta: " + control("txtQuery").Text);
                            foreach (string modo in new[] { "Pantalla", "Excel", "Html", "Texto" })
                            {
                                // The mode is queued before the click that leads to
                                // frmModoImpresion, which dequeues it.
                                modos.Enqueue(modo);
                                ((Button)control("btnEjecutar")).PerformClick();
                            }
                            ((zControls.zForm)f).ConfirmarAlSalir = false;
                            f.Close();
                        };
                    else if (f is global::WizardExcel.frmModoImpresion)
                        accion = () =>
                        {
                            // Dequeue throws if the print-mode form appears more times than modes
                            // were queued.
                            string modo = modos.Dequeue();
                            ((ComboBox)control("cbModoImpresion")).SelectedItem = modo;
                            // Pantalla and Excel get no file name. Only Html and Texto write into
                            // the folder, and those are the files read back at the end.
                            control("txtNombreArchivo").Text = modo == "Html" ? Path.Combine(carpeta, "wizard.html") : modo == "Texto" ? Path.Combine(carpeta, "wizard.txt") : "";
                            Console.WriteLine("Salida: " + modo);
                            ((Button)control("btnEjecutar")).PerformClick();
                        };
                    else if (f is global::EvbeVik.frmParamPivotTable)
                        accion = () =>
                        {
                            ((ListView)control("LstFilas")).Items.Add("nombre");
                            ((ListView)control("LstDatos")).Items.Add("crear");
                            ((Button)control("btnEjecutar")).PerformClick();
                        };
                    else if (f.Controls.Find("grdResultado", true).Length > 0)
                        accion = () => { Console.WriteLine("Pantalla: " + ((DataGridView)control("grdResultado")).Rows.Count + " filas"); f.Close(); };
                    // BeginInvoke lets the Tick handler return first. A modal form opened by the
                    // action then runs its own message loop, in which the timer keeps ticking and
                    // finds the next form.
                    if (accion != null) f.BeginInvoke(accion);
                }
            };
            // The timer is returned already running, so the caller only has to dispose it.
            timer.Start();
            return timer;
        }
    }
}
