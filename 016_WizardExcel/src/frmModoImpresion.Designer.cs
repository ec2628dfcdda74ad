namespace WizardExcel
{
    partial class frmModoImpresion
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModoImpresion));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDestino = new zControls.zBoton();
            this.txtNombreArchivo = new zControls.zText();
            this.zLabel2 = new zControls.zLabel();
            this.zLabel1 = new zControls.zLabel();
            this.cbModoImpresion = new zControls.zComboBox();
            this.pnlPivots = new System.Windows.Forms.Panel();
            this.ChkGeneraPt = new zControls.zCheckBox();
            this.chkFunRel = new zControls.zCheckBox();
            this.sfdGuardarEnRuta = new System.Windows.Forms.SaveFileDialog();
            this.btnEjecutar = new zControls.zbEjecutar();
            this.panel1.SuspendLayout();
            this.pnlPivots.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnDestino);
            this.panel1.Controls.Add(this.txtNombreArchivo);
            this.panel1.Controls.Add(this.zLabel2);
            this.panel1.Controls.Add(this.zLabel1);
            this.panel1.Controls.Add(this.cbModoImpresion);
            this.panel1.Controls.Add(this.pnlPivots);
            this.panel1.Location = new System.Drawing.Point(6, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(537, 145);
            this.panel1.TabIndex = 1000;
            // 
            // btnDestino
            // 
            this.btnDestino.Accion = "";
            this.btnDestino.AutoEllipsis = true;
            this.btnDestino.BackColor = System.Drawing.Color.Transparent;
            this.btnDestino.Descripcion = null;
            this.btnDestino.EjecutarGrupoEspecifico = "";
            this.btnDestino.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.btnDestino.ImgDisabled = null;
            this.btnDestino.ImgEnabled = null;
            this.btnDestino.ImgHover = null;
            this.btnDestino.Location = new System.Drawing.Point(451, 38);
            this.btnDestino.Margin = new System.Windows.Forms.Padding(0);
            this.btnDestino.MinimumSize = new System.Drawing.Size(10, 10);
            this.btnDestino.Name = "btnDestino";
            this.btnDestino.Size = new System.Drawing.Size(75, 20);
            this.btnDestino.TabIndex = 1035;
            this.btnDestino.Text = "Destino";
            this.btnDestino.Traducir = true;
            this.btnDestino.UseVisualStyleBackColor = false;
            this.btnDestino.Click += new System.EventHandler(this.btnDestino_Click);
            // 
            // txtNombreArchivo
            // 
            this.txtNombreArchivo.Enabled = false;
            this.txtNombreArchivo.ExpRegular = "";
            this.txtNombreArchivo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.txtNombreArchivo.Location = new System.Drawing.Point(161, 38);
            this.txtNombreArchivo.MensajeError = null;
            this.txtNombreArchivo.Name = "txtNombreArchivo";
            this.txtNombreArchivo.NombreCampo = "";
            this.txtNombreArchivo.Size = new System.Drawing.Size(287, 20);
            this.txtNombreArchivo.TabIndex = 1034;
            this.txtNombreArchivo.TieneValidacion = false;
            this.txtNombreArchivo.TipoDatoSQL = System.Data.SqlDbType.BigInt;
            this.txtNombreArchivo.TipoValidacion = zControls.tipo.None;
            this.txtNombreArchivo.ValidacionInmediata = true;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = true;
            this.zLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel2.Location = new System.Drawing.Point(10, 41);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(117, 13);
            this.zLabel2.TabIndex = 1033;
            this.zLabel2.Text = "Nombre del archivo";
            this.zLabel2.Traducir = true;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = true;
            this.zLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel1.Location = new System.Drawing.Point(10, 12);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(145, 13);
            this.zLabel1.TabIndex = 1032;
            this.zLabel1.Text = "Metodo de Visualización";
            this.zLabel1.Traducir = true;
            // 
            // cbModoImpresion
            // 
            this.cbModoImpresion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbModoImpresion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbModoImpresion.BackColor = System.Drawing.Color.White;
            this.cbModoImpresion.ColumnaValor = "1";
            this.cbModoImpresion.ColumnaVisual = "1";
            this.cbModoImpresion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModoImpresion.EnviarColumnaValor = false;
            this.cbModoImpresion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.cbModoImpresion.FormattingEnabled = true;
            this.cbModoImpresion.GuardarPosicion = false;
            this.cbModoImpresion.Items.AddRange(new object[] {
            "Pantalla",
            "Excel",
            "Html",
            "Texto"});
            this.cbModoImpresion.Location = new System.Drawing.Point(161, 9);
            this.cbModoImpresion.MaxDropDownItems = 100;
            this.cbModoImpresion.Name = "cbModoImpresion";
            this.cbModoImpresion.NombreCampo = "";
            this.cbModoImpresion.Size = new System.Drawing.Size(229, 21);
            this.cbModoImpresion.TabIndex = 1031;
            this.cbModoImpresion.TieneValidacion = false;
            this.cbModoImpresion.Traducir = false;
            this.cbModoImpresion.SelectedIndexChanged += new System.EventHandler(this.cbModoImpresion_SelectedIndexChanged);
            // 
            // pnlPivots
            // 
            this.pnlPivots.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPivots.Controls.Add(this.ChkGeneraPt);
            this.pnlPivots.Controls.Add(this.chkFunRel);
            this.pnlPivots.Enabled = false;
            this.pnlPivots.Location = new System.Drawing.Point(8, 70);
            this.pnlPivots.Name = "pnlPivots";
            this.pnlPivots.Size = new System.Drawing.Size(522, 62);
            this.pnlPivots.TabIndex = 1030;
            // 
            // ChkGeneraPt
            // 
            this.ChkGeneraPt.AutoSize = true;
            this.ChkGeneraPt.BackColor = System.Drawing.Color.Transparent;
            this.ChkGeneraPt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkGeneraPt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.ChkGeneraPt.GuardarComoBoolean = false;
            this.ChkGeneraPt.Location = new System.Drawing.Point(12, 13);
            this.ChkGeneraPt.MensajeError = null;
            this.ChkGeneraPt.Name = "ChkGeneraPt";
            this.ChkGeneraPt.NombreCampo = "";
            this.ChkGeneraPt.Size = new System.Drawing.Size(291, 17);
            this.ChkGeneraPt.TabIndex = 1028;
            this.ChkGeneraPt.Text = "Genera Hoja con Tabla Dinámica (Pivot Table)";
            this.ChkGeneraPt.TieneValidacion = false;
            this.ChkGeneraPt.TipoDatoSQL = System.Data.SqlDbType.BigInt;
            this.ChkGeneraPt.Traducir = true;
            this.ChkGeneraPt.UseVisualStyleBackColor = false;
            this.ChkGeneraPt.ValidacionInmediata = true;
            this.ChkGeneraPt.Click += new System.EventHandler(this.ChkGeneraPt_Click);
            // 
            // chkFunRel
            // 
            this.chkFunRel.AutoSize = true;
            this.chkFunRel.BackColor = System.Drawing.Color.Transparent;
            this.chkFunRel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFunRel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.chkFunRel.GuardarComoBoolean = false;
            this.chkFunRel.Location = new System.Drawing.Point(12, 36);
            this.chkFunRel.MensajeError = null;
            this.chkFunRel.Name = "chkFunRel";
            this.chkFunRel.NombreCampo = "";
            this.chkFunRel.Size = new System.Drawing.Size(212, 17);
            this.chkFunRel.TabIndex = 1029;
            this.chkFunRel.Text = "Genera Función para Relaciones";
            this.chkFunRel.TieneValidacion = false;
            this.chkFunRel.TipoDatoSQL = System.Data.SqlDbType.BigInt;
            this.chkFunRel.Traducir = true;
            this.chkFunRel.UseVisualStyleBackColor = false;
            this.chkFunRel.ValidacionInmediata = true;
            this.chkFunRel.Click += new System.EventHandler(this.chkFunRel_Click);
            // 
            // btnEjecutar
            // 
            this.btnEjecutar.Accion = "";
            this.btnEjecutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEjecutar.AutoEllipsis = true;
            this.btnEjecutar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.btnEjecutar.Descripcion = "Ejecutar";
            this.btnEjecutar.EjecutarGrupoEspecifico = "";
            this.btnEjecutar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.btnEjecutar.FlatAppearance.BorderSize = 0;
            this.btnEjecutar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.btnEjecutar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.btnEjecutar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEjecutar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.btnEjecutar.Image = ((System.Drawing.Image)(resources.GetObject("btnEjecutar.Image")));
            this.btnEjecutar.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnEjecutar.ImgDisabled")));
            this.btnEjecutar.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("btnEjecutar.ImgEnabled")));
            this.btnEjecutar.ImgHover = ((System.Drawing.Image)(resources.GetObject("btnEjecutar.ImgHover")));
            this.btnEjecutar.Location = new System.Drawing.Point(467, 7);
            this.btnEjecutar.Margin = new System.Windows.Forms.Padding(0);
            this.btnEjecutar.MinimumSize = new System.Drawing.Size(35, 35);
            this.btnEjecutar.Name = "btnEjecutar";
            this.btnEjecutar.Size = new System.Drawing.Size(35, 36);
            this.btnEjecutar.TabIndex = 1017;
            this.btnEjecutar.Traducir = true;
            this.btnEjecutar.UseVisualStyleBackColor = false;
            this.btnEjecutar.Click += new System.EventHandler(this.btnEjecutar_Click_1);
            // 
            // frmModoImpresion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BarraZVisible = true;
            this.ClientSize = new System.Drawing.Size(550, 208);
            this.Controls.Add(this.btnEjecutar);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximumSize = new System.Drawing.Size(566, 246);
            this.MinimumSize = new System.Drawing.Size(566, 246);
            this.Name = "frmModoImpresion";
            this.Text = "Zeus - SQL Wizard";
            this.Titulo = "Metodo de Impresión";
            this.Load += new System.EventHandler(this.frmModoImpresion_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.btnEjecutar, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlPivots.ResumeLayout(false);
            this.pnlPivots.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            // The fixed size follows the font scaling of the controls, as on Windows (Mono scales only the controls).
            this.MinimumSize = this.MaximumSize = this.Size;

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private zControls.zLabel zLabel1;
        private zControls.zComboBox cbModoImpresion;
        private System.Windows.Forms.Panel pnlPivots;
        internal zControls.zCheckBox ChkGeneraPt;
        internal zControls.zCheckBox chkFunRel;
        private zControls.zText txtNombreArchivo;
        private zControls.zLabel zLabel2;
        private zControls.zBoton btnDestino;
        private System.Windows.Forms.SaveFileDialog sfdGuardarEnRuta;
        internal zControls.zbEjecutar btnEjecutar;
    }

}
