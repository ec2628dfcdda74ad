extern alias zcontrols;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using EnterpriseApplications.Tests.Support;
using zcontrols::zControls;
using zcontrols::zControls.Clases.GruposZControls;
using static EnterpriseApplications.Tests.ZControls.ControlesComun;

namespace EnterpriseApplications.Tests.ZControls
{
    /// <summary>zList, zComboBox, zCheckedList, zTreeView y zBuscador cargados desde el stand-in de SQL Server.</summary>
    [Collection("WinForms")]
    public class ControlesListasTests : IDisposable
    {
        // Cierra los mensajes que mostraría un error: una prueba que falla termina en vez de esperar.
        private readonly Ui ui = new Ui();

        public void Dispose() { ui.Dispose(); }

        static ControlesListasTests()
        {
            Sql(@"CREATE OR REPLACE FUNCTION test_ctl_catalogos(op varchar DEFAULT NULL) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
                  DECLARE c1 refcursor; c2 refcursor;
                  BEGIN
                      OPEN c1 FOR VALUES (1, 'Bogotá', false), (2, 'Cali', true), (3, 'Medellín', true);
                      RETURN NEXT c1;
                      OPEN c2 FOR SELECT * FROM (VALUES (1, 0, 'Archivo', 'Menú archivo', false, true),
                          (2, 1, 'Abrir', 'Abre un archivo', true, false), (3, 1, 'Guardar', '', false, false),
                          (4, 2, 'Recientes', '', true, false))
                          AS t(id_menu, id_padre, ds_titulo, ds_descripcion, bt_checked, bt_nodo_raiz);
                      RETURN NEXT c2;
                  END $$;
                  CREATE OR REPLACE FUNCTION test_ctl_cliente(op varchar DEFAULT NULL, id_cliente integer DEFAULT NULL)
                  RETURNS TABLE (id_cliente integer, ds_nombre varchar) LANGUAGE sql AS
                  $$ SELECT n, 'Cliente ' || n FROM generate_series(1, 20) n WHERE n = $2 $$;");
        }

        private class FormaCatalogos : zForm
        {
            internal zList zList1 = new zList { ColumnaVisual = "2", ColumnaValor = "1", ColumnaSeleccion = "3", SelectionMode = SelectionMode.MultiSimple };
            internal zComboBox zComboBox1 = new zComboBox { ColumnaVisual = "2", ColumnaValor = "1" };
            internal zCheckedList zCheckedList1 = new zCheckedList { ColumnaVisual = "2", ColumnaValor = "1", ColumnaChecked = "3" };
            internal zTreeView zTreeView1 = new zTreeView
            {
                ColumnaIDNodos = "id_menu", ColumnaIDNodosPadres = "id_padre", ColumnaVisual = "ds_titulo", ColumnaValor = "id_menu",
                ColumnaTooltips = "ds_descripcion", ColumnaSeleccion = "bt_checked", ColumnaNodoRaiz = "bt_nodo_raiz", CheckBoxes = true
            };

            // Las columnas también se dan por su posición, de 1 en adelante.
            internal zTreeView zTreeView2 = new zTreeView
            {
                ColumnaIDNodos = "1", ColumnaIDNodosPadres = "2", ColumnaVisual = "3", ColumnaValor = "1",
                ColumnaTooltips = "4", ColumnaSeleccion = "5", ColumnaNodoRaiz = "6"
            };

            public FormaCatalogos()
            {
                ListaGrupos.Add(new grupozForm { NombreGrupo = "catalogos", StoredProcedure = "test_ctl_catalogos" });
                zList1.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "catalogos", Columna = "0" });
                zComboBox1.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "catalogos", Columna = "0" });
                zCheckedList1.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "catalogos", Columna = "0" });
                zTreeView1.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "catalogos", Tabla = "2", Columna = "0" });
                zTreeView2.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "catalogos", Tabla = "2", Columna = "0" });
                Controls.AddRange(new Control[] { zList1, zComboBox1, zCheckedList1, zTreeView1, zTreeView2 });
            }
        }

        [Fact]
        public void Listas_SeLlenanDesdeElProcedimiento()
        {
            using (FormaCatalogos forma = Mostrar(new FormaCatalogos()))
            {
                Assert.True(forma.procesar("catalogos", false, "S"));

                Assert.Equal(new[] { "Cali", "Medellín" }, forma.zList1.SelectedItems.Cast<object>().Select(i => forma.zList1.GetItemText(i)));
                Assert.Equal(3, forma.zComboBox1.Items.Count);
                forma.zComboBox1.setValor("cali");
                Assert.Equal("Cali", forma.zComboBox1.getValor());
                Assert.Equal(new[] { "Cali", "Medellín" }, forma.zCheckedList1.CheckedItems.Cast<object>().Select(i => forma.zCheckedList1.GetItemText(i)));
                // Una lista sin DataSource recibe el valor y el texto, y muestra el texto.
                zCheckedList suelta = new zCheckedList();
                suelta.addItem("7", "Pasto", true);
                Assert.Equal(new[] { "Pasto" }, suelta.CheckedItems.Cast<object>().Select(i => suelta.GetItemText(i)));

                TreeNode raiz = forma.zTreeView1.Nodes.Cast<TreeNode>().Single();
                Assert.Equal("Archivo", raiz.Text);
                Assert.Equal(new[] { "Abrir", "Guardar" }, raiz.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("Recientes", raiz.Nodes[0].Nodes[0].Text);
                Assert.True(raiz.Nodes[0].Checked);
                Assert.Equal("Abre un archivo", raiz.Nodes[0].ToolTipText);
                Assert.Equal("Archivo", forma.zTreeView2.Nodes.Cast<TreeNode>().Single().Text);
            }
        }

        private class FormaCliente : zForm
        {
            internal zBuscador zBuscador1 = new zBuscador { F4Principal = true };
            internal zText zTextNombre = new zText();

            public FormaCliente()
            {
                ListaGrupos.Add(new grupozForm { NombreGrupo = "cliente", StoredProcedure = "test_ctl_cliente" });
                zBuscador1.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "cliente", ParametroSP = "id_cliente" });
                zTextNombre.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "cliente", Columna = "ds_nombre" });
                Controls.AddRange(new Control[] { zBuscador1, zTextNombre });
            }
        }

        [Fact]
        public void zBuscador_ConsultaLaFormaPorSuCodigoYFijaElEstado()
        {
            using (FormaCliente forma = Mostrar(new FormaCliente()))
            {
                forma.zBuscador1.Text = "7";
                forma.zBuscador1.consultar();
                Assert.Equal("Cliente 7", forma.zTextNombre.Text);
                Assert.Equal("Actualizar", forma.nombreEstadoActual);

                forma.zBuscador1.Text = "99";
                forma.zBuscador1.consultar();
                Assert.Equal("", forma.zTextNombre.Text);
                Assert.Equal("Insertar", forma.nombreEstadoActual);
            }
        }
    }
}
