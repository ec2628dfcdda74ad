/*
 * Lays out a form for assigning menus to a profile, with a search box for the profile code, a
 * read-only name field, a checkable menu tree and a save button. The data controls, the button and
 * the form's own group entry all use the group name "menu_perfiles", which links them to the
 * stored procedure "ZeusFW_Asignar_Menu_Perfil". The code box maps to column "ds_codigo" and the
 * tree to parameter "xml_menus".
 */
namespace zControls.zForms.AdmonDelSistema
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using zControls;
    using zControls.Clases.GruposZBoton;
    using zControls.Clases.GruposZControls;

    /// <summary>
    /// Formulario para asignar menús a un perfil.
    /// </summary>
    public class FrmAddMenus_Perfil : zForm
    {
        #region Controles
        /// <summary>
        /// Read-only and skipped by Tab, this box is mapped to column "nm_nombre" of table "1".
        /// </summary>
        private zControls.zText zText1;
        private zControls.zBuscador zBuscador1;
        private zControls.zLabel zLabel1;
        private zControls.zGroupBox zGroupBox1;
        /// <summary>
        /// Shows check boxes on its nodes, takes each node's parent link from "id_padre" and takes
        /// its checked state from "bt_checked".
        /// </summary>
        private zControls.zTreeView zTreeView1;
        private zControls.zbGuardar zbGuardar1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmAddMenus_Perfil"/> class.
        /// Clase consturctora, llama a la función que genera el diseño del form.
        /// </summary>
        public FrmAddMenus_Perfil()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Disposing
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Dispose check.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Diseño

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            GrupoZControl grupoZControl2 = new GrupoZControl();
            GrupoZControl grupoZControl1 = new GrupoZControl();
            GrupoZControl grupoZControl3 = new GrupoZControl();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAddMenus_Perfil));
            GrupoZBoton grupoZBoton1 = new GrupoZBoton();
            zControls.grupozForm grupozForm1 = new zControls.grupozForm();
            this.zText1 = new zControls.zText();
            this.zBuscador1 = new zControls.zBuscador();
            this.zLabel1 = new zControls.zLabel();
            this.zGroupBox1 = new zControls.zGroupBox();
            this.zTreeView1 = new zControls.zTreeView();
            this.zbGuardar1 = new zControls.zbGuardar();
            this.zGroupBox1.SuspendLayout();
            this.SuspendLayout();

            // 
            // zText1
            // 
            this.zText1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(239)))), ((int)(((byte)(239)))));
            this.zText1.ExpRegular = string.Empty;
            this.zText1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl2.Carga = false;
            grupoZControl2.Columna = "nm_nombre";
            grupoZControl2.Descarga = true;
            grupoZControl2.Fila = 1;
            grupoZControl2.NombreGrupo = "menu_perfiles";
            grupoZControl2.ParametroSP = string.Empty;
            grupoZControl2.Requerido = true;
            grupoZControl2.Tabla = "1";
            this.zText1.ListaGruposZControls.Add(grupoZControl2);
            this.zText1.Location = new System.Drawing.Point(181, 19);
            this.zText1.MensajeError = null;
            this.zText1.Name = "zText1";
            this.zText1.NombreCampo = "Nombre";
            this.zText1.ReadOnly = true;
            this.zText1.Size = new System.Drawing.Size(284, 20);
            this.zText1.TabIndex = 1;
            this.zText1.TabStop = false;
            this.zText1.TieneValidacion = false;
            this.zText1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zText1.TipoValidacion = zControls.tipo.None;
            this.zText1.ValidacionInmediata = true;

            // 
            // zBuscador1
            // 
            this.zBuscador1.BackColor = System.Drawing.Color.Transparent;
            this.zBuscador1.Buscador = "ZeusFW_Perfiles";
            this.zBuscador1.BusquedaAutomatica = false;
            this.zBuscador1.EjecutarGrupoEspecifico = "menu_perfiles";
            this.zBuscador1.etext = string.Empty;
            this.zBuscador1.ExpRegular = @"^(\w+)$";
            this.zBuscador1.F4Principal = true;
            this.zBuscador1.FiltroAdicional = null;
            this.zBuscador1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl1.Carga = true;
            grupoZControl1.Columna = "ds_codigo";
            grupoZControl1.Descarga = true;
            grupoZControl1.Fila = 1;
            grupoZControl1.NombreGrupo = "menu_perfiles";
            grupoZControl1.ParametroSP = "ds_codigo";
            grupoZControl1.Requerido = true;
            grupoZControl1.Tabla = "1";
            this.zBuscador1.ListaGruposZControls.Add(grupoZControl1);
            this.zBuscador1.Location = new System.Drawing.Point(69, 19);
            this.zBuscador1.MantenerTextoalProcesar = false;
            this.zBuscador1.Margin = new System.Windows.Forms.Padding(0);
            this.zBuscador1.MaxLength = 30;
            this.zBuscador1.MensajeError = "El campo Código solo acepta caracteres alfanúmericos";
            this.zBuscador1.Name = "zBuscador1";
            this.zBuscador1.NombreCampo = "Código";
            this.zBuscador1.ProcesarAutomaticamente = true;
            this.zBuscador1.Size = new System.Drawing.Size(109, 20);
            this.zBuscador1.TabIndex = 1;
            this.zBuscador1.TieneValidacion = true;
            this.zBuscador1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zBuscador1.Tipovalidacion = zControls.tipo.CrearExpRegular;

            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = true;
            this.zLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel1.Location = new System.Drawing.Point(17, 22);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(46, 13);
            this.zLabel1.TabIndex = 1001;
            this.zLabel1.Text = "Código";
            this.zLabel1.Traducir = true;

            // 
            // zGroupBox1
            // 
            this.zGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox1.Controls.Add(this.zBuscador1);
            this.zGroupBox1.Controls.Add(this.zText1);
            this.zGroupBox1.Controls.Add(this.zLabel1);
            this.zGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zGroupBox1.Location = new System.Drawing.Point(12, 61);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(489, 54);
            this.zGroupBox1.TabIndex = 1004;
            this.zGroupBox1.TabStop = false;
            this.zGroupBox1.Text = "Seleccionar perfil...";

            // 
            // zTreeView1
            // 
            this.zTreeView1.CheckBoxes = true;
            this.zTreeView1.ColumnaIDNodos = "id_menu";
            this.zTreeView1.ColumnaIDNodosPadres = "id_padre";
            this.zTreeView1.ColumnaNodoRaiz = "bt_nodo_raiz";
            this.zTreeView1.ColumnaSeleccion = "bt_checked";
            this.zTreeView1.ColumnaTooltips = "ds_descripcion";
            this.zTreeView1.ColumnaValor = "id_menu";
            this.zTreeView1.ColumnaVisual = "ds_titulo";
            this.zTreeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.zTreeView1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl3.Carga = true;
            grupoZControl3.Columna = "0";
            grupoZControl3.Descarga = true;
            grupoZControl3.Fila = 0;
            grupoZControl3.NombreGrupo = "menu_perfiles";
            grupoZControl3.ParametroSP = "xml_menus";
            grupoZControl3.Requerido = true;
            grupoZControl3.Tabla = "2";
            this.zTreeView1.ListaGruposZControls.Add(grupoZControl3);
            this.zTreeView1.Location = new System.Drawing.Point(12, 132);
            this.zTreeView1.Name = "zTreeView1";
            this.zTreeView1.NombreCampo = "Lista Menús";
            this.zTreeView1.ShowNodeToolTips = true;
            this.zTreeView1.Size = new System.Drawing.Size(489, 285);
            this.zTreeView1.TabIndex = 3;
            this.zTreeView1.TieneValidacion = false;
            this.zTreeView1.Traducir = false;
            // 
            // zbGuardar1
            // 
            this.zbGuardar1.Accion = "MODIFICAR";
            this.zbGuardar1.AutoEllipsis = true;
            this.zbGuardar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbGuardar1.Descripcion = "Guardar";
            this.zbGuardar1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbGuardar1.FlatAppearance.BorderSize = 0;
            this.zbGuardar1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbGuardar1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbGuardar1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbGuardar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zbGuardar1.Image = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.Image")));
            this.zbGuardar1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.ImgDisabled")));
            this.zbGuardar1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.ImgEnabled")));
            this.zbGuardar1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.ImgHover")));
            grupoZBoton1.IncluirValidacion = true;
            grupoZBoton1.NombreGrupo = "menu_perfiles";
            grupoZBoton1.Opcion = "U";
            grupoZBoton1.Procesar = true;
            this.zbGuardar1.ListaGruposZBoton.Add(grupoZBoton1);
            this.zbGuardar1.Location = new System.Drawing.Point(430, 6);
            this.zbGuardar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbGuardar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbGuardar1.Name = "zbGuardar1";
            this.zbGuardar1.Size = new System.Drawing.Size(35, 35);
            this.zbGuardar1.TabIndex = 1005;
            this.zbGuardar1.Traducir = true;
            this.zbGuardar1.UseVisualStyleBackColor = false;
            // 
            // FrmAddMenus_Perfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 470);
            this.Controls.Add(this.zbGuardar1);
            this.Controls.Add(this.zTreeView1);
            this.Controls.Add(this.zGroupBox1);
            this.KeyPreview = true;
            grupozForm1.NombreGrupo = "menu_perfiles";
            grupozForm1.StoredProcedure = "ZeusFW_Asignar_Menu_Perfil";
            this.ListaGrupos.Add(grupozForm1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(529, 508);
            this.MinimumSize = new System.Drawing.Size(529, 508);
            this.Name = "FrmAddMenus_Perfil";
            this.Text = "Agregar menús a perfiles";
            this.Titulo = "Agregar menús a perfiles";
            this.Controls.SetChildIndex(this.zGroupBox1, 0);
            this.Controls.SetChildIndex(this.zTreeView1, 0);
            this.Controls.SetChildIndex(this.zbGuardar1, 0);
            this.zGroupBox1.ResumeLayout(false);
            this.zGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
