/*
 * Defines a role administration window whose controls all bind to one group, "roles", which the
 * form ties to a single stored procedure. The code, name and active flag map to table 1, and the
 * checked list of actions maps to table 2. Toolbar buttons enable by state (Neutro, Insertar,
 * Actualizar) and send options to that group, such as "D", "U" or the navigation names.
 */
namespace zControls.zForms.AdmonDelSistema
{
    using System.Data;

    using zControls.Clases.Estados.EstadosZBoton;
    using zControls.Clases.GruposZBoton;
    using zControls.Clases.GruposZControls;

    public class FrmRole : zForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private global::zControls.zGroupBox zGroupBox1;
        private zCheckBox zCheckBox1;
        /// <summary>
        /// Required code field, limited to word characters by its regular expression, which also
        /// drives searches for the group.
        /// </summary>
        private zBuscador zBuscador1;
        private zText zText1;
        private zLabel zLabel1;
        /// <summary>
        /// Sends its checked items as one stored-procedure parameter, "xml_acciones_de_rol".
        /// </summary>
        private zCheckedList zCheckedList1;
        private zbAgregar zbAgregar1;
        private zbEliminar zbEliminar1;
        private zbGuardar zbGuardar1;
        private zbAtrasTope zbAtrasTope1;
        private zbAtras zbAtras1;
        private zbAdelante zbAdelante1;
        private zbAdelanteTope zbAdelanteTope1;
        private zbRestablecer zbRestablecer1;
        private zGroupBox zGroupBox2;

