namespace zControls.zForms.AdmonDelSistema {
    partial class FrmElementoMenu {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmElementoMenu));
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton1 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton2 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton3 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton1 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton4 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton5 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton6 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton2 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton7 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton8 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton9 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton3 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton10 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton11 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton12 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton4 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl1 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl2 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl3 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl4 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl5 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl6 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl7 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl8 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl9 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl10 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl11 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl12 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl13 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl14 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl15 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton13 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton14 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton15 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton5 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton16 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton17 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton18 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton6 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton19 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton20 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton21 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton7 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton22 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton23 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton24 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton8 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            grupozForm grupoZForm1 = new grupozForm();
            grupozForm grupoZForm2 = new grupozForm();
            zbGuardar1 = new zbGuardar();
            zbEliminar1 = new zbEliminar();
            zbAgregar1 = new zbAgregar();
            zbRestablecer1 = new zbRestablecer();
            zGroupBox3 = new zGroupBox();
            zLabel2 = new zLabel();
            zBuscador1 = new zBuscador();
            zLabel1 = new zLabel();
            zComboBoxTipo = new zComboBox();
            zLabel4 = new zLabel();
            zComboBoxPadre = new zComboBox();
            zMenuItemInfo = new zGroupBox();
            zLabel8 = new zLabel();
            zGroupBox2 = new zGroupBox();
            zCheckBoxShift = new zCheckBox();
            zCheckBoxControl = new zCheckBox();
            zComboBoxAcceso = new zComboBox();
            zLabel9 = new zLabel();
            zNumericUpDown1 = new zNumericUpDown();
            zLabel7 = new zLabel();
            zRichTextBox1 = new zRichTextBox();
            zCheckBoxActivar = new zCheckBox();
            zLabel3 = new zLabel();
            zComboBoxForm = new zComboBox();
            zGroupBox1 = new zGroupBox();
            zCheckBoxTodos = new zCheckBox();
            ListaPerfiles = new zCheckedList();
            zCheckBoxTopMenu = new zCheckBox();
            zLabel6 = new zLabel();
            zTextNombre = new zText();
            zLabel5 = new zLabel();
            zbAtrasTope1 = new zbAtrasTope();
            zbAtras1 = new zbAtras();
            zbAdelante1 = new zbAdelante();
            zbAdelanteTope1 = new zbAdelanteTope();
            zGroupBox3.SuspendLayout();
            zMenuItemInfo.SuspendLayout();
            zGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zNumericUpDown1)).BeginInit();
            zGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // zbGuardar1
            // 
            this.zbGuardar1.Accion = "MODIFICAR";
            this.zbGuardar1.AutoEllipsis = true;
            this.zbGuardar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbGuardar1.Descripcion = "Guardar";
            this.zbGuardar1.EjecutarGrupoEspecifico = "";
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
            estadoZBoton1.Habilitado = false;
            estadoZBoton1.NombreEstado = "Neutro";
            estadoZBoton2.Habilitado = true;
            estadoZBoton2.NombreEstado = "Insertar";
            estadoZBoton3.Habilitado = true;
            estadoZBoton3.NombreEstado = "Actualizar";
            this.zbGuardar1.ListaEstadosZBoton.Add(estadoZBoton1);
            this.zbGuardar1.ListaEstadosZBoton.Add(estadoZBoton2);
            this.zbGuardar1.ListaEstadosZBoton.Add(estadoZBoton3);
            grupoZBoton1.IncluirValidacion = true;
            grupoZBoton1.NombreGrupo = "GrupoElementoMenu";
            grupoZBoton1.Opcion = "U";
            grupoZBoton1.Procesar = true;
            this.zbGuardar1.ListaGruposZBoton.Add(grupoZBoton1);
            this.zbGuardar1.Location = new System.Drawing.Point(717, 6);
            this.zbGuardar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbGuardar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbGuardar1.Name = "zbGuardar1";
            this.zbGuardar1.Size = new System.Drawing.Size(35, 35);
            this.zbGuardar1.TabIndex = 15;
            this.zbGuardar1.Traducir = true;
            this.zbGuardar1.UseVisualStyleBackColor = true;
            this.zbGuardar1.Click += new System.EventHandler(this.zbGuardar1_Click);
            // 
            // zbEliminar1
            // 
            this.zbEliminar1.Accion = "BORRAR";
            this.zbEliminar1.AutoEllipsis = true;
            this.zbEliminar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbEliminar1.Descripcion = "Eliminar";
            this.zbEliminar1.EjecutarGrupoEspecifico = "";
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
            estadoZBoton4.Habilitado = false;
            estadoZBoton4.NombreEstado = "Neutro";
            estadoZBoton5.Habilitado = false;
            estadoZBoton5.NombreEstado = "Insertar";
            estadoZBoton6.Habilitado = true;
            estadoZBoton6.NombreEstado = "Actualizar";
            this.zbEliminar1.ListaEstadosZBoton.Add(estadoZBoton4);
            this.zbEliminar1.ListaEstadosZBoton.Add(estadoZBoton5);
            this.zbEliminar1.ListaEstadosZBoton.Add(estadoZBoton6);
            grupoZBoton2.IncluirValidacion = false;
            grupoZBoton2.NombreGrupo = "GrupoElementoMenu";
            grupoZBoton2.Opcion = "D";
            grupoZBoton2.Procesar = true;
            this.zbEliminar1.ListaGruposZBoton.Add(grupoZBoton2);
            this.zbEliminar1.Location = new System.Drawing.Point(678, 7);
            this.zbEliminar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbEliminar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbEliminar1.Name = "zbEliminar1";
            this.zbEliminar1.Size = new System.Drawing.Size(35, 35);
            this.zbEliminar1.TabIndex = 16;
            this.zbEliminar1.Traducir = true;
            this.zbEliminar1.UseVisualStyleBackColor = true;
            this.zbEliminar1.Click += new System.EventHandler(this.zbEliminar1_Click);
            // 
            // zbAgregar1
            // 
            this.zbAgregar1.Accion = "CREAR";
            this.zbAgregar1.AutoEllipsis = true;
            this.zbAgregar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAgregar1.Descripcion = "Nuevo";
            this.zbAgregar1.EjecutarGrupoEspecifico = "";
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
            estadoZBoton7.Habilitado = false;
            estadoZBoton7.NombreEstado = "Neutro";
            estadoZBoton8.Habilitado = true;
            estadoZBoton8.NombreEstado = "Insertar";
            estadoZBoton9.Habilitado = true;
            estadoZBoton9.NombreEstado = "Actualizar";
            this.zbAgregar1.ListaEstadosZBoton.Add(estadoZBoton7);
            this.zbAgregar1.ListaEstadosZBoton.Add(estadoZBoton8);
            this.zbAgregar1.ListaEstadosZBoton.Add(estadoZBoton9);
            grupoZBoton3.IncluirValidacion = false;
            grupoZBoton3.NombreGrupo = "GrupoElementoMenu";
            grupoZBoton3.Opcion = "";
            grupoZBoton3.Procesar = false;
            this.zbAgregar1.ListaGruposZBoton.Add(grupoZBoton3);
            this.zbAgregar1.Location = new System.Drawing.Point(639, 7);
            this.zbAgregar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAgregar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAgregar1.Name = "zbAgregar1";
            this.zbAgregar1.Size = new System.Drawing.Size(35, 35);
            this.zbAgregar1.TabIndex = 17;
            this.zbAgregar1.Traducir = true;
            this.zbAgregar1.UseVisualStyleBackColor = true;
            // 
            // zbRestablecer1
            // 
            this.zbRestablecer1.Accion = "";
            this.zbRestablecer1.AutoEllipsis = true;
            this.zbRestablecer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbRestablecer1.Descripcion = "Reestablecer";
            this.zbRestablecer1.EjecutarGrupoEspecifico = "";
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
            estadoZBoton10.Habilitado = true;
            estadoZBoton10.NombreEstado = "Neutro";
            estadoZBoton11.Habilitado = true;
            estadoZBoton11.NombreEstado = "Insertar";
            estadoZBoton12.Habilitado = true;
            estadoZBoton12.NombreEstado = "Actualizar";
            this.zbRestablecer1.ListaEstadosZBoton.Add(estadoZBoton10);
            this.zbRestablecer1.ListaEstadosZBoton.Add(estadoZBoton11);
            this.zbRestablecer1.ListaEstadosZBoton.Add(estadoZBoton12);
            grupoZBoton4.IncluirValidacion = false;
            grupoZBoton4.NombreGrupo = "GrupoElementoMenu";
            grupoZBoton4.Opcion = "S";
            grupoZBoton4.Procesar = true;
            this.zbRestablecer1.ListaGruposZBoton.Add(grupoZBoton4);
            this.zbRestablecer1.Location = new System.Drawing.Point(599, 7);
            this.zbRestablecer1.Margin = new System.Windows.Forms.Padding(0);
            this.zbRestablecer1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbRestablecer1.Name = "zbRestablecer1";
            this.zbRestablecer1.Size = new System.Drawing.Size(35, 35);
            this.zbRestablecer1.TabIndex = 18;
            this.zbRestablecer1.Traducir = true;
            this.zbRestablecer1.UseVisualStyleBackColor = true;
            // 
            // zGroupBox3
            // 
            this.zGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox3.Controls.Add(this.zLabel2);
            this.zGroupBox3.Controls.Add(this.zBuscador1);
            this.zGroupBox3.Controls.Add(this.zLabel1);
            this.zGroupBox3.Controls.Add(this.zComboBoxTipo);
            this.zGroupBox3.Controls.Add(this.zLabel4);
            this.zGroupBox3.Controls.Add(this.zComboBoxPadre);
            this.zGroupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zGroupBox3.Location = new System.Drawing.Point(12, 57);
            this.zGroupBox3.Name = "zGroupBox3";
            this.zGroupBox3.Size = new System.Drawing.Size(780, 56);
            this.zGroupBox3.TabIndex = 1;
            this.zGroupBox3.TabStop = false;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = true;
            this.zLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel2.Location = new System.Drawing.Point(86, 25);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(46, 13);
            this.zLabel2.TabIndex = 18;
            this.zLabel2.Text = "Código";
            this.zLabel2.Traducir = true;
            // 
            // zBuscador1
            // 
            this.zBuscador1.BackColor = System.Drawing.Color.Transparent;
            this.zBuscador1.Buscador = "ZeusFW_Menus";
            this.zBuscador1.BusquedaAutomatica = false;
            this.zBuscador1.ConfirmarAlSalir = false;
            this.zBuscador1.EjecutarGrupoEspecifico = null;
            this.zBuscador1.etext = "";
            this.zBuscador1.ExpRegular = "^(\\w+)$";
            this.zBuscador1.F4Principal = true;
            this.zBuscador1.FiltroAdicional = null;
            this.zBuscador1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl1.Carga = true;
            grupoZControl1.Columna = "ds_codigo";
            grupoZControl1.Descarga = true;
            grupoZControl1.Fila = 1;
            grupoZControl1.NombreGrupo = "GrupoElementoMenu";
            grupoZControl1.NombreParametroReporte = "";
            grupoZControl1.ParametroSP = "ds_codigo";
            grupoZControl1.Requerido = true;
            grupoZControl1.Tabla = "1";
            grupoZControl1.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zBuscador1.ListaGruposZControls.Add(grupoZControl1);
            this.zBuscador1.Location = new System.Drawing.Point(138, 23);
            this.zBuscador1.ManejarConsecutivo = false;
            this.zBuscador1.MantenerTextoalProcesar = true;
            this.zBuscador1.Margin = new System.Windows.Forms.Padding(0);
            this.zBuscador1.MaxLength = 32767;
            this.zBuscador1.MensajeError = "El campo Código solo acepta caracteres alfanúmericos";
            this.zBuscador1.Name = "zBuscador1";
            this.zBuscador1.NombreCampo = "Código";
            this.zBuscador1.ProcesarAutomaticamente = true;
            this.zBuscador1.Size = new System.Drawing.Size(105, 20);
            this.zBuscador1.SpAlterno_CargarParametros = "";
            this.zBuscador1.SpAlterno_EjecutarBusqueda = "";
            this.zBuscador1.TabIndex = 1;
            this.zBuscador1.TieneValidacion = true;
            this.zBuscador1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zBuscador1.Tipovalidacion = zControls.tipo.CrearExpRegular;
            this.zBuscador1.ValidacionInmediata = true;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = true;
            this.zLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel1.Location = new System.Drawing.Point(249, 25);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(78, 13);
            this.zLabel1.TabIndex = 5;
            this.zLabel1.Text = "Tipo de Item";
            this.zLabel1.Traducir = true;
            // 
            // zComboBoxTipo
            // 
            this.zComboBoxTipo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.zComboBoxTipo.ColumnaValor = "1";
            this.zComboBoxTipo.ColumnaVisual = "1";
            this.zComboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zComboBoxTipo.EnviarColumnaValor = false;
            this.zComboBoxTipo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zComboBoxTipo.FormattingEnabled = true;
            this.zComboBoxTipo.GuardarPosicion = false;
            this.zComboBoxTipo.Items.AddRange(new object[] {
            "zMenuItem",
            "Separador"});
            grupoZControl2.Carga = true;
            grupoZControl2.Columna = "ds_tipo_menu";
            grupoZControl2.Descarga = true;
            grupoZControl2.Fila = 1;
            grupoZControl2.NombreGrupo = "GrupoElementoMenu";
            grupoZControl2.NombreParametroReporte = "";
            grupoZControl2.ParametroSP = "ds_tipo_menu";
            grupoZControl2.Requerido = true;
            grupoZControl2.Tabla = "1";
            grupoZControl2.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zComboBoxTipo.ListaGruposZControls.Add(grupoZControl2);
            this.zComboBoxTipo.Location = new System.Drawing.Point(333, 22);
            this.zComboBoxTipo.MaxDropDownItems = 100;
            this.zComboBoxTipo.Name = "zComboBoxTipo";
            this.zComboBoxTipo.NombreCampo = "Tipo de Item";
            this.zComboBoxTipo.Size = new System.Drawing.Size(111, 21);
            this.zComboBoxTipo.TabIndex = 2;
            this.zComboBoxTipo.TieneValidacion = false;
            this.zComboBoxTipo.Traducir = false;
            this.zComboBoxTipo.SelectedIndexChanged += new System.EventHandler(this.zComboBoxTipo_SelectedIndexChanged);
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = true;
            this.zLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel4.Location = new System.Drawing.Point(450, 25);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(40, 13);
            this.zLabel4.TabIndex = 0;
            this.zLabel4.Text = "Padre";
            this.zLabel4.Traducir = true;
            // 
            // zComboBoxPadre
            // 
            this.zComboBoxPadre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.zComboBoxPadre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.zComboBoxPadre.ColumnaValor = "id_menu";
            this.zComboBoxPadre.ColumnaVisual = "ds_titulo";
            this.zComboBoxPadre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zComboBoxPadre.EnviarColumnaValor = true;
            this.zComboBoxPadre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zComboBoxPadre.FormattingEnabled = true;
            this.zComboBoxPadre.GuardarPosicion = false;
            grupoZControl3.Carga = true;
            grupoZControl3.Columna = "id_padre";
            grupoZControl3.Descarga = true;
            grupoZControl3.Fila = 1;
            grupoZControl3.NombreGrupo = "GrupoElementoMenu";
            grupoZControl3.NombreParametroReporte = "";
            grupoZControl3.ParametroSP = "id_padre";
            grupoZControl3.Requerido = true;
            grupoZControl3.Tabla = "1";
            grupoZControl3.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupoZControl4.Carga = false;
            grupoZControl4.Columna = "0";
            grupoZControl4.Descarga = true;
            grupoZControl4.Fila = 0;
            grupoZControl4.NombreGrupo = "ObtenerDatosMenu";
            grupoZControl4.NombreParametroReporte = "";
            grupoZControl4.ParametroSP = null;
            grupoZControl4.Requerido = false;
            grupoZControl4.Tabla = "1";
            grupoZControl4.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zComboBoxPadre.ListaGruposZControls.Add(grupoZControl3);
            this.zComboBoxPadre.ListaGruposZControls.Add(grupoZControl4);
            this.zComboBoxPadre.Location = new System.Drawing.Point(496, 22);
            this.zComboBoxPadre.MaxDropDownItems = 30;
            this.zComboBoxPadre.Name = "zComboBoxPadre";
            this.zComboBoxPadre.NombreCampo = "Padre";
            this.zComboBoxPadre.Size = new System.Drawing.Size(216, 21);
            this.zComboBoxPadre.TabIndex = 3;
            this.zComboBoxPadre.TieneValidacion = false;
            this.zComboBoxPadre.Traducir = false;
            this.zComboBoxPadre.SelectedIndexChanged += new System.EventHandler(this.zComboBoxPadre_SelectedIndexChanged);
            // 
            // zMenuItemInfo
            // 
            this.zMenuItemInfo.BackColor = System.Drawing.Color.Transparent;
            this.zMenuItemInfo.Controls.Add(this.zLabel8);
            this.zMenuItemInfo.Controls.Add(this.zGroupBox2);
            this.zMenuItemInfo.Controls.Add(this.zNumericUpDown1);
            this.zMenuItemInfo.Controls.Add(this.zLabel7);
            this.zMenuItemInfo.Controls.Add(this.zRichTextBox1);
            this.zMenuItemInfo.Controls.Add(this.zCheckBoxActivar);
            this.zMenuItemInfo.Controls.Add(this.zLabel3);
            this.zMenuItemInfo.Controls.Add(this.zComboBoxForm);
            this.zMenuItemInfo.Controls.Add(this.zGroupBox1);
            this.zMenuItemInfo.Controls.Add(this.zCheckBoxTopMenu);
            this.zMenuItemInfo.Controls.Add(this.zLabel6);
            this.zMenuItemInfo.Controls.Add(this.zTextNombre);
            this.zMenuItemInfo.Controls.Add(this.zLabel5);
            this.zMenuItemInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zMenuItemInfo.Location = new System.Drawing.Point(12, 119);
            this.zMenuItemInfo.Name = "zMenuItemInfo";
            this.zMenuItemInfo.Size = new System.Drawing.Size(778, 254);
            this.zMenuItemInfo.TabIndex = 4;
            this.zMenuItemInfo.TabStop = false;
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = true;
            this.zLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel8.Location = new System.Drawing.Point(39, 210);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(93, 13);
            this.zLabel8.TabIndex = 27;
            this.zLabel8.Text = "Acceso Rápido";
            this.zLabel8.Traducir = true;
            // 
            // zGroupBox2
            // 
            this.zGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox2.Controls.Add(this.zCheckBoxShift);
            this.zGroupBox2.Controls.Add(this.zCheckBoxControl);
            this.zGroupBox2.Controls.Add(this.zComboBoxAcceso);
            this.zGroupBox2.Controls.Add(this.zLabel9);
            this.zGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zGroupBox2.Location = new System.Drawing.Point(138, 195);
            this.zGroupBox2.Name = "zGroupBox2";
            this.zGroupBox2.Size = new System.Drawing.Size(388, 42);
            this.zGroupBox2.TabIndex = 10;
            this.zGroupBox2.TabStop = false;
            // 
            // zCheckBoxShift
            // 
            this.zCheckBoxShift.AutoSize = true;
            this.zCheckBoxShift.BackColor = System.Drawing.Color.Transparent;
            this.zCheckBoxShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zCheckBoxShift.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zCheckBoxShift.GuardarComoBoolean = false;
            grupoZControl5.Carga = true;
            grupoZControl5.Columna = "ds_acceso_rapido_shift";
            grupoZControl5.Descarga = true;
            grupoZControl5.Fila = 1;
            grupoZControl5.NombreGrupo = "GrupoElementoMenu";
            grupoZControl5.NombreParametroReporte = "";
            grupoZControl5.ParametroSP = "ds_acceso_rapido_shift";
            grupoZControl5.Requerido = false;
            grupoZControl5.Tabla = "1";
            grupoZControl5.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zCheckBoxShift.ListaGruposZControls.Add(grupoZControl5);
            this.zCheckBoxShift.Location = new System.Drawing.Point(114, 16);
            this.zCheckBoxShift.MensajeError = null;
            this.zCheckBoxShift.Name = "zCheckBoxShift";
            this.zCheckBoxShift.NombreCampo = "Shift";
            this.zCheckBoxShift.Size = new System.Drawing.Size(52, 17);
            this.zCheckBoxShift.TabIndex = 11;
            this.zCheckBoxShift.Text = "Shift";
            this.zCheckBoxShift.TieneValidacion = false;
            this.zCheckBoxShift.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zCheckBoxShift.Traducir = true;
            this.zCheckBoxShift.UseVisualStyleBackColor = true;
            this.zCheckBoxShift.ValidacionInmediata = true;
            this.zCheckBoxShift.CheckedChanged += new System.EventHandler(this.zCheckBoxShift_CheckedChanged);
            // 
            // zCheckBoxControl
            // 
            this.zCheckBoxControl.AutoSize = true;
            this.zCheckBoxControl.BackColor = System.Drawing.Color.Transparent;
            this.zCheckBoxControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zCheckBoxControl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zCheckBoxControl.GuardarComoBoolean = false;
            grupoZControl6.Carga = true;
            grupoZControl6.Columna = "ds_acceso_rapido_control";
            grupoZControl6.Descarga = true;
            grupoZControl6.Fila = 1;
            grupoZControl6.NombreGrupo = "GrupoElementoMenu";
            grupoZControl6.NombreParametroReporte = "";
            grupoZControl6.ParametroSP = "ds_acceso_rapido_control";
            grupoZControl6.Requerido = false;
            grupoZControl6.Tabla = "1";
            grupoZControl6.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zCheckBoxControl.ListaGruposZControls.Add(grupoZControl6);
            this.zCheckBoxControl.Location = new System.Drawing.Point(42, 16);
            this.zCheckBoxControl.MensajeError = null;
            this.zCheckBoxControl.Name = "zCheckBoxControl";
            this.zCheckBoxControl.NombreCampo = "Control";
            this.zCheckBoxControl.Size = new System.Drawing.Size(66, 17);
            this.zCheckBoxControl.TabIndex = 10;
            this.zCheckBoxControl.Text = "Control";
            this.zCheckBoxControl.TieneValidacion = false;
            this.zCheckBoxControl.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zCheckBoxControl.Traducir = true;
            this.zCheckBoxControl.UseVisualStyleBackColor = true;
            this.zCheckBoxControl.ValidacionInmediata = false;
            this.zCheckBoxControl.CheckedChanged += new System.EventHandler(this.zCheckBoxControl_CheckedChanged);
            // 
            // zComboBoxAcceso
            // 
            this.zComboBoxAcceso.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.zComboBoxAcceso.ColumnaValor = "1";
            this.zComboBoxAcceso.ColumnaVisual = "1";
            this.zComboBoxAcceso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zComboBoxAcceso.EnviarColumnaValor = false;
            this.zComboBoxAcceso.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zComboBoxAcceso.FormattingEnabled = true;
            this.zComboBoxAcceso.GuardarPosicion = false;
            this.zComboBoxAcceso.Items.AddRange(new object[] {
            "Ninguna",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
            grupoZControl7.Carga = true;
            grupoZControl7.Columna = "ds_acceso_rapido_letra";
            grupoZControl7.Descarga = true;
            grupoZControl7.Fila = 1;
            grupoZControl7.NombreGrupo = "GrupoElementoMenu";
            grupoZControl7.NombreParametroReporte = "";
            grupoZControl7.ParametroSP = "ds_acceso_rapido_letra";
            grupoZControl7.Requerido = false;
            grupoZControl7.Tabla = "1";
            grupoZControl7.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zComboBoxAcceso.ListaGruposZControls.Add(grupoZControl7);
            this.zComboBoxAcceso.Location = new System.Drawing.Point(221, 12);
            this.zComboBoxAcceso.MaxDropDownItems = 100;
            this.zComboBoxAcceso.Name = "zComboBoxAcceso";
            this.zComboBoxAcceso.NombreCampo = "Clave";
            this.zComboBoxAcceso.Size = new System.Drawing.Size(121, 21);
            this.zComboBoxAcceso.TabIndex = 12;
            this.zComboBoxAcceso.TieneValidacion = false;
            this.zComboBoxAcceso.Traducir = false;
            this.zComboBoxAcceso.SelectedIndexChanged += new System.EventHandler(this.zComboBoxAcceso_SelectedIndexChanged);
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = true;
            this.zLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel9.Location = new System.Drawing.Point(172, 17);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(43, 13);
            this.zLabel9.TabIndex = 28;
            this.zLabel9.Text = "Clave:";
            this.zLabel9.Traducir = true;
            // 
            // zNumericUpDown1
            // 
            this.zNumericUpDown1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            grupoZControl8.Carga = true;
            grupoZControl8.Columna = "in_posicion";
            grupoZControl8.Descarga = true;
            grupoZControl8.Fila = 1;
            grupoZControl8.NombreGrupo = "GrupoElementoMenu";
            grupoZControl8.NombreParametroReporte = "";
            grupoZControl8.ParametroSP = "in_posicion";
            grupoZControl8.Requerido = false;
            grupoZControl8.Tabla = "1";
            grupoZControl8.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zNumericUpDown1.ListaGruposZControls.Add(grupoZControl8);
            this.zNumericUpDown1.Location = new System.Drawing.Point(138, 83);
            this.zNumericUpDown1.Name = "zNumericUpDown1";
            this.zNumericUpDown1.NombreCampo = "Posición";
            this.zNumericUpDown1.Size = new System.Drawing.Size(49, 20);
            this.zNumericUpDown1.TabIndex = 6;
            this.zNumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.zNumericUpDown1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = true;
            this.zLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel7.Location = new System.Drawing.Point(58, 118);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(74, 13);
            this.zLabel7.TabIndex = 24;
            this.zLabel7.Text = "Descripción";
            this.zLabel7.Traducir = true;
            // 
            // zRichTextBox1
            // 
            this.zRichTextBox1.ExpRegular = "";
            this.zRichTextBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            grupoZControl9.Carga = true;
            grupoZControl9.Columna = "ds_descripcion";
            grupoZControl9.Descarga = true;
            grupoZControl9.Fila = 1;
            grupoZControl9.NombreGrupo = "GrupoElementoMenu";
            grupoZControl9.NombreParametroReporte = "";
            grupoZControl9.ParametroSP = "ds_descripcion";
            grupoZControl9.Requerido = false;
            grupoZControl9.Tabla = "1";
            grupoZControl9.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zRichTextBox1.ListaGruposZControls.Add(grupoZControl9);
            this.zRichTextBox1.Location = new System.Drawing.Point(138, 115);
            this.zRichTextBox1.MensajeError = null;
            this.zRichTextBox1.Name = "zRichTextBox1";
            this.zRichTextBox1.NombreCampo = "Descripción";
            this.zRichTextBox1.Size = new System.Drawing.Size(388, 74);
            this.zRichTextBox1.TabIndex = 9;
            this.zRichTextBox1.Text = "";
            this.zRichTextBox1.TieneValidacion = false;
            this.zRichTextBox1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRichTextBox1.Tipovalidacion = zControls.tipo.None;
            this.zRichTextBox1.ValidacionInmediata = true;
            // 
            // zCheckBoxActivar
            // 
            this.zCheckBoxActivar.AutoSize = true;
            this.zCheckBoxActivar.BackColor = System.Drawing.Color.Transparent;
            this.zCheckBoxActivar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zCheckBoxActivar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zCheckBoxActivar.GuardarComoBoolean = true;
            grupoZControl10.Carga = true;
            grupoZControl10.Columna = "in_activo";
            grupoZControl10.Descarga = true;
            grupoZControl10.Fila = 1;
            grupoZControl10.NombreGrupo = "GrupoElementoMenu";
            grupoZControl10.NombreParametroReporte = "";
            grupoZControl10.ParametroSP = "in_activo";
            grupoZControl10.Requerido = false;
            grupoZControl10.Tabla = "1";
            grupoZControl10.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zCheckBoxActivar.ListaGruposZControls.Add(grupoZControl10);
            this.zCheckBoxActivar.Location = new System.Drawing.Point(198, 84);
            this.zCheckBoxActivar.MensajeError = null;
            this.zCheckBoxActivar.Name = "zCheckBoxActivar";
            this.zCheckBoxActivar.NombreCampo = "Activar";
            this.zCheckBoxActivar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.zCheckBoxActivar.Size = new System.Drawing.Size(66, 17);
            this.zCheckBoxActivar.TabIndex = 7;
            this.zCheckBoxActivar.Text = "Activar";
            this.zCheckBoxActivar.TieneValidacion = false;
            this.zCheckBoxActivar.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zCheckBoxActivar.Traducir = true;
            this.zCheckBoxActivar.UseVisualStyleBackColor = true;
            this.zCheckBoxActivar.ValidacionInmediata = false;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = true;
            this.zLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel3.Location = new System.Drawing.Point(6, 54);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(126, 13);
            this.zLabel3.TabIndex = 20;
            this.zLabel3.Text = "Formulario que abrirá";
            this.zLabel3.Traducir = true;
            // 
            // zComboBoxForm
            // 
            this.zComboBoxForm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.zComboBoxForm.ColumnaValor = "1";
            this.zComboBoxForm.ColumnaVisual = "1";
            this.zComboBoxForm.DropDownHeight = 300;
            this.zComboBoxForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zComboBoxForm.EnviarColumnaValor = false;
            this.zComboBoxForm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zComboBoxForm.FormattingEnabled = true;
            this.zComboBoxForm.GuardarPosicion = false;
            this.zComboBoxForm.IntegralHeight = false;
            grupoZControl11.Carga = true;
            grupoZControl11.Columna = "ds_form";
            grupoZControl11.Descarga = true;
            grupoZControl11.Fila = 1;
            grupoZControl11.NombreGrupo = "GrupoElementoMenu";
            grupoZControl11.NombreParametroReporte = "";
            grupoZControl11.ParametroSP = "ds_form";
            grupoZControl11.Requerido = false;
            grupoZControl11.Tabla = "1";
            grupoZControl11.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zComboBoxForm.ListaGruposZControls.Add(grupoZControl11);
            this.zComboBoxForm.Location = new System.Drawing.Point(138, 51);
            this.zComboBoxForm.MaxDropDownItems = 20;
            this.zComboBoxForm.Name = "zComboBoxForm";
            this.zComboBoxForm.NombreCampo = "Formulario que abrirá";
            this.zComboBoxForm.Size = new System.Drawing.Size(388, 21);
            this.zComboBoxForm.Sorted = true;
            this.zComboBoxForm.TabIndex = 5;
            this.zComboBoxForm.TieneValidacion = false;
            this.zComboBoxForm.Traducir = false;
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox1.Controls.Add(this.zCheckBoxTodos);
            this.zGroupBox1.Controls.Add(this.ListaPerfiles);
            this.zGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zGroupBox1.Location = new System.Drawing.Point(532, 19);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(233, 218);
            this.zGroupBox1.TabIndex = 13;
            this.zGroupBox1.TabStop = false;
            this.zGroupBox1.Text = "Mostrar a...";
            // 
            // zCheckBoxTodos
            // 
            this.zCheckBoxTodos.AutoSize = true;
            this.zCheckBoxTodos.BackColor = System.Drawing.Color.Transparent;
            this.zCheckBoxTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zCheckBoxTodos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zCheckBoxTodos.GuardarComoBoolean = false;
            this.zCheckBoxTodos.Location = new System.Drawing.Point(6, 19);
            this.zCheckBoxTodos.MensajeError = null;
            this.zCheckBoxTodos.Name = "zCheckBoxTodos";
            this.zCheckBoxTodos.NombreCampo = "Todos";
            this.zCheckBoxTodos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.zCheckBoxTodos.Size = new System.Drawing.Size(61, 17);
            this.zCheckBoxTodos.TabIndex = 13;
            this.zCheckBoxTodos.Text = "Todos";
            this.zCheckBoxTodos.TieneValidacion = false;
            this.zCheckBoxTodos.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zCheckBoxTodos.Traducir = true;
            this.zCheckBoxTodos.UseVisualStyleBackColor = true;
            this.zCheckBoxTodos.ValidacionInmediata = false;
            this.zCheckBoxTodos.CheckedChanged += new System.EventHandler(this.zCheckBoxTodos_CheckedChanged);
            // 
            // ListaPerfiles
            // 
            this.ListaPerfiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(239)))), ((int)(((byte)(239)))));
            this.ListaPerfiles.ColumnaChecked = "Checked";
            this.ListaPerfiles.ColumnaValor = "id_perfil";
            this.ListaPerfiles.ColumnaVisual = "nm_nombre";
            this.ListaPerfiles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.ListaPerfiles.FormattingEnabled = true;
            grupoZControl12.Carga = true;
            grupoZControl12.Columna = "0";
            grupoZControl12.Descarga = true;
            grupoZControl12.Fila = 0;
            grupoZControl12.NombreGrupo = "GrupoElementoMenu";
            grupoZControl12.NombreParametroReporte = "";
            grupoZControl12.ParametroSP = "xml_lista_perfiles";
            grupoZControl12.Requerido = false;
            grupoZControl12.Tabla = "2";
            grupoZControl12.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupoZControl13.Carga = false;
            grupoZControl13.Columna = "0";
            grupoZControl13.Descarga = true;
            grupoZControl13.Fila = 0;
            grupoZControl13.NombreGrupo = "ObtenerDatosMenu";
            grupoZControl13.NombreParametroReporte = "";
            grupoZControl13.ParametroSP = null;
            grupoZControl13.Requerido = false;
            grupoZControl13.Tabla = "2";
            grupoZControl13.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.ListaPerfiles.ListaGruposZControls.Add(grupoZControl12);
            this.ListaPerfiles.ListaGruposZControls.Add(grupoZControl13);
            this.ListaPerfiles.Location = new System.Drawing.Point(73, 19);
            this.ListaPerfiles.Name = "ListaPerfiles";
            this.ListaPerfiles.NombreCampo = "Lista Perfiles";
            this.ListaPerfiles.Size = new System.Drawing.Size(138, 184);
            this.ListaPerfiles.TabIndex = 14;
            this.ListaPerfiles.TieneValidacion = false;
            this.ListaPerfiles.Traducir = false;
            // 
            // zCheckBoxTopMenu
            // 
            this.zCheckBoxTopMenu.AutoSize = true;
            this.zCheckBoxTopMenu.BackColor = System.Drawing.Color.Transparent;
            this.zCheckBoxTopMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zCheckBoxTopMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zCheckBoxTopMenu.GuardarComoBoolean = true;
            grupoZControl14.Carga = true;
            grupoZControl14.Columna = "bit_is_top";
            grupoZControl14.Descarga = true;
            grupoZControl14.Fila = 1;
            grupoZControl14.NombreGrupo = "GrupoElementoMenu";
            grupoZControl14.NombreParametroReporte = "";
            grupoZControl14.ParametroSP = "bit_is_top";
            grupoZControl14.Requerido = false;
            grupoZControl14.Tabla = "1";
            grupoZControl14.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zCheckBoxTopMenu.ListaGruposZControls.Add(grupoZControl14);
            this.zCheckBoxTopMenu.Location = new System.Drawing.Point(269, 84);
            this.zCheckBoxTopMenu.MensajeError = null;
            this.zCheckBoxTopMenu.Name = "zCheckBoxTopMenu";
            this.zCheckBoxTopMenu.NombreCampo = "Es Top-Menu";
            this.zCheckBoxTopMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.zCheckBoxTopMenu.Size = new System.Drawing.Size(101, 17);
            this.zCheckBoxTopMenu.TabIndex = 8;
            this.zCheckBoxTopMenu.Text = "Es Top-Menu";
            this.zCheckBoxTopMenu.TieneValidacion = false;
            this.zCheckBoxTopMenu.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zCheckBoxTopMenu.Traducir = true;
            this.zCheckBoxTopMenu.UseVisualStyleBackColor = true;
            this.zCheckBoxTopMenu.ValidacionInmediata = false;
            this.zCheckBoxTopMenu.CheckedChanged += new System.EventHandler(this.zCheckBoxTopMenu_CheckedChanged);
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = true;
            this.zLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel6.Location = new System.Drawing.Point(77, 85);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(55, 13);
            this.zLabel6.TabIndex = 11;
            this.zLabel6.Text = "Posición";
            this.zLabel6.Traducir = true;
            // 
            // zTextNombre
            // 
            this.zTextNombre.ExpRegular = "";
            this.zTextNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            grupoZControl15.Carga = true;
            grupoZControl15.Columna = "ds_titulo";
            grupoZControl15.Descarga = true;
            grupoZControl15.Fila = 1;
            grupoZControl15.NombreGrupo = "GrupoElementoMenu";
            grupoZControl15.NombreParametroReporte = "";
            grupoZControl15.ParametroSP = "ds_titulo";
            grupoZControl15.Requerido = true;
            grupoZControl15.Tabla = "1";
            grupoZControl15.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zTextNombre.ListaGruposZControls.Add(grupoZControl15);
            this.zTextNombre.Location = new System.Drawing.Point(138, 22);
            this.zTextNombre.MensajeError = null;
            this.zTextNombre.Name = "zTextNombre";
            this.zTextNombre.NombreCampo = "Nombre";
            this.zTextNombre.Size = new System.Drawing.Size(388, 20);
            this.zTextNombre.TabIndex = 4;
            this.zTextNombre.TieneValidacion = false;
            this.zTextNombre.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zTextNombre.TipoValidacion = zControls.tipo.None;
            this.zTextNombre.ValidacionInmediata = false;
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = true;
            this.zLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel5.Location = new System.Drawing.Point(82, 25);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(50, 13);
            this.zLabel5.TabIndex = 9;
            this.zLabel5.Text = "Nombre";
            this.zLabel5.Traducir = true;
            // 
            // zbAtrasTope1
            // 
            this.zbAtrasTope1.Accion = "";
            this.zbAtrasTope1.AutoEllipsis = true;
            this.zbAtrasTope1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtrasTope1.Descripcion = "Primero";
            this.zbAtrasTope1.EjecutarGrupoEspecifico = "";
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
            estadoZBoton13.Habilitado = false;
            estadoZBoton13.NombreEstado = "Neutro";
            estadoZBoton14.Habilitado = false;
            estadoZBoton14.NombreEstado = "Insertar";
            estadoZBoton15.Habilitado = true;
            estadoZBoton15.NombreEstado = "Actualizar";
            this.zbAtrasTope1.ListaEstadosZBoton.Add(estadoZBoton13);
            this.zbAtrasTope1.ListaEstadosZBoton.Add(estadoZBoton14);
            this.zbAtrasTope1.ListaEstadosZBoton.Add(estadoZBoton15);
            grupoZBoton5.IncluirValidacion = false;
            grupoZBoton5.NombreGrupo = "GrupoElementoMenu";
            grupoZBoton5.Opcion = "Primero";
            grupoZBoton5.Procesar = true;
            this.zbAtrasTope1.ListaGruposZBoton.Add(grupoZBoton5);
            this.zbAtrasTope1.Location = new System.Drawing.Point(452, 9);
            this.zbAtrasTope1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAtrasTope1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAtrasTope1.Name = "zbAtrasTope1";
            this.zbAtrasTope1.Size = new System.Drawing.Size(35, 35);
            this.zbAtrasTope1.TabIndex = 22;
            this.zbAtrasTope1.Traducir = true;
            this.zbAtrasTope1.UseVisualStyleBackColor = true;
            // 
            // zbAtras1
            // 
            this.zbAtras1.Accion = "";
            this.zbAtras1.AutoEllipsis = true;
            this.zbAtras1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtras1.Descripcion = "Atras";
            this.zbAtras1.EjecutarGrupoEspecifico = "";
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
            estadoZBoton16.Habilitado = false;
            estadoZBoton16.NombreEstado = "Neutro";
            estadoZBoton17.Habilitado = false;
            estadoZBoton17.NombreEstado = "Insertar";
            estadoZBoton18.Habilitado = true;
            estadoZBoton18.NombreEstado = "Actualizar";
            this.zbAtras1.ListaEstadosZBoton.Add(estadoZBoton16);
            this.zbAtras1.ListaEstadosZBoton.Add(estadoZBoton17);
            this.zbAtras1.ListaEstadosZBoton.Add(estadoZBoton18);
            grupoZBoton6.IncluirValidacion = false;
            grupoZBoton6.NombreGrupo = "GrupoElementoMenu";
            grupoZBoton6.Opcion = "Anterior";
            grupoZBoton6.Procesar = true;
            this.zbAtras1.ListaGruposZBoton.Add(grupoZBoton6);
            this.zbAtras1.Location = new System.Drawing.Point(488, 8);
            this.zbAtras1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAtras1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAtras1.Name = "zbAtras1";
            this.zbAtras1.Size = new System.Drawing.Size(35, 35);
            this.zbAtras1.TabIndex = 21;
            this.zbAtras1.Traducir = true;
            this.zbAtras1.UseVisualStyleBackColor = true;
            // 
            // zbAdelante1
            // 
            this.zbAdelante1.Accion = "";
            this.zbAdelante1.AutoEllipsis = true;
            this.zbAdelante1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelante1.Descripcion = "Adelante";
            this.zbAdelante1.EjecutarGrupoEspecifico = "";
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
            estadoZBoton19.Habilitado = false;
            estadoZBoton19.NombreEstado = "Neutro";
            estadoZBoton20.Habilitado = false;
            estadoZBoton20.NombreEstado = "Insertar";
            estadoZBoton21.Habilitado = true;
            estadoZBoton21.NombreEstado = "Actualizar";
            this.zbAdelante1.ListaEstadosZBoton.Add(estadoZBoton19);
            this.zbAdelante1.ListaEstadosZBoton.Add(estadoZBoton20);
            this.zbAdelante1.ListaEstadosZBoton.Add(estadoZBoton21);
            grupoZBoton7.IncluirValidacion = false;
            grupoZBoton7.NombreGrupo = "GrupoElementoMenu";
            grupoZBoton7.Opcion = "Siguiente";
            grupoZBoton7.Procesar = true;
            this.zbAdelante1.ListaGruposZBoton.Add(grupoZBoton7);
            this.zbAdelante1.Location = new System.Drawing.Point(525, 9);
            this.zbAdelante1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAdelante1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAdelante1.Name = "zbAdelante1";
            this.zbAdelante1.Size = new System.Drawing.Size(35, 35);
            this.zbAdelante1.TabIndex = 20;
            this.zbAdelante1.Traducir = true;
            this.zbAdelante1.UseVisualStyleBackColor = true;
            // 
            // zbAdelanteTope1
            // 
            this.zbAdelanteTope1.Accion = "";
            this.zbAdelanteTope1.AutoEllipsis = true;
            this.zbAdelanteTope1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelanteTope1.Descripcion = "Ultimo";
            this.zbAdelanteTope1.EjecutarGrupoEspecifico = "";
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
            estadoZBoton22.Habilitado = false;
            estadoZBoton22.NombreEstado = "Neutro";
            estadoZBoton23.Habilitado = false;
            estadoZBoton23.NombreEstado = "Insertar";
            estadoZBoton24.Habilitado = true;
            estadoZBoton24.NombreEstado = "Actualizar";
            this.zbAdelanteTope1.ListaEstadosZBoton.Add(estadoZBoton22);
            this.zbAdelanteTope1.ListaEstadosZBoton.Add(estadoZBoton23);
            this.zbAdelanteTope1.ListaEstadosZBoton.Add(estadoZBoton24);
            grupoZBoton8.IncluirValidacion = false;
            grupoZBoton8.NombreGrupo = "GrupoElementoMenu";
            grupoZBoton8.Opcion = "Ultimo";
            grupoZBoton8.Procesar = true;
            this.zbAdelanteTope1.ListaGruposZBoton.Add(grupoZBoton8);
            this.zbAdelanteTope1.Location = new System.Drawing.Point(561, 9);
            this.zbAdelanteTope1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAdelanteTope1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAdelanteTope1.Name = "zbAdelanteTope1";
            this.zbAdelanteTope1.Size = new System.Drawing.Size(35, 35);
            this.zbAdelanteTope1.TabIndex = 19;
            this.zbAdelanteTope1.Traducir = true;
            this.zbAdelanteTope1.UseVisualStyleBackColor = true;
            // 
            // FrmElementoMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BarraZVisible = true;
            this.ClientSize = new System.Drawing.Size(804, 430);
            this.Controls.Add(this.zbAtrasTope1);
            this.Controls.Add(this.zbAtras1);
            this.Controls.Add(this.zbAdelante1);
            this.Controls.Add(this.zbAdelanteTope1);
            this.Controls.Add(this.zMenuItemInfo);
            this.Controls.Add(this.zGroupBox3);
            this.Controls.Add(this.zbRestablecer1);
            this.Controls.Add(this.zbAgregar1);
            this.Controls.Add(this.zbEliminar1);
            this.Controls.Add(this.zbGuardar1);
            this.KeyPreview = true;
            grupoZForm1.CodigoReporte = "";
            grupoZForm1.NombreGrupo = "GrupoElementoMenu";
            grupoZForm1.StoredProcedure = "ZeusFW_Crear_Elementos_Menu";
            grupoZForm1.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupoZForm2.CodigoReporte = "";
            grupoZForm2.NombreGrupo = "ObtenerDatosMenu";
            grupoZForm2.StoredProcedure = "ZeusFW_LLenar_Controles_Con_Datos_Menu";
            grupoZForm2.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.ListaGrupos.Add(grupoZForm1);
            this.ListaGrupos.Add(grupoZForm2);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(820, 468);
            this.MinimumSize = new System.Drawing.Size(820, 468);
            this.Name = "FrmElementoMenu";
            this.Text = "Administración del Sistema - Items del Menú Principal";
            this.Titulo = "Items del Menú Principal";
            this.Load += new System.EventHandler(this.FrmElementoMenu_Load);
            this.Controls.SetChildIndex(this.zbGuardar1, 0);
            this.Controls.SetChildIndex(this.zbEliminar1, 0);
            this.Controls.SetChildIndex(this.zbAgregar1, 0);
            this.Controls.SetChildIndex(this.zbRestablecer1, 0);
            this.Controls.SetChildIndex(this.zGroupBox3, 0);
            this.Controls.SetChildIndex(this.zMenuItemInfo, 0);
            this.Controls.SetChildIndex(this.zbAdelanteTope1, 0);
            this.Controls.SetChildIndex(this.zbAdelante1, 0);
            this.Controls.SetChildIndex(this.zbAtras1, 0);
            this.Controls.SetChildIndex(this.zbAtrasTope1, 0);
            this.zGroupBox3.ResumeLayout(false);
            this.zGroupBox3.PerformLayout();
            this.zMenuItemInfo.ResumeLayout(false);
            this.zMenuItemInfo.PerformLayout();
            this.zGroupBox2.ResumeLayout(false);
            this.zGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zNumericUpDown1)).EndInit();
            this.zGroupBox1.ResumeLayout(false);
            this.zGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private zbGuardar zbGuardar1;
        private zbEliminar zbEliminar1;
        private zbAgregar zbAgregar1;
        private zbRestablecer zbRestablecer1;
        private zGroupBox zGroupBox3;
        private zLabel zLabel2;
        private zBuscador zBuscador1;
        private zLabel zLabel1;
        private zComboBox zComboBoxTipo;
        private zLabel zLabel4;
        private zComboBox zComboBoxPadre;
        private zGroupBox zMenuItemInfo;
        private zLabel zLabel8;
        private zGroupBox zGroupBox2;
        private zCheckBox zCheckBoxShift;
        private zCheckBox zCheckBoxControl;
        private zComboBox zComboBoxAcceso;
        private zLabel zLabel9;
        private zNumericUpDown zNumericUpDown1;
        private zLabel zLabel7;
        private zRichTextBox zRichTextBox1;
        private zCheckBox zCheckBoxActivar;
        private zLabel zLabel3;
        private zComboBox zComboBoxForm;
        private zGroupBox zGroupBox1;
        private zCheckBox zCheckBoxTodos;
        private zCheckedList ListaPerfiles;
        private zCheckBox zCheckBoxTopMenu;
        private zLabel zLabel6;
        private zText zTextNombre;
        private zLabel zLabel5;
        private zbAtrasTope zbAtrasTope1;
        private zbAtras zbAtras1;
        private zbAdelante zbAdelante1;
        private zbAdelanteTope zbAdelanteTope1;
    }
}
