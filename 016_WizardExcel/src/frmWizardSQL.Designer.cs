namespace WizardExcel
{
    partial class frmWizardSQL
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.zLabel1 = new zControls.zLabel();
            this.cmbAplicacion = new zControls.zComboBox();
            this.zLabel2 = new zControls.zLabel();
            this.lblUsuario = new zControls.zLabel();
            this.trvCampos = new zControls.zTreeView();
            this.zLabel3 = new zControls.zLabel();
            this.txtQuery = new zControls.zText();
            this.btnEjecutar = new zControls.zbEjecutar();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.zLabel1);
            this.panel1.Controls.Add(this.cmbAplicacion);
            this.panel1.Controls.Add(this.zLabel2);
            this.panel1.Controls.Add(this.lblUsuario);
            this.panel1.Controls.Add(this.trvCampos);
            this.panel1.Controls.Add(this.zLabel3);
            this.panel1.Controls.Add(this.txtQuery);
            this.panel1.Location = new System.Drawing.Point(6, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(537, 420);
            this.panel1.TabIndex = 1000;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = true;
            this.zLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.zLabel1.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zLabel1.Location = new System.Drawing.Point(10, 12);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Text = "Aplicación";
            this.zLabel1.Traducir = true;
            // 
            // cmbAplicacion
            // 
            this.cmbAplicacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAplicacion.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.cmbAplicacion.Location = new System.Drawing.Point(100, 9);
            this.cmbAplicacion.Name = "cmbAplicacion";
            this.cmbAplicacion.Size = new System.Drawing.Size(229, 21);
            this.cmbAplicacion.TabIndex = 1;
            this.cmbAplicacion.TieneValidacion = false;
            this.cmbAplicacion.Traducir = false;
            this.cmbAplicacion.SelectedIndexChanged += new System.EventHandler(this.cmbAplicacion_SelectedIndexChanged);
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = true;
            this.zLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.zLabel2.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zLabel2.Location = new System.Drawing.Point(340, 12);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Text = "Usuario";
            this.zLabel2.Traducir = true;
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuario.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.lblUsuario.Location = new System.Drawing.Point(400, 12);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Traducir = false;
            this.lblUsuario.DoubleClick += new System.EventHandler(this.lblUsuario_DoubleClick);
            // 
            // trvCampos
            // 
            this.trvCampos.CheckBoxes = true;
            this.trvCampos.ColumnaIDNodos = "Id";
            this.trvCampos.ColumnaIDNodosPadres = "IdPadre";
            this.trvCampos.ColumnaNodoRaiz = "Raiz";
            this.trvCampos.ColumnaSeleccion = "Seleccion";
            this.trvCampos.ColumnaTooltips = "Tooltip";
            this.trvCampos.ColumnaValor = "Valor";
            this.trvCampos.ColumnaVisual = "Nombre";
            this.trvCampos.Location = new System.Drawing.Point(10, 38);
            this.trvCampos.Name = "trvCampos";
            this.trvCampos.ShowNodeToolTips = true;
            this.trvCampos.Size = new System.Drawing.Size(513, 220);
            this.trvCampos.TabIndex = 2;
            this.trvCampos.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvCampos_AfterCheck);
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = true;
            this.zLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.zLabel3.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zLabel3.Location = new System.Drawing.Point(10, 266);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Text = "Consulta";
            this.zLabel3.Traducir = true;
            // 
            // txtQuery
            // 
            this.txtQuery.ExpRegular = "";
            this.txtQuery.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.txtQuery.Location = new System.Drawing.Point(10, 284);
            this.txtQuery.Multiline = true;
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.NombreCampo = "";
            this.txtQuery.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQuery.Size = new System.Drawing.Size(513, 124);
            this.txtQuery.TabIndex = 3;
            this.txtQuery.TieneValidacion = false;
            this.txtQuery.TipoValidacion = zControls.tipo.None;
            // 
            // btnEjecutar
            // 
            this.btnEjecutar.Accion = "";
            this.btnEjecutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEjecutar.BackColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.btnEjecutar.Descripcion = "Ejecutar";
            this.btnEjecutar.EjecutarGrupoEspecifico = "";
            this.btnEjecutar.Location = new System.Drawing.Point(508, 7);
            this.btnEjecutar.Margin = new System.Windows.Forms.Padding(0);
            this.btnEjecutar.MinimumSize = new System.Drawing.Size(35, 35);
            this.btnEjecutar.Name = "btnEjecutar";
            this.btnEjecutar.Size = new System.Drawing.Size(35, 36);
            this.btnEjecutar.TabIndex = 1017;
            this.btnEjecutar.Traducir = true;
            this.btnEjecutar.UseVisualStyleBackColor = false;
            this.btnEjecutar.Click += new System.EventHandler(this.btnEjecutar_Click);
            // 
            // frmWizardSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BarraZVisible = true;
            this.ClientSize = new System.Drawing.Size(550, 484);
            this.Controls.Add(this.btnEjecutar);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmWizardSQL";
            this.Text = "Zenrilin - SQL Wizard";
            this.Titulo = "SQL Wizard";
            this.Load += new System.EventHandler(this.frmWizardSQL_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.btnEjecutar, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private zControls.zLabel zLabel1;
        private zControls.zComboBox cmbAplicacion;
        private zControls.zLabel zLabel2;
        private zControls.zLabel lblUsuario;
        private zControls.zTreeView trvCampos;
        private zControls.zLabel zLabel3;
        private zControls.zText txtQuery;
        internal zControls.zbEjecutar btnEjecutar;
    }
}
