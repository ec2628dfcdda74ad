namespace zControls.zForms.AdmonDelSistema
{
    partial class FrmParametrosGenerales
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
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton1 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl1 = new zControls.Clases.GruposZControls.GrupoZControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            zControls.grupozForm grupozForm2 = new zControls.grupozForm();
            this.zBoton2 = new zControls.zBoton();
            this.zGrid1 = new zControls.zGrid();
            this.Editable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorParametro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // zBoton2
            // 
            this.zBoton2.Accion = "";
            this.zBoton2.AutoEllipsis = true;
            this.zBoton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zBoton2.Descripcion = "Configurar";
            this.zBoton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zBoton2.FlatAppearance.BorderSize = 0;
            this.zBoton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zBoton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zBoton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBoton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zBoton2.ImgDisabled = null;
            this.zBoton2.ImgEnabled = null;
            this.zBoton2.ImgHover = null;
            grupoZBoton1.IncluirValidacion = false;
            grupoZBoton1.NombreGrupo = "Parametros";
            grupoZBoton1.Opcion = "U";
            grupoZBoton1.Procesar = true;
            this.zBoton2.ListaGruposZBoton.Add(grupoZBoton1);
            this.zBoton2.Location = new System.Drawing.Point(398, 6);
            this.zBoton2.Margin = new System.Windows.Forms.Padding(0);
            this.zBoton2.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBoton2.Name = "zBoton2";
            this.zBoton2.Size = new System.Drawing.Size(35, 35);
            this.zBoton2.TabIndex = 2;
            this.zBoton2.Traducir = true;
            this.zBoton2.UseVisualStyleBackColor = false;
            this.zBoton2.Click += new System.EventHandler(this.zBoton2_Click);
            // 
            // zGrid1
            // 
            this.zGrid1.AllowUserToAddRows = false;
            this.zGrid1.AllowUserToDeleteRows = false;
            this.zGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.zGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.zGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.zGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Editable,
            this.Descripcion,
            this.ValorParametro});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.zGrid1.DefaultCellStyle = dataGridViewCellStyle5;
            this.zGrid1.EnviarNombreColumnaXml = true;
            this.zGrid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            grupoZControl1.Carga = true;
            grupoZControl1.Columna = "0";
            grupoZControl1.Descarga = true;
            grupoZControl1.Fila = 0;
            grupoZControl1.NombreGrupo = "Parametros";
            grupoZControl1.ParametroSP = "xml_parametros";
            grupoZControl1.Requerido = false;
            grupoZControl1.Tabla = "1";
            this.zGrid1.ListaGruposZControls.Add(grupoZControl1);
            this.zGrid1.Location = new System.Drawing.Point(12, 62);
            this.zGrid1.Name = "zGrid1";
            this.zGrid1.NombreCampo = "";
            this.zGrid1.RowHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zGrid1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.zGrid1.Size = new System.Drawing.Size(459, 313);
            this.zGrid1.TabIndex = 1;
            this.zGrid1.TieneValidacion = false;
            this.zGrid1.CurrentCellChanged += new System.EventHandler(this.zGrid1_CurrentCellChanged);
            // 
            // Editable
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            dataGridViewCellStyle8.NullValue = false;
            this.Editable.DefaultCellStyle = dataGridViewCellStyle8;
            this.Editable.HeaderText = "Editable";
            this.Editable.Name = "Editable";
            this.Editable.ReadOnly = true;
            this.Editable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Editable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Editable.Width = 50;
            // 
            // Descripcion
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            this.Descripcion.DefaultCellStyle = dataGridViewCellStyle9;
            this.Descripcion.HeaderText = "Descripción";
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.ReadOnly = true;
            this.Descripcion.Width = 200;
            // 
            // ValorParametro
            // 
            this.ValorParametro.HeaderText = "Valor Parámetro";
            this.ValorParametro.Name = "ValorParametro";
            this.ValorParametro.Width = 200;
            // 
            // FrmParametrosGenerales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 436);
            this.Controls.Add(this.zGrid1);
            this.Controls.Add(this.zBoton2);
            this.KeyPreview = true;
            grupozForm2.NombreGrupo = "Parametros";
            grupozForm2.StoredProcedure = "CRM_spParametros_Generales";
            this.ListaGrupos.Add(grupozForm2);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(499, 474);
            this.MinimumSize = new System.Drawing.Size(499, 474);
            this.Name = "FrmParametrosGenerales";
            this.Text = "Administración del Sistema - Parámetros Generales";
            this.Titulo = "Parámetros Generales";
            this.Load += new System.EventHandler(this.FrmParametrosGenerales_Load);
            this.Controls.SetChildIndex(this.zBoton2, 0);
            this.Controls.SetChildIndex(this.zGrid1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private zGrid zGrid1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Editable;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorParametro;
        private zBoton zBoton2;
    }
}