        public FrmRole()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not from a finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            GrupoZControl grupoZControl1 = new GrupoZControl();
            GrupoZControl grupoZControl18 = new GrupoZControl();
            GrupoZControl grupoZControl19 = new GrupoZControl();
            GrupoZControl grupoZControl5 = new GrupoZControl();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRole));
            EstadoZBoton estadoZBoton129 = new EstadoZBoton();
            EstadoZBoton estadoZBoton130 = new EstadoZBoton();
            EstadoZBoton estadoZBoton131 = new EstadoZBoton();
            GrupoZBoton grupoZBoton37 = new GrupoZBoton();
            EstadoZBoton estadoZBoton132 = new EstadoZBoton();
            EstadoZBoton estadoZBoton133 = new EstadoZBoton();
            EstadoZBoton estadoZBoton134 = new EstadoZBoton();
            GrupoZBoton grupoZBoton38 = new GrupoZBoton();
            EstadoZBoton estadoZBoton135 = new EstadoZBoton();
            EstadoZBoton estadoZBoton136 = new EstadoZBoton();
            EstadoZBoton estadoZBoton137 = new EstadoZBoton();
            GrupoZBoton grupoZBoton39 = new GrupoZBoton();
            EstadoZBoton estadoZBoton138 = new EstadoZBoton();
            EstadoZBoton estadoZBoton139 = new EstadoZBoton();
            EstadoZBoton estadoZBoton140 = new EstadoZBoton();
            GrupoZBoton grupoZBoton40 = new GrupoZBoton();
            EstadoZBoton estadoZBoton141 = new EstadoZBoton();
            EstadoZBoton estadoZBoton142 = new EstadoZBoton();
            EstadoZBoton estadoZBoton143 = new EstadoZBoton();
            GrupoZBoton grupoZBoton41 = new GrupoZBoton();
            EstadoZBoton estadoZBoton144 = new EstadoZBoton();
            EstadoZBoton estadoZBoton145 = new EstadoZBoton();
            EstadoZBoton estadoZBoton146 = new EstadoZBoton();
            GrupoZBoton grupoZBoton42 = new GrupoZBoton();
            EstadoZBoton estadoZBoton147 = new EstadoZBoton();
            EstadoZBoton estadoZBoton148 = new EstadoZBoton();
            EstadoZBoton estadoZBoton149 = new EstadoZBoton();
            GrupoZBoton grupoZBoton43 = new GrupoZBoton();
            EstadoZBoton estadoZBoton150 = new EstadoZBoton();
            EstadoZBoton estadoZBoton151 = new EstadoZBoton();
            EstadoZBoton estadoZBoton152 = new EstadoZBoton();
            GrupoZBoton grupoZBoton44 = new GrupoZBoton();
            grupozForm grupozForm1 = new grupozForm();
            this.zGroupBox1 = new zControls.zGroupBox();
            this.zCheckBox1 = new zControls.zCheckBox();
            this.zBuscador1 = new zControls.zBuscador();
            this.zText1 = new zControls.zText();
            this.zLabel1 = new zControls.zLabel();
            this.zCheckedList1 = new zControls.zCheckedList();
            this.zGroupBox2 = new zControls.zGroupBox();
            this.zbAgregar1 = new zControls.zbAgregar();
            this.zbEliminar1 = new zControls.zbEliminar();
            this.zbGuardar1 = new zControls.zbGuardar();
            this.zbAtrasTope1 = new zControls.zbAtrasTope();
            this.zbAtras1 = new zControls.zbAtras();
            this.zbAdelante1 = new zControls.zbAdelante();
            this.zbAdelanteTope1 = new zControls.zbAdelanteTope();
            this.zbRestablecer1 = new zControls.zbRestablecer();
            this.zGroupBox1.SuspendLayout();
            this.zGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox1.Controls.Add(this.zCheckBox1);
            this.zGroupBox1.Controls.Add(this.zBuscador1);
            this.zGroupBox1.Controls.Add(this.zText1);
            this.zGroupBox1.Controls.Add(this.zLabel1);
            this.zGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zGroupBox1.Location = new System.Drawing.Point(12, 52);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(502, 71);
            this.zGroupBox1.TabIndex = 1;
            this.zGroupBox1.TabStop = false;
            // 
            // zCheckBox1
            // 
            this.zCheckBox1.AutoSize = true;
            this.zCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.zCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zCheckBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zCheckBox1.GuardarComoBoolean = true;
            grupoZControl1.Carga = true;
            grupoZControl1.Columna = "in_activo";
            grupoZControl1.Descarga = true;
            grupoZControl1.Fila = 1;
            grupoZControl1.NombreGrupo = "roles";
            grupoZControl1.ParametroSP = "in_activo";
            grupoZControl1.Requerido = false;
            grupoZControl1.Tabla = "1";
            this.zCheckBox1.ListaGruposZControls.Add(grupoZControl1);
            this.zCheckBox1.Location = new System.Drawing.Point(21, 42);
            this.zCheckBox1.MensajeError = null;
            this.zCheckBox1.Name = "zCheckBox1";
            this.zCheckBox1.NombreCampo = "Activo";
            this.zCheckBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.zCheckBox1.Size = new System.Drawing.Size(62, 17);
            this.zCheckBox1.TabIndex = 3;
            this.zCheckBox1.Text = "Activo";
            this.zCheckBox1.TieneValidacion = false;
            this.zCheckBox1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zCheckBox1.Traducir = true;
            this.zCheckBox1.UseVisualStyleBackColor = true;
            this.zCheckBox1.ValidacionInmediata = true;
            // 
            // zBuscador1
            // 
            this.zBuscador1.BackColor = System.Drawing.Color.Transparent;
            this.zBuscador1.Buscador = "ZeusFW_Role";
            this.zBuscador1.BusquedaAutomatica = false;
            this.zBuscador1.EjecutarGrupoEspecifico = "roles";
            this.zBuscador1.etext = "";
            this.zBuscador1.ExpRegular = @"^(\w+)$";
            this.zBuscador1.F4Principal = true;
            this.zBuscador1.FiltroAdicional = null;
            this.zBuscador1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl18.Carga = true;
            grupoZControl18.Columna = "ds_codigo";
            grupoZControl18.Descarga = true;
            grupoZControl18.Fila = 1;
            grupoZControl18.NombreGrupo = "roles";
            grupoZControl18.ParametroSP = "ds_codigo";
            grupoZControl18.Requerido = true;
            grupoZControl18.Tabla = "1";
            this.zBuscador1.ListaGruposZControls.Add(grupoZControl18);
            this.zBuscador1.Location = new System.Drawing.Point(69, 19);
            this.zBuscador1.MantenerTextoalProcesar = true;
            this.zBuscador1.Margin = new System.Windows.Forms.Padding(0);
            this.zBuscador1.MaxLength = 100;
            this.zBuscador1.MensajeError = "El campo Código solo acepta caracteres alfanúmericos";
            this.zBuscador1.Name = "zBuscador1";
            this.zBuscador1.NombreCampo = "Código";
            this.zBuscador1.ProcesarAutomaticamente = true;
            this.zBuscador1.Size = new System.Drawing.Size(98, 20);
            this.zBuscador1.TabIndex = 1;
            this.zBuscador1.TieneValidacion = true;
            this.zBuscador1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zBuscador1.Tipovalidacion = zControls.tipo.CrearExpRegular;
            this.zBuscador1.ValidacionInmediata = true;
            // 
            // zText1
            // 
            this.zText1.ExpRegular = "";
            this.zText1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            grupoZControl19.Carga = true;
            grupoZControl19.Columna = "ds_role";
            grupoZControl19.Descarga = true;
            grupoZControl19.Fila = 1;
            grupoZControl19.NombreGrupo = "roles";
            grupoZControl19.ParametroSP = "ds_role";
            grupoZControl19.Requerido = true;
            grupoZControl19.Tabla = "1";
            this.zText1.ListaGruposZControls.Add(grupoZControl19);
            this.zText1.Location = new System.Drawing.Point(170, 19);
            this.zText1.MaxLength = 200;
            this.zText1.MensajeError = null;
            this.zText1.Name = "zText1";
            this.zText1.NombreCampo = "Nombre";
            this.zText1.Size = new System.Drawing.Size(307, 20);
            this.zText1.TabIndex = 2;
            this.zText1.TieneValidacion = false;
            this.zText1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zText1.TipoValidacion = tipo.None;
            this.zText1.ValidacionInmediata = true;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = true;
            this.zLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel1.Location = new System.Drawing.Point(20, 22);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(46, 13);
            this.zLabel1.TabIndex = 5;
            this.zLabel1.Text = "Código";
            this.zLabel1.Traducir = true;
            // 
            // zCheckedList1
            // 
            this.zCheckedList1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(239)))), ((int)(((byte)(239)))));
            this.zCheckedList1.ColumnaChecked = "in_habilitado";
            this.zCheckedList1.ColumnaValor = "id_parametro";
            this.zCheckedList1.ColumnaVisual = "ds_titulo";
            this.zCheckedList1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zCheckedList1.FormattingEnabled = true;
            grupoZControl5.Carga = true;
            grupoZControl5.Columna = "0";
            grupoZControl5.Descarga = true;
            grupoZControl5.Fila = 0;
            grupoZControl5.NombreGrupo = "roles";
            grupoZControl5.ParametroSP = "xml_acciones_de_rol";
            grupoZControl5.Requerido = false;
            grupoZControl5.Tabla = "2";
            this.zCheckedList1.ListaGruposZControls.Add(grupoZControl5);
            this.zCheckedList1.Location = new System.Drawing.Point(20, 17);
            this.zCheckedList1.Name = "zCheckedList1";
            this.zCheckedList1.NombreCampo = "Acciones asociadas";
            this.zCheckedList1.Size = new System.Drawing.Size(457, 94);
            this.zCheckedList1.TabIndex = 4;
            this.zCheckedList1.TieneValidacion = false;
            this.zCheckedList1.Traducir = false;
            // 
            // zGroupBox2
            // 
            this.zGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox2.Controls.Add(this.zCheckedList1);
            this.zGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zGroupBox2.Location = new System.Drawing.Point(12, 129);
            this.zGroupBox2.Name = "zGroupBox2";
            this.zGroupBox2.Size = new System.Drawing.Size(502, 121);
            this.zGroupBox2.TabIndex = 4;
            this.zGroupBox2.TabStop = false;
            this.zGroupBox2.Text = "Acciones asociadas";
            // 
            // zbAgregar1
            // 
            this.zbAgregar1.Accion = "CREAR";
            this.zbAgregar1.AutoEllipsis = true;
            this.zbAgregar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAgregar1.Descripcion = "Nuevo";
            this.zbAgregar1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAgregar1.FlatAppearance.BorderSize = 0;
            this.zbAgregar1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAgregar1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAgregar1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAgregar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbAgregar1.Image = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.Image")));
            this.zbAgregar1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.ImgDisabled")));
            this.zbAgregar1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.ImgEnabled")));
            this.zbAgregar1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.ImgHover")));
            estadoZBoton129.Habilitado = false;
            estadoZBoton129.NombreEstado = "Neutro";
            estadoZBoton130.Habilitado = true;
            estadoZBoton130.NombreEstado = "Insertar";
            estadoZBoton131.Habilitado = true;
            estadoZBoton131.NombreEstado = "Actualizar";
            this.zbAgregar1.ListaEstadosZBoton.Add(estadoZBoton129);
            this.zbAgregar1.ListaEstadosZBoton.Add(estadoZBoton130);
            this.zbAgregar1.ListaEstadosZBoton.Add(estadoZBoton131);
            grupoZBoton37.IncluirValidacion = false;
            grupoZBoton37.NombreGrupo = "roles";
            grupoZBoton37.Opcion = null;
            grupoZBoton37.Procesar = false;
            this.zbAgregar1.ListaGruposZBoton.Add(grupoZBoton37);
            this.zbAgregar1.Location = new System.Drawing.Point(367, 7);
            this.zbAgregar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAgregar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAgregar1.Name = "zbAgregar1";
            this.zbAgregar1.Size = new System.Drawing.Size(35, 35);
            this.zbAgregar1.TabIndex = 7;
            this.zbAgregar1.Traducir = true;
            this.zbAgregar1.UseVisualStyleBackColor = true;
            // 
            // zbEliminar1
            // 
            this.zbEliminar1.Accion = "BORRAR";
            this.zbEliminar1.AutoEllipsis = true;
            this.zbEliminar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbEliminar1.Descripcion = "Eliminar";
            this.zbEliminar1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbEliminar1.FlatAppearance.BorderSize = 0;
            this.zbEliminar1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbEliminar1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbEliminar1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbEliminar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbEliminar1.Image = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.Image")));
            this.zbEliminar1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.ImgDisabled")));
            this.zbEliminar1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.ImgEnabled")));
            this.zbEliminar1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.ImgHover")));
            estadoZBoton132.Habilitado = false;
            estadoZBoton132.NombreEstado = "Neutro";
            estadoZBoton133.Habilitado = false;
            estadoZBoton133.NombreEstado = "Insertar";
            estadoZBoton134.Habilitado = true;
            estadoZBoton134.NombreEstado = "Actualizar";
            this.zbEliminar1.ListaEstadosZBoton.Add(estadoZBoton132);
            this.zbEliminar1.ListaEstadosZBoton.Add(estadoZBoton133);
            this.zbEliminar1.ListaEstadosZBoton.Add(estadoZBoton134);
            grupoZBoton38.IncluirValidacion = false;
            grupoZBoton38.NombreGrupo = "roles";
            grupoZBoton38.Opcion = "D";
            grupoZBoton38.Procesar = true;
            this.zbEliminar1.ListaGruposZBoton.Add(grupoZBoton38);
            this.zbEliminar1.Location = new System.Drawing.Point(405, 7);
            this.zbEliminar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbEliminar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbEliminar1.Name = "zbEliminar1";
            this.zbEliminar1.Size = new System.Drawing.Size(35, 35);
            this.zbEliminar1.TabIndex = 6;
            this.zbEliminar1.Traducir = true;
            this.zbEliminar1.UseVisualStyleBackColor = true;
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
            this.zbGuardar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbGuardar1.Image = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.Image")));
            this.zbGuardar1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.ImgDisabled")));
            this.zbGuardar1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.ImgEnabled")));
            this.zbGuardar1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.ImgHover")));
            estadoZBoton135.Habilitado = false;
            estadoZBoton135.NombreEstado = "Neutro";
            estadoZBoton136.Habilitado = true;
            estadoZBoton136.NombreEstado = "Insertar";
            estadoZBoton137.Habilitado = true;
            estadoZBoton137.NombreEstado = "Actualizar";
            this.zbGuardar1.ListaEstadosZBoton.Add(estadoZBoton135);
            this.zbGuardar1.ListaEstadosZBoton.Add(estadoZBoton136);
            this.zbGuardar1.ListaEstadosZBoton.Add(estadoZBoton137);
            grupoZBoton39.IncluirValidacion = true;
            grupoZBoton39.NombreGrupo = "roles";
            grupoZBoton39.Opcion = "U";
            grupoZBoton39.Procesar = true;
            this.zbGuardar1.ListaGruposZBoton.Add(grupoZBoton39);
            this.zbGuardar1.Location = new System.Drawing.Point(442, 7);
            this.zbGuardar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbGuardar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbGuardar1.Name = "zbGuardar1";
            this.zbGuardar1.Size = new System.Drawing.Size(35, 35);
            this.zbGuardar1.TabIndex = 5;
            this.zbGuardar1.Traducir = true;
            this.zbGuardar1.UseVisualStyleBackColor = true;
            // 
            // zbAtrasTope1
            // 
            this.zbAtrasTope1.Accion = "";
            this.zbAtrasTope1.AutoEllipsis = true;
            this.zbAtrasTope1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtrasTope1.Descripcion = "Primero";
            this.zbAtrasTope1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtrasTope1.FlatAppearance.BorderSize = 0;
            this.zbAtrasTope1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtrasTope1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtrasTope1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAtrasTope1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbAtrasTope1.Image = ((System.Drawing.Image)(resources.GetObject("zbAtrasTope1.Image")));
            this.zbAtrasTope1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAtrasTope1.ImgDisabled")));
            this.zbAtrasTope1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAtrasTope1.ImgEnabled")));
            this.zbAtrasTope1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAtrasTope1.ImgHover")));
            estadoZBoton138.Habilitado = false;
            estadoZBoton138.NombreEstado = "Neutro";
            estadoZBoton139.Habilitado = false;
            estadoZBoton139.NombreEstado = "Insertar";
            estadoZBoton140.Habilitado = true;
            estadoZBoton140.NombreEstado = "Actualizar";
            this.zbAtrasTope1.ListaEstadosZBoton.Add(estadoZBoton138);
            this.zbAtrasTope1.ListaEstadosZBoton.Add(estadoZBoton139);
            this.zbAtrasTope1.ListaEstadosZBoton.Add(estadoZBoton140);
            grupoZBoton40.IncluirValidacion = false;
            grupoZBoton40.NombreGrupo = "roles";
            grupoZBoton40.Opcion = "Primero";
            grupoZBoton40.Procesar = true;
            this.zbAtrasTope1.ListaGruposZBoton.Add(grupoZBoton40);
            this.zbAtrasTope1.Location = new System.Drawing.Point(182, 9);
            this.zbAtrasTope1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAtrasTope1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAtrasTope1.Name = "zbAtrasTope1";
            this.zbAtrasTope1.Size = new System.Drawing.Size(35, 35);
            this.zbAtrasTope1.TabIndex = 12;
            this.zbAtrasTope1.Traducir = true;
            this.zbAtrasTope1.UseVisualStyleBackColor = true;
            // 
            // zbAtras1
            // 
            this.zbAtras1.Accion = "";
            this.zbAtras1.AutoEllipsis = true;
            this.zbAtras1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtras1.Descripcion = "Atras";
            this.zbAtras1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtras1.FlatAppearance.BorderSize = 0;
            this.zbAtras1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtras1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtras1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAtras1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbAtras1.Image = ((System.Drawing.Image)(resources.GetObject("zbAtras1.Image")));
            this.zbAtras1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAtras1.ImgDisabled")));
            this.zbAtras1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAtras1.ImgEnabled")));
            this.zbAtras1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAtras1.ImgHover")));
            estadoZBoton141.Habilitado = false;
            estadoZBoton141.NombreEstado = "Neutro";
            estadoZBoton142.Habilitado = false;
            estadoZBoton142.NombreEstado = "Insertar";
            estadoZBoton143.Habilitado = true;
            estadoZBoton143.NombreEstado = "Actualizar";
            this.zbAtras1.ListaEstadosZBoton.Add(estadoZBoton141);
            this.zbAtras1.ListaEstadosZBoton.Add(estadoZBoton142);
            this.zbAtras1.ListaEstadosZBoton.Add(estadoZBoton143);
            grupoZBoton41.IncluirValidacion = false;
            grupoZBoton41.NombreGrupo = "roles";
            grupoZBoton41.Opcion = "Anterior";
            grupoZBoton41.Procesar = true;
            this.zbAtras1.ListaGruposZBoton.Add(grupoZBoton41);
            this.zbAtras1.Location = new System.Drawing.Point(218, 8);
            this.zbAtras1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAtras1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAtras1.Name = "zbAtras1";
            this.zbAtras1.Size = new System.Drawing.Size(35, 35);
            this.zbAtras1.TabIndex = 11;
            this.zbAtras1.Traducir = true;
            this.zbAtras1.UseVisualStyleBackColor = true;
            // 
            // zbAdelante1
            // 
            this.zbAdelante1.Accion = "";
            this.zbAdelante1.AutoEllipsis = true;
            this.zbAdelante1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelante1.Descripcion = "Adelante";
            this.zbAdelante1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelante1.FlatAppearance.BorderSize = 0;
            this.zbAdelante1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelante1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelante1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAdelante1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbAdelante1.Image = ((System.Drawing.Image)(resources.GetObject("zbAdelante1.Image")));
            this.zbAdelante1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAdelante1.ImgDisabled")));
            this.zbAdelante1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAdelante1.ImgEnabled")));
            this.zbAdelante1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAdelante1.ImgHover")));
            estadoZBoton144.Habilitado = false;
            estadoZBoton144.NombreEstado = "Neutro";
            estadoZBoton145.Habilitado = false;
            estadoZBoton145.NombreEstado = "Insertar";
            estadoZBoton146.Habilitado = true;
            estadoZBoton146.NombreEstado = "Actualizar";
            this.zbAdelante1.ListaEstadosZBoton.Add(estadoZBoton144);
            this.zbAdelante1.ListaEstadosZBoton.Add(estadoZBoton145);
            this.zbAdelante1.ListaEstadosZBoton.Add(estadoZBoton146);
            grupoZBoton42.IncluirValidacion = false;
            grupoZBoton42.NombreGrupo = "roles";
            grupoZBoton42.Opcion = "Siguiente";
            grupoZBoton42.Procesar = true;
            this.zbAdelante1.ListaGruposZBoton.Add(grupoZBoton42);
            this.zbAdelante1.Location = new System.Drawing.Point(255, 9);
            this.zbAdelante1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAdelante1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAdelante1.Name = "zbAdelante1";
            this.zbAdelante1.Size = new System.Drawing.Size(35, 35);
            this.zbAdelante1.TabIndex = 10;
            this.zbAdelante1.Traducir = true;
            this.zbAdelante1.UseVisualStyleBackColor = true;
            // 
            // zbAdelanteTope1
            // 
            this.zbAdelanteTope1.Accion = "";
            this.zbAdelanteTope1.AutoEllipsis = true;
            this.zbAdelanteTope1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelanteTope1.Descripcion = "Ultimo";
            this.zbAdelanteTope1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelanteTope1.FlatAppearance.BorderSize = 0;
            this.zbAdelanteTope1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelanteTope1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelanteTope1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAdelanteTope1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbAdelanteTope1.Image = ((System.Drawing.Image)(resources.GetObject("zbAdelanteTope1.Image")));
            this.zbAdelanteTope1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAdelanteTope1.ImgDisabled")));
            this.zbAdelanteTope1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAdelanteTope1.ImgEnabled")));
            this.zbAdelanteTope1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAdelanteTope1.ImgHover")));
            estadoZBoton147.Habilitado = false;
            estadoZBoton147.NombreEstado = "Neutro";
            estadoZBoton148.Habilitado = false;
            estadoZBoton148.NombreEstado = "Insertar";
            estadoZBoton149.Habilitado = true;
            estadoZBoton149.NombreEstado = "Actualizar";
            this.zbAdelanteTope1.ListaEstadosZBoton.Add(estadoZBoton147);
            this.zbAdelanteTope1.ListaEstadosZBoton.Add(estadoZBoton148);
            this.zbAdelanteTope1.ListaEstadosZBoton.Add(estadoZBoton149);
            grupoZBoton43.IncluirValidacion = false;
            grupoZBoton43.NombreGrupo = "roles";
            grupoZBoton43.Opcion = "Ultimo";
            grupoZBoton43.Procesar = true;
            this.zbAdelanteTope1.ListaGruposZBoton.Add(grupoZBoton43);
            this.zbAdelanteTope1.Location = new System.Drawing.Point(291, 9);
            this.zbAdelanteTope1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAdelanteTope1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAdelanteTope1.Name = "zbAdelanteTope1";
            this.zbAdelanteTope1.Size = new System.Drawing.Size(35, 35);
            this.zbAdelanteTope1.TabIndex = 9;
            this.zbAdelanteTope1.Traducir = true;
            this.zbAdelanteTope1.UseVisualStyleBackColor = true;
            // 
            // zbRestablecer1
            // 
            this.zbRestablecer1.Accion = "";
            this.zbRestablecer1.AutoEllipsis = true;
            this.zbRestablecer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbRestablecer1.Descripcion = "Reestablecer";
            this.zbRestablecer1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbRestablecer1.FlatAppearance.BorderSize = 0;
            this.zbRestablecer1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbRestablecer1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbRestablecer1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbRestablecer1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbRestablecer1.Image = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.Image")));
            this.zbRestablecer1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.ImgDisabled")));
            this.zbRestablecer1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.ImgEnabled")));
            this.zbRestablecer1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.ImgHover")));
            estadoZBoton150.Habilitado = true;
            estadoZBoton150.NombreEstado = "Neutro";
            estadoZBoton151.Habilitado = true;
            estadoZBoton151.NombreEstado = "Insertar";
            estadoZBoton152.Habilitado = true;
            estadoZBoton152.NombreEstado = "Actualizar";
            this.zbRestablecer1.ListaEstadosZBoton.Add(estadoZBoton150);
            this.zbRestablecer1.ListaEstadosZBoton.Add(estadoZBoton151);
            this.zbRestablecer1.ListaEstadosZBoton.Add(estadoZBoton152);
            grupoZBoton44.IncluirValidacion = false;
            grupoZBoton44.NombreGrupo = "roles";
            grupoZBoton44.Opcion = "S";
            grupoZBoton44.Procesar = true;
            this.zbRestablecer1.ListaGruposZBoton.Add(grupoZBoton44);
            this.zbRestablecer1.Location = new System.Drawing.Point(328, 7);
            this.zbRestablecer1.Margin = new System.Windows.Forms.Padding(0);
            this.zbRestablecer1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbRestablecer1.Name = "zbRestablecer1";
            this.zbRestablecer1.Size = new System.Drawing.Size(35, 35);
            this.zbRestablecer1.TabIndex = 8;
            this.zbRestablecer1.Traducir = true;
            this.zbRestablecer1.UseVisualStyleBackColor = true;
            // 
            // FrmRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BarraZVisible = true;
            this.ClientSize = new System.Drawing.Size(526, 304);
            this.Controls.Add(this.zbAgregar1);
            this.Controls.Add(this.zbEliminar1);
            this.Controls.Add(this.zGroupBox2);
            this.Controls.Add(this.zbGuardar1);
            this.Controls.Add(this.zbAtrasTope1);
            this.Controls.Add(this.zbAtras1);
            this.Controls.Add(this.zbAdelante1);
            this.Controls.Add(this.zbAdelanteTope1);
            this.Controls.Add(this.zbRestablecer1);
            this.Controls.Add(this.zGroupBox1);
            this.KeyPreview = true;
            grupozForm1.NombreGrupo = "roles";
            grupozForm1.StoredProcedure = "ZeusFW_spRoles";
            this.ListaGrupos.Add(grupozForm1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(542, 342);
            this.MinimumSize = new System.Drawing.Size(542, 342);
            this.Name = "FrmRole";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administración del Sistema - Roles";
            this.Titulo = "Roles";
            this.Controls.SetChildIndex(this.zGroupBox1, 0);
            this.Controls.SetChildIndex(this.zbRestablecer1, 0);
            this.Controls.SetChildIndex(this.zbAdelanteTope1, 0);
            this.Controls.SetChildIndex(this.zbAdelante1, 0);
            this.Controls.SetChildIndex(this.zbAtras1, 0);
            this.Controls.SetChildIndex(this.zbAtrasTope1, 0);
            this.Controls.SetChildIndex(this.zbGuardar1, 0);
            this.Controls.SetChildIndex(this.zGroupBox2, 0);
            this.Controls.SetChildIndex(this.zbEliminar1, 0);
            this.Controls.SetChildIndex(this.zbAgregar1, 0);
            this.zGroupBox1.ResumeLayout(false);
            this.zGroupBox1.PerformLayout();
            this.zGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
