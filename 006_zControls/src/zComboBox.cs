/*
 * Extends the WinForms combo box so a form can fill it from a table returned by a stored
 * procedure, set or read its selection, and pass that selection on as a stored procedure
 * parameter. setValor binds the list when given a DataTable and otherwise selects an item.
 * getValor and getParametro read the selection back in one of three modes: the 1-based position
 * when GuardarPosicion is set, the ValueMember value when EnviarColumnaValor is set, or else the
 * text of the ColumnaVisual column. ColumnaVisual and ColumnaValor accept either a 1-based column
 * number or a column name, and the main container found through Aplicacion supplies the active
 * group, the SQL error list and the error handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Linq;
using System.Data;
using System.Data.Sql;
using zControls.Clases.GrupoZPropiedad;
using zControls.Clases.GruposZControls;
using System.Drawing;

namespace zControls
{
    public class zComboBox : ComboBox
    {
        private IContainer components = null;
        #region Atributos
        /// <summary>
        /// Main container, looked up again by each method that needs it rather than kept from
        /// construction.
        /// </summary>
        private IzUserControlForm formulario;
        private bool guardarPosicion;
        /// <summary>
        /// Created once in the constructor and reused, so each getParametro call rewrites and
        /// returns this same instance, and a caller holding an earlier result sees it change.
        /// </summary>
        private SqlParameter parametroSQL = null;
        private ColeccionGruposZControls colGruposZControls = new ColeccionGruposZControls();
        bool tieneValidacion = false;
        /// <summary>
        /// Set to VarChar here and not changed in this class; validarTipoDatoSQL switches on its
        /// name.
        /// </summary>
        SqlDbType tipoDatoSQL = SqlDbType.VarChar;
        /// <summary>
        /// The default "1" means the first column of the returned table; the same string may
        /// instead hold a column name.
        /// </summary>
        string columnaVisual = "1";
        string columnaValor = "1";
        bool traducir = false;
        string nombreCampo = string.Empty;
        bool enviarColumnaValor = false;
        #endregion
        #region Propiedades

        /// <summary>
        /// Content serialization makes the designer write each group into the form's
        /// InitializeComponent through Add, so the property needs only a getter.
        /// </summary>
        [Editor(typeof(Clases.GruposZControls.EditorColeccionesZControls), typeof(System.Drawing.Design.UITypeEditor)),
        Category("ZPropiedades"), Description("Grupos con sus respectivas propiedades asignadas a este componente."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual ColeccionGruposZControls ListaGruposZControls
        {
            get { return colGruposZControls; }
        }
        [Description("Especifica si el control tiene o no algun tipo de validacion."), Category("ZPropiedades")]
        public bool TieneValidacion
        {
            get { return tieneValidacion; }
            set { tieneValidacion = value; }
        }

        [Description("Especifica el número o el nombre de la columna que se mostrará en la lista. El orden de las columnas es sacado" +
            " del retorno de la consulta al SP, en donde 1 es la primera columna enviada."),
            Category("ZConexion")]
        public string ColumnaVisual
        {
            get { return columnaVisual; }
            set { columnaVisual = value; }
        }

        [Description("Especifica el número o el nombre de la columna por la cual se seleccionará la lista. El orden de " +
            "las columnas es sacado del retorno de la consulta al SP, en donde 1 es la primera columna enviada."),
            Category("ZConexion")]
        public string ColumnaValor
        {
            get { return columnaValor; }
            set { columnaValor = value; }
        }

        [Description("True si se quiere guardar la posicion de la lista en la que se encuentra el item seleccionado."),
        Category("ZPropiedades")]
        public bool GuardarPosicion
        {
            get { return guardarPosicion; }
            set { guardarPosicion = value; }
        }

        [Category("ZTraduccion"), Description("True si desea que se traduzca cuando se cambie el idioma, False en caso contrario.")]
        public bool Traducir
        {
            get { return traducir; }
            set { traducir = value; }
        }

        [Description("Especificar el nombre del campo que representa. Cuando se realice alguna validacion " +
            "dicho nombre sera el que aparecera en el mensaje de error."), Category("ZPropiedades")]
        public string NombreCampo
        {
            get { return nombreCampo; }
            set { nombreCampo = value; }
        }

        [Category("ZPropiedades"), Description("True si lo que se enviara como parametro al SP es el valor " +
            "de la propiedad 'ColumnaValor' (ValueMember) establecida previamente.")]
        public bool EnviarColumnaValor
        {
            get { return enviarColumnaValor; }
            set { enviarColumnaValor = value; }
        }
        #endregion

        #region Constructor

        public zComboBox()
        {
            InitializeComponent();
            parametroSQL = new SqlParameter();
        }
        #endregion
        #region Funciones y Procedimientos
        #region Funciones utilizadas por el framework
        //Aqui vendrian las funciones requeridas por el framework, especificamente funciones requeridas por la interface
        //la asignacion de parametros a los SP seria la mas utilizada
        public SqlParameter getParametro()
        {
            // Groups are matched by name against the form's active group; if no group matches, the
            // method returns null.
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            foreach (GrupoZControl vGrupo in ListaGruposZControls)
            {
                if (formulario.nombreGrupoActivo.Equals(vGrupo.NombreGrupo))
                {
                    // A group without ParametroSP, or an empty selection, contributes no
                    // parameter.
                    if (vGrupo.ParametroSP == null || SelectedItem == null)
                        return null;

                    // ParametroSP is given without the "@", which is added here.
                    parametroSQL.ParameterName = "@" + vGrupo.ParametroSP;
                    // Position mode sends SelectedIndex plus one, e.g. the third item (index 2) is
                    // sent as 3, the same form setValor reads back.
                    if (guardarPosicion)
                        parametroSQL.Value = (this.SelectedIndex + 1);
                    else
                    {
                        if (enviarColumnaValor)
                            parametroSQL.Value = this.SelectedValue.ToString();
                        else
                            parametroSQL.Value = obtenerValorItem(this.SelectedItem, this.SelectedIndex);
                    }
                    return parametroSQL;
                }
            }
            return null;
        }

        public string obtenerValorItem(object item, int i)
        {
            // A null item or a negative index (nothing selected) yields null, which getValor
            // passes through.
            if(item == null || i < 0)
                return null;

            int pColumna = 0;
            DataRowView vRowView;

            try
            {
                // A numeric ColumnaVisual is 1-based, so "2" becomes column index 1; a non-numeric
                // one makes int.Parse throw into the outer catch, which uses it as a column name.
                pColumna = int.Parse(columnaVisual);
                pColumna--;
                try
                {
                    vRowView = (DataRowView)item;
                    // Reads row i of the view's underlying table; a failed cast (item is not a
                    // DataRowView) or an out-of-range column, such as "0" giving -1, returns the
                    // item's own text instead.
                    string result = vRowView.DataView.Table.Rows[i][pColumna].ToString();
                    return result;
                }
                catch
                {
                    return item.ToString();
                }
            }
            catch
            {
                try
                {
                    vRowView = (DataRowView)item;
                    // Looks the column up by name; an unknown name or a non-row item falls back to
                    // ToString in the same way.
                    string result = vRowView.DataView.Table.Rows[i][columnaVisual].ToString();
                    return result;
                }
                catch
                {                    
                    return item.ToString();
                }
            }
        }

        public string getValorItemSeleccionado()
        {
            try 
            {
                // Always reads the first column of the selected row, whatever ColumnaVisual or
                // ColumnaValor say; with nothing selected or no bound rows, the catch returns
                // SelectedValue as text, or an empty string when it is null.
                DataRowView vRowView = (DataRowView)this.SelectedItem;       
                string result = vRowView.DataView.Table.Rows[this.SelectedIndex][0].ToString();
                return result;
            }
            catch 
            {
                return this.SelectedValue == null ? string.Empty : this.SelectedValue.ToString();
            }
        }

        public void setValor(object valor)
        {
            try
            {
                DataTable pDT = null;

                try
                { 
                    // A DataTable argument binds the list; any other value makes this cast throw
                    // and is handled below as the value to select.
                    pDT = (DataTable)valor;
                    try
                    {
                        // A column number is 1-based and becomes that column's name, e.g.
                        // ColumnaVisual "2" with columns Id, Nombre sets DisplayMember to
                        // "Nombre"; a name, or a number past the last column, is used unchanged as
                        // the member string.
                        int pColumna = int.Parse(columnaVisual);
                        pColumna--;
                        this.DisplayMember = pDT.Columns[pColumna].ToString();
                    }
                    catch
                    {
                        this.DisplayMember = columnaVisual;
                    }
                    try
                    {
                        // ColumnaValor is resolved into ValueMember by the same rule.
                        int pColumna = int.Parse(columnaValor);
                        pColumna--;
                        this.ValueMember = pDT.Columns[pColumna].ToString();
                    }
                    catch
                    {
                        this.ValueMember = columnaValor;
                    }
                    // The members are set first, so the selection change that binding raises
                    // already reads the new item's value.
                    this.DataSource = pDT;
                }
                catch
                {
                    // Position mode: valor is the 1-based position that getValor returns, e.g. "3"
                    // selects index 2; 0 or a position past the end only clears the text, and a
                    // non-numeric valor throws to the outer handler.
                    if (guardarPosicion)
                    {
                        int index = int.Parse(valor.ToString());
                        index--;
                        if (index >= 0 && Items.Count > index)
                            this.SelectedIndex = index;
                        else
                            this.Text = "";
                    }
                    else
                    {
                        if (enviarColumnaValor)
                        {
                            // Compares the text of each row's ValueMember cell with valor and
                            // selects the first match; here the items must be DataRowView, or the
                            // cast throws to the outer handler.
                            for (int j = 0; j < Items.Count; j++)
                            {
                                DataRowView vItem = (DataRowView) Items[j];
                                if (vItem[ValueMember].ToString().Equals(valor.ToString()))
                                {
                                    SelectedItem = Items[j];
                                    return;
                                }
                            }
                        }
                        else
                        {
                            for (int j = 0; j < Items.Count; j++)
                            {
                                // Case-insensitive comparison against each item's ColumnaVisual
                                // text; on a match the text is set to valor as given.
                                if (valor.ToString().ToLower() == obtenerValorItem(Items[j], j).ToLower())
                                    {
                                        this.Text = valor.ToString();
                                        return;
                                    }
                            }
                        }
                        // Reached only when neither search found a match, which leaves the control
                        // empty.
                        reset();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure while binding or selecting goes to the main container's error
                // handler instead of propagating.
                formulario = Aplicacion.BuscarContenedorPrincipal(this);
                formulario.creaManejadorErrores(ex);
            }
        }

        public object getValor()
        {
            // Uses the same value choice as getParametro; with nothing selected it gives 0 in
            // position mode, SelectedValue in value mode and null otherwise.
            if (guardarPosicion)
                return (this.SelectedIndex + 1);
            else
            {
                if (enviarColumnaValor)
                    return this.SelectedValue;
                else
                    return obtenerValorItem(this.SelectedItem, this.SelectedIndex);
            }
        }

        public void reset()
        {
            this.Text = "";
            this.SelectedIndex = -1;
        }

        public void resetAll()
        {
            // Clears only the selection and text; the bound DataSource and the items stay.
            reset();
        }

        public bool validar()
        {
            //Funcion que sera llamada por cada control y de acuerdo al resultado sera si el control continua o no en el proceso de validacion
            return true;
        }

        public bool validarTipoDatoSQL()
        {
            formulario = Aplicacion.BuscarContenedorPrincipal(this);
            bool noError = true;
            Decimal intID;
            DateTime fecha;
            byte pBINARIO;
            bool pBIT;
            // Only checks that Text parses as the type named by tipoDatoSQL; a name that matches
            // no case leaves noError true, so the text passes.
            switch ((tipoDatoSQL).ToString())
            {
                case "Numeric":
                    noError = Decimal.TryParse(this.Text, out intID);
                    break;
                case "DateTime":
                    noError = DateTime.TryParse(this.Text, out fecha);
                    break;
                case "Image":
                    noError = byte.TryParse(this.Text, out pBINARIO);
                    break;
                case "Money":
                    noError = Decimal.TryParse(this.Text, out intID);
                    break;
                case "Bit":
                    noError = bool.TryParse(this.Text, out pBIT);
                    break;
                case "Varchar":
                    break;
            }
            // Same as !noError. The control's Name enters the form's shared error list once and is
            // removed after a later successful check; only the failure branch changes ForeColor.
            if (noError.ToString() == "False")
            {
                if (!formulario.erroresSQL.Contains(this.Name))
                    formulario.erroresSQL.Add(this.Name);
                this.ForeColor = System.Drawing.Color.Red;
            }
            else
                formulario.erroresSQL.Remove(this.Name);
            formulario.getErroresSQL(nombreCampo);
            return noError;
        }

        public void ejecutarTraduccion()
        {
            decimal val;
            // Each item is read through its display text; a list bound to a table keeps its items.
            for (int i = 0; i < Items.Count; i++)
            {
                string item = GetItemText(Items[i]);
                // Empty texts and numeric texts such as "12.5" are never sent for translation.
                if (!string.IsNullOrEmpty(item) && !decimal.TryParse(item, out val))
                {
                    string traduccion = Aplicacion.obtenerTraduccion(item);
                    // An empty translation leaves the item as it was.
                    if (!string.IsNullOrEmpty(traduccion) && DataSource == null)
                        Items[i] = traduccion;
                }
            }
        }

        public void setFoco()
        {
            this.Focus();
        }
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Autocomplete suggests and appends from the list's own items, and the drop-down shows up
        /// to 100 items.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // zComboBox
            // 
            this.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.FormattingEnabled = true;
            this.MaxDropDownItems = 100;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
