namespace WizardExcel
{
    partial class frmAdministrador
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdministrador));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl1 = new zControls.Clases.GruposZControls.GrupoZControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            zControls.grupozForm grupozForm1 = new zControls.grupozForm();
            this.btnEjecutar = new zControls.zbEjecutar();
            this.ZbEjecutar1 = new zControls.zbEjecutar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlFiltar = new System.Windows.Forms.GroupBox();
            this.rdbPerfil = new zControls.zRadioButton();
            this.rdbUsuario = new zControls.zRadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grdUsuario = new zControls.zGrid();
            this.grdPerfil = new zControls.zGrid();
            this.btnGuardar = new zControls.zbGuardar();
            this.panel1.SuspendLayout();
            this.pnlFiltar.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerfil)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEjecutar
            // 
            this.btnEjecutar.Accion = "";
            this.btnEjecutar.AutoEllipsis = true;
            this.btnEjecutar.BackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.btnEjecutar.Descripcion = "Ejecutar";
            this.btnEjecutar.EjecutarGrupoEspecifico = "";
            this.btnEjecutar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.btnEjecutar.FlatAppearance.BorderSize = 0;
            this.btnEjecutar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.btnEjecutar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.btnEjecutar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEjecutar.ForeColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.btnEjecutar.Image = ((System.Drawing.Image)(resources.GetObject("btnEjecutar.Image")));
            this.btnEjecutar.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnEjecutar.ImgDisabled")));
            this.btnEjecutar.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("btnEjecutar.ImgEnabled")));
            this.btnEjecutar.ImgHover = ((System.Drawing.Image)(resources.GetObject("btnEjecutar.ImgHover")));
            this.btnEjecutar.Location = new System.Drawing.Point(585, 7);
            this.btnEjecutar.Margin = new System.Windows.Forms.Padding(0);
            this.btnEjecutar.MinimumSize = new System.Drawing.Size(35, 35);
            this.btnEjecutar.Name = "btnEjecutar";
            this.btnEjecutar.Size = new System.Drawing.Size(35, 36);
            this.btnEjecutar.TabIndex = 1017;
            this.btnEjecutar.Traducir = true;
            this.btnEjecutar.UseVisualStyleBackColor = false;
            // 
            // ZbEjecutar1
            // 
            this.ZbEjecutar1.Accion = "";
            this.ZbEjecutar1.AutoEllipsis = true;
            this.ZbEjecutar1.BackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.ZbEjecutar1.Descripcion = "Buscar";
            this.ZbEjecutar1.EjecutarGrupoEspecifico = "";
            this.ZbEjecutar1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.ZbEjecutar1.FlatAppearance.BorderSize = 0;
            this.ZbEjecutar1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.ZbEjecutar1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.ZbEjecutar1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ZbEjecutar1.ForeColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.ZbEjecutar1.Image = ((System.Drawing.Image)(resources.GetObject("ZbEjecutar1.Image")));
            this.ZbEjecutar1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("ZbEjecutar1.ImgDisabled")));
            this.ZbEjecutar1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("ZbEjecutar1.ImgEnabled")));
            this.ZbEjecutar1.ImgHover = ((System.Drawing.Image)(resources.GetObject("ZbEjecutar1.ImgHover")));
            this.ZbEjecutar1.Location = new System.Drawing.Point(539, 7);
            this.ZbEjecutar1.Margin = new System.Windows.Forms.Padding(0);
            this.ZbEjecutar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.ZbEjecutar1.Name = "ZbEjecutar1";
            this.ZbEjecutar1.Size = new System.Drawing.Size(35, 36);
            this.ZbEjecutar1.TabIndex = 1021;
            this.ZbEjecutar1.Traducir = true;
            this.ZbEjecutar1.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pnlFiltar);
            this.panel1.Location = new System.Drawing.Point(5, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(476, 64);
            this.panel1.TabIndex = 1022;
            // 
            // pnlFiltar
            // 
            this.pnlFiltar.Controls.Add(this.rdbPerfil);
            this.pnlFiltar.Controls.Add(this.rdbUsuario);
            this.pnlFiltar.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.pnlFiltar.Location = new System.Drawing.Point(8, 7);
            this.pnlFiltar.Name = "pnlFiltar";
            this.pnlFiltar.Size = new System.Drawing.Size(223, 46);
            this.pnlFiltar.TabIndex = 2;
            this.pnlFiltar.TabStop = false;
            this.pnlFiltar.Text = "Filtrar Por";
            // 
            // rdbPerfil
            // 
            this.rdbPerfil.AutoSize = true;
            this.rdbPerfil.Checked = true;
            this.rdbPerfil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbPerfil.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.rdbPerfil.GuardarIndependiente = false;
            this.rdbPerfil.GuardarPosicion = false;
            this.rdbPerfil.Location = new System.Drawing.Point(21, 19);
            this.rdbPerfil.Name = "rdbPerfil";
            this.rdbPerfil.NombreCampo = "";
            this.rdbPerfil.Posicion = 0;
            this.rdbPerfil.Size = new System.Drawing.Size(54, 17);
            this.rdbPerfil.TabIndex = 1;
            this.rdbPerfil.TabStop = true;
            this.rdbPerfil.Text = "Perfil";
            this.rdbPerfil.TipoDatoSQL = System.Data.SqlDbType.BigInt;
            this.rdbPerfil.Traducir = true;
            this.rdbPerfil.UseVisualStyleBackColor = true;
            // 
            // rdbUsuario
            // 
            this.rdbUsuario.AutoSize = true;
            this.rdbUsuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbUsuario.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.rdbUsuario.GuardarIndependiente = false;
            this.rdbUsuario.GuardarPosicion = false;
            this.rdbUsuario.Location = new System.Drawing.Point(109, 19);
            this.rdbUsuario.Name = "rdbUsuario";
            this.rdbUsuario.NombreCampo = "";
            this.rdbUsuario.Posicion = 0;
            this.rdbUsuario.Size = new System.Drawing.Size(68, 17);
            this.rdbUsuario.TabIndex = 0;
            this.rdbUsuario.Text = "Usuario";
            this.rdbUsuario.TipoDatoSQL = System.Data.SqlDbType.BigInt;
            this.rdbUsuario.Traducir = true;
            this.rdbUsuario.UseVisualStyleBackColor = true;
            this.rdbUsuario.CheckedChanged += new System.EventHandler(this.rdbUsuario_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.grdUsuario);
            this.panel2.Controls.Add(this.grdPerfil);
            this.panel2.Location = new System.Drawing.Point(5, 124);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(476, 362);
            this.panel2.TabIndex = 1023;
            // 
            // grdUsuario
            // 
            this.grdUsuario.BackgroundColor = System.Drawing.Color.FromArgb(189, 207, 222);
            this.grdUsuario.ColumnaSeleccion = "";
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(50, 91, 137);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdUsuario.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdUsuario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(50, 91, 137);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdUsuario.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdUsuario.EnviarLineasSeleccionadas = false;
            this.grdUsuario.EnviarNombreColumnaXml = false;
            this.grdUsuario.GridColor = System.Drawing.Color.FromArgb(189, 207, 222);
            this.grdUsuario.Location = new System.Drawing.Point(4, 4);
            this.grdUsuario.Name = "grdUsuario";
            this.grdUsuario.NombreCampo = "";
            this.grdUsuario.RowHeadersVisible = false;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.grdUsuario.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grdUsuario.Size = new System.Drawing.Size(465, 351);
            this.grdUsuario.TabIndex = 1;
            this.grdUsuario.TieneValidacion = false;
            this.grdUsuario.Visible = false;
            // 
            // grdPerfil
            // 
            this.grdPerfil.BackgroundColor = System.Drawing.Color.FromArgb(189, 207, 222);
            this.grdPerfil.ColumnaSeleccion = "";
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(50, 91, 137);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPerfil.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPerfil.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(50, 91, 137);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPerfil.DefaultCellStyle = dataGridViewCellStyle5;
            this.grdPerfil.EnviarLineasSeleccionadas = false;
            this.grdPerfil.EnviarNombreColumnaXml = true;
            this.grdPerfil.GridColor = System.Drawing.Color.FromArgb(189, 207, 222);
            grupoZControl1.Carga = true;
            grupoZControl1.Columna = "0";
            grupoZControl1.Descarga = false;
            grupoZControl1.Fila = 0;
            grupoZControl1.NombreGrupo = "ActualizarPermisos";
            grupoZControl1.NombreParametroReporte = "";
            grupoZControl1.ParametroSP = "vchXml";
            grupoZControl1.Requerido = false;
            grupoZControl1.Tabla = "1";
            grupoZControl1.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.grdPerfil.ListaGruposZControls.Add(grupoZControl1);
            this.grdPerfil.Location = new System.Drawing.Point(4, 4);
            this.grdPerfil.Name = "grdPerfil";
            this.grdPerfil.NombreCampo = "";
            this.grdPerfil.RowHeadersVisible = false;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.grdPerfil.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grdPerfil.Size = new System.Drawing.Size(465, 351);
            this.grdPerfil.TabIndex = 0;
            this.grdPerfil.TieneValidacion = false;
            this.grdPerfil.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPerfil_CellEndEdit);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Accion = "Guardar";
            this.btnGuardar.AutoEllipsis = true;
            this.btnGuardar.BackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.btnGuardar.Descripcion = "Guardar";
            this.btnGuardar.EjecutarGrupoEspecifico = "";
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.btnGuardar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.btnGuardar.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardar.Image")));
            this.btnGuardar.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnGuardar.ImgDisabled")));
            this.btnGuardar.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("btnGuardar.ImgEnabled")));
            this.btnGuardar.ImgHover = ((System.Drawing.Image)(resources.GetObject("btnGuardar.ImgHover")));
            this.btnGuardar.Location = new System.Drawing.Point(396, 6);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(0);
            this.btnGuardar.MinimumSize = new System.Drawing.Size(35, 35);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.ResetForma = true;
            this.btnGuardar.Size = new System.Drawing.Size(35, 35);
            this.btnGuardar.TabIndex = 1024;
            this.btnGuardar.Traducir = true;
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmAdministrador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BarraZVisible = true;
            this.ClientSize = new System.Drawing.Size(488, 492);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ZbEjecutar1);
            this.Controls.Add(this.btnEjecutar);
            this.KeyPreview = true;
            grupozForm1.CodigoReporte = "";
            grupozForm1.NombreGrupo = "ActualizarUsuarios";
            grupozForm1.StoredProcedure = "[Zenrilin®ExcelSpSqlW_SpActualizarUsuariosEspeciales]";
            grupozForm1.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.ListaGrupos.Add(grupozForm1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximumSize = new System.Drawing.Size(504, 530);
            this.MinimumSize = new System.Drawing.Size(504, 530);
            this.Name = "frmAdministrador";
            this.Text = "Zenrilin - SQL Wizard";
            this.Titulo = "Seguridad";
            this.Load += new System.EventHandler(this.frmAdministrador_Load);
            this.Controls.SetChildIndex(this.btnEjecutar, 0);
            this.Controls.SetChildIndex(this.ZbEjecutar1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.btnGuardar, 0);
            this.panel1.ResumeLayout(false);
            this.pnlFiltar.ResumeLayout(false);
            this.pnlFiltar.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerfil)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal zControls.zbEjecutar btnEjecutar;
        internal zControls.zbEjecutar ZbEjecutar1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox pnlFiltar;
        private zControls.zRadioButton rdbPerfil;
        private zControls.zRadioButton rdbUsuario;
        private System.Windows.Forms.Panel panel2;
        private zControls.zGrid grdUsuario;
        private zControls.zGrid grdPerfil;
        internal zControls.zbGuardar btnGuardar;
    }
}
