namespace zControls.zForms.AdmonDelSistema
{
    partial class FrmObjetosBaseDatos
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl1 = new zControls.Clases.GruposZControls.GrupoZControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmObjetosBaseDatos));
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton1 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.grupozForm grupozForm1 = new zControls.grupozForm();
            this.zGrid1 = new zControls.zGrid();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Columna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zbRestablecer1 = new zControls.zbRestablecer();
            ((System.ComponentModel.ISupportInitialize)(this.zGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid1
            // 
            this.zGrid1.AllowUserToAddRows = false;
            this.zGrid1.AllowUserToDeleteRows = false;
            this.zGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            this.zGrid1.ColumnaSeleccion = "";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.zGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.zGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.zGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tipo,
            this.Nombre,
            this.Columna,
            this.Estado});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.zGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.zGrid1.EnviarLineasSeleccionadas = false;
            this.zGrid1.EnviarNombreColumnaXml = false;
            this.zGrid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            grupoZControl1.Carga = false;
            grupoZControl1.Columna = "0";
            grupoZControl1.Descarga = true;
            grupoZControl1.Fila = 0;
            grupoZControl1.NombreGrupo = "obtenerObjetos";
            grupoZControl1.NombreParametroReporte = "";
            grupoZControl1.ParametroSP = null;
            grupoZControl1.Requerido = false;
            grupoZControl1.Tabla = "1";
            grupoZControl1.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.zGrid1.ListaGruposZControls.Add(grupoZControl1);
            this.zGrid1.Location = new System.Drawing.Point(12, 64);
            this.zGrid1.Name = "zGrid1";
            this.zGrid1.NombreCampo = "";
            this.zGrid1.ReadOnly = true;
            this.zGrid1.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zGrid1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.zGrid1.Size = new System.Drawing.Size(521, 301);
            this.zGrid1.TabIndex = 1002;
            this.zGrid1.TieneValidacion = false;
            // 
            // Tipo
            // 
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            this.Tipo.Width = 70;
            // 
            // Nombre
            // 
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Width = 185;
            // 
            // Columna
            // 
            this.Columna.HeaderText = "Columna/Parametro";
            this.Columna.Name = "Columna";
            this.Columna.ReadOnly = true;
            this.Columna.Width = 150;
            // 
            // Estado
            // 
            this.Estado.HeaderText = "Estado";
            this.Estado.Name = "Estado";
            this.Estado.ReadOnly = true;
            // 
            // zbRestablecer1
            // 
            this.zbRestablecer1.Accion = "";
            this.zbRestablecer1.AutoEllipsis = true;
            this.zbRestablecer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            this.zbRestablecer1.Descripcion = "Reestablecer";
            this.zbRestablecer1.EjecutarGrupoEspecifico = "";
            this.zbRestablecer1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            this.zbRestablecer1.FlatAppearance.BorderSize = 0;
            this.zbRestablecer1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            this.zbRestablecer1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            this.zbRestablecer1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbRestablecer1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zbRestablecer1.Image = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.Image")));
            this.zbRestablecer1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.ImgDisabled")));
            this.zbRestablecer1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.ImgEnabled")));
            this.zbRestablecer1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.ImgHover")));
            grupoZBoton1.IncluirValidacion = false;
            grupoZBoton1.NombreGrupo = "obtenerObjetos";
            grupoZBoton1.Opcion = "Verificar";
            grupoZBoton1.Procesar = true;
            this.zbRestablecer1.ListaGruposZBoton.Add(grupoZBoton1);
            this.zbRestablecer1.Location = new System.Drawing.Point(460, 7);
            this.zbRestablecer1.Margin = new System.Windows.Forms.Padding(0);
            this.zbRestablecer1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbRestablecer1.Name = "zbRestablecer1";
            this.zbRestablecer1.Size = new System.Drawing.Size(35, 35);
            this.zbRestablecer1.TabIndex = 1003;
            this.zbRestablecer1.Traducir = true;
            this.zbRestablecer1.UseVisualStyleBackColor = false;
            // 
            // FrmObjetosBaseDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BarraZVisible = true;
            this.ClientSize = new System.Drawing.Size(545, 420);
            this.Controls.Add(this.zbRestablecer1);
            this.Controls.Add(this.zGrid1);
            this.KeyPreview = true;
            grupozForm1.CodigoReporte = "";
            grupozForm1.NombreGrupo = "obtenerObjetos";
            grupozForm1.StoredProcedure = "spVersion_VerificarTablas";
            grupozForm1.TipoGrupo = zControls.TipoGrupo.ZControl;
            this.ListaGrupos.Add(grupozForm1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(561, 458);
            this.MinimumSize = new System.Drawing.Size(561, 458);
            this.Name = "FrmObjetosBaseDatos";
            this.Text = "Objetos de la base de datos";
            this.Titulo = "Objetos de la base de datos";
            this.Load += new System.EventHandler(this.FrmObjetosBaseDatos_Load);
            this.Controls.SetChildIndex(this.zGrid1, 0);
            this.Controls.SetChildIndex(this.zbRestablecer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private zGrid zGrid1;
        private zbRestablecer zbRestablecer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Columna;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estado;
    }
}
