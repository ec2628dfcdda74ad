namespace zControls
{
    partial class zPaginacion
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

        private void InitializeComponent()
        {
            this.zBoton1 = new zControls.zBoton();
            this.zlblTotalPag = new zControls.zLabel();
            this.zLabel3 = new zControls.zLabel();
            this.zTxtPag = new zControls.zText();
            this.zLabel2 = new zControls.zLabel();
            this.zbAtrasTope1 = new zControls.zbAtrasTope();
            this.zbAdelante1 = new zControls.zbAdelante();
            this.zLabel1 = new zControls.zLabel();
            this.zNumericUpDown1 = new zControls.zNumericUpDown();
            this.zbAtras1 = new zControls.zbAtras();
            this.zbAdelanteTope1 = new zControls.zbAdelanteTope();
            ((System.ComponentModel.ISupportInitialize)(this.zNumericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // zBoton1
            // 
            this.zBoton1.Accion = "";
            this.zBoton1.AutoEllipsis = true;
            this.zBoton1.BackColor = System.Drawing.Color.Transparent;
            this.zBoton1.Descripcion = null;
            this.zBoton1.FlatAppearance.BorderSize = 0;
            this.zBoton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zBoton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.zBoton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBoton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.zBoton1.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBoton1.Image = global::zControls.Properties.Resources.generico24x24;
            this.zBoton1.ImgDisabled = global::zControls.Properties.Resources.generico24x24;
            this.zBoton1.ImgEnabled = global::zControls.Properties.Resources.generico24x24;
            this.zBoton1.ImgHover = global::zControls.Properties.Resources.generico24x24;
            this.zBoton1.Location = new System.Drawing.Point(276, 0);
            this.zBoton1.Margin = new System.Windows.Forms.Padding(0);
            this.zBoton1.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBoton1.Name = "zBoton1";
            this.zBoton1.Size = new System.Drawing.Size(24, 24);
            this.zBoton1.TabIndex = 10;
            this.zBoton1.Text = " Ir";
            this.zBoton1.Traducir = true;
            this.zBoton1.UseVisualStyleBackColor = true;
            this.zBoton1.Click += new System.EventHandler(this.zBoton1_Click);
            // 
            // zlblTotalPag
            // 
            this.zlblTotalPag.AutoSize = true;
            this.zlblTotalPag.BackColor = System.Drawing.Color.Transparent;
            this.zlblTotalPag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zlblTotalPag.ForeColor = System.Drawing.Color.FromArgb(50, 80, 107);
            this.zlblTotalPag.Location = new System.Drawing.Point(131, 6);
            this.zlblTotalPag.Name = "zlblTotalPag";
            this.zlblTotalPag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.zlblTotalPag.Size = new System.Drawing.Size(13, 13);
            this.zlblTotalPag.TabIndex = 9;
            this.zlblTotalPag.Text = "1";
            this.zlblTotalPag.Traducir = true;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = true;
            this.zLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel3.ForeColor = System.Drawing.Color.FromArgb(50, 80, 107);
            this.zLabel3.Location = new System.Drawing.Point(111, 6);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.zLabel3.Size = new System.Drawing.Size(19, 13);
            this.zLabel3.TabIndex = 8;
            this.zLabel3.Text = "de";
            this.zLabel3.Traducir = true;
            // 
            // zTxtPag
            // 
            this.zTxtPag.ExpRegular = "";
            this.zTxtPag.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.zTxtPag.Location = new System.Drawing.Point(78, 2);
            this.zTxtPag.MensajeError = null;
            this.zTxtPag.Name = "zTxtPag";
            this.zTxtPag.NombreCampo = "";
            this.zTxtPag.Size = new System.Drawing.Size(28, 20);
            this.zTxtPag.TabIndex = 7;
            this.zTxtPag.Text = "1";
            this.zTxtPag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.zTxtPag.TieneValidacion = false;
            this.zTxtPag.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zTxtPag.TipoValidacion = tipo.None;
            this.zTxtPag.ValidacionInmediata = false;
            this.zTxtPag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.zTxtPag_KeyPress);
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = true;
            this.zLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel2.ForeColor = System.Drawing.Color.FromArgb(50, 80, 107);
            this.zLabel2.Location = new System.Drawing.Point(47, 6);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.zLabel2.Size = new System.Drawing.Size(29, 13);
            this.zLabel2.TabIndex = 6;
            this.zLabel2.Text = "Pág:";
            this.zLabel2.Traducir = true;
            // 
            // zbAtrasTope1
            // 
            this.zbAtrasTope1.Accion = "";
            this.zbAtrasTope1.AutoEllipsis = true;
            this.zbAtrasTope1.BackColor = System.Drawing.Color.Transparent;
            this.zbAtrasTope1.Descripcion = null;
            this.zbAtrasTope1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAtrasTope1.FlatAppearance.BorderSize = 0;
            this.zbAtrasTope1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zbAtrasTope1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.zbAtrasTope1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAtrasTope1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zbAtrasTope1.ForeColor = System.Drawing.Color.Transparent;
            this.zbAtrasTope1.Image = global::zControls.Properties.Resources._20x20AtrasTope_01;
            this.zbAtrasTope1.ImgDisabled = global::zControls.Properties.Resources._20x20AtrasTope_03;
            this.zbAtrasTope1.ImgEnabled = global::zControls.Properties.Resources._20x20AtrasTope_01;
            this.zbAtrasTope1.ImgHover = global::zControls.Properties.Resources._20x20AtrasTope_02;
            this.zbAtrasTope1.Location = new System.Drawing.Point(1, 2);
            this.zbAtrasTope1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAtrasTope1.MinimumSize = new System.Drawing.Size(10, 10);
            this.zbAtrasTope1.Name = "zbAtrasTope1";
            this.zbAtrasTope1.Size = new System.Drawing.Size(19, 19);
            this.zbAtrasTope1.TabIndex = 1;
            this.zbAtrasTope1.Traducir = true;
            this.zbAtrasTope1.UseVisualStyleBackColor = false;
            this.zbAtrasTope1.Click += new System.EventHandler(this.zbAtrasTope1_Click);
            // 
            // zbAdelante1
            // 
            this.zbAdelante1.Accion = "";
            this.zbAdelante1.AutoEllipsis = true;
            this.zbAdelante1.BackColor = System.Drawing.Color.Transparent;
            this.zbAdelante1.Descripcion = null;
            this.zbAdelante1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAdelante1.FlatAppearance.BorderSize = 0;
            this.zbAdelante1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zbAdelante1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.zbAdelante1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAdelante1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zbAdelante1.ForeColor = System.Drawing.Color.Transparent;
            this.zbAdelante1.Image = global::zControls.Properties.Resources._20x20Adelante_01;
            this.zbAdelante1.ImgDisabled = global::zControls.Properties.Resources._20x20Adelante_03;
            this.zbAdelante1.ImgEnabled = global::zControls.Properties.Resources._20x20Adelante_01;
            this.zbAdelante1.ImgHover = global::zControls.Properties.Resources._20x20Adelante_02;
            this.zbAdelante1.Location = new System.Drawing.Point(155, 2);
            this.zbAdelante1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAdelante1.MinimumSize = new System.Drawing.Size(10, 10);
            this.zbAdelante1.Name = "zbAdelante1";
            this.zbAdelante1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.zbAdelante1.Size = new System.Drawing.Size(19, 19);
            this.zbAdelante1.TabIndex = 3;
            this.zbAdelante1.Traducir = true;
            this.zbAdelante1.UseVisualStyleBackColor = false;
            this.zbAdelante1.Click += new System.EventHandler(this.zbAdelante1_Click);
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = true;
            this.zLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel1.ForeColor = System.Drawing.Color.FromArgb(50, 80, 107);
            this.zLabel1.Location = new System.Drawing.Point(197, 6);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.zLabel1.Size = new System.Drawing.Size(26, 13);
            this.zLabel1.TabIndex = 3;
            this.zLabel1.Text = "Top";
            this.zLabel1.Traducir = true;
            // 
            // zNumericUpDown1
            // 
            this.zNumericUpDown1.ForeColor = System.Drawing.Color.FromArgb(50, 80, 107);
            this.zNumericUpDown1.Location = new System.Drawing.Point(225, 3);
            this.zNumericUpDown1.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.zNumericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.zNumericUpDown1.Name = "zNumericUpDown1";
            this.zNumericUpDown1.NombreCampo = "";
            this.zNumericUpDown1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.zNumericUpDown1.Size = new System.Drawing.Size(44, 20);
            this.zNumericUpDown1.TabIndex = 5;
            this.zNumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.zNumericUpDown1.TipoDatoSQL = System.Data.SqlDbType.Int;
            this.zNumericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // zbAtras1
            // 
            this.zbAtras1.Accion = "";
            this.zbAtras1.AutoEllipsis = true;
            this.zbAtras1.BackColor = System.Drawing.Color.Transparent;
            this.zbAtras1.Descripcion = null;
            this.zbAtras1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAtras1.FlatAppearance.BorderSize = 0;
            this.zbAtras1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zbAtras1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.zbAtras1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAtras1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zbAtras1.ForeColor = System.Drawing.Color.Transparent;
            this.zbAtras1.Image = global::zControls.Properties.Resources._20x20Atras_01;
            this.zbAtras1.ImgDisabled = global::zControls.Properties.Resources._20x20Atras_03;
            this.zbAtras1.ImgEnabled = global::zControls.Properties.Resources._20x20Atras_01;
            this.zbAtras1.ImgHover = global::zControls.Properties.Resources._20x20Atras_02;
            this.zbAtras1.Location = new System.Drawing.Point(20, 2);
            this.zbAtras1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAtras1.MinimumSize = new System.Drawing.Size(10, 10);
            this.zbAtras1.Name = "zbAtras1";
            this.zbAtras1.Size = new System.Drawing.Size(19, 19);
            this.zbAtras1.TabIndex = 2;
            this.zbAtras1.Traducir = true;
            this.zbAtras1.UseVisualStyleBackColor = false;
            this.zbAtras1.Click += new System.EventHandler(this.zbAtras1_Click);
            // 
            // zbAdelanteTope1
            // 
            this.zbAdelanteTope1.Accion = "";
            this.zbAdelanteTope1.AutoEllipsis = true;
            this.zbAdelanteTope1.BackColor = System.Drawing.Color.Transparent;
            this.zbAdelanteTope1.Descripcion = null;
            this.zbAdelanteTope1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191, 205, 221);
            this.zbAdelanteTope1.FlatAppearance.BorderSize = 0;
            this.zbAdelanteTope1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zbAdelanteTope1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.zbAdelanteTope1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAdelanteTope1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zbAdelanteTope1.ForeColor = System.Drawing.Color.Transparent;
            this.zbAdelanteTope1.Image = global::zControls.Properties.Resources._20x20AdelanteTope_01;
            this.zbAdelanteTope1.ImgDisabled = global::zControls.Properties.Resources._20x20AdelanteTope_03;
            this.zbAdelanteTope1.ImgEnabled = global::zControls.Properties.Resources._20x20AdelanteTope_01;
            this.zbAdelanteTope1.ImgHover = global::zControls.Properties.Resources._20x20AdelanteTope_02;
            this.zbAdelanteTope1.Location = new System.Drawing.Point(175, 2);
            this.zbAdelanteTope1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAdelanteTope1.MinimumSize = new System.Drawing.Size(10, 10);
            this.zbAdelanteTope1.Name = "zbAdelanteTope1";
            this.zbAdelanteTope1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.zbAdelanteTope1.Size = new System.Drawing.Size(19, 19);
            this.zbAdelanteTope1.TabIndex = 4;
            this.zbAdelanteTope1.Traducir = true;
            this.zbAdelanteTope1.UseVisualStyleBackColor = false;
            this.zbAdelanteTope1.Click += new System.EventHandler(this.zbAdelanteTope1_Click);
            // 
            // zPaginacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.zBoton1);
            this.Controls.Add(this.zlblTotalPag);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zTxtPag);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zbAtrasTope1);
            this.Controls.Add(this.zbAdelante1);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zNumericUpDown1);
            this.Controls.Add(this.zbAtras1);
            this.Controls.Add(this.zbAdelanteTope1);
            this.MinimumSize = new System.Drawing.Size(300, 26);
            this.Name = "zPaginacion";
            this.Size = new System.Drawing.Size(305, 26);
            ((System.ComponentModel.ISupportInitialize)(this.zNumericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private zbAdelanteTope zbAdelanteTope1;
        private zbAtras zbAtras1;
        private zNumericUpDown zNumericUpDown1;
        private zLabel zLabel1;
        private zbAdelante zbAdelante1;
        private zbAtrasTope zbAtrasTope1;
        private zLabel zLabel2;
        private zText zTxtPag;
        private zLabel zLabel3;
        private zLabel zlblTotalPag;
        private zBoton zBoton1;
    }
}
