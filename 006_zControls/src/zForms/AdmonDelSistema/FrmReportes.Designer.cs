using zControls.Clases;

namespace zControls.zForms.AdmonDelSistema
{
    partial class FrmReportes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportes));
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton1 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton2 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton3 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton4 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton5 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton6 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton7 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton8 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            grupozForm grupozForm1 = new grupozForm();
            grupozForm grupozForm2 = new grupozForm();
            grupozForm grupozForm3 = new grupozForm();
            this.zGroupBox3 = new zControls.zGroupBox();
            this.zLabel1 = new zControls.zLabel();
            this.zLabel3 = new zControls.zLabel();
            this.zBuscador1 = new zControls.zBuscador();
            this.zRichTextBox1 = new zControls.zRichTextBox();
            this.zText1 = new zControls.zText();
            this.zCheckBox2 = new zControls.zCheckBox();
            this.zCheckBox3 = new zControls.zCheckBox();
            this.zCheckedList1 = new zControls.zCheckedList();
            this.zGroupBox1 = new zControls.zGroupBox();
            this.zCheckBox1 = new zControls.zCheckBox();
            this.zText3 = new zControls.zText();
            this.zLabel2 = new zControls.zLabel();
            this.zGroupBox2 = new zControls.zGroupBox();
            this.TxtRutaArchivo = new zControls.zText();
            this.zLabel8 = new zControls.zLabel();
            this.zLabel7 = new zControls.zLabel();
            this.TxtNombreArchivo = new zControls.zText();
            this.zBoton1 = new zControls.zBoton();
            this.zLabel4 = new zControls.zLabel();
            this.zLabel5 = new zControls.zLabel();
            this.zLabel6 = new zControls.zLabel();
            this.zComboBox1 = new zControls.zComboBox();
            this.zCheckBox4 = new zControls.zCheckBox();
            this.zCheckBox5 = new zControls.zCheckBox();
            this.zbAtrasTope1 = new zControls.zbAtrasTope();
            this.zbAtras1 = new zControls.zbAtras();
            this.zbAdelante1 = new zControls.zbAdelante();
            this.zbAdelanteTope1 = new zControls.zbAdelanteTope();
            this.zbRestablecer1 = new zControls.zbRestablecer();
            this.zbAgregar1 = new zControls.zbAgregar();
            this.zbEliminar1 = new zControls.zbEliminar();
            this.zbGuardar1 = new zControls.zbGuardar();
            this.zGroupBox3.SuspendLayout();
            this.zGroupBox1.SuspendLayout();
            this.zGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = true;
            this.zLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zLabel1.Location = new System.Drawing.Point(51, 22);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(46, 13);
            this.zLabel1.TabIndex = 1008;
            this.zLabel1.Text = "Código";
            this.zLabel1.Traducir = true;
            // 
            // zBuscador1
            // 
            this.zBuscador1.BackColor = System.Drawing.Color.Transparent;
            this.zBuscador1.Buscador = "ZeusFW_Reportes";
            this.zBuscador1.BusquedaAutomatica = false;
            this.zBuscador1.ConfirmarAlSalir = false;
            this.zBuscador1.EjecutarGrupoEspecifico = "Reportes";
            this.zBuscador1.etext = "";
            this.zBuscador1.ExpRegular = "";
            this.zBuscador1.F4Principal = true;
            this.zBuscador1.FiltroAdicional = null;
            this.zBuscador1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            grupoZControl1.Carga = true;
            grupoZControl1.Columna = "ds_codigo";
            grupoZControl1.Descarga = true;
            grupoZControl1.Fila = 1;
            grupoZControl1.NombreGrupo = "Reportes";
            grupoZControl1.NombreParametroReporte = "";
            grupoZControl1.ParametroSP = "ds_codigo";
            grupoZControl1.Requerido = true;
            grupoZControl1.Tabla = "1";
            grupoZControl1.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zBuscador1.ListaGruposZControls.Add(grupoZControl1);
            this.zBuscador1.Location = new System.Drawing.Point(103, 19);
            this.zBuscador1.MantenerTextoalProcesar = true;
            this.zBuscador1.Margin = new System.Windows.Forms.Padding(0);
            this.zBuscador1.MaxLength = 100;
            this.zBuscador1.MensajeError = null;
            this.zBuscador1.Name = "zBuscador1";
            this.zBuscador1.NombreCampo = "Código";
            this.zBuscador1.ProcesarAutomaticamente = true;
            this.zBuscador1.Size = new System.Drawing.Size(183, 20);
            this.zBuscador1.TabIndex = 1;
            this.zBuscador1.TieneValidacion = false;
            this.zBuscador1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zBuscador1.Tipovalidacion = tipo.None;
            this.zBuscador1.ValidacionInmediata = true;
            // 
            // zText1
            // 
            this.zText1.ExpRegular = "";
            this.zText1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            grupoZControl2.Carga = true;
            grupoZControl2.Columna = "ds_titulo";
            grupoZControl2.Descarga = true;
            grupoZControl2.Fila = 1;
            grupoZControl2.NombreGrupo = "Reportes";
            grupoZControl2.NombreParametroReporte = "";
            grupoZControl2.ParametroSP = "ds_titulo";
            grupoZControl2.Requerido = false;
            grupoZControl2.Tabla = "1";
            grupoZControl2.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zText1.ListaGruposZControls.Add(grupoZControl2);
            this.zText1.Location = new System.Drawing.Point(292, 19);
            this.zText1.MensajeError = null;
            this.zText1.Name = "zText1";
            this.zText1.NombreCampo = "Titulo";
            this.zText1.Size = new System.Drawing.Size(366, 20);
            this.zText1.TabIndex = 2;
            this.zText1.TieneValidacion = false;
            this.zText1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zText1.TipoValidacion = tipo.None;
            this.zText1.ValidacionInmediata = true;
            // 
            // TxtNombreArchivo
            // 
            this.TxtNombreArchivo.BackColor = System.Drawing.Color.FromArgb(231, 239, 239);
            this.TxtNombreArchivo.ExpRegular = "";
            this.TxtNombreArchivo.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            grupoZControl3.Carga = true;
            grupoZControl3.Columna = "ds_nombre_archivo";
            grupoZControl3.Descarga = true;
            grupoZControl3.Fila = 1;
            grupoZControl3.NombreGrupo = "Reportes";
            grupoZControl3.NombreParametroReporte = "";
            grupoZControl3.ParametroSP = "ds_nombre_archivo";
            grupoZControl3.Requerido = false;
            grupoZControl3.Tabla = "1";
            grupoZControl3.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.TxtNombreArchivo.ListaGruposZControls.Add(grupoZControl3);
            this.TxtNombreArchivo.Location = new System.Drawing.Point(129, 39);
            this.TxtNombreArchivo.MensajeError = null;
            this.TxtNombreArchivo.Name = "TxtNombreArchivo";
            this.TxtNombreArchivo.NombreCampo = "Nombre del archivo";
            this.TxtNombreArchivo.ReadOnly = true;
            this.TxtNombreArchivo.Size = new System.Drawing.Size(205, 20);
            this.TxtNombreArchivo.TabIndex = 9;
            this.TxtNombreArchivo.TieneValidacion = false;
            this.TxtNombreArchivo.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.TxtNombreArchivo.TipoValidacion = tipo.None;
            this.TxtNombreArchivo.ValidacionInmediata = true;
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox1.Controls.Add(this.zLabel2);
            this.zGroupBox1.Controls.Add(this.zCheckBox1);
            this.zGroupBox1.Controls.Add(this.zText3);
            this.zGroupBox1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zGroupBox1.Location = new System.Drawing.Point(292, 169);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(366, 58);
            this.zGroupBox1.TabIndex = 1013;
            this.zGroupBox1.TabStop = false;
            this.zGroupBox1.Text = "Ruta del reporte";
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = true;
            this.zLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel2.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zLabel2.Location = new System.Drawing.Point(6, 16);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(146, 13);
            this.zLabel2.TabIndex = 1017;
            this.zLabel2.Text = "[Ruta de la aplicación] \\";
            this.zLabel2.Traducir = true;
            // 
            // zCheckBox1
            // 
            this.zCheckBox1.AutoSize = true;
            this.zCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.zCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zCheckBox1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zCheckBox1.GuardarComoBoolean = true;
            grupoZControl4.Carga = false;
            grupoZControl4.Columna = "bt_ruta_por_defecto";
            grupoZControl4.Descarga = true;
            grupoZControl4.Fila = 1;
            grupoZControl4.NombreGrupo = "Reportes";
            grupoZControl4.NombreParametroReporte = "";
            grupoZControl4.ParametroSP = "";
            grupoZControl4.Requerido = false;
            grupoZControl4.Tabla = "1";
            grupoZControl4.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zCheckBox1.ListaGruposZControls.Add(grupoZControl4);
            this.zCheckBox1.Location = new System.Drawing.Point(9, 36);
            this.zCheckBox1.MensajeError = null;
            this.zCheckBox1.Name = "zCheckBox1";
            this.zCheckBox1.NombreCampo = "Ruta por defecto";
            this.zCheckBox1.Size = new System.Drawing.Size(122, 17);
            this.zCheckBox1.TabIndex = 12;
            this.zCheckBox1.Text = "Ruta por defecto";
            this.zCheckBox1.TieneValidacion = false;
            this.zCheckBox1.TipoDatoSQL = System.Data.SqlDbType.Bit;
            this.zCheckBox1.Traducir = true;
            this.zCheckBox1.UseVisualStyleBackColor = true;
            this.zCheckBox1.ValidacionInmediata = true;
            this.zCheckBox1.CheckedChanged += new System.EventHandler(this.zCheckBox1_CheckedChanged);
            // 
            // zText3
            // 
            this.zText3.ExpRegular = "";
            this.zText3.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            grupoZControl5.Carga = true;
            grupoZControl5.Columna = "ds_path";
            grupoZControl5.Descarga = true;
            grupoZControl5.Fila = 1;
            grupoZControl5.NombreGrupo = "Reportes";
            grupoZControl5.NombreParametroReporte = "";
            grupoZControl5.ParametroSP = "ds_path";
            grupoZControl5.Requerido = false;
            grupoZControl5.Tabla = "1";
            grupoZControl5.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zText3.ListaGruposZControls.Add(grupoZControl5);
            this.zText3.Location = new System.Drawing.Point(158, 13);
            this.zText3.MensajeError = null;
            this.zText3.Name = "zText3";
            this.zText3.NombreCampo = "Ruta del reporte";
            this.zText3.Size = new System.Drawing.Size(176, 20);
            this.zText3.TabIndex = 11;
            this.zText3.TieneValidacion = false;
            this.zText3.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zText3.TipoValidacion = tipo.None;
            this.zText3.ValidacionInmediata = true;
            // 
            // zGroupBox2
            // 
            this.zGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox2.Controls.Add(this.TxtRutaArchivo);
            this.zGroupBox2.Controls.Add(this.zLabel8);
            this.zGroupBox2.Controls.Add(this.zLabel7);
            this.zGroupBox2.Controls.Add(this.TxtNombreArchivo);
            this.zGroupBox2.Controls.Add(this.zBoton1);
            this.zGroupBox2.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zGroupBox2.Location = new System.Drawing.Point(292, 101);
            this.zGroupBox2.Name = "zGroupBox2";
            this.zGroupBox2.Size = new System.Drawing.Size(366, 64);
            this.zGroupBox2.TabIndex = 1014;
            this.zGroupBox2.TabStop = false;
            this.zGroupBox2.Text = "Cargar reporte";
            // 
            // TxtRutaArchivo
            // 
            this.TxtRutaArchivo.BackColor = System.Drawing.Color.White;
            this.TxtRutaArchivo.ExpRegular = "";
            this.TxtRutaArchivo.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.TxtRutaArchivo.Location = new System.Drawing.Point(129, 13);
            this.TxtRutaArchivo.MensajeError = null;
            this.TxtRutaArchivo.Name = "TxtRutaArchivo";
            this.TxtRutaArchivo.NombreCampo = "Ruta del archivo";
            this.TxtRutaArchivo.Size = new System.Drawing.Size(205, 20);
            this.TxtRutaArchivo.TabIndex = 1020;
            this.TxtRutaArchivo.TieneValidacion = false;
            this.TxtRutaArchivo.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.TxtRutaArchivo.TipoValidacion = tipo.None;
            this.TxtRutaArchivo.ValidacionInmediata = true;
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = true;
            this.zLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel8.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zLabel8.Location = new System.Drawing.Point(6, 42);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(117, 13);
            this.zLabel8.TabIndex = 1019;
            this.zLabel8.Text = "Nombre del archivo";
            this.zLabel8.Traducir = true;
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = true;
            this.zLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel7.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zLabel7.Location = new System.Drawing.Point(22, 16);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(101, 13);
            this.zLabel7.TabIndex = 1018;
            this.zLabel7.Text = "Ruta del archivo";
            this.zLabel7.Traducir = true;
            // 
            // zBoton1
            // 
            this.zBoton1.Accion = "";
            this.zBoton1.AutoEllipsis = true;
            this.zBoton1.BackColor = System.Drawing.Color.Transparent;
            this.zBoton1.Descripcion = "Buscar reporte";
            this.zBoton1.EjecutarGrupoEspecifico = "";
            this.zBoton1.FlatAppearance.BorderSize = 0;
            this.zBoton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBoton1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zBoton1.Image = global::zControls.Properties.Resources.buscar_carpeta_01;
            this.zBoton1.ImgDisabled = global::zControls.Properties.Resources.buscar_carpeta_03;
            this.zBoton1.ImgEnabled = global::zControls.Properties.Resources.buscar_carpeta_01;
            this.zBoton1.ImgHover = global::zControls.Properties.Resources.buscar_carpeta_02;
            this.zBoton1.Location = new System.Drawing.Point(337, 11);
            this.zBoton1.Margin = new System.Windows.Forms.Padding(0);
            this.zBoton1.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBoton1.Name = "zBoton1";
            this.zBoton1.Size = new System.Drawing.Size(20, 20);
            this.zBoton1.TabIndex = 10;
            this.zBoton1.Traducir = true;
            this.zBoton1.UseVisualStyleBackColor = true;
            this.zBoton1.Click += new System.EventHandler(this.zBoton1_Click);
            // 
            // zRichTextBox1
            // 
            this.zRichTextBox1.ExpRegular = "";
            this.zRichTextBox1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            grupoZControl6.Carga = true;
            grupoZControl6.Columna = "ds_descripcion";
            grupoZControl6.Descarga = true;
            grupoZControl6.Fila = 1;
            grupoZControl6.NombreGrupo = "Reportes";
            grupoZControl6.NombreParametroReporte = "";
            grupoZControl6.ParametroSP = "ds_descripcion";
            grupoZControl6.Requerido = false;
            grupoZControl6.Tabla = "1";
            grupoZControl6.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zRichTextBox1.ListaGruposZControls.Add(grupoZControl6);
            this.zRichTextBox1.Location = new System.Drawing.Point(103, 233);
            this.zRichTextBox1.MensajeError = null;
            this.zRichTextBox1.Name = "zRichTextBox1";
            this.zRichTextBox1.NombreCampo = "Observaciones";
            this.zRichTextBox1.Size = new System.Drawing.Size(555, 72);
            this.zRichTextBox1.TabIndex = 13;
            this.zRichTextBox1.Text = "";
            this.zRichTextBox1.TieneValidacion = false;
            this.zRichTextBox1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zRichTextBox1.Tipovalidacion = tipo.None;
            this.zRichTextBox1.ValidacionInmediata = true;
            // 
            // zGroupBox3
            // 
            this.zGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox3.Controls.Add(this.zCheckBox5);
            this.zGroupBox3.Controls.Add(this.zComboBox1);
            this.zGroupBox3.Controls.Add(this.zLabel6);
            this.zGroupBox3.Controls.Add(this.zCheckBox4);
            this.zGroupBox3.Controls.Add(this.zLabel5);
            this.zGroupBox3.Controls.Add(this.zLabel4);
            this.zGroupBox3.Controls.Add(this.zCheckedList1);
            this.zGroupBox3.Controls.Add(this.zCheckBox3);
            this.zGroupBox3.Controls.Add(this.zCheckBox2);
            this.zGroupBox3.Controls.Add(this.zLabel3);
            this.zGroupBox3.Controls.Add(this.zLabel1);
            this.zGroupBox3.Controls.Add(this.zRichTextBox1);
            this.zGroupBox3.Controls.Add(this.zBuscador1);
            this.zGroupBox3.Controls.Add(this.zGroupBox1);
            this.zGroupBox3.Controls.Add(this.zGroupBox2);
            this.zGroupBox3.Controls.Add(this.zText1);
            this.zGroupBox3.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zGroupBox3.Location = new System.Drawing.Point(12, 52);
            this.zGroupBox3.Name = "zGroupBox3";
            this.zGroupBox3.Size = new System.Drawing.Size(668, 313);
            this.zGroupBox3.TabIndex = 1016;
            this.zGroupBox3.TabStop = false;
            // 
            // zCheckBox5
            // 
            this.zCheckBox5.AutoSize = true;
            this.zCheckBox5.BackColor = System.Drawing.Color.Transparent;
            this.zCheckBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zCheckBox5.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zCheckBox5.GuardarComoBoolean = true;
            grupoZControl7.Carga = true;
            grupoZControl7.Columna = "bt_from_xml";
            grupoZControl7.Descarga = true;
            grupoZControl7.Fila = 1;
            grupoZControl7.NombreGrupo = "Reportes";
            grupoZControl7.NombreParametroReporte = "";
            grupoZControl7.ParametroSP = "bt_from_xml";
            grupoZControl7.Requerido = false;
            grupoZControl7.Tabla = "1";
            grupoZControl7.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zCheckBox5.ListaGruposZControls.Add(grupoZControl7);
            this.zCheckBox5.Location = new System.Drawing.Point(292, 45);
            this.zCheckBox5.MensajeError = null;
            this.zCheckBox5.Name = "zCheckBox5";
            this.zCheckBox5.NombreCampo = "";
            this.zCheckBox5.Size = new System.Drawing.Size(92, 17);
            this.zCheckBox5.TabIndex = 5;
            this.zCheckBox5.Text = "Cargar XML";
            this.zCheckBox5.TieneValidacion = false;
            this.zCheckBox5.TipoDatoSQL = System.Data.SqlDbType.Bit;
            this.zCheckBox5.Traducir = true;
            this.zCheckBox5.UseVisualStyleBackColor = true;
            this.zCheckBox5.ValidacionInmediata = true;
            // 
            // zComboBox1
            // 
            this.zComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.zComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.zComboBox1.ColumnaValor = "id_reporte";
            this.zComboBox1.ColumnaVisual = "ds_titulo";
            this.zComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zComboBox1.EnviarColumnaValor = true;
            this.zComboBox1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zComboBox1.FormattingEnabled = true;
            this.zComboBox1.GuardarPosicion = false;
            grupoZControl8.Carga = false;
            grupoZControl8.Columna = "0";
            grupoZControl8.Descarga = true;
            grupoZControl8.Fila = 0;
            grupoZControl8.NombreGrupo = "Reportes_All";
            grupoZControl8.NombreParametroReporte = "";
            grupoZControl8.ParametroSP = null;
            grupoZControl8.Requerido = false;
            grupoZControl8.Tabla = "1";
            grupoZControl8.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupoZControl9.Carga = true;
            grupoZControl9.Columna = "id_reporte_base";
            grupoZControl9.Descarga = true;
            grupoZControl9.Fila = 1;
            grupoZControl9.NombreGrupo = "Reportes";
            grupoZControl9.NombreParametroReporte = "";
            grupoZControl9.ParametroSP = "id_reporte_base";
            grupoZControl9.Requerido = false;
            grupoZControl9.Tabla = "1";
            grupoZControl9.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zComboBox1.ListaGruposZControls.Add(grupoZControl8);
            this.zComboBox1.ListaGruposZControls.Add(grupoZControl9);
            this.zComboBox1.Location = new System.Drawing.Point(103, 68);
            this.zComboBox1.MaxDropDownItems = 20;
            this.zComboBox1.Name = "zComboBox1";
            this.zComboBox1.NombreCampo = "Base";
            this.zComboBox1.Size = new System.Drawing.Size(185, 21);
            this.zComboBox1.TabIndex = 6;
            this.zComboBox1.TieneValidacion = false;
            this.zComboBox1.Traducir = false;
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = true;
            this.zLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel6.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zLabel6.Location = new System.Drawing.Point(62, 71);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(35, 13);
            this.zLabel6.TabIndex = 1023;
            this.zLabel6.Text = "Base";
            this.zLabel6.Traducir = true;
            // 
            // zCheckBox4
            // 
            this.zCheckBox4.AutoSize = true;
            this.zCheckBox4.BackColor = System.Drawing.Color.Transparent;
            this.zCheckBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zCheckBox4.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zCheckBox4.GuardarComoBoolean = true;
            grupoZControl10.Carga = true;
            grupoZControl10.Columna = "bt_reporte_base";
            grupoZControl10.Descarga = true;
            grupoZControl10.Fila = 1;
            grupoZControl10.NombreGrupo = "Reportes";
            grupoZControl10.NombreParametroReporte = "";
            grupoZControl10.ParametroSP = "bt_reporte_base";
            grupoZControl10.Requerido = false;
            grupoZControl10.Tabla = "1";
            grupoZControl10.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zCheckBox4.ListaGruposZControls.Add(grupoZControl10);
            this.zCheckBox4.Location = new System.Drawing.Point(292, 70);
            this.zCheckBox4.MensajeError = null;
            this.zCheckBox4.Name = "zCheckBox4";
            this.zCheckBox4.NombreCampo = "Es reporte base";
            this.zCheckBox4.Size = new System.Drawing.Size(115, 17);
            this.zCheckBox4.TabIndex = 7;
            this.zCheckBox4.Text = "Es reporte base";
            this.zCheckBox4.TieneValidacion = false;
            this.zCheckBox4.TipoDatoSQL = System.Data.SqlDbType.Bit;
            this.zCheckBox4.Traducir = true;
            this.zCheckBox4.UseVisualStyleBackColor = true;
            this.zCheckBox4.ValidacionInmediata = true;
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = true;
            this.zLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel5.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zLabel5.Location = new System.Drawing.Point(7, 116);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(90, 13);
            this.zLabel5.TabIndex = 1021;
            this.zLabel5.Text = "Deshabilitados";
            this.zLabel5.Traducir = true;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = true;
            this.zLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel4.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zLabel4.Location = new System.Drawing.Point(44, 101);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(53, 13);
            this.zLabel4.TabIndex = 1020;
            this.zLabel4.Text = "Botones";
            this.zLabel4.Traducir = true;
            // 
            // zCheckedList1
            // 
            this.zCheckedList1.BackColor = System.Drawing.Color.FromArgb(231, 239, 239);
            this.zCheckedList1.CheckOnClick = true;
            this.zCheckedList1.ColumnaChecked = "bt_checked";
            this.zCheckedList1.ColumnaValor = "id_boton";
            this.zCheckedList1.ColumnaVisual = "ds_boton";
            this.zCheckedList1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zCheckedList1.FormattingEnabled = true;
            grupoZControl11.Carga = true;
            grupoZControl11.Columna = "0";
            grupoZControl11.Descarga = true;
            grupoZControl11.Fila = 0;
            grupoZControl11.NombreGrupo = "Reportes";
            grupoZControl11.NombreParametroReporte = "";
            grupoZControl11.ParametroSP = "xml_botones_deshab";
            grupoZControl11.Requerido = false;
            grupoZControl11.Tabla = "2";
            grupoZControl11.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupoZControl12.Carga = false;
            grupoZControl12.Columna = "0";
            grupoZControl12.Descarga = true;
            grupoZControl12.Fila = 0;
            grupoZControl12.NombreGrupo = "Botones_All";
            grupoZControl12.NombreParametroReporte = "";
            grupoZControl12.ParametroSP = null;
            grupoZControl12.Requerido = false;
            grupoZControl12.Tabla = "1";
            grupoZControl12.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zCheckedList1.ListaGruposZControls.Add(grupoZControl11);
            this.zCheckedList1.ListaGruposZControls.Add(grupoZControl12);
            this.zCheckedList1.Location = new System.Drawing.Point(103, 101);
            this.zCheckedList1.Name = "zCheckedList1";
            this.zCheckedList1.NombreCampo = "Botones Deshabilitados";
            this.zCheckedList1.Size = new System.Drawing.Size(185, 124);
            this.zCheckedList1.TabIndex = 8;
            this.zCheckedList1.TieneValidacion = false;
            this.zCheckedList1.Traducir = false;
            // 
            // zCheckBox3
            // 
            this.zCheckBox3.AutoSize = true;
            this.zCheckBox3.BackColor = System.Drawing.Color.Transparent;
            this.zCheckBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zCheckBox3.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zCheckBox3.GuardarComoBoolean = true;
            grupoZControl13.Carga = true;
            grupoZControl13.Columna = "bt_salida_impresora_defecto";
            grupoZControl13.Descarga = true;
            grupoZControl13.Fila = 1;
            grupoZControl13.NombreGrupo = "Reportes";
            grupoZControl13.NombreParametroReporte = "";
            grupoZControl13.ParametroSP = "bt_salida_impresora_defecto";
            grupoZControl13.Requerido = false;
            grupoZControl13.Tabla = "1";
            grupoZControl13.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zCheckBox3.ListaGruposZControls.Add(grupoZControl13);
            this.zCheckBox3.Location = new System.Drawing.Point(452, 45);
            this.zCheckBox3.MensajeError = null;
            this.zCheckBox3.Name = "zCheckBox3";
            this.zCheckBox3.NombreCampo = "Mandar a impresora por defecto";
            this.zCheckBox3.Size = new System.Drawing.Size(206, 17);
            this.zCheckBox3.TabIndex = 4;
            this.zCheckBox3.Text = "Mandar a impresora por defecto";
            this.zCheckBox3.TieneValidacion = false;
            this.zCheckBox3.TipoDatoSQL = System.Data.SqlDbType.Bit;
            this.zCheckBox3.Traducir = true;
            this.zCheckBox3.UseVisualStyleBackColor = true;
            this.zCheckBox3.ValidacionInmediata = true;
            // 
            // zCheckBox2
            // 
            this.zCheckBox2.AutoSize = true;
            this.zCheckBox2.BackColor = System.Drawing.Color.Transparent;
            this.zCheckBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zCheckBox2.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zCheckBox2.GuardarComoBoolean = true;
            grupoZControl14.Carga = true;
            grupoZControl14.Columna = "bt_salida_impresora";
            grupoZControl14.Descarga = true;
            grupoZControl14.Fila = 1;
            grupoZControl14.NombreGrupo = "Reportes";
            grupoZControl14.NombreParametroReporte = "";
            grupoZControl14.ParametroSP = "bt_salida_impresora";
            grupoZControl14.Requerido = false;
            grupoZControl14.Tabla = "1";
            grupoZControl14.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zCheckBox2.ListaGruposZControls.Add(grupoZControl14);
            this.zCheckBox2.Location = new System.Drawing.Point(103, 45);
            this.zCheckBox2.MensajeError = null;
            this.zCheckBox2.Name = "zCheckBox2";
            this.zCheckBox2.NombreCampo = "Mandar a impresora";
            this.zCheckBox2.Size = new System.Drawing.Size(137, 17);
            this.zCheckBox2.TabIndex = 3;
            this.zCheckBox2.Text = "Mandar a impresora";
            this.zCheckBox2.TieneValidacion = false;
            this.zCheckBox2.TipoDatoSQL = System.Data.SqlDbType.Bit;
            this.zCheckBox2.Traducir = true;
            this.zCheckBox2.UseVisualStyleBackColor = true;
            this.zCheckBox2.ValidacionInmediata = true;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = true;
            this.zLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel3.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zLabel3.Location = new System.Drawing.Point(6, 251);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(91, 13);
            this.zLabel3.TabIndex = 1016;
            this.zLabel3.Text = "Observaciones";
            this.zLabel3.Traducir = true;
            // 
            // zbAtrasTope1
            // 
            this.zbAtrasTope1.Accion = "";
            this.zbAtrasTope1.AutoEllipsis = true;
            this.zbAtrasTope1.BackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAtrasTope1.Descripcion = "Primero";
            this.zbAtrasTope1.EjecutarGrupoEspecifico = "";
            this.zbAtrasTope1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAtrasTope1.FlatAppearance.BorderSize = 0;
            this.zbAtrasTope1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAtrasTope1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAtrasTope1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAtrasTope1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zbAtrasTope1.Image = ((System.Drawing.Image)(resources.GetObject("zbAtrasTope1.Image")));
            this.zbAtrasTope1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAtrasTope1.ImgDisabled")));
            this.zbAtrasTope1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAtrasTope1.ImgEnabled")));
            this.zbAtrasTope1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAtrasTope1.ImgHover")));
            grupoZBoton1.IncluirValidacion = false;
            grupoZBoton1.NombreGrupo = "Reportes";
            grupoZBoton1.Opcion = "Primero";
            grupoZBoton1.Procesar = true;
            this.zbAtrasTope1.ListaGruposZBoton.Add(grupoZBoton1);
            this.zbAtrasTope1.Location = new System.Drawing.Point(365, 9);
            this.zbAtrasTope1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAtrasTope1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAtrasTope1.Name = "zbAtrasTope1";
            this.zbAtrasTope1.Size = new System.Drawing.Size(35, 35);
            this.zbAtrasTope1.TabIndex = 87;
            this.zbAtrasTope1.Traducir = true;
            this.zbAtrasTope1.UseVisualStyleBackColor = false;
            // 
            // zbAtras1
            // 
            this.zbAtras1.Accion = "";
            this.zbAtras1.AutoEllipsis = true;
            this.zbAtras1.BackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAtras1.Descripcion = "Atras";
            this.zbAtras1.EjecutarGrupoEspecifico = "";
            this.zbAtras1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAtras1.FlatAppearance.BorderSize = 0;
            this.zbAtras1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAtras1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAtras1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAtras1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zbAtras1.Image = ((System.Drawing.Image)(resources.GetObject("zbAtras1.Image")));
            this.zbAtras1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAtras1.ImgDisabled")));
            this.zbAtras1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAtras1.ImgEnabled")));
            this.zbAtras1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAtras1.ImgHover")));
            grupoZBoton2.IncluirValidacion = false;
            grupoZBoton2.NombreGrupo = "Reportes";
            grupoZBoton2.Opcion = "Anterior";
            grupoZBoton2.Procesar = true;
            this.zbAtras1.ListaGruposZBoton.Add(grupoZBoton2);
            this.zbAtras1.Location = new System.Drawing.Point(400, 8);
            this.zbAtras1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAtras1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAtras1.Name = "zbAtras1";
            this.zbAtras1.Size = new System.Drawing.Size(35, 35);
            this.zbAtras1.TabIndex = 86;
            this.zbAtras1.Traducir = true;
            this.zbAtras1.UseVisualStyleBackColor = false;
            // 
            // zbAdelante1
            // 
            this.zbAdelante1.Accion = "";
            this.zbAdelante1.AutoEllipsis = true;
            this.zbAdelante1.BackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAdelante1.Descripcion = "Adelante";
            this.zbAdelante1.EjecutarGrupoEspecifico = "";
            this.zbAdelante1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAdelante1.FlatAppearance.BorderSize = 0;
            this.zbAdelante1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAdelante1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAdelante1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAdelante1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zbAdelante1.Image = ((System.Drawing.Image)(resources.GetObject("zbAdelante1.Image")));
            this.zbAdelante1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAdelante1.ImgDisabled")));
            this.zbAdelante1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAdelante1.ImgEnabled")));
            this.zbAdelante1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAdelante1.ImgHover")));
            grupoZBoton3.IncluirValidacion = false;
            grupoZBoton3.NombreGrupo = "Reportes";
            grupoZBoton3.Opcion = "Siguiente";
            grupoZBoton3.Procesar = true;
            this.zbAdelante1.ListaGruposZBoton.Add(grupoZBoton3);
            this.zbAdelante1.Location = new System.Drawing.Point(435, 8);
            this.zbAdelante1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAdelante1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAdelante1.Name = "zbAdelante1";
            this.zbAdelante1.Size = new System.Drawing.Size(35, 35);
            this.zbAdelante1.TabIndex = 85;
            this.zbAdelante1.Traducir = true;
            this.zbAdelante1.UseVisualStyleBackColor = false;
            // 
            // zbAdelanteTope1
            // 
            this.zbAdelanteTope1.Accion = "";
            this.zbAdelanteTope1.AutoEllipsis = true;
            this.zbAdelanteTope1.BackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAdelanteTope1.Descripcion = "Ultimo";
            this.zbAdelanteTope1.EjecutarGrupoEspecifico = "";
            this.zbAdelanteTope1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAdelanteTope1.FlatAppearance.BorderSize = 0;
            this.zbAdelanteTope1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAdelanteTope1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAdelanteTope1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAdelanteTope1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zbAdelanteTope1.Image = ((System.Drawing.Image)(resources.GetObject("zbAdelanteTope1.Image")));
            this.zbAdelanteTope1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAdelanteTope1.ImgDisabled")));
            this.zbAdelanteTope1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAdelanteTope1.ImgEnabled")));
            this.zbAdelanteTope1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAdelanteTope1.ImgHover")));
            grupoZBoton4.IncluirValidacion = false;
            grupoZBoton4.NombreGrupo = "Reportes";
            grupoZBoton4.Opcion = "Ultimo";
            grupoZBoton4.Procesar = true;
            this.zbAdelanteTope1.ListaGruposZBoton.Add(grupoZBoton4);
            this.zbAdelanteTope1.Location = new System.Drawing.Point(470, 8);
            this.zbAdelanteTope1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAdelanteTope1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAdelanteTope1.Name = "zbAdelanteTope1";
            this.zbAdelanteTope1.Size = new System.Drawing.Size(35, 35);
            this.zbAdelanteTope1.TabIndex = 84;
            this.zbAdelanteTope1.Traducir = true;
            this.zbAdelanteTope1.UseVisualStyleBackColor = false;
            // 
            // zbRestablecer1
            // 
            this.zbRestablecer1.Accion = "";
            this.zbRestablecer1.AutoEllipsis = true;
            this.zbRestablecer1.BackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbRestablecer1.Descripcion = "Reestablecer";
            this.zbRestablecer1.EjecutarGrupoEspecifico = "";
            this.zbRestablecer1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbRestablecer1.FlatAppearance.BorderSize = 0;
            this.zbRestablecer1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbRestablecer1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbRestablecer1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbRestablecer1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zbRestablecer1.Image = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.Image")));
            this.zbRestablecer1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.ImgDisabled")));
            this.zbRestablecer1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.ImgEnabled")));
            this.zbRestablecer1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.ImgHover")));
            grupoZBoton5.IncluirValidacion = false;
            grupoZBoton5.NombreGrupo = "Reportes";
            grupoZBoton5.Opcion = "S";
            grupoZBoton5.Procesar = true;
            this.zbRestablecer1.ListaGruposZBoton.Add(grupoZBoton5);
            this.zbRestablecer1.Location = new System.Drawing.Point(505, 6);
            this.zbRestablecer1.Margin = new System.Windows.Forms.Padding(0);
            this.zbRestablecer1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbRestablecer1.Name = "zbRestablecer1";
            this.zbRestablecer1.Size = new System.Drawing.Size(35, 35);
            this.zbRestablecer1.TabIndex = 83;
            this.zbRestablecer1.Traducir = true;
            this.zbRestablecer1.UseVisualStyleBackColor = false;
            // 
            // zbAgregar1
            // 
            this.zbAgregar1.Accion = "CREAR";
            this.zbAgregar1.AutoEllipsis = true;
            this.zbAgregar1.BackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAgregar1.Descripcion = "Nuevo";
            this.zbAgregar1.EjecutarGrupoEspecifico = "";
            this.zbAgregar1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAgregar1.FlatAppearance.BorderSize = 0;
            this.zbAgregar1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAgregar1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAgregar1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAgregar1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zbAgregar1.Image = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.Image")));
            this.zbAgregar1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.ImgDisabled")));
            this.zbAgregar1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.ImgEnabled")));
            this.zbAgregar1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.ImgHover")));
            grupoZBoton6.IncluirValidacion = false;
            grupoZBoton6.NombreGrupo = "Reportes";
            grupoZBoton6.Opcion = null;
            grupoZBoton6.Procesar = false;
            this.zbAgregar1.ListaGruposZBoton.Add(grupoZBoton6);
            this.zbAgregar1.Location = new System.Drawing.Point(540, 6);
            this.zbAgregar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAgregar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAgregar1.Name = "zbAgregar1";
            this.zbAgregar1.Size = new System.Drawing.Size(35, 35);
            this.zbAgregar1.TabIndex = 82;
            this.zbAgregar1.Traducir = true;
            this.zbAgregar1.UseVisualStyleBackColor = false;
            // 
            // zbEliminar1
            // 
            this.zbEliminar1.Accion = "BORRAR";
            this.zbEliminar1.AutoEllipsis = true;
            this.zbEliminar1.BackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbEliminar1.Descripcion = "Eliminar";
            this.zbEliminar1.EjecutarGrupoEspecifico = "";
            this.zbEliminar1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbEliminar1.FlatAppearance.BorderSize = 0;
            this.zbEliminar1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbEliminar1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbEliminar1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbEliminar1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zbEliminar1.Image = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.Image")));
            this.zbEliminar1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.ImgDisabled")));
            this.zbEliminar1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.ImgEnabled")));
            this.zbEliminar1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.ImgHover")));
            grupoZBoton7.IncluirValidacion = false;
            grupoZBoton7.NombreGrupo = "Reportes";
            grupoZBoton7.Opcion = "D";
            grupoZBoton7.Procesar = true;
            this.zbEliminar1.ListaGruposZBoton.Add(grupoZBoton7);
            this.zbEliminar1.Location = new System.Drawing.Point(575, 6);
            this.zbEliminar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbEliminar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbEliminar1.Name = "zbEliminar1";
            this.zbEliminar1.Size = new System.Drawing.Size(35, 35);
            this.zbEliminar1.TabIndex = 81;
            this.zbEliminar1.Traducir = true;
            this.zbEliminar1.UseVisualStyleBackColor = false;
            // 
            // zbGuardar1
            // 
            this.zbGuardar1.Accion = "MODIFICAR";
            this.zbGuardar1.AutoEllipsis = true;
            this.zbGuardar1.BackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbGuardar1.Descripcion = "Guardar";
            this.zbGuardar1.EjecutarGrupoEspecifico = "";
            this.zbGuardar1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbGuardar1.FlatAppearance.BorderSize = 0;
            this.zbGuardar1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbGuardar1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbGuardar1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbGuardar1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zbGuardar1.Image = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.Image")));
            this.zbGuardar1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.ImgDisabled")));
            this.zbGuardar1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.ImgEnabled")));
            this.zbGuardar1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.ImgHover")));
            grupoZBoton8.IncluirValidacion = true;
            grupoZBoton8.NombreGrupo = "Reportes";
            grupoZBoton8.Opcion = "U";
            grupoZBoton8.Procesar = true;
            this.zbGuardar1.ListaGruposZBoton.Add(grupoZBoton8);
            this.zbGuardar1.Location = new System.Drawing.Point(610, 6);
            this.zbGuardar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbGuardar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbGuardar1.Name = "zbGuardar1";
            this.zbGuardar1.Size = new System.Drawing.Size(35, 35);
            this.zbGuardar1.TabIndex = 80;
            this.zbGuardar1.Traducir = true;
            this.zbGuardar1.UseVisualStyleBackColor = false;
            // 
            // FrmReportes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BarraZVisible = true;
            this.ClientSize = new System.Drawing.Size(692, 412);
            this.Controls.Add(this.zGroupBox3);
            this.Controls.Add(this.zbAtrasTope1);
            this.Controls.Add(this.zbAtras1);
            this.Controls.Add(this.zbAdelante1);
            this.Controls.Add(this.zbAdelanteTope1);
            this.Controls.Add(this.zbRestablecer1);
            this.Controls.Add(this.zbAgregar1);
            this.Controls.Add(this.zbEliminar1);
            this.Controls.Add(this.zbGuardar1);
            this.KeyPreview = true;
            grupozForm1.CodigoReporte = "";
            grupozForm1.NombreGrupo = "Reportes_All";
            grupozForm1.StoredProcedure = "ZeusFW_spReportes";
            grupozForm1.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupozForm2.CodigoReporte = "";
            grupozForm2.NombreGrupo = "Reportes";
            grupozForm2.StoredProcedure = "ZeusFW_spReportes";
            grupozForm2.TipoGrupo = zControls.TipoGrupo.ZControl;
            grupozForm3.CodigoReporte = "";
            grupozForm3.NombreGrupo = "Botones_All";
            grupozForm3.StoredProcedure = "ZeusFW_spReportes";
            grupozForm3.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.ListaGrupos.Add(grupozForm1);
            this.ListaGrupos.Add(grupozForm2);
            this.ListaGrupos.Add(grupozForm3);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(708, 450);
            this.MinimumSize = new System.Drawing.Size(708, 450);
            this.Name = "FrmReportes";
            this.Text = " Administración del Sistema - Reportes";
            this.Titulo = "Reportes";
            this.Load += new System.EventHandler(this.FrmReportes_Load);
            this.Controls.SetChildIndex(this.zbGuardar1, 0);
            this.Controls.SetChildIndex(this.zbEliminar1, 0);
            this.Controls.SetChildIndex(this.zbAgregar1, 0);
            this.Controls.SetChildIndex(this.zbRestablecer1, 0);
            this.Controls.SetChildIndex(this.zbAdelanteTope1, 0);
            this.Controls.SetChildIndex(this.zbAdelante1, 0);
            this.Controls.SetChildIndex(this.zbAtras1, 0);
            this.Controls.SetChildIndex(this.zbAtrasTope1, 0);
            this.Controls.SetChildIndex(this.zGroupBox3, 0);
            this.zGroupBox3.ResumeLayout(false);
            this.zGroupBox3.PerformLayout();
            this.zGroupBox1.ResumeLayout(false);
            this.zGroupBox1.PerformLayout();
            this.zGroupBox2.ResumeLayout(false);
            this.zGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private zbGuardar zbGuardar1;
        private zbEliminar zbEliminar1;
        private zbAgregar zbAgregar1;
        private zbRestablecer zbRestablecer1;
        private zbAdelanteTope zbAdelanteTope1;
        private zbAdelante zbAdelante1;
        private zbAtras zbAtras1;
        private zbAtrasTope zbAtrasTope1;
        private zLabel zLabel1;
        private zBuscador zBuscador1;
        private zText zText1;
        private zText TxtNombreArchivo;
        private zBoton zBoton1;
        private zGroupBox zGroupBox1;
        private zCheckBox zCheckBox1;
        private zText zText3;
        private zLabel zLabel2;
        private zGroupBox zGroupBox2;
        private zRichTextBox zRichTextBox1;
        private zGroupBox zGroupBox3;
        private zLabel zLabel3;
        private zCheckBox zCheckBox2;
        private zCheckedList zCheckedList1;
        private zCheckBox zCheckBox3;
        private zLabel zLabel5;
        private zLabel zLabel4;
        private zComboBox zComboBox1;
        private zLabel zLabel6;
        private zCheckBox zCheckBox4;
        private zCheckBox zCheckBox5;
        private zLabel zLabel8;
        private zLabel zLabel7;
        private zText TxtRutaArchivo;



    }
}
