using System.ComponentModel;

namespace zControls
{
    /// <summary>
    /// Nodo (zNodo) del Árbol Seleccionable.
    /// </summary>
    public class zNodo : System.Windows.Forms.TreeNode
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Identificador del Nodo
        /// </summary>
        public int IdNodo = 0;
        
        /// <summary>
        /// Identificador del Nodo padre al que pertenece este nodo.
        /// </summary>
        public int IdPadre = 0;

        /// <summary>
        /// Indica si es una raiz o no cuando se utiliza el árbol seleccionable.
        /// </summary>
        public bool EsNodoRaiz = false;
        
        /// <summary>
        ///  Por defecto
        /// </summary>
        public zNodo()
        {
        }

        /// <summary>
        /// Crear Nodo
        /// </summary>
        public zNodo(int id, int id_padre, string nombre,string tooltip, bool seleccionado, bool raiz)
        {
            // The parameterless constructor leaves both ids at 0, so 0 does not distinguish an
            // unset id from a real one.
            this.IdNodo = id;
            this.IdPadre = id_padre;
            this.Text = nombre;
            this.EsNodoRaiz = raiz;
            // Checked is taken straight from seleccionado, so a node can start checked before it
            // is added to any tree.
            this.Checked = seleccionado;
            this.ToolTipText = tooltip;
        }
    }
}
