/*
 * Displays a parent/child hierarchy read from a DataTable as a tree, tracks each node's checked
 * state, and returns the tree as XML. setValor reads each row through the column settings and
 * builds a zNodo for it. It then attaches the node under a node already in the tree whose id
 * matches its parent id, and keeps the result only if exactly one row was flagged as root.
 * getValor and getParametro write the nodes as a flat list of Nodo elements into the shared xml
 * document; getParametro does this only for the form's active group. The AfterCheck handler copies
 * a user's check down to the descendants and then sets the parent from its children.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Xml;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using zControls;
using System.Drawing.Design;
using zControls.Clases.GruposZControls;

namespace zControls
{
    /// <summary>
    /// A TreeView whose nodes must all be zNodo instances, because the loops in agregarNodo and
    /// convertToXML cast every node to zNodo.
    /// </summary>
    public class zTreeView : TreeView
    {
        /// <summary>
        /// The main container returned by Aplicacion.BuscarContenedorPrincipal. getParametro and
        /// validarTipoDatoSQL look it up again at their start, before reading its active group name
        /// or its error list.
        /// </summary>
        private IzUserControlForm formulario;
        private IContainer components = null;
        /// <summary>
        /// Created once in the constructor. getParametro rewrites and returns this same instance on
        /// every call, so a parameter obtained earlier changes when getParametro is called again.
        /// </summary>
        private SqlParameter parametroSQL = null;
        private ColeccionGruposZControls colGruposZControls = new ColeccionGruposZControls();

        private bool tieneValidacion = false;
        private bool traducir = false;
        private string nombreCampo = string.Empty;

        /// <summary>
        /// Only validarTipoDatoSQL reads this. With the VarChar default, its switch matches no case
        /// and the check passes.
        /// </summary>
        private SqlDbType tipoDatoSQL = SqlDbType.VarChar;
        /// <summary>
        /// Each column setting holds either a column name or a 1-based position as text. "1" means
        /// the first column unless a column is literally named "1".
        /// </summary>
        private string columnaVisual = "1";
        private string columnaValor = "1";
        private string columnaSeleccion = "1";

        /// <summary>
        /// The number of rows flagged as root during the last setValor call. Any count other than
        /// one makes setValor clear the tree again.
        /// </summary>
        private int existeNodoRaiz = 0;
        private string columnaIDNodos = "1";
        private string columnaIDNodosPadres = "1";
        private string columnaTooltips = "1";
        private string columnaNodoRaiz = "1";

        /// <summary>
        /// The document that the XML converters build into. ToXML and ToXmlNodeToNode replace it
        /// before each conversion, because convertToXML creates its elements from this field and
        /// would otherwise add to the output of an earlier call.
        /// </summary>
        protected XmlDocument xml = new XmlDocument();

        public zTreeView()
        {
            this.InitializeComponent();
            this.parametroSQL = new SqlParameter();
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Metodos No Publicos
        /// <summary>
        /// Sets the default bold font and colour and attaches the AfterCheck handler. Every check
        /// change, including one made from code, therefore passes through zTreeView_AfterCheck.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.LineColor = Color.Black;
            base.AfterCheck += new TreeViewEventHandler(zTreeView_AfterCheck);

            this.ResumeLayout(false);
        }

        /// <summary>
        /// For example, with columns Id, Padre and Texto, "Texto" gives the third value and "2"
        /// gives Padre through index 1. A number of 0 or lower would resolve to an index below
        /// zero, so positions start at 1. A name that is neither a column nor a number reaches
        /// fila[columna], which throws.
        /// </summary>
        private static object obtenerValorColumna(DataRow fila, string columna)
        {
            int numero;
            if (!fila.Table.Columns.Contains(columna) && int.TryParse(columna, out numero)) return fila[numero - 1];
            return fila[columna];
        }

        #endregion

        #region Propiedades Publicas
        /// <summary>
        /// The property is get-only. DesignerSerializationVisibility.Content makes the designer
        /// fill this existing collection instead of assigning a new one.
        /// </summary>
        [Category("ZPropiedades"), Description("Grupos con sus respectivas propiedades asignadas a este componente."), Editor(typeof(Clases.GruposZControls.EditorColeccionesZControls), typeof(UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual ColeccionGruposZControls ListaGruposZControls
        {
            get { return this.colGruposZControls; }
        }

        [Category("ZValidacion"), Description("Especifica el tipo de validación que desea realizar.")]
        public bool TieneValidacion
        {
            get { return this.tieneValidacion; }
            set { this.tieneValidacion = value; }
        }
        [Category("ZTraduccion"), Description("True si desea que se traduzca cuando se cambie el idioma, False en caso contrario.")]
        public bool Traducir
        {
            get
            {
                return traducir;
            }
            set
            {
                this.traducir = value;
            }
        }
        /// <summary>
        /// After validarTipoDatoSQL runs, this name is passed to the form's getErroresSQL.
        /// </summary>
        [Category("ZPropiedades"), Description("Especificar el nombre del campo que representa. Cuando se realice alguna validacion dicho nombre sera el que aparecera en el mensaje de error.")]
        public string NombreCampo
        {
            get { return this.nombreCampo; }
            set { this.nombreCampo = value; }
        }

        #endregion

        #region Propiedades Estaticas de ZControls Data

        [Category("ZConexion"), Description("Especifica el número o el nombre de la columna que se mostrará en el nodo del Árbol. El orden de las columnas es sacado del retorno de la consulta al SP, en donde 1 es la primera columna enviada.")]
        public string ColumnaVisual
        {
            get { return this.columnaVisual; }
            set { this.columnaVisual = value; }
        }
        [Category("ZConexion"), Description("Especifica el número o el nombre de la columna por la cual se seleccionará el nodo del Árbol. El orden de las columnas es sacado del retorno de la consulta al SP, en donde 1 es la primera columna enviada.")]
        public string ColumnaValor
        {
            get { return this.columnaValor; }
            set { this.columnaValor = value; }
        }
        [Category("ZConexion"), Description("Especifica el número o el nombre de la columna que tiene los valores que determinaran si el nodo del Árbol esta seleccionado o no. El orden de las columnas es sacado del retorno de la consulta al SP, en donde 1 es la primera columna enviada.")]
        public string ColumnaSeleccion
        {
            get { return this.columnaSeleccion; }
            set { this.columnaSeleccion = value; }
        }
        [Category("ZConexion"), Description("Especifica el número o el nombre de la columna que tiene los valores que determinaran el ID del Nodo. El orden de las columnas es sacado del retorno de la consulta al SP, en donde 1 es la primera columna enviada.")]
        public string ColumnaIDNodos
        {
            get { return this.columnaIDNodos; }
            set { this.columnaIDNodos = value; }
        }
        [Category("ZConexion"), Description("Especifica el número o el nombre de la columna que tiene los valores que determinaran el ID del Nodo Padre. El orden de las columnas es sacado del retorno de la consulta al SP, en donde 1 es la primera columna enviada.")]
        public string ColumnaIDNodosPadres
        {
            get { return this.columnaIDNodosPadres; }
            set { this.columnaIDNodosPadres = value; }
        }
        [Category("ZConexion"), Description("Especifica el número o el nombre de la columna que tiene los valores que determinaran el Tooltip de cada nodo. El orden de las columnas es sacado del retorno de la consulta al SP, en donde 1 es la primera columna enviada.")]
        public string ColumnaTooltips
        {
            get { return this.columnaTooltips; }
            set { this.columnaTooltips = value; }
        }
        [Category("ZConexion"), Description("Especifica el número o el nombre de la columna que indica si el nodo será el nodo Raiz del árbol. El orden de las columnas es sacado del retorno de la consulta al SP, en donde 1 es la primera columna enviada.")]
        public string ColumnaNodoRaiz
        {
            get { return this.columnaNodoRaiz; }
            set { this.columnaNodoRaiz = value; }
        }

        #endregion

        #region Funciones Zeus Exigidas

        /// <summary>
        /// Asigna el valor del objeto desde zData
        /// </summary>
        public void setValor(object valor)
        {
            try
            {
                // Clearing the tree and the counter first means each call replaces the current
                // tree rather than adding to it.
                this.resetAll();
                this.existeNodoRaiz = 0;
                // The value must be a DataTable. Any other object makes the cast throw, and the
                // catch below shows a warning and leaves the tree empty.
                DataTable datosDataTable = (DataTable)valor;

                // Rows are processed in order, and agregarNodo can only attach a node under one
                // that is already in the tree. A parent row must therefore come before its
                // children; a child that appears earlier finds no parent and is not added.
                for (int i = 0; i < datosDataTable.Rows.Count; i++)
                {
                    // A setting is looked up by column name first; if no column has that name and
                    // it is a number, it is taken as the 1-based column position.
                    int IdNodo = Convert.ToInt32(obtenerValorColumna(datosDataTable.Rows[i], this.columnaIDNodos));
                    int IdNodoPadre = Convert.ToInt32(obtenerValorColumna(datosDataTable.Rows[i], this.columnaIDNodosPadres));
                    string Nombre = obtenerValorColumna(datosDataTable.Rows[i], this.columnaVisual).ToString();
                    // An empty ColumnaTooltips gives every node an empty tooltip without reading
                    // any column. The default "1" reuses the first column.
                    string Tooltip = (string.IsNullOrEmpty(this.columnaTooltips)) ? string.Empty : obtenerValorColumna(datosDataTable.Rows[i], this.columnaTooltips).ToString();
                    // These two columns go through Convert.ToBoolean, so bit or numeric values
                    // work (non-zero counts as true). A DBNull throws into the catch.
                    bool Seleccionado = Convert.ToBoolean(obtenerValorColumna(datosDataTable.Rows[i], this.columnaSeleccion));
                    bool EsNodoRaiz = Convert.ToBoolean(obtenerValorColumna(datosDataTable.Rows[i], this.columnaNodoRaiz));
                    if(EsNodoRaiz) this.existeNodoRaiz++;
                    
                    zNodo nuevoNodo = new zNodo(IdNodo, IdNodoPadre, Nombre, Tooltip, Seleccionado, EsNodoRaiz);

                    this.agregarNodo(nuevoNodo, this.Nodes);
                }

                // Exactly one root is required. With none, the top level stays empty, so no other
                // row can be attached. With two or more, several top-level nodes would appear.
                // Both cases show a warning and clear the tree.
                if (!this.existeNodoRaiz.Equals(1))
                {
                    MessageBox.Show(Aplicacion.obtenerTraduccion("ErrorNodoRaizTreeView"), Aplicacion.obtenerTraduccion("TituloError"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.resetAll();
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>
        /// Returns the flat XML from ToXmlNodeToNode, e.g. &lt;Nodos&gt;&lt;Nodo Id="1"
        /// .../&gt;&lt;Nodo Id="2" .../&gt;&lt;/Nodos&gt;. An empty tree gives &lt;Nodos /&gt;.
        /// </summary>
        public object getValor()
        {
            return this.ToXmlNodeToNode().InnerXml;
        }

        /// <summary>
        /// Metodo recursivo
        /// </summary>
        private void agregarNodo(zNodo nodo, TreeNodeCollection nodos)
        {
            try
            {
                // Root nodes skip the search and go into the collection passed in, which from
                // setValor is the top level.
                if (nodo.EsNodoRaiz)
                {
                    nodos.Add((TreeNode)nodo);
                    return;
                }

                foreach (zNodo n in nodos)
                {
                    if (n.IdNodo.Equals(nodo.IdPadre))
                    {
                        if (!n.Nodes.Contains(((TreeNode)nodo)))
                        {
                            n.Nodes.Add((TreeNode)nodo);
                            // Returning at the first match attaches the node under the first
                            // parent found in this collection.
                            return;
                        }
                    }
                    // A node that does not match is searched through its children, and the loop
                    // then continues over the remaining siblings.
                    if (n.Nodes.Count > 0)
                    {
                        agregarNodo(nodo, n.Nodes);
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        public SqlParameter getParametro()
        {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            foreach (GrupoZControl grupo in this.ListaGruposZControls)
            {
                if (formulario.nombreGrupoActivo.Equals(grupo.NombreGrupo))
                {
                    if (string.IsNullOrEmpty(grupo.ParametroSP)) return null;

                    this.parametroSQL.ParameterName = "@" + grupo.ParametroSP;

                    // The name is set before this check, so the shared parameter's name changes
                    // even when null is returned.
                    if (this.Nodes.Count == 0)
                    {
                        return null;
                    }

                    this.parametroSQL.Value = this.ToXmlNodeToNode().InnerXml;

                    return this.parametroSQL;
                }
            }
            return null;
        }

        #endregion

        #region Convertidores a XML

        /// <summary>
        /// Builds the nested form, where each element is appended under its parent's element. The
        /// top-level node becomes the document element, which relies on setValor leaving a single
        /// top-level node.
        /// </summary>
        public XmlDocument ToXML()
        {
            this.xml = new XmlDocument();

            return convertToXML(null, this.Nodes, false);
        }

        /// <summary>
        /// Retorna el XML con todos los nodos como hijos directos del elemento Nodos.
        /// </summary>
        public XmlDocument ToXmlNodeToNode()
        {
            this.xml = new XmlDocument();
            XmlNode raiz = this.xml.CreateElement("Nodos");
            this.xml.AppendChild(raiz);

            // With the flag set, every level is appended to the Nodos element, so descendants
            // become siblings in depth-first order. Example: R > A > B gives R, A, B side by side.
            return convertToXML(raiz, this.Nodes, true);
        }

        /// <summary>
        /// Writes one Nodo element per tree node with Id, Nombre, IdPadre, EsNodoRaiz, Seleccionado
        /// and Tooltip, and returns the shared document at every level. raiz must be null or an
        /// element of this.xml, because the elements are created from this.xml.
        /// </summary>
        protected XmlDocument convertToXML(XmlNode raiz, TreeNodeCollection nodos, bool setNodoANodo)
        {
            XmlNode nodoXML = null;

            foreach (zNodo nodo in nodos)
            {
                nodoXML = this.xml.CreateElement("Nodo");
                nodoXML.Attributes.Append(this.xml.CreateAttribute("Id"));
                nodoXML.Attributes["Id"].Value = nodo.IdNodo.ToString();
                nodoXML.Attributes.Append(this.xml.CreateAttribute("Nombre"));
                nodoXML.Attributes["Nombre"].Value = nodo.Text;
                nodoXML.Attributes.Append(this.xml.CreateAttribute("IdPadre"));
                nodoXML.Attributes["IdPadre"].Value = nodo.IdPadre.ToString();
                nodoXML.Attributes.Append(this.xml.CreateAttribute("EsNodoRaiz"));
                // Booleans become "1" or "0" through Convert.ToInt32. Seleccionado comes from
                // Checked as the node stands at conversion time.
                nodoXML.Attributes["EsNodoRaiz"].Value = Convert.ToInt32(nodo.EsNodoRaiz).ToString();
                nodoXML.Attributes.Append(this.xml.CreateAttribute("Seleccionado"));
                nodoXML.Attributes["Seleccionado"].Value = Convert.ToInt32(nodo.Checked).ToString();
                nodoXML.Attributes.Append(this.xml.CreateAttribute("Tooltip"));
                nodoXML.Attributes["Tooltip"].Value = nodo.ToolTipText;
                
                // A null raiz appends the element to the document itself, which only happens at
                // ToXML's top level.
                if (raiz == null)
                {
                    this.xml.AppendChild(nodoXML);
                }
                else
                {
                    raiz.AppendChild(nodoXML);
                }

                if (nodo.Nodes.Count > 0)
                {
                    // In flat mode the children are passed the same container; in nested mode they
                    // are passed this node's element.
                    if (setNodoANodo)
                    {
                        this.convertToXML(raiz, nodo.Nodes, setNodoANodo);
                    }
                    else
                    {
                        this.convertToXML(nodoXML, nodo.Nodes, setNodoANodo);
                    }
                }
            }
            return this.xml;
        }
        #endregion

        #region Metodos especificos de Clase

        /// <summary>
        /// Unchecks every descendant of the first top-level node but leaves that node's own state
        /// unchanged. The tree needs at least one node, because Nodes[0] is read directly.
        /// </summary>
        public void reset()
        {
            this.CheckAllChildNodes(this.Nodes[0], false);
        }

        public void resetAll()
        {
            this.Nodes.Clear();
        }

        /// <summary>
        /// Sets the state on descendants only, not on treeNode itself. Each assignment raises
        /// AfterCheck with TreeViewAction.Unknown, which the handler ignores, so this recursion is
        /// the only cascade.
        /// </summary>
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }

        /// <summary>
        /// Checks treeNode when at least one direct child is checked and unchecks it otherwise;
        /// only this one level is updated. When a child is checked, the first top-level node is
        /// unchecked before treeNode is set, so if treeNode is that node it ends up checked again.
        /// </summary>
        private void RevisarNodosHijos(TreeNode treeNode)
        {
            bool hijoSeleccionado = false;
            foreach (TreeNode node in treeNode.Nodes)
            {
                if (node.Checked)
                {
                    hijoSeleccionado = true;
                    this.Nodes[0].Checked = false;
                    break;
                }
            }
            treeNode.Checked = hijoSeleccionado;
        }
        #endregion

        #region Metodos Adicionales de Zeus
        /// <summary>
        /// Always returns true; no condition on the tree is checked here.
        /// </summary>
        public bool validar()
        {
            return true;
        }

        /// <summary>
        /// Parses the control's Text according to tipoDatoSQL and records the outcome in the form's
        /// erroresSQL under the control's Name. It adds the name once on failure and removes it on
        /// success, then asks the form to report errors for nombreCampo.
        /// </summary>
        public bool validarTipoDatoSQL()
        {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            bool resultado = true;

            decimal valorDecimal;
            DateTime valorDateTime;
            byte valorByte;
            bool valorBool;

            switch (this.tipoDatoSQL.ToString())
            {
                case "Numeric":
                    resultado = decimal.TryParse(this.Text, out valorDecimal);
                    break;
                case "DateTime":
                    resultado = DateTime.TryParse(this.Text, out valorDateTime);
                    break;
                case "Image":
                    resultado = byte.TryParse(this.Text, out valorByte);
                    break;
                case "Money":
                    resultado = decimal.TryParse(this.Text, out valorDecimal);
                    break;
                case "Bit":
                    resultado = bool.TryParse(this.Text, out valorBool);
                    break;
            }

            if (!resultado)
            {
                // The Contains check keeps the name from being listed twice when validation fails
                // repeatedly.
                if (!formulario.erroresSQL.Contains(this.Name))
                {
                    formulario.erroresSQL.Add(this.Name);
                }

                this.ForeColor = Color.Red;
            }
            else
            {
                formulario.erroresSQL.Remove(this.Name);
            }

            formulario.getErroresSQL(this.nombreCampo);

            return resultado;
        }

        public void setFoco()
        {
            this.Focus();
        }
        #endregion

        /// <summary>
        /// Ignores changes with TreeViewAction.Unknown, which is how checks set from code arrive,
        /// so only user actions cascade. A user change first copies the state down to all
        /// descendants. It then re-evaluates the parent from its children, or the node itself when
        /// it is the first top-level node. Example: under R &gt; A &gt; B, checking B checks A and
        /// unchecks R.
        /// </summary>
        private void zTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Action == TreeViewAction.Unknown) return;

            if (e.Node.Nodes.Count > 0)
            {
                this.CheckAllChildNodes(e.Node, e.Node.Checked);
            }

            // When the root itself was clicked it is re-evaluated from its children. A childless
            // root is therefore always set back to unchecked.
            if (e.Node.Equals(this.Nodes[0]))
            {
                this.RevisarNodosHijos(e.Node);
            }
            else
            {
                this.RevisarNodosHijos(e.Node.Parent);
            }
        }
    }
}
