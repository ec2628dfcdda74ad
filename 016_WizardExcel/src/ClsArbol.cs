using System;
using zControls;
using System.Windows.Forms;
using System.Data;

namespace WizardExcel
{
    /// <summary>
    /// Pairs an id with a value for the export wizard list. The parameterless constructor sets both
    /// to empty strings, so neither property is ever null through that path.
    /// </summary>
    public class ItemData
    {
        public string Id { get; private set; }
        public string Objeto { get; private set; }

        public ItemData()
            : this("", "")
        {
        }
        public ItemData(string id, string objeto)
        {
            Id = id;
            Objeto = objeto;
        }
        public string valor()
        {
            return this.Objeto;
        }

        public string key()
        {
            return this.Id;
        }
    }
    public class ClsArbol
    {
        private DataSet dataSetArbol;
        private zTreeView TreeView1;
        private int existeNodoRaiz;

        private string IdentificadorPadre;//Es el nombre de la columna que identifica el parentID(NodoPadre) en la consulta
        //que se hace a la base de datos
        private string NombreNodo;//Es el nodo visual que se havisto a cada nodo
        private string IdentificadorNodo;//es el nombre de la columna que identifica al nodo en la consulta
        //a la base de datos
        private string checkear; //Si el nodo esta seleccionado
        private string nodoraiz;
        private string Tooltip;
        private string descripcion;//Descripcion o el valor real de cada nodo

        private string columna_filtro;//el LinkName que utiliza para hacer el filtro en el dataview


        private DataView dataViewHijos;//Este dataview sirve para seleccionar la data que tendran los hijos segun el LinkName que se pasa


        private string indicePadre;//Valor que hace el enlace con los @Hijos, es decir, con el parentID
        private int num_columnas;


        //el llama al procedimiento CrearNodosDelPadre
        public void crearArbol(zTreeView TreeView1, DataTable dt)
        {
            try
            {
                this.TreeView1 = TreeView1;
                this.IdentificadorPadre = TreeView1.ColumnaIDNodosPadres;
                this.NombreNodo = TreeView1.ColumnaVisual;
                this.IdentificadorNodo = TreeView1.ColumnaIDNodos;
                this.checkear = TreeView1.ColumnaSeleccion;
                this.nodoraiz = TreeView1.ColumnaNodoRaiz;
                this.Tooltip = TreeView1.ColumnaTooltips;
                this.descripcion = TreeView1.ColumnaValor;
                this.indicePadre = "raizArbolZ";

                this.dataSetArbol = new DataSet("DataSetArbol");
                // Add throws if dt already belongs to another DataSet. If dt has no name, it is
                // named "Table1" here, which is the name looked up below. A table with any other
                // name makes the lookup return null, and the resulting exception is only shown in
                // a message box.
                this.dataSetArbol.Tables.Add(dt);
                this.dataViewHijos = new DataView(this.dataSetArbol.Tables["Table1"]);

                num_columnas = this.dataViewHijos.Table.Columns.Count;


                this.columna_filtro = this.dataSetArbol.Tables["Table1"].Columns[this.IdentificadorPadre].ColumnName;
                // Top-level rows are those whose parent column holds the literal "raizArbolZ". The
                // value is wrapped in single quotes, so an id that contains an apostrophe breaks
                // the filter expression.
                this.dataViewHijos.RowFilter = string.Format("{0} = '{1}'", this.columna_filtro, this.indicePadre);
                this.CrearNodosDelPadre(this.indicePadre, null);
            }
            catch (Exception ex)
            {
                // Errors are shown rather than rethrown, so the tree can be left partly filled.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        //el llama a sim ismo
        private void CrearNodosDelPadre(string indicePadre, zNodo nodePadre)
        {
            try
            {
                foreach (DataRowView drw in this.dataViewHijos)
                {
                    zNodo node = new zNodo();

                    // Name is set only when the table has more than 7 columns; otherwise it stays
                    // at its default. Child rows then need a "ds_Codigo" column.
                    if (num_columnas > 7)
                    {
                        if (!indicePadre.Equals("raizArbolZ"))
                        {
                            node.Name = drw["ds_Codigo"].ToString().Trim();
                        }
                        else
                        {
                            node.Name = drw[descripcion].ToString().Trim();
                        }
                    }

                    node.Text = drw[this.NombreNodo].ToString().Trim();
                    node.ToolTipText = drw[this.Tooltip].ToString().Trim();

                    node.Tag = drw[this.descripcion].ToString().Trim();

                    // The text must parse as "True" or "False", case-insensitively. Text such as
                    // "1" throws, and the message box ends this level of the tree.
                    node.Checked = Convert.ToBoolean(drw[this.checkear].ToString());
                    node.EsNodoRaiz = Convert.ToBoolean(drw[this.nodoraiz].ToString());


                    // A null parent means the row is top-level, so it gets icon 0 and goes
                    // directly into the tree.
                    if (nodePadre == null)   //Este if sirve para verificar si se esta empezando por el principio
                    {
                        node.ImageIndex = 0;
                        node.SelectedImageIndex = 0;
                        this.TreeView1.Nodes.Add(node);//Coloca el nodo en el root
                    }
                    else
                    {

                        // The parent's icon is set again for each child. Roots keep icon 0 and
                        // other parents get 1. A node keeps leaf icon 2 only if no child rows are
                        // ever added under it.
                        if (nodePadre.EsNodoRaiz == true)
                        {
                            nodePadre.ImageIndex = 0;
                            nodePadre.SelectedImageIndex = 0;
                        }
                        else
                        {
                            nodePadre.ImageIndex = 1;
                            nodePadre.SelectedImageIndex = 1;
                        }
                        node.ImageIndex = 2;
                        node.SelectedImageIndex = 2;
                        //Si el nodo que recibe por parametro "nodeParent" tiene hijos esto lo que hace es adicionarlo al
                        nodePadre.Nodes.Add(node); //nodo padre "nodePadre"
                    }
                    //Despues de averiguar el nombre del nodo o su ID, se lo envía a CrearNodosDelPadre para que busque sus hijos
                    //y asi continuamente hasta que el nodo no adquiera mas nodos hijos

                    string indiceHijo = drw[IdentificadorNodo].ToString();
                    // The view is refiltered to this node's children, and the method recurses only
                    // when at least one child row matches.
                    this.dataViewHijos.RowFilter = string.Format("{0} = '{1}'", this.columna_filtro, indiceHijo);
                    if (this.dataViewHijos.Count > 0)
                    {
                        this.CrearNodosDelPadre(indiceHijo, node);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
