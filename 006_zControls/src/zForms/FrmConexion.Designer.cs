namespace zControls.zForms
{
    partial class FrmConexion
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConexion));
            this.zbGuardar1 = new zControls.zbGuardar();
            this.zbEliminar1 = new zControls.zbEliminar();
            this.zbAgregar1 = new zControls.zbAgregar();
            this.zLabel5 = new zControls.zLabel();
            this.txtempresa = new zControls.zText();
            this.zLabel1 = new zControls.zLabel();
            this.zLabel2 = new zControls.zLabel();
            this.zLabel3 = new zControls.zLabel();
            this.txtpass = new zControls.zText();
            this.zLabel4 = new zControls.zLabel();
            this.txtusuario = new zControls.zText();
            this.txtservidor = new zControls.zText();
            this.txtBaseDatos = new zControls.zText();
            this.txtbasedatos_seguridad = new zControls.zText();
            this.txtservidor_seguridad = new zControls.zText();
            this.zLabel6 = new zControls.zLabel();
            this.txtusuario_seguridad = new zControls.zText();
            this.zLabel7 = new zControls.zLabel();
            this.zLabel8 = new zControls.zLabel();
            this.zLabel9 = new zControls.zLabel();
            this.txtpass_seguridad = new zControls.zText();
            this.zGroupBox1 = new zControls.zGroupBox();
            this.zCheckBox1 = new zControls.zCheckBox();
            this.zGroupBox2 = new zControls.zGroupBox();
            this.zGroupBox1.SuspendLayout();
            this.zGroupBox2.SuspendLayout();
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
            this.zbGuardar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zbGuardar1.Image = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.Image")));
            this.zbGuardar1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.ImgDisabled")));
            this.zbGuardar1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.ImgEnabled")));
            this.zbGuardar1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.ImgHover")));
            this.zbGuardar1.Location = new System.Drawing.Point(491, 6);
            this.zbGuardar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbGuardar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbGuardar1.Name = "zbGuardar1";
            this.zbGuardar1.ResetForma = true;
            this.zbGuardar1.Size = new System.Drawing.Size(35, 35);
            this.zbGuardar1.TabIndex = 10;
            this.zbGuardar1.Traducir = true;
            this.zbGuardar1.UseVisualStyleBackColor = false;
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
            this.zbEliminar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zbEliminar1.Image = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.Image")));
            this.zbEliminar1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.ImgDisabled")));
            this.zbEliminar1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.ImgEnabled")));
            this.zbEliminar1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.ImgHover")));
            this.zbEliminar1.Location = new System.Drawing.Point(455, 6);
            this.zbEliminar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbEliminar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbEliminar1.Name = "zbEliminar1";
            this.zbEliminar1.Size = new System.Drawing.Size(35, 35);
            this.zbEliminar1.TabIndex = 11;
            this.zbEliminar1.Traducir = true;
            this.zbEliminar1.UseVisualStyleBackColor = false;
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
            this.zbAgregar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zbAgregar1.Image = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.Image")));
            this.zbAgregar1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.ImgDisabled")));
            this.zbAgregar1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.ImgEnabled")));
            this.zbAgregar1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.ImgHover")));
            this.zbAgregar1.Location = new System.Drawing.Point(419, 6);
            this.zbAgregar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAgregar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAgregar1.Name = "zbAgregar1";
            this.zbAgregar1.Size = new System.Drawing.Size(35, 35);
            this.zbAgregar1.TabIndex = 12;
            this.zbAgregar1.Traducir = true;
            this.zbAgregar1.UseVisualStyleBackColor = false;
            this.zbAgregar1.Click += new System.EventHandler(this.zbAgregar1_Click);
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = true;
            this.zLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel5.Location = new System.Drawing.Point(127, 22);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(55, 13);
            this.zLabel5.TabIndex = 1010;
            this.zLabel5.Text = "Empresa";
            this.zLabel5.Traducir = true;
            // 
            // txtempresa
            // 
            this.txtempresa.ExpRegular = "";
            this.txtempresa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.txtempresa.Location = new System.Drawing.Point(188, 19);
            this.txtempresa.MensajeError = "El campo Empresa no puede estar vacio.";
            this.txtempresa.Name = "txtempresa";
            this.txtempresa.NombreCampo = "Empresa";
            this.txtempresa.Size = new System.Drawing.Size(234, 20);
            this.txtempresa.TabIndex = 1;
            this.txtempresa.TieneValidacion = false;
            this.txtempresa.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.txtempresa.TipoValidacion = zControls.tipo.None;
            this.txtempresa.ValidacionInmediata = true;
            this.txtempresa.Leave += new System.EventHandler(this.txtempresa_Leave);
            this.txtempresa.Enter += new System.EventHandler(this.txtempresa_Enter);
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = true;
            this.zLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel1.Location = new System.Drawing.Point(128, 48);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(54, 13);
            this.zLabel1.TabIndex = 1006;
            this.zLabel1.Text = "Servidor";
            this.zLabel1.Traducir = true;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = true;
            this.zLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel2.Location = new System.Drawing.Point(111, 126);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(71, 13);
            this.zLabel2.TabIndex = 1007;
            this.zLabel2.Text = "Contraseña";
            this.zLabel2.Traducir = true;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = true;
            this.zLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel3.Location = new System.Drawing.Point(104, 100);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(78, 13);
            this.zLabel3.TabIndex = 1008;
            this.zLabel3.Text = "Usuario SQL";
            this.zLabel3.Traducir = true;
            // 
            // txtpass
            // 
            this.txtpass.ExpRegular = "";
            this.txtpass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.txtpass.Location = new System.Drawing.Point(188, 123);
            this.txtpass.MensajeError = null;
            this.txtpass.Name = "txtpass";
            this.txtpass.NombreCampo = "Contraseña";
            this.txtpass.PasswordChar = '*';
            this.txtpass.Size = new System.Drawing.Size(234, 20);
            this.txtpass.TabIndex = 5;
            this.txtpass.TieneValidacion = false;
            this.txtpass.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.txtpass.TipoValidacion = zControls.tipo.None;
            this.txtpass.ValidacionInmediata = true;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = true;
            this.zLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel4.Location = new System.Drawing.Point(92, 74);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(90, 13);
            this.zLabel4.TabIndex = 1009;
            this.zLabel4.Text = "Base de Datos";
            this.zLabel4.Traducir = true;
            // 
            // txtusuario
            // 
            this.txtusuario.ExpRegular = "";
            this.txtusuario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.txtusuario.Location = new System.Drawing.Point(188, 97);
            this.txtusuario.MensajeError = "El campo Usuario SQL no puede estar vacio.";
            this.txtusuario.Name = "txtusuario";
            this.txtusuario.NombreCampo = "Usuario SQL ";
            this.txtusuario.Size = new System.Drawing.Size(234, 20);
            this.txtusuario.TabIndex = 4;
            this.txtusuario.TieneValidacion = false;
            this.txtusuario.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.txtusuario.TipoValidacion = zControls.tipo.None;
            this.txtusuario.ValidacionInmediata = true;
            // 
            // txtservidor
            // 
            this.txtservidor.ExpRegular = "";
            this.txtservidor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.txtservidor.Location = new System.Drawing.Point(188, 45);
            this.txtservidor.MensajeError = "El campo Servidor no puede estar vacio.";
            this.txtservidor.Name = "txtservidor";
            this.txtservidor.NombreCampo = "Servidor";
            this.txtservidor.Size = new System.Drawing.Size(234, 20);
            this.txtservidor.TabIndex = 2;
            this.txtservidor.TieneValidacion = false;
            this.txtservidor.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.txtservidor.TipoValidacion = zControls.tipo.None;
            this.txtservidor.ValidacionInmediata = true;
            // 
            // txtBaseDatos
            // 
            this.txtBaseDatos.ExpRegular = "";
            this.txtBaseDatos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.txtBaseDatos.Location = new System.Drawing.Point(188, 71);
            this.txtBaseDatos.MensajeError = "El campo Base de Datos no puede estar vacio.";
            this.txtBaseDatos.Name = "txtBaseDatos";
            this.txtBaseDatos.NombreCampo = "Base de Datos";
            this.txtBaseDatos.Size = new System.Drawing.Size(234, 20);
            this.txtBaseDatos.TabIndex = 3;
            this.txtBaseDatos.TieneValidacion = false;
            this.txtBaseDatos.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.txtBaseDatos.TipoValidacion = zControls.tipo.None;
            this.txtBaseDatos.ValidacionInmediata = true;
            // 
            // txtbasedatos_seguridad
            // 
            this.txtbasedatos_seguridad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(239)))), ((int)(((byte)(239)))));
            this.txtbasedatos_seguridad.ExpRegular = "";
            this.txtbasedatos_seguridad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.txtbasedatos_seguridad.Location = new System.Drawing.Point(99, 45);
            this.txtbasedatos_seguridad.MensajeError = "";
            this.txtbasedatos_seguridad.Name = "txtbasedatos_seguridad";
            this.txtbasedatos_seguridad.NombreCampo = "Base de Datos";
            this.txtbasedatos_seguridad.ReadOnly = true;
            this.txtbasedatos_seguridad.Size = new System.Drawing.Size(234, 20);
            this.txtbasedatos_seguridad.TabIndex = 8;
            this.txtbasedatos_seguridad.TabStop = false;
            this.txtbasedatos_seguridad.Text = "ZeusComplementos";
            this.txtbasedatos_seguridad.TieneValidacion = false;
            this.txtbasedatos_seguridad.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.txtbasedatos_seguridad.TipoValidacion = zControls.tipo.None;
            this.txtbasedatos_seguridad.ValidacionInmediata = true;
            // 
            // txtservidor_seguridad
            // 
            this.txtservidor_seguridad.ExpRegular = "";
            this.txtservidor_seguridad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.txtservidor_seguridad.Location = new System.Drawing.Point(99, 19);
            this.txtservidor_seguridad.MensajeError = "El campo Servidor de Seguridad no puede estar vacio.";
            this.txtservidor_seguridad.Name = "txtservidor_seguridad";
            this.txtservidor_seguridad.NombreCampo = "Servidor de Seguridad";
            this.txtservidor_seguridad.Size = new System.Drawing.Size(234, 20);
            this.txtservidor_seguridad.TabIndex = 7;
            this.txtservidor_seguridad.TieneValidacion = false;
            this.txtservidor_seguridad.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.txtservidor_seguridad.TipoValidacion = zControls.tipo.None;
            this.txtservidor_seguridad.ValidacionInmediata = true;
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = true;
            this.zLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel6.Location = new System.Drawing.Point(39, 22);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(54, 13);
            this.zLabel6.TabIndex = 1014;
            this.zLabel6.Text = "Servidor";
            this.zLabel6.Traducir = true;
            // 
            // txtusuario_seguridad
            // 
            this.txtusuario_seguridad.ExpRegular = "";
            this.txtusuario_seguridad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.txtusuario_seguridad.Location = new System.Drawing.Point(99, 71);
            this.txtusuario_seguridad.MensajeError = "El campo Usuario SQL de Seguridad no puede estar vacio.";
            this.txtusuario_seguridad.Name = "txtusuario_seguridad";
            this.txtusuario_seguridad.NombreCampo = "Usuario SQL de Seguridad ";
            this.txtusuario_seguridad.Size = new System.Drawing.Size(234, 20);
            this.txtusuario_seguridad.TabIndex = 8;
            this.txtusuario_seguridad.TieneValidacion = false;
            this.txtusuario_seguridad.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.txtusuario_seguridad.TipoValidacion = zControls.tipo.None;
            this.txtusuario_seguridad.ValidacionInmediata = true;
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = true;
            this.zLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel7.Location = new System.Drawing.Point(22, 100);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(71, 13);
            this.zLabel7.TabIndex = 1015;
            this.zLabel7.Text = "Contraseña";
            this.zLabel7.Traducir = true;
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = true;
            this.zLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel8.Location = new System.Drawing.Point(3, 48);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(90, 13);
            this.zLabel8.TabIndex = 1017;
            this.zLabel8.Text = "Base de Datos";
            this.zLabel8.Traducir = true;
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = true;
            this.zLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel9.Location = new System.Drawing.Point(15, 74);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(78, 13);
            this.zLabel9.TabIndex = 1016;
            this.zLabel9.Text = "Usuario SQL";
            this.zLabel9.Traducir = true;
            // 
            // txtpass_seguridad
            // 
            this.txtpass_seguridad.ExpRegular = "";
            this.txtpass_seguridad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.txtpass_seguridad.Location = new System.Drawing.Point(99, 97);
            this.txtpass_seguridad.MensajeError = null;
            this.txtpass_seguridad.Name = "txtpass_seguridad";
            this.txtpass_seguridad.NombreCampo = "Contraseña";
            this.txtpass_seguridad.PasswordChar = '*';
            this.txtpass_seguridad.Size = new System.Drawing.Size(234, 20);
            this.txtpass_seguridad.TabIndex = 9;
            this.txtpass_seguridad.TieneValidacion = false;
            this.txtpass_seguridad.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.txtpass_seguridad.TipoValidacion = zControls.tipo.None;
            this.txtpass_seguridad.ValidacionInmediata = true;
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox1.Controls.Add(this.txtbasedatos_seguridad);
            this.zGroupBox1.Controls.Add(this.txtservidor_seguridad);
            this.zGroupBox1.Controls.Add(this.txtpass_seguridad);
            this.zGroupBox1.Controls.Add(this.zLabel9);
            this.zGroupBox1.Controls.Add(this.zLabel6);
            this.zGroupBox1.Controls.Add(this.zLabel8);
            this.zGroupBox1.Controls.Add(this.zLabel7);
            this.zGroupBox1.Controls.Add(this.txtusuario_seguridad);
            this.zGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zGroupBox1.Location = new System.Drawing.Point(89, 171);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(346, 129);
            this.zGroupBox1.TabIndex = 7;
            this.zGroupBox1.TabStop = false;
            this.zGroupBox1.Text = "Seguridad";
            // 
            // zCheckBox1
            // 
            this.zCheckBox1.AutoSize = true;
            this.zCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.zCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zCheckBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zCheckBox1.GuardarComoBoolean = false;
            this.zCheckBox1.Location = new System.Drawing.Point(279, 149);
            this.zCheckBox1.MensajeError = null;
            this.zCheckBox1.Name = "zCheckBox1";
            this.zCheckBox1.NombreCampo = "";
            this.zCheckBox1.Size = new System.Drawing.Size(143, 17);
            this.zCheckBox1.TabIndex = 6;
            this.zCheckBox1.Text = "Configurar seguridad";
            this.zCheckBox1.TieneValidacion = false;
            this.zCheckBox1.TipoDatoSQL = System.Data.SqlDbType.BigInt;
            this.zCheckBox1.Traducir = true;
            this.zCheckBox1.UseVisualStyleBackColor = true;
            this.zCheckBox1.ValidacionInmediata = true;
            this.zCheckBox1.CheckedChanged += new System.EventHandler(this.zCheckBox1_CheckedChanged);
            // 
            // zGroupBox2
            // 
            this.zGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox2.Controls.Add(this.txtempresa);
            this.zGroupBox2.Controls.Add(this.zCheckBox1);
            this.zGroupBox2.Controls.Add(this.zLabel3);
            this.zGroupBox2.Controls.Add(this.zGroupBox1);
            this.zGroupBox2.Controls.Add(this.txtpass);
            this.zGroupBox2.Controls.Add(this.zLabel4);
            this.zGroupBox2.Controls.Add(this.zLabel5);
            this.zGroupBox2.Controls.Add(this.zLabel2);
            this.zGroupBox2.Controls.Add(this.txtBaseDatos);
            this.zGroupBox2.Controls.Add(this.txtusuario);
            this.zGroupBox2.Controls.Add(this.zLabel1);
            this.zGroupBox2.Controls.Add(this.txtservidor);
            this.zGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zGroupBox2.Location = new System.Drawing.Point(11, 52);
            this.zGroupBox2.Name = "zGroupBox2";
            this.zGroupBox2.Size = new System.Drawing.Size(556, 173);
            this.zGroupBox2.TabIndex = 1020;
            this.zGroupBox2.TabStop = false;
            // 
            // FrmConexion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BarraZVisible = true;
            this.ClientSize = new System.Drawing.Size(577, 272);
            this.ConfirmarAlSalir = false;
            this.Controls.Add(this.zGroupBox2);
            this.Controls.Add(this.zbAgregar1);
            this.Controls.Add(this.zbGuardar1);
            this.Controls.Add(this.zbEliminar1);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(593, 310);
            this.MinimumSize = new System.Drawing.Size(593, 310);
            this.Name = "FrmConexion";
            this.Text = "Crea conexión con el servidor SQL";
            this.Titulo = "Conexión con el Servidor SQL";
            this.Load += new System.EventHandler(this.FrmConexion_Load);
            this.Controls.SetChildIndex(this.zbEliminar1, 0);
            this.Controls.SetChildIndex(this.zbGuardar1, 0);
            this.Controls.SetChildIndex(this.zbAgregar1, 0);
            this.Controls.SetChildIndex(this.zGroupBox2, 0);
            this.zGroupBox1.ResumeLayout(false);
            this.zGroupBox1.PerformLayout();
            this.zGroupBox2.ResumeLayout(false);
            this.zGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public zControls.zbGuardar zbGuardar1;
        public zControls.zbEliminar zbEliminar1;
        public zControls.zbAgregar zbAgregar1;
        public zControls.zLabel zLabel5;
        public zControls.zText txtempresa;
        public zControls.zLabel zLabel1;
        public zControls.zLabel zLabel2;
        public zControls.zLabel zLabel3;
        public zControls.zText txtpass;
        public zControls.zLabel zLabel4;
        public zControls.zText txtusuario;
        public zControls.zText txtservidor;
        public zControls.zText txtBaseDatos;
        public zControls.zText txtbasedatos_seguridad;
        public zControls.zText txtservidor_seguridad;
        public zControls.zLabel zLabel6;
        public zControls.zText txtusuario_seguridad;
        public zControls.zLabel zLabel7;
        public zControls.zLabel zLabel8;
        public zControls.zLabel zLabel9;
        public zControls.zText txtpass_seguridad;
        public zControls.zGroupBox zGroupBox1;
        public zControls.zCheckBox zCheckBox1;
        public zControls.zGroupBox zGroupBox2;
        private System.ComponentModel.IContainer components = null;
    }
}
