/*
 * A checked list that is filled from a DataTable and reports which rows are checked as an XML
 * string for a stored procedure parameter. setValor binds the table, maps the display and value
 * members, and sets each check mark from a third column. getParametro and getValor both return the
 * XML from checkedListToXML, which reads the bound rows. Errors are passed to the containing form,
 * which is found through Aplicacion.BuscarContenedorPrincipal at the moment they occur. The add
 * and remove helpers try the Items collection first and edit the bound DataTable when that throws.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;

using zControls.Clases.GruposZControls;

namespace zControls
{
    /// <summary>
    /// Items are DataRowView objects once setValor binds a table, and plain objects or KeyValuePair
    /// entries when added unbound; members that cast to DataRowView need the bound form.
    /// </summary>
    public class zCheckedList : CheckedListBox
    {
        /// <summary>
        /// Reassigned from BuscarContenedorPrincipal before every use, so it always refers to the
        /// current container.
        /// </summary>
        private IzUserControlForm formulario;
        /// <summary>
        /// One instance is created in the constructor and reused: every call to getParametro
        /// overwrites its name and value and returns the same object.
        /// </summary>
        private SqlParameter parametroSQL = null;
        /// <summary>
        /// Has no setter; the designer fills it through content serialization. Each entry links a
        /// form group name to a stored procedure parameter name.
        /// </summary>
        private ColeccionGruposZControls colGruposZControls = new ColeccionGruposZControls();
        private bool tieneValidacion = false;
        /// <summary>
        /// Only Numeric, DateTime, Image, Money and Bit get a parse check in validarTipoDatoSQL, so
        /// with this VarChar default the check passes.
        /// </summary>
        private SqlDbType tipoDatoSQL = SqlDbType.VarChar;
        /// <summary>
        /// Each column setting is either a 1-based position in the result, so "1" is column 0, or a
        /// column name.
        /// </summary>
        private string columnaVisual = "1";
        private string columnaValor = "1";
        private string columnaChecked = "1";
        private bool traducir = false;
        private string nombreCampo = string.Empty;

        public zCheckedList()
            : base()
        {
            this.InitializeComponent();
	        parametroSQL = new SqlParameter();
        }

        #region Propiedades
        [Category("ZPropiedades"),
        Description("Especifica si el control tiene o no algun tipo de validacion.")]
        public bool TieneValidacion
        {
            set { this.tieneValidacion = value; }
            get { return this.tieneValidacion; }
        }

        [Editor(typeof(EditorColeccionesZControls), typeof(System.Drawing.Design.UITypeEditor)),
        Description("Grupos con sus respectivas propiedades asignadas a este componente."),
        Category("ZPropiedades"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual ColeccionGruposZControls ListaGruposZControls
        {
            get { return this.colGruposZControls; }
        }

        [Description("Especifica el número o el nombre de la columna que se mostrará en la lista. El orden de las columnas es sacado del retorno de la consulta al SP, en donde 1 es la primera columna enviada."),
        Category("ZConexion")]
        public string ColumnaVisual
        {
            get { return this.columnaVisual; }
            set { this.columnaVisual = value; }
        }

        [Description("Especifica el número o el nombre de la columna por la cual se seleccionará la lista. El orden de las columnas es sacado del retorno de la consulta al SP, en donde 1 es la primera columna enviada."),
        Category("ZConexion")]
        public string ColumnaValor
        {
            get { return this.columnaValor; }
            set { this.columnaValor = value; }
        }

        [Description("Especifica el número o el nombre de la columna que tiene los valores que determinaran si el item de la lista esta chequeado o no. El orden de las columnas es sacado del retorno de la consulta al SP, en donde 1 es la primera columna enviada."),
        Category("ZConexion")]
        public string ColumnaChecked
        {
            get { return this.columnaChecked; }
            set { this.columnaChecked = value; }
        }

        [Category("ZTraduccion"),
        Description("True si desea que se traduzca cuando se cambie el idioma, False en caso contrario.")]
        public bool Traducir
        {
            set { this.traducir = value; }
            get { return this.traducir; }
        }

        [Description("Especificar el nombre del campo que representa. Cuando se realice alguna validacion dicho nombre sera el que aparecera en el mensaje de error."),
        Category("ZPropiedades")]
        public string NombreCampo
        {
            set { this.nombreCampo = value; }
            get { return this.nombreCampo; }
        }
        #endregion

        #region Metodos de la interface IzControl
        public SqlParameter getParametro()
        {
            IzUserControlForm formularioActivo = Aplicacion.BuscarContenedorPrincipal(this);
            foreach (GrupoZControl grupoActual in this.ListaGruposZControls)
            {
                // The first group whose name matches the form's active group decides the
                // parameter; if none matches, the method returns null.
                if (formularioActivo.nombreGrupoActivo.Equals(grupoActual.NombreGrupo))
                {
                    // A matching group without a parameter name makes the control contribute
                    // nothing to that group's call.
                    if (grupoActual.ParametroSP == null)
                        return null;

                    // For example, a ParametroSP of "xml_lista" gives the name "@xml_lista".
                    parametroSQL.ParameterName = "@" + grupoActual.ParametroSP;
                    parametroSQL.Value = this.checkedListToXML();
                    return parametroSQL;
                }
            }
            return null;
        }

        public void setValor(Object valor)
        {
            try
            {
                // A value that is not a DataTable throws here and ends in the outer catch, which
                // reports it to the form.
                DataTable tabla = (DataTable)valor;
                // The source is bound first so the member names below refer to columns of this
                // table.
                this.DataSource = tabla;
                int columna;
                try
                {
                    // A numeric setting becomes a 0-based index: "2" selects Columns[1] and uses
                    // its name. A non-numeric text, or an index out of range, lands in the catch
                    // and is used directly as the member name.
                    columna = int.Parse(this.columnaVisual);
                    columna--;
                    this.DisplayMember = tabla.Columns[columna].ToString();
                }
                catch { this.DisplayMember = this.columnaVisual; }

                try
                {
                    columna = int.Parse(this.columnaValor);
                    columna--;
                    this.ValueMember = tabla.Columns[columna].ToString();
                }
                catch { this.ValueMember = this.columnaValor; }

                try
                {
                    //Verifica si la columna es un numero o es el nombre directamente
                    columna = int.Parse(this.columnaChecked);
                    columna--;
                    // Row i is assumed to be item i, so check marks follow table order.
                    for (int i = 0; i < tabla.Rows.Count; i++)
                    {
                        // Only the exact texts "true", "True" and "1" check an item; anything
                        // else, including "TRUE" or DBNull, unchecks it.
                        if ((tabla.Rows[i][columna].ToString() == "true") || (tabla.Rows[i][columna].ToString() == "True") || (tabla.Rows[i][columna].ToString() == "1"))
                        {
                            this.SetItemChecked(i, true);
                        }
                        else
                        {
                            this.SetItemChecked(i, false);
                        }
                    }
                }
                catch
                {
                    // Reached when the setting is a name, but also when a numeric index is out of
                    // range. In that case the number is looked up as a column name, and if that
                    // lookup throws, the exception goes to the outer catch.
                    for (int i = 0; i < tabla.Rows.Count; i++)
                    {
                        if ((tabla.Rows[i][columnaChecked].ToString() == "true") || (tabla.Rows[i][columnaChecked].ToString() == "True") || (tabla.Rows[i][columnaChecked].ToString() == "1"))
                        {
                            this.SetItemChecked(i, true);
                        }
                        else
                        {
                            this.SetItemChecked(i, false);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                formulario = Aplicacion.BuscarContenedorPrincipal(this);
                formulario.creaManejadorErrores(err);
            }
        }

        public object getValor() { return this.checkedListToXML(); }

        /// <summary>
        /// Clears only the check marks and keeps the items; resetAll removes the items themselves.
        /// </summary>
        public void reset()
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                this.SetItemChecked(i, false);
            }
        }

        public void resetAll() 
        {
            try
            {
                // Items.Clear throws while a DataSource is set, so the fallback unbinds the list
                // instead.
                this.Items.Clear();
            }
            catch
            {
                //Probablemente es un origen de datos la lista
                this.DataSource = null;
            }
        }

        public bool validar() { return true; }

        public bool validarTipoDatoSQL()
        {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            bool valido = true;
            decimal tmpD;
            DateTime tmpFe;
            Byte tmpImg;
            bool tmpB;
            // The enum is compared by its name, and this.Text is the text of the selected item,
            // not the checked set.
            switch (((SqlDbType)this.tipoDatoSQL).ToString())
            {
                case "Numeric":
                    valido = decimal.TryParse(this.Text, out tmpD);
                    break;
                case "DateTime":
                    valido = DateTime.TryParse(this.Text, out tmpFe);
                    break;
                case "Image":
                    valido = Byte.TryParse(this.Text, out tmpImg);
                    break;
                case "Money":
                    valido = decimal.TryParse(this.Text, out tmpD);
                    break;
                case "Bit":
                    valido = bool.TryParse(this.Text, out tmpB);
                    break;
            }
            // The control's Name is listed once in the form's erroresSQL and the text turns red.
            // On success, Remove does nothing if the name was not listed.
            if (!valido)
            {
                if (!formulario.erroresSQL.Contains(this.Name))
                {
                    formulario.erroresSQL.Add(this.Name);
                }
                this.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                formulario.erroresSQL.Remove(this.Name);
            }
            // NombreCampo is the label the form uses for this control when it reports the errors.
            formulario.getErroresSQL(this.nombreCampo);
            return valido;
        }
        #endregion

        #region Metodos Privados
        private string checkedListToXML()
        {
            try
            {
                // With two bound items where the first is checked, the result is "<rows><row>
                // <Indice>0</Indice><Checked>1</Checked><Valor>…</Valor><ColumnaValor>…</ColumnaValor></row><row>
                // <Indice>1</Indice><Checked>0</Checked>…</row></rows>".
                string XML = "<rows>";
                for (int i = 0; i < this.Items.Count; i++)
                {
                    string valor = this.Items[i].ToString();

                    XML += "<row> ";
                    XML += "<Indice>" + i + "</Indice>";
                    XML += "<Checked>";
                    if (this.CheckedItems.Contains(this.Items[i]))
                        XML += "1";
                    else
                        XML += "0";
                    XML += "</Checked>";
                    // SecurityElement.Escape turns &, <, >, quotes and apostrophes into entities
                    // so cell text cannot break the XML.
                    XML += "<Valor>" + SecurityElement.Escape(this.obtenerValorItem(this.Items[i], i)) + "</Valor>";
                    // The cast needs bound items; an unbound entry throws here, and the whole call
                    // then returns null after reporting the error.
                    XML += "<ColumnaValor>" + SecurityElement.Escape(((DataRowView)this.Items[i])[this.ValueMember].ToString()) + "</ColumnaValor>";
                    XML += "</row>";
                }
                XML += "</rows>";

                return XML;
            }
            catch (Exception err)
            {
                formulario = Aplicacion.BuscarContenedorPrincipal(this);
                formulario.creaManejadorErrores(err);
                // getParametro then sends the parameter with a null Value, and getValor returns
                // null.
                return null;
            }
        }

        /// <summary>
        /// Returns the display column's text. It reads row i of the underlying table, not the row
        /// behind the item, so the two agree only while the view keeps table order.
        /// </summary>
        public string obtenerValorItem(object item, int i)
        {
            if (item == null)
                return null;

            int columna;
            try
            {
                // For example, "1" becomes column 0. If parsing fails, the outer catch treats the
                // setting as a column name.
                columna = int.Parse(this.columnaVisual);
                columna -= 1;
                try
                {
                    DataRowView dtrw = (DataRowView)item;
                    string val = dtrw.DataView.Table.Rows[i][columna].ToString();
                    return val;
                }
                catch { return item.ToString(); }
            }
            catch
            {
                try
                {
                    DataRowView dtrw = (DataRowView)item;
                    string val = dtrw.DataView.Table.Rows[i][this.columnaVisual].ToString();
                    return val;
                }
                catch { return item.ToString(); }
            }
        }
        #endregion

        #region Traduccion

        /// <summary>
        /// Items that parse as numbers or are empty are skipped. When a translation is empty, the item
        /// is left unchanged.
        /// </summary>
        public void ejecutarTraduccion()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                string valor = this.GetItemText(Items[i]);
                if (!string.IsNullOrEmpty(valor))//Se ignoran mensajes de error generados por los valores nulos del combo
                {
                    decimal valorNumero;
                    //Se ignoran los numeros por si llegase a ser un mes o algo asi (numeros) 
                    //que choque la traduccion por el if al traducir el valor vacio
                    //que resulta el mismo de la traduccion del valor del control 
                    //y genere una excepcion al tratar de descargar un valor nulo 
                    //que por el if de recibir solo textos genero una excepcion
                    if (!decimal.TryParse(valor, out valorNumero))
                    {
                        string txt = Aplicacion.obtenerTraduccion(valor);
                        // Items are replaced only when the list is unbound, because the Items
                        // collection cannot be assigned while a DataSource is set.
                        if (!string.IsNullOrEmpty(txt) && this.DataSource == null)
                            Items[i] = txt;
                    }
                }
            }
            
        }

        #endregion

        public void setFoco() { this.Focus(); }

        public void checkAll()
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                this.SetItemChecked(i, true);
            }

        }

        public void unCheckAll()
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                this.SetItemChecked(i, false);
            }
        }

        public void selectAll()
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                this.SetSelected(i, true);
            }
        }

        public void unSelectAll()
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                this.SetSelected(i, false);
            }
        }

        public void addItem(object item, bool isChecked)
        {
            try
            {
                //Clase de elementos
                this.Items.Add(item, isChecked);
            }
            catch
            {
                /*Es un DataSource*/
                DataRowView itemViejo = (DataRowView)item;
                // The fallback assumes the item is a DataRowView and that the table's columns are
                // the check flag, then the value, then the display text; the new row copies
                // columns 1 and 2 of the given item.
                DataTable tabla = (DataTable)this.DataSource;

                tabla.Rows.Add(
                    isChecked,
                    itemViejo[1].ToString(),
                    itemViejo[2].ToString()
                );

                // The same table is assigned again so the list rebuilds its items from it.
                this.DataSource = tabla;
                // The new row is taken to be the last item, so its check mark is set by index
                // Count - 1.
                this.SetItemChecked(this.Items.Count - 1, isChecked);
            }
        }
        /// <summary>
        /// Unbound, the item is a value/display pair. Bound, the row takes the same column order
        /// as above: flag, value, display.
        /// </summary>
        public void addItem(string colValor, string colVisual, bool isChecked)
        {
            try
            {
                //Clase de elementos
                this.Items.Add(new KeyValuePair<string, string>(colValor, colVisual), isChecked);
                // Reached only while unbound: the item shows its display text and keeps its value.
                this.DisplayMember = "Value";
            }
            catch
            {
                /*Es un DataSource*/
                DataTable tabla = (DataTable)this.DataSource;

                // Reached only while bound; the values follow the same flag, value, display column
                // order as the other overload.
                tabla.Rows.Add(
                    isChecked,
                    colValor,
                    colVisual
                );

                this.DataSource = tabla;
                this.SetItemChecked(this.Items.Count - 1, isChecked);
            }
        }

        public void removeItem(object item)
        {
            try
            {
                //Clase de elementos
                this.Items.Remove(item);
            }
            catch
            {
                /*Es un DataSource*/
                DataTable tabla = (DataTable)this.DataSource;

                // Select() returns an array copy, so removing rows inside the loop does not
                // disturb the enumeration.
                foreach (DataRow fila in tabla.Select())
                {
                    foreach (object col in fila.ItemArray)
                    {
                        // Any row with a cell matching the item's text, ignoring case and in any
                        // column, is removed, so one call can drop several rows; the break ends
                        // the scan of that row.
                        if (col.ToString().ToUpper().Equals(item.ToString().ToUpper()))
                        {
                            tabla.Rows.Remove(fila);
                            break;
                        }
                    }
                }

                this.DataSource = tabla;
            }
        }
        public void removeItem(int index)
        {

            try
            {
                //Clase de elementos
                this.Items.RemoveAt(index);
            }
            catch
            {
                /*Es un DataSource*/
                DataTable tabla = (DataTable)this.DataSource;
                // When bound, the index is a position in the table's Rows, which matches the item
                // position only in table order.
                tabla.Rows.RemoveAt(index);
                this.DataSource = tabla;
            }
        }

        public string getValueColValor(int index)
        {
            // Works only on bound items; the row's ValueMember column is read as text.
            return ((DataRowView)this.Items[index])[ValueMember].ToString();
        }
        public string getValueColVisual(int index)
        {
            return ((DataRowView)this.Items[index])[DisplayMember].ToString();
        }
        public void setValueColValor(string value, int index)
        {
            ((DataRowView)this.Items[index])[ValueMember] = value;
        }
        public void setValueColVisual(string value, int index)
        {
            ((DataRowView)this.Items[index])[DisplayMember] = value;
        }

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// These colors are the control's starting look; validarTipoDatoSQL changes ForeColor to
        /// red when a check fails.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // zCheckedList
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(239)))), ((int)(((byte)(239)))));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.ResumeLayout(false);

        }
    }
}
