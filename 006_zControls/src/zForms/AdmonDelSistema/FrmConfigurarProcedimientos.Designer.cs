namespace zControls.zForms.AdmonDelSistema
{
    partial class FrmConfigurarProcedimientos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl1 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl2 = new zControls.Clases.GruposZControls.GrupoZControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl3 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl4 = new zControls.Clases.GruposZControls.GrupoZControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            zControls.Clases.GrupoZPropiedad.GrupozPropiedad grupozPropiedad1 = new zControls.Clases.GrupoZPropiedad.GrupozPropiedad();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl5 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl6 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GrupoZPropiedad.GrupozPropiedad grupozPropiedad2 = new zControls.Clases.GrupoZPropiedad.GrupozPropiedad();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl7 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GrupoZPropiedad.GrupozPropiedad grupozPropiedad3 = new zControls.Clases.GrupoZPropiedad.GrupozPropiedad();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl8 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton1 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            zControls.grupozForm grupozForm1 = new zControls.grupozForm();
            zControls.grupozForm grupozForm2 = new zControls.grupozForm();
            this.zLabel2 = new zControls.zLabel();
            this.zText1 = new zControls.zText();
            this.zGroupBox1 = new zControls.zGroupBox();
            this.zBoton2 = new zControls.zBoton();
            this.zText2 = new zControls.zText();
            this.zLabel1 = new zControls.zLabel();
            this.zGrid1 = new zControls.zGrid();
            this.Parametro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Presicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Scala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ayuda = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SeccionAyuda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdicionalAyuda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ListaPosibilidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zObject1 = new zControls.zObject();
            this.zBoton1 = new zControls.zBoton();
            this.zGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = true;
            this.zLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel2.Location = new System.Drawing.Point(9, 35);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(87, 13);
            this.zLabel2.TabIndex = 1002;
            this.zLabel2.Text = "Procedimiento";
            this.zLabel2.Traducir = true;
            // 
            // zText1
            // 
            this.zText1.ExpRegular = "";
            this.zText1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zText1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl1.Carga = true;
            grupoZControl1.Columna = "1";
            grupoZControl1.Descarga = false;
            grupoZControl1.Fila = 1;
            grupoZControl1.NombreGrupo = "ConfigProcedimiento";
            grupoZControl1.NombreParametroReporte = "";
            grupoZControl1.ParametroSP = "ds_sp";
            grupoZControl1.Requerido = false;
            grupoZControl1.Tabla = "1";
            grupoZControl1.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zText1.ListaGruposZControls.Add(grupoZControl1);
            this.zText1.Location = new System.Drawing.Point(102, 32);
            this.zText1.MensajeError = null;
            this.zText1.Name = "zText1";
            this.zText1.NombreCampo = "Procedimiento";
            this.zText1.Size = new System.Drawing.Size(415, 20);
            this.zText1.TabIndex = 1003;
            this.zText1.TieneValidacion = false;
            this.zText1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zText1.TipoValidacion = zControls.tipo.None;
            this.zText1.ValidacionInmediata = true;
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox1.Controls.Add(this.zBoton2);
            this.zGroupBox1.Controls.Add(this.zText2);
            this.zGroupBox1.Controls.Add(this.zLabel1);
            this.zGroupBox1.Controls.Add(this.zGrid1);
            this.zGroupBox1.Controls.Add(this.zLabel2);
            this.zGroupBox1.Controls.Add(this.zText1);
            this.zGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zGroupBox1.Location = new System.Drawing.Point(9, 51);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(963, 456);
            this.zGroupBox1.TabIndex = 1004;
            this.zGroupBox1.TabStop = false;
            this.zGroupBox1.Text = "Nombre_Procedimiento";
            // 
            // zBoton2
            // 
            this.zBoton2.Accion = "";
            this.zBoton2.AutoEllipsis = true;
            this.zBoton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(239)))), ((int)(((byte)(239)))));
            this.zBoton2.Descripcion = "Examinar";
            this.zBoton2.EjecutarGrupoEspecifico = "";
            this.zBoton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(239)))), ((int)(((byte)(239)))));
            this.zBoton2.FlatAppearance.BorderSize = 0;
            this.zBoton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(239)))), ((int)(((byte)(239)))));
            this.zBoton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(239)))), ((int)(((byte)(239)))));
            this.zBoton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBoton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zBoton2.Image = global::zControls.Properties.Resources.examinar_01;
            this.zBoton2.ImgDisabled = global::zControls.Properties.Resources.examinar_03;
            this.zBoton2.ImgEnabled = global::zControls.Properties.Resources.examinar_01;
            this.zBoton2.ImgHover = global::zControls.Properties.Resources.examinar_02;
            this.zBoton2.Location = new System.Drawing.Point(930, 29);
            this.zBoton2.Margin = new System.Windows.Forms.Padding(0);
            this.zBoton2.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBoton2.Name = "zBoton2";
            this.zBoton2.Size = new System.Drawing.Size(20, 23);
            this.zBoton2.TabIndex = 1007;
            this.zBoton2.Traducir = true;
            this.zBoton2.UseVisualStyleBackColor = false;
            this.zBoton2.Click += new System.EventHandler(this.zBoton2_Click);
            // 
            // zText2
            // 
            this.zText2.ExpRegular = "";
            this.zText2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zText2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl2.Carga = true;
            grupoZControl2.Columna = "nm_reporte";
            grupoZControl2.Descarga = false;
            grupoZControl2.Fila = 1;
            grupoZControl2.NombreGrupo = "ConfigProcedimiento";
            grupoZControl2.NombreParametroReporte = "";
            grupoZControl2.ParametroSP = "nm_reporte";
            grupoZControl2.Requerido = false;
            grupoZControl2.Tabla = "1";
            grupoZControl2.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zText2.ListaGruposZControls.Add(grupoZControl2);
            this.zText2.Location = new System.Drawing.Point(637, 32);
            this.zText2.MensajeError = null;
            this.zText2.Name = "zText2";
            this.zText2.NombreCampo = "";
            this.zText2.Size = new System.Drawing.Size(290, 20);
            this.zText2.TabIndex = 1006;
            this.zText2.TieneValidacion = false;
            this.zText2.TipoDatoSQL = System.Data.SqlDbType.BigInt;
            this.zText2.TipoValidacion = zControls.tipo.None;
            this.zText2.ValidacionInmediata = true;
            this.zText2.Leave += new System.EventHandler(this.zText2_Leave);
            this.zText2.Enter += new System.EventHandler(this.zText2_Enter);
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = true;
            this.zLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel1.Location = new System.Drawing.Point(579, 35);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(52, 13);
            this.zLabel1.TabIndex = 1005;
            this.zLabel1.Text = "Reporte";
            this.zLabel1.Traducir = true;
            // 
            // zGrid1
            // 
            this.zGrid1.AllowUserToAddRows = false;
            this.zGrid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.zGrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.zGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            this.zGrid1.ColumnaSeleccion = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.zGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.zGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.zGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Parametro,
            this.Tipo,
            this.Presicion,
            this.Scala,
            this.Longitud,
            this.Descripcion,
            this.Ayuda,
            this.SeccionAyuda,
            this.AdicionalAyuda,
            this.ListaPosibilidades});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.zGrid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.zGrid1.EnviarLineasSeleccionadas = false;
            this.zGrid1.EnviarNombreColumnaXml = true;
            this.zGrid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            grupoZControl3.Carga = false;
            grupoZControl3.Columna = "0";
            grupoZControl3.Descarga = true;
            grupoZControl3.Fila = 0;
            grupoZControl3.NombreGrupo = "ObtenerParametros";
            grupoZControl3.NombreParametroReporte = "";
            grupoZControl3.ParametroSP = null;
            grupoZControl3.Requerido = false;
            grupoZControl3.Tabla = "1";
            grupoZControl3.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupoZControl4.Carga = true;
            grupoZControl4.Columna = "1";
            grupoZControl4.Descarga = false;
            grupoZControl4.Fila = 1;
            grupoZControl4.NombreGrupo = "ConfigProcedimiento";
            grupoZControl4.NombreParametroReporte = "";
            grupoZControl4.ParametroSP = "ds_XmlConfiguracionParametros";
            grupoZControl4.Requerido = false;
            grupoZControl4.Tabla = "1";
            grupoZControl4.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zGrid1.ListaGruposZControls.Add(grupoZControl3);
            this.zGrid1.ListaGruposZControls.Add(grupoZControl4);
            this.zGrid1.Location = new System.Drawing.Point(11, 66);
            this.zGrid1.Name = "zGrid1";
            this.zGrid1.NombreCampo = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.zGrid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.zGrid1.RowHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zGrid1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.zGrid1.Size = new System.Drawing.Size(939, 384);
            this.zGrid1.TabIndex = 4;
            this.zGrid1.TieneValidacion = false;
            // 
            // Parametro
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Parametro.DefaultCellStyle = dataGridViewCellStyle6;
            this.Parametro.HeaderText = "Parámetro";
            this.Parametro.Name = "Parametro";
            this.Parametro.Width = 120;
            // 
            // Tipo
            // 
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.Width = 53;
            // 
            // Presicion
            // 
            this.Presicion.HeaderText = "Precisión";
            this.Presicion.Name = "Presicion";
            this.Presicion.Width = 75;
            // 
            // Scala
            // 
            this.Scala.HeaderText = "Scala";
            this.Scala.Name = "Scala";
            this.Scala.Width = 59;
            // 
            // Longitud
            // 
            this.Longitud.HeaderText = "Longitud";
            this.Longitud.Name = "Longitud";
            this.Longitud.Width = 73;
            // 
            // Descripcion
            // 
            this.Descripcion.HeaderText = "Descripción";
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.Width = 120;
            // 
            // Ayuda
            // 
            this.Ayuda.HeaderText = "Ayuda";
            this.Ayuda.Name = "Ayuda";
            this.Ayuda.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ayuda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Ayuda.Width = 62;
            // 
            // SeccionAyuda
            // 
            this.SeccionAyuda.HeaderText = "Sección Ayuda";
            this.SeccionAyuda.Name = "SeccionAyuda";
            this.SeccionAyuda.Width = 120;
            // 
            // AdicionalAyuda
            // 
            this.AdicionalAyuda.HeaderText = "Adicional Ayuda";
            this.AdicionalAyuda.Name = "AdicionalAyuda";
            this.AdicionalAyuda.Width = 110;
            // 
            // ListaPosibilidades
            // 
            this.ListaPosibilidades.HeaderText = "Lista Posibilidades";
            this.ListaPosibilidades.Name = "ListaPosibilidades";
            this.ListaPosibilidades.Width = 120;
            // 
            // zObject1
            // 
            grupoZControl5.Carga = true;
            grupoZControl5.Columna = "1";
            grupoZControl5.Descarga = false;
            grupoZControl5.Fila = 1;
            grupoZControl5.NombreGrupo = "ObtenerParametros";
            grupoZControl5.NombreParametroReporte = "";
            grupoZControl5.ParametroSP = "nm_sp";
            grupoZControl5.Requerido = false;
            grupoZControl5.Tabla = "1";
            grupoZControl5.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupoZControl6.Carga = true;
            grupoZControl6.Columna = "1";
            grupoZControl6.Descarga = false;
            grupoZControl6.Fila = 1;
            grupoZControl6.NombreGrupo = "ConfigProcedimiento";
            grupoZControl6.NombreParametroReporte = "";
            grupoZControl6.ParametroSP = "nm_sp";
            grupoZControl6.Requerido = false;
            grupoZControl6.Tabla = "1";
            grupoZControl6.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupozPropiedad1.ListaGruposZControls.Add(grupoZControl5);
            grupozPropiedad1.ListaGruposZControls.Add(grupoZControl6);
            grupozPropiedad1.Nombre = "NOMBRE_SP";
            grupozPropiedad1.tipoDatoSQL = System.Data.SqlDbType.VarChar;
            grupozPropiedad1.Value = null;
            grupozPropiedad1.ValueDate = new System.DateTime(((long)(0)));
            grupozPropiedad1.ValueNumeric = 0;
            grupozPropiedad1.ValueTexto = null;
            grupoZControl7.Carga = true;
            grupoZControl7.Columna = "1";
            grupoZControl7.Descarga = false;
            grupoZControl7.Fila = 1;
            grupoZControl7.NombreGrupo = "ConfigProcedimiento";
            grupoZControl7.NombreParametroReporte = "";
            grupoZControl7.ParametroSP = "id_usuario_actual";
            grupoZControl7.Requerido = false;
            grupoZControl7.Tabla = "1";
            grupoZControl7.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupozPropiedad2.ListaGruposZControls.Add(grupoZControl7);
            grupozPropiedad2.Nombre = "ID_USUARIO_ACTUAL";
            grupozPropiedad2.tipoDatoSQL = System.Data.SqlDbType.Int;
            grupozPropiedad2.Value = null;
            grupozPropiedad2.ValueDate = new System.DateTime(((long)(0)));
            grupozPropiedad2.ValueNumeric = 0;
            grupozPropiedad2.ValueTexto = null;
            grupoZControl8.Carga = true;
            grupoZControl8.Columna = "1";
            grupoZControl8.Descarga = false;
            grupoZControl8.Fila = 1;
            grupoZControl8.NombreGrupo = "ConfigProcedimiento";
            grupoZControl8.NombreParametroReporte = "";
            grupoZControl8.ParametroSP = "ds_login_usuario_actual";
            grupoZControl8.Requerido = false;
            grupoZControl8.Tabla = "1";
            grupoZControl8.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupozPropiedad3.ListaGruposZControls.Add(grupoZControl8);
            grupozPropiedad3.Nombre = "DS_LOGIN_USUARIO_ACTUAL";
            grupozPropiedad3.tipoDatoSQL = System.Data.SqlDbType.VarChar;
            grupozPropiedad3.Value = null;
            grupozPropiedad3.ValueDate = new System.DateTime(((long)(0)));
            grupozPropiedad3.ValueNumeric = 0;
            grupozPropiedad3.ValueTexto = null;
            this.zObject1.ListaZPropiedadesLocales.Add(grupozPropiedad1);
            this.zObject1.ListaZPropiedadesLocales.Add(grupozPropiedad2);
            this.zObject1.ListaZPropiedadesLocales.Add(grupozPropiedad3);
            // 
            // zBoton1
            // 
            this.zBoton1.Accion = "";
            this.zBoton1.AutoEllipsis = true;
            this.zBoton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zBoton1.Descripcion = "Aceptar";
            this.zBoton1.EjecutarGrupoEspecifico = "";
            this.zBoton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zBoton1.FlatAppearance.BorderSize = 0;
            this.zBoton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zBoton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zBoton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBoton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zBoton1.Image = global::zControls.Properties.Resources.aceptar_01;
            this.zBoton1.ImgDisabled = global::zControls.Properties.Resources.aceptar_03;
            this.zBoton1.ImgEnabled = global::zControls.Properties.Resources.aceptar_01;
            this.zBoton1.ImgHover = global::zControls.Properties.Resources.aceptar_02;
            grupoZBoton1.IncluirValidacion = false;
            grupoZBoton1.NombreGrupo = "ConfigProcedimiento";
            grupoZBoton1.Opcion = null;
            grupoZBoton1.Procesar = true;
            this.zBoton1.ListaGruposZBoton.Add(grupoZBoton1);
            this.zBoton1.Location = new System.Drawing.Point(900, 6);
            this.zBoton1.Margin = new System.Windows.Forms.Padding(0);
            this.zBoton1.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBoton1.Name = "zBoton1";
            this.zBoton1.Size = new System.Drawing.Size(35, 35);
            this.zBoton1.TabIndex = 1000;
            this.zBoton1.Traducir = true;
            this.zBoton1.UseVisualStyleBackColor = false;
            this.zBoton1.Click += new System.EventHandler(this.zBoton1_Click);
            // 
            // FrmConfigurarProcedimientos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BarraZVisible = true;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.ConfirmarAlSalir = false;
            this.Controls.Add(this.zGroupBox1);
            this.Controls.Add(this.zBoton1);
            this.KeyPreview = true;
            grupozForm1.CodigoReporte = "";
            grupozForm1.NombreGrupo = "ObtenerParametros";
            grupozForm1.StoredProcedure = "ZeusFW_spQuerysEspeciales_ObtenerParametros";
            grupozForm1.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupozForm2.CodigoReporte = "";
            grupozForm2.NombreGrupo = "ConfigProcedimiento";
            grupozForm2.StoredProcedure = "ZeusFW_spQuerysEspeciales_GuardarConfig";
            grupozForm2.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.ListaGrupos.Add(grupozForm1);
            this.ListaGrupos.Add(grupozForm2);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 600);
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "FrmConfigurarProcedimientos";
            this.Text = "Administración del Sistema - Configurar Procedimientos";
            this.Titulo = "Configurar Procedimientos";
            this.Controls.SetChildIndex(this.zBoton1, 0);
            this.Controls.SetChildIndex(this.zGroupBox1, 0);
            this.zGroupBox1.ResumeLayout(false);
            this.zGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private zControls.zBoton zBoton1;
        private zControls.zLabel zLabel2;
        private zControls.zText zText1;
        private zControls.zGroupBox zGroupBox1;
        private zControls.zGrid zGrid1;
        private zControls.zObject zObject1;
        private zText zText2;
        private zControls.zLabel zLabel1;
        private zControls.zBoton zBoton2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Parametro;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Presicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Scala;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitud;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descripcion;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Ayuda;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeccionAyuda;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdicionalAyuda;
        private System.Windows.Forms.DataGridViewTextBoxColumn ListaPosibilidades;
    }
}
