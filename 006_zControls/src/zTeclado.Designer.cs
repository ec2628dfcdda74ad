namespace zControls
{
    partial class zTeclado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zTeclado));
            this.zBtnSpace = new zControls.zBoton();
            this.zBtnPunto = new zControls.zBoton();
            this.zBtnEnter = new zControls.zBoton();
            this.zBtnCambiar = new zControls.zBoton();
            this.zBtnM = new zControls.zBoton();
            this.zBtnN = new zControls.zBoton();
            this.zBtnB = new zControls.zBoton();
            this.zBtnV = new zControls.zBoton();
            this.zBtnC = new zControls.zBoton();
            this.zBtnX = new zControls.zBoton();
            this.zBtnZ = new zControls.zBoton();
            this.zBtnDelete = new zControls.zBoton();
            this.zBtnShift = new zControls.zBoton();
            this.zBtnNye = new zControls.zBoton();
            this.zBtnP = new zControls.zBoton();
            this.zBtn0 = new zControls.zBoton();
            this.zBtnL = new zControls.zBoton();
            this.zBtnO = new zControls.zBoton();
            this.zBtn9 = new zControls.zBoton();
            this.zBtnK = new zControls.zBoton();
            this.zBtnI = new zControls.zBoton();
            this.zBtn8 = new zControls.zBoton();
            this.zBtnJ = new zControls.zBoton();
            this.zBtnU = new zControls.zBoton();
            this.zBtn7 = new zControls.zBoton();
            this.zBtnH = new zControls.zBoton();
            this.zBtnY = new zControls.zBoton();
            this.zBtn6 = new zControls.zBoton();
            this.zBtnG = new zControls.zBoton();
            this.zBtnT = new zControls.zBoton();
            this.zBtn5 = new zControls.zBoton();
            this.zBtnF = new zControls.zBoton();
            this.zBtnR = new zControls.zBoton();
            this.zBtn4 = new zControls.zBoton();
            this.zBtnD = new zControls.zBoton();
            this.zBtnE = new zControls.zBoton();
            this.zBtn3 = new zControls.zBoton();
            this.zBtnS = new zControls.zBoton();
            this.zBtnW = new zControls.zBoton();
            this.zBtn2 = new zControls.zBoton();
            this.zBtnA = new zControls.zBoton();
            this.zBtnQ = new zControls.zBoton();
            this.zBtn1 = new zControls.zBoton();
            this.SuspendLayout();
            // 
            // zBtnSpace
            // 
            this.zBtnSpace.Accion = "";
            this.zBtnSpace.AutoEllipsis = true;
            this.zBtnSpace.BackColor = System.Drawing.Color.Transparent;
            this.zBtnSpace.Descripcion = null;
            this.zBtnSpace.FlatAppearance.BorderSize = 0;
            this.zBtnSpace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnSpace.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zBtnSpace.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnSpace.Image = global::zControls.Properties.Resources.btn_space_teclado;
            this.zBtnSpace.ImgDisabled = global::zControls.Properties.Resources.btn_space_teclado;
            this.zBtnSpace.ImgEnabled = global::zControls.Properties.Resources.btn_space_teclado;
            this.zBtnSpace.ImgHover = global::zControls.Properties.Resources.btn_space_teclado;
            this.zBtnSpace.Location = new System.Drawing.Point(175, 140);
            this.zBtnSpace.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnSpace.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnSpace.Name = "zBtnSpace";
            this.zBtnSpace.Size = new System.Drawing.Size(481, 31);
            this.zBtnSpace.TabIndex = 42;
            this.zBtnSpace.Text = " ";
            this.zBtnSpace.Traducir = true;
            this.zBtnSpace.UseVisualStyleBackColor = false;
            this.zBtnSpace.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnPunto
            // 
            this.zBtnPunto.Accion = "";
            this.zBtnPunto.AutoEllipsis = true;
            this.zBtnPunto.BackColor = System.Drawing.Color.Transparent;
            this.zBtnPunto.Descripcion = null;
            this.zBtnPunto.FlatAppearance.BorderSize = 0;
            this.zBtnPunto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnPunto.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnPunto.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnPunto.Image = ((System.Drawing.Image)(resources.GetObject("zBtnPunto.Image")));
            this.zBtnPunto.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnPunto.ImgDisabled")));
            this.zBtnPunto.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnPunto.ImgEnabled")));
            this.zBtnPunto.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnPunto.ImgHover")));
            this.zBtnPunto.Location = new System.Drawing.Point(659, 140);
            this.zBtnPunto.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnPunto.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnPunto.Name = "zBtnPunto";
            this.zBtnPunto.Size = new System.Drawing.Size(90, 31);
            this.zBtnPunto.TabIndex = 41;
            this.zBtnPunto.Tag = ".";
            this.zBtnPunto.Text = ".";
            this.zBtnPunto.Traducir = true;
            this.zBtnPunto.UseVisualStyleBackColor = true;
            this.zBtnPunto.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnEnter
            // 
            this.zBtnEnter.Accion = "";
            this.zBtnEnter.AutoEllipsis = true;
            this.zBtnEnter.BackColor = System.Drawing.Color.Transparent;
            this.zBtnEnter.Descripcion = null;
            this.zBtnEnter.FlatAppearance.BorderSize = 0;
            this.zBtnEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnEnter.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zBtnEnter.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnEnter.Image = global::zControls.Properties.Resources.btn_enter_teclado;
            this.zBtnEnter.ImgDisabled = global::zControls.Properties.Resources.btn_enter_teclado;
            this.zBtnEnter.ImgEnabled = global::zControls.Properties.Resources.btn_enter_teclado;
            this.zBtnEnter.ImgHover = global::zControls.Properties.Resources.btn_enter_teclado;
            this.zBtnEnter.Location = new System.Drawing.Point(752, 140);
            this.zBtnEnter.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnEnter.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnEnter.Name = "zBtnEnter";
            this.zBtnEnter.Size = new System.Drawing.Size(155, 31);
            this.zBtnEnter.TabIndex = 40;
            this.zBtnEnter.Traducir = true;
            this.zBtnEnter.UseVisualStyleBackColor = false;
            // 
            // zBtnCambiar
            // 
            this.zBtnCambiar.Accion = "";
            this.zBtnCambiar.AutoEllipsis = true;
            this.zBtnCambiar.BackColor = System.Drawing.Color.Transparent;
            this.zBtnCambiar.Descripcion = null;
            this.zBtnCambiar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnCambiar.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnCambiar.ForeColor = System.Drawing.Color.White;
            this.zBtnCambiar.Image = global::zControls.Properties.Resources.btn_teclado_02;
            this.zBtnCambiar.ImgDisabled = global::zControls.Properties.Resources.btn_teclado_02;
            this.zBtnCambiar.ImgEnabled = global::zControls.Properties.Resources.btn_teclado_02;
            this.zBtnCambiar.ImgHover = global::zControls.Properties.Resources.btn_teclado_02;
            this.zBtnCambiar.Location = new System.Drawing.Point(17, 140);
            this.zBtnCambiar.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnCambiar.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnCambiar.Name = "zBtnCambiar";
            this.zBtnCambiar.Size = new System.Drawing.Size(155, 31);
            this.zBtnCambiar.TabIndex = 39;
            this.zBtnCambiar.Tag = "?ABC";
            this.zBtnCambiar.Text = "?123";
            this.zBtnCambiar.Traducir = true;
            this.zBtnCambiar.UseVisualStyleBackColor = false;
            this.zBtnCambiar.Click += new System.EventHandler(this.zBtnCambiar_Click);
            // 
            // zBtnM
            // 
            this.zBtnM.Accion = "";
            this.zBtnM.AutoEllipsis = true;
            this.zBtnM.BackColor = System.Drawing.Color.Transparent;
            this.zBtnM.Descripcion = null;
            this.zBtnM.FlatAppearance.BorderSize = 0;
            this.zBtnM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnM.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnM.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnM.Image = ((System.Drawing.Image)(resources.GetObject("zBtnM.Image")));
            this.zBtnM.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnM.ImgDisabled")));
            this.zBtnM.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnM.ImgEnabled")));
            this.zBtnM.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnM.ImgHover")));
            this.zBtnM.Location = new System.Drawing.Point(696, 105);
            this.zBtnM.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnM.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnM.Name = "zBtnM";
            this.zBtnM.Size = new System.Drawing.Size(90, 31);
            this.zBtnM.TabIndex = 38;
            this.zBtnM.Tag = ";";
            this.zBtnM.Text = "m";
            this.zBtnM.Traducir = true;
            this.zBtnM.UseVisualStyleBackColor = true;
            this.zBtnM.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnN
            // 
            this.zBtnN.Accion = "";
            this.zBtnN.AutoEllipsis = true;
            this.zBtnN.BackColor = System.Drawing.Color.Transparent;
            this.zBtnN.Descripcion = null;
            this.zBtnN.FlatAppearance.BorderSize = 0;
            this.zBtnN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnN.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnN.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnN.Image = ((System.Drawing.Image)(resources.GetObject("zBtnN.Image")));
            this.zBtnN.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnN.ImgDisabled")));
            this.zBtnN.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnN.ImgEnabled")));
            this.zBtnN.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnN.ImgHover")));
            this.zBtnN.Location = new System.Drawing.Point(603, 105);
            this.zBtnN.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnN.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnN.Name = "zBtnN";
            this.zBtnN.Size = new System.Drawing.Size(90, 31);
            this.zBtnN.TabIndex = 37;
            this.zBtnN.Tag = ",";
            this.zBtnN.Text = "n";
            this.zBtnN.Traducir = true;
            this.zBtnN.UseVisualStyleBackColor = true;
            this.zBtnN.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnB
            // 
            this.zBtnB.Accion = "";
            this.zBtnB.AutoEllipsis = true;
            this.zBtnB.BackColor = System.Drawing.Color.Transparent;
            this.zBtnB.Descripcion = null;
            this.zBtnB.FlatAppearance.BorderSize = 0;
            this.zBtnB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnB.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnB.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnB.Image = ((System.Drawing.Image)(resources.GetObject("zBtnB.Image")));
            this.zBtnB.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnB.ImgDisabled")));
            this.zBtnB.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnB.ImgEnabled")));
            this.zBtnB.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnB.ImgHover")));
            this.zBtnB.Location = new System.Drawing.Point(510, 105);
            this.zBtnB.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnB.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnB.Name = "zBtnB";
            this.zBtnB.Size = new System.Drawing.Size(90, 31);
            this.zBtnB.TabIndex = 36;
            this.zBtnB.Tag = ":";
            this.zBtnB.Text = "b";
            this.zBtnB.Traducir = true;
            this.zBtnB.UseVisualStyleBackColor = true;
            this.zBtnB.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnV
            // 
            this.zBtnV.Accion = "";
            this.zBtnV.AutoEllipsis = true;
            this.zBtnV.BackColor = System.Drawing.Color.Transparent;
            this.zBtnV.Descripcion = null;
            this.zBtnV.FlatAppearance.BorderSize = 0;
            this.zBtnV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnV.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnV.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnV.Image = ((System.Drawing.Image)(resources.GetObject("zBtnV.Image")));
            this.zBtnV.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnV.ImgDisabled")));
            this.zBtnV.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnV.ImgEnabled")));
            this.zBtnV.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnV.ImgHover")));
            this.zBtnV.Location = new System.Drawing.Point(417, 105);
            this.zBtnV.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnV.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnV.Name = "zBtnV";
            this.zBtnV.Size = new System.Drawing.Size(90, 31);
            this.zBtnV.TabIndex = 35;
            this.zBtnV.Tag = "©";
            this.zBtnV.Text = "v";
            this.zBtnV.Traducir = true;
            this.zBtnV.UseVisualStyleBackColor = true;
            this.zBtnV.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnC
            // 
            this.zBtnC.Accion = "";
            this.zBtnC.AutoEllipsis = true;
            this.zBtnC.BackColor = System.Drawing.Color.Transparent;
            this.zBtnC.Descripcion = null;
            this.zBtnC.FlatAppearance.BorderSize = 0;
            this.zBtnC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnC.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnC.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnC.Image = ((System.Drawing.Image)(resources.GetObject("zBtnC.Image")));
            this.zBtnC.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnC.ImgDisabled")));
            this.zBtnC.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnC.ImgEnabled")));
            this.zBtnC.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnC.ImgHover")));
            this.zBtnC.Location = new System.Drawing.Point(324, 105);
            this.zBtnC.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnC.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnC.Name = "zBtnC";
            this.zBtnC.Size = new System.Drawing.Size(90, 31);
            this.zBtnC.TabIndex = 34;
            this.zBtnC.Tag = "®";
            this.zBtnC.Text = "c";
            this.zBtnC.Traducir = true;
            this.zBtnC.UseVisualStyleBackColor = true;
            this.zBtnC.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnX
            // 
            this.zBtnX.Accion = "";
            this.zBtnX.AutoEllipsis = true;
            this.zBtnX.BackColor = System.Drawing.Color.Transparent;
            this.zBtnX.Descripcion = null;
            this.zBtnX.FlatAppearance.BorderSize = 0;
            this.zBtnX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnX.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnX.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnX.Image = ((System.Drawing.Image)(resources.GetObject("zBtnX.Image")));
            this.zBtnX.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnX.ImgDisabled")));
            this.zBtnX.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnX.ImgEnabled")));
            this.zBtnX.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnX.ImgHover")));
            this.zBtnX.Location = new System.Drawing.Point(231, 105);
            this.zBtnX.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnX.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnX.Name = "zBtnX";
            this.zBtnX.Size = new System.Drawing.Size(90, 31);
            this.zBtnX.TabIndex = 33;
            this.zBtnX.Tag = "|";
            this.zBtnX.Text = "x";
            this.zBtnX.Traducir = true;
            this.zBtnX.UseVisualStyleBackColor = true;
            this.zBtnX.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnZ
            // 
            this.zBtnZ.Accion = "";
            this.zBtnZ.AutoEllipsis = true;
            this.zBtnZ.BackColor = System.Drawing.Color.Transparent;
            this.zBtnZ.Descripcion = null;
            this.zBtnZ.FlatAppearance.BorderSize = 0;
            this.zBtnZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnZ.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnZ.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnZ.Image = ((System.Drawing.Image)(resources.GetObject("zBtnZ.Image")));
            this.zBtnZ.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnZ.ImgDisabled")));
            this.zBtnZ.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnZ.ImgEnabled")));
            this.zBtnZ.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnZ.ImgHover")));
            this.zBtnZ.Location = new System.Drawing.Point(138, 105);
            this.zBtnZ.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnZ.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnZ.Name = "zBtnZ";
            this.zBtnZ.Size = new System.Drawing.Size(90, 31);
            this.zBtnZ.TabIndex = 32;
            this.zBtnZ.Tag = "º";
            this.zBtnZ.Text = "z";
            this.zBtnZ.Traducir = true;
            this.zBtnZ.UseVisualStyleBackColor = true;
            this.zBtnZ.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnDelete
            // 
            this.zBtnDelete.Accion = "";
            this.zBtnDelete.AutoEllipsis = true;
            this.zBtnDelete.BackColor = System.Drawing.Color.Transparent;
            this.zBtnDelete.Descripcion = null;
            this.zBtnDelete.FlatAppearance.BorderSize = 0;
            this.zBtnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnDelete.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zBtnDelete.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnDelete.Image = global::zControls.Properties.Resources.btn_delete_teclado;
            this.zBtnDelete.ImgDisabled = global::zControls.Properties.Resources.btn_delete_teclado;
            this.zBtnDelete.ImgEnabled = global::zControls.Properties.Resources.btn_delete_teclado;
            this.zBtnDelete.ImgHover = global::zControls.Properties.Resources.btn_delete_teclado;
            this.zBtnDelete.Location = new System.Drawing.Point(789, 105);
            this.zBtnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnDelete.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnDelete.Name = "zBtnDelete";
            this.zBtnDelete.Size = new System.Drawing.Size(118, 31);
            this.zBtnDelete.TabIndex = 31;
            this.zBtnDelete.Traducir = true;
            this.zBtnDelete.UseVisualStyleBackColor = false;
            this.zBtnDelete.Click += new System.EventHandler(this.zBtnDelete_Click);
            // 
            // zBtnShift
            // 
            this.zBtnShift.Accion = "";
            this.zBtnShift.AutoEllipsis = true;
            this.zBtnShift.BackColor = System.Drawing.Color.Transparent;
            this.zBtnShift.Descripcion = null;
            this.zBtnShift.FlatAppearance.BorderSize = 0;
            this.zBtnShift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnShift.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zBtnShift.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnShift.Image = global::zControls.Properties.Resources.btn_shift_teclado;
            this.zBtnShift.ImgDisabled = global::zControls.Properties.Resources.btn_shift_teclado;
            this.zBtnShift.ImgEnabled = global::zControls.Properties.Resources.btn_shift_teclado;
            this.zBtnShift.ImgHover = global::zControls.Properties.Resources.btn_shift_teclado;
            this.zBtnShift.Location = new System.Drawing.Point(17, 105);
            this.zBtnShift.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnShift.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnShift.Name = "zBtnShift";
            this.zBtnShift.Size = new System.Drawing.Size(118, 31);
            this.zBtnShift.TabIndex = 30;
            this.zBtnShift.Traducir = true;
            this.zBtnShift.UseVisualStyleBackColor = false;
            this.zBtnShift.Click += new System.EventHandler(this.zBtnShift_Click);
            // 
            // zBtnNye
            // 
            this.zBtnNye.Accion = "";
            this.zBtnNye.AutoEllipsis = true;
            this.zBtnNye.BackColor = System.Drawing.Color.Transparent;
            this.zBtnNye.Descripcion = null;
            this.zBtnNye.FlatAppearance.BorderSize = 0;
            this.zBtnNye.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnNye.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnNye.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnNye.Image = ((System.Drawing.Image)(resources.GetObject("zBtnNye.Image")));
            this.zBtnNye.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnNye.ImgDisabled")));
            this.zBtnNye.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnNye.ImgEnabled")));
            this.zBtnNye.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnNye.ImgHover")));
            this.zBtnNye.Location = new System.Drawing.Point(837, 70);
            this.zBtnNye.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnNye.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnNye.Name = "zBtnNye";
            this.zBtnNye.Size = new System.Drawing.Size(90, 31);
            this.zBtnNye.TabIndex = 29;
            this.zBtnNye.Tag = ">>";
            this.zBtnNye.Text = "ñ";
            this.zBtnNye.Traducir = true;
            this.zBtnNye.UseVisualStyleBackColor = true;
            this.zBtnNye.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnP
            // 
            this.zBtnP.Accion = "";
            this.zBtnP.AutoEllipsis = true;
            this.zBtnP.BackColor = System.Drawing.Color.Transparent;
            this.zBtnP.Descripcion = null;
            this.zBtnP.FlatAppearance.BorderSize = 0;
            this.zBtnP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnP.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnP.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnP.Image = ((System.Drawing.Image)(resources.GetObject("zBtnP.Image")));
            this.zBtnP.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnP.ImgDisabled")));
            this.zBtnP.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnP.ImgEnabled")));
            this.zBtnP.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnP.ImgHover")));
            this.zBtnP.Location = new System.Drawing.Point(837, 35);
            this.zBtnP.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnP.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnP.Name = "zBtnP";
            this.zBtnP.Size = new System.Drawing.Size(90, 31);
            this.zBtnP.TabIndex = 28;
            this.zBtnP.Tag = ">";
            this.zBtnP.Text = "p";
            this.zBtnP.Traducir = true;
            this.zBtnP.UseVisualStyleBackColor = true;
            this.zBtnP.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtn0
            // 
            this.zBtn0.Accion = "";
            this.zBtn0.AutoEllipsis = true;
            this.zBtn0.BackColor = System.Drawing.Color.Transparent;
            this.zBtn0.Descripcion = null;
            this.zBtn0.FlatAppearance.BorderSize = 0;
            this.zBtn0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtn0.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtn0.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtn0.Image = ((System.Drawing.Image)(resources.GetObject("zBtn0.Image")));
            this.zBtn0.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtn0.ImgDisabled")));
            this.zBtn0.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtn0.ImgEnabled")));
            this.zBtn0.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtn0.ImgHover")));
            this.zBtn0.Location = new System.Drawing.Point(837, 0);
            this.zBtn0.Margin = new System.Windows.Forms.Padding(0);
            this.zBtn0.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtn0.Name = "zBtn0";
            this.zBtn0.Size = new System.Drawing.Size(90, 31);
            this.zBtn0.TabIndex = 27;
            this.zBtn0.Tag = ")";
            this.zBtn0.Text = "0";
            this.zBtn0.Traducir = true;
            this.zBtn0.UseVisualStyleBackColor = true;
            this.zBtn0.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnL
            // 
            this.zBtnL.Accion = "";
            this.zBtnL.AutoEllipsis = true;
            this.zBtnL.BackColor = System.Drawing.Color.Transparent;
            this.zBtnL.Descripcion = null;
            this.zBtnL.FlatAppearance.BorderSize = 0;
            this.zBtnL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnL.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnL.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnL.Image = ((System.Drawing.Image)(resources.GetObject("zBtnL.Image")));
            this.zBtnL.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnL.ImgDisabled")));
            this.zBtnL.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnL.ImgEnabled")));
            this.zBtnL.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnL.ImgHover")));
            this.zBtnL.Location = new System.Drawing.Point(744, 70);
            this.zBtnL.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnL.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnL.Name = "zBtnL";
            this.zBtnL.Size = new System.Drawing.Size(90, 31);
            this.zBtnL.TabIndex = 26;
            this.zBtnL.Tag = "<<";
            this.zBtnL.Text = "l";
            this.zBtnL.Traducir = true;
            this.zBtnL.UseVisualStyleBackColor = true;
            this.zBtnL.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnO
            // 
            this.zBtnO.Accion = "";
            this.zBtnO.AutoEllipsis = true;
            this.zBtnO.BackColor = System.Drawing.Color.Transparent;
            this.zBtnO.Descripcion = null;
            this.zBtnO.FlatAppearance.BorderSize = 0;
            this.zBtnO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnO.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnO.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnO.Image = ((System.Drawing.Image)(resources.GetObject("zBtnO.Image")));
            this.zBtnO.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnO.ImgDisabled")));
            this.zBtnO.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnO.ImgEnabled")));
            this.zBtnO.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnO.ImgHover")));
            this.zBtnO.Location = new System.Drawing.Point(744, 35);
            this.zBtnO.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnO.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnO.Name = "zBtnO";
            this.zBtnO.Size = new System.Drawing.Size(90, 31);
            this.zBtnO.TabIndex = 25;
            this.zBtnO.Tag = "<";
            this.zBtnO.Text = "o";
            this.zBtnO.Traducir = true;
            this.zBtnO.UseVisualStyleBackColor = true;
            this.zBtnO.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtn9
            // 
            this.zBtn9.Accion = "";
            this.zBtn9.AutoEllipsis = true;
            this.zBtn9.BackColor = System.Drawing.Color.Transparent;
            this.zBtn9.Descripcion = null;
            this.zBtn9.FlatAppearance.BorderSize = 0;
            this.zBtn9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtn9.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtn9.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtn9.Image = ((System.Drawing.Image)(resources.GetObject("zBtn9.Image")));
            this.zBtn9.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtn9.ImgDisabled")));
            this.zBtn9.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtn9.ImgEnabled")));
            this.zBtn9.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtn9.ImgHover")));
            this.zBtn9.Location = new System.Drawing.Point(744, 0);
            this.zBtn9.Margin = new System.Windows.Forms.Padding(0);
            this.zBtn9.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtn9.Name = "zBtn9";
            this.zBtn9.Size = new System.Drawing.Size(90, 31);
            this.zBtn9.TabIndex = 24;
            this.zBtn9.Tag = "(";
            this.zBtn9.Text = "9";
            this.zBtn9.Traducir = true;
            this.zBtn9.UseVisualStyleBackColor = true;
            this.zBtn9.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnK
            // 
            this.zBtnK.Accion = "";
            this.zBtnK.AutoEllipsis = true;
            this.zBtnK.BackColor = System.Drawing.Color.Transparent;
            this.zBtnK.Descripcion = null;
            this.zBtnK.FlatAppearance.BorderSize = 0;
            this.zBtnK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnK.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnK.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnK.Image = ((System.Drawing.Image)(resources.GetObject("zBtnK.Image")));
            this.zBtnK.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnK.ImgDisabled")));
            this.zBtnK.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnK.ImgEnabled")));
            this.zBtnK.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnK.ImgHover")));
            this.zBtnK.Location = new System.Drawing.Point(651, 70);
            this.zBtnK.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnK.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnK.Name = "zBtnK";
            this.zBtnK.Size = new System.Drawing.Size(90, 31);
            this.zBtnK.TabIndex = 23;
            this.zBtnK.Tag = "'";
            this.zBtnK.Text = "k";
            this.zBtnK.Traducir = true;
            this.zBtnK.UseVisualStyleBackColor = true;
            this.zBtnK.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnI
            // 
            this.zBtnI.Accion = "";
            this.zBtnI.AutoEllipsis = true;
            this.zBtnI.BackColor = System.Drawing.Color.Transparent;
            this.zBtnI.Descripcion = null;
            this.zBtnI.FlatAppearance.BorderSize = 0;
            this.zBtnI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnI.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnI.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnI.Image = ((System.Drawing.Image)(resources.GetObject("zBtnI.Image")));
            this.zBtnI.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnI.ImgDisabled")));
            this.zBtnI.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnI.ImgEnabled")));
            this.zBtnI.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnI.ImgHover")));
            this.zBtnI.Location = new System.Drawing.Point(651, 35);
            this.zBtnI.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnI.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnI.Name = "zBtnI";
            this.zBtnI.Size = new System.Drawing.Size(90, 31);
            this.zBtnI.TabIndex = 22;
            this.zBtnI.Tag = "_";
            this.zBtnI.Text = "i";
            this.zBtnI.Traducir = true;
            this.zBtnI.UseVisualStyleBackColor = true;
            this.zBtnI.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtn8
            // 
            this.zBtn8.Accion = "";
            this.zBtn8.AutoEllipsis = true;
            this.zBtn8.BackColor = System.Drawing.Color.Transparent;
            this.zBtn8.Descripcion = null;
            this.zBtn8.FlatAppearance.BorderSize = 0;
            this.zBtn8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtn8.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtn8.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtn8.Image = ((System.Drawing.Image)(resources.GetObject("zBtn8.Image")));
            this.zBtn8.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtn8.ImgDisabled")));
            this.zBtn8.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtn8.ImgEnabled")));
            this.zBtn8.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtn8.ImgHover")));
            this.zBtn8.Location = new System.Drawing.Point(651, 0);
            this.zBtn8.Margin = new System.Windows.Forms.Padding(0);
            this.zBtn8.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtn8.Name = "zBtn8";
            this.zBtn8.Size = new System.Drawing.Size(90, 31);
            this.zBtn8.TabIndex = 21;
            this.zBtn8.Tag = "+";
            this.zBtn8.Text = "8";
            this.zBtn8.Traducir = true;
            this.zBtn8.UseVisualStyleBackColor = true;
            this.zBtn8.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnJ
            // 
            this.zBtnJ.Accion = "";
            this.zBtnJ.AutoEllipsis = true;
            this.zBtnJ.BackColor = System.Drawing.Color.Transparent;
            this.zBtnJ.Descripcion = null;
            this.zBtnJ.FlatAppearance.BorderSize = 0;
            this.zBtnJ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnJ.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnJ.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnJ.Image = ((System.Drawing.Image)(resources.GetObject("zBtnJ.Image")));
            this.zBtnJ.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnJ.ImgDisabled")));
            this.zBtnJ.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnJ.ImgEnabled")));
            this.zBtnJ.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnJ.ImgHover")));
            this.zBtnJ.Location = new System.Drawing.Point(558, 70);
            this.zBtnJ.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnJ.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnJ.Name = "zBtnJ";
            this.zBtnJ.Size = new System.Drawing.Size(90, 31);
            this.zBtnJ.TabIndex = 20;
            this.zBtnJ.Tag = "\"";
            this.zBtnJ.Text = "j";
            this.zBtnJ.Traducir = true;
            this.zBtnJ.UseVisualStyleBackColor = true;
            this.zBtnJ.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnU
            // 
            this.zBtnU.Accion = "";
            this.zBtnU.AutoEllipsis = true;
            this.zBtnU.BackColor = System.Drawing.Color.Transparent;
            this.zBtnU.Descripcion = null;
            this.zBtnU.FlatAppearance.BorderSize = 0;
            this.zBtnU.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnU.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnU.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnU.Image = ((System.Drawing.Image)(resources.GetObject("zBtnU.Image")));
            this.zBtnU.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnU.ImgDisabled")));
            this.zBtnU.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnU.ImgEnabled")));
            this.zBtnU.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnU.ImgHover")));
            this.zBtnU.Location = new System.Drawing.Point(558, 35);
            this.zBtnU.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnU.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnU.Name = "zBtnU";
            this.zBtnU.Size = new System.Drawing.Size(90, 31);
            this.zBtnU.TabIndex = 19;
            this.zBtnU.Tag = "=";
            this.zBtnU.Text = "u";
            this.zBtnU.Traducir = true;
            this.zBtnU.UseVisualStyleBackColor = true;
            this.zBtnU.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtn7
            // 
            this.zBtn7.Accion = "";
            this.zBtn7.AutoEllipsis = true;
            this.zBtn7.BackColor = System.Drawing.Color.Transparent;
            this.zBtn7.Descripcion = null;
            this.zBtn7.FlatAppearance.BorderSize = 0;
            this.zBtn7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtn7.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtn7.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtn7.Image = ((System.Drawing.Image)(resources.GetObject("zBtn7.Image")));
            this.zBtn7.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtn7.ImgDisabled")));
            this.zBtn7.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtn7.ImgEnabled")));
            this.zBtn7.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtn7.ImgHover")));
            this.zBtn7.Location = new System.Drawing.Point(558, 0);
            this.zBtn7.Margin = new System.Windows.Forms.Padding(0);
            this.zBtn7.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtn7.Name = "zBtn7";
            this.zBtn7.Size = new System.Drawing.Size(90, 31);
            this.zBtn7.TabIndex = 18;
            this.zBtn7.Tag = "-";
            this.zBtn7.Text = "7";
            this.zBtn7.Traducir = true;
            this.zBtn7.UseVisualStyleBackColor = true;
            this.zBtn7.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnH
            // 
            this.zBtnH.Accion = "";
            this.zBtnH.AutoEllipsis = true;
            this.zBtnH.BackColor = System.Drawing.Color.Transparent;
            this.zBtnH.Descripcion = null;
            this.zBtnH.FlatAppearance.BorderSize = 0;
            this.zBtnH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnH.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnH.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnH.Image = ((System.Drawing.Image)(resources.GetObject("zBtnH.Image")));
            this.zBtnH.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnH.ImgDisabled")));
            this.zBtnH.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnH.ImgEnabled")));
            this.zBtnH.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnH.ImgHover")));
            this.zBtnH.Location = new System.Drawing.Point(465, 70);
            this.zBtnH.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnH.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnH.Name = "zBtnH";
            this.zBtnH.Size = new System.Drawing.Size(90, 31);
            this.zBtnH.TabIndex = 17;
            this.zBtnH.Tag = "\\";
            this.zBtnH.Text = "h";
            this.zBtnH.Traducir = true;
            this.zBtnH.UseVisualStyleBackColor = true;
            this.zBtnH.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnY
            // 
            this.zBtnY.Accion = "";
            this.zBtnY.AutoEllipsis = true;
            this.zBtnY.BackColor = System.Drawing.Color.Transparent;
            this.zBtnY.Descripcion = null;
            this.zBtnY.FlatAppearance.BorderSize = 0;
            this.zBtnY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnY.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnY.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnY.Image = ((System.Drawing.Image)(resources.GetObject("zBtnY.Image")));
            this.zBtnY.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnY.ImgDisabled")));
            this.zBtnY.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnY.ImgEnabled")));
            this.zBtnY.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnY.ImgHover")));
            this.zBtnY.Location = new System.Drawing.Point(465, 35);
            this.zBtnY.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnY.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnY.Name = "zBtnY";
            this.zBtnY.Size = new System.Drawing.Size(90, 31);
            this.zBtnY.TabIndex = 16;
            this.zBtnY.Tag = "'";
            this.zBtnY.Text = "y";
            this.zBtnY.Traducir = true;
            this.zBtnY.UseVisualStyleBackColor = true;
            this.zBtnY.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtn6
            // 
            this.zBtn6.Accion = "";
            this.zBtn6.AutoEllipsis = true;
            this.zBtn6.BackColor = System.Drawing.Color.Transparent;
            this.zBtn6.Descripcion = null;
            this.zBtn6.FlatAppearance.BorderSize = 0;
            this.zBtn6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtn6.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtn6.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtn6.Image = ((System.Drawing.Image)(resources.GetObject("zBtn6.Image")));
            this.zBtn6.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtn6.ImgDisabled")));
            this.zBtn6.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtn6.ImgEnabled")));
            this.zBtn6.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtn6.ImgHover")));
            this.zBtn6.Location = new System.Drawing.Point(465, 0);
            this.zBtn6.Margin = new System.Windows.Forms.Padding(0);
            this.zBtn6.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtn6.Name = "zBtn6";
            this.zBtn6.Size = new System.Drawing.Size(90, 31);
            this.zBtn6.TabIndex = 15;
            this.zBtn6.Tag = "/";
            this.zBtn6.Text = "6";
            this.zBtn6.Traducir = true;
            this.zBtn6.UseVisualStyleBackColor = true;
            this.zBtn6.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnG
            // 
            this.zBtnG.Accion = "";
            this.zBtnG.AutoEllipsis = true;
            this.zBtnG.BackColor = System.Drawing.Color.Transparent;
            this.zBtnG.Descripcion = null;
            this.zBtnG.FlatAppearance.BorderSize = 0;
            this.zBtnG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnG.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnG.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnG.Image = ((System.Drawing.Image)(resources.GetObject("zBtnG.Image")));
            this.zBtnG.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnG.ImgDisabled")));
            this.zBtnG.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnG.ImgEnabled")));
            this.zBtnG.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnG.ImgHover")));
            this.zBtnG.Location = new System.Drawing.Point(372, 70);
            this.zBtnG.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnG.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnG.Name = "zBtnG";
            this.zBtnG.Size = new System.Drawing.Size(90, 31);
            this.zBtnG.TabIndex = 14;
            this.zBtnG.Tag = "$";
            this.zBtnG.Text = "g";
            this.zBtnG.Traducir = true;
            this.zBtnG.UseVisualStyleBackColor = true;
            this.zBtnG.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnT
            // 
            this.zBtnT.Accion = "";
            this.zBtnT.AutoEllipsis = true;
            this.zBtnT.BackColor = System.Drawing.Color.Transparent;
            this.zBtnT.Descripcion = null;
            this.zBtnT.FlatAppearance.BorderSize = 0;
            this.zBtnT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnT.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnT.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnT.Image = ((System.Drawing.Image)(resources.GetObject("zBtnT.Image")));
            this.zBtnT.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnT.ImgDisabled")));
            this.zBtnT.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnT.ImgEnabled")));
            this.zBtnT.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnT.ImgHover")));
            this.zBtnT.Location = new System.Drawing.Point(372, 35);
            this.zBtnT.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnT.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnT.Name = "zBtnT";
            this.zBtnT.Size = new System.Drawing.Size(90, 31);
            this.zBtnT.TabIndex = 13;
            this.zBtnT.Tag = "\"";
            this.zBtnT.Text = "t";
            this.zBtnT.Traducir = true;
            this.zBtnT.UseVisualStyleBackColor = true;
            this.zBtnT.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtn5
            // 
            this.zBtn5.Accion = "";
            this.zBtn5.AutoEllipsis = true;
            this.zBtn5.BackColor = System.Drawing.Color.Transparent;
            this.zBtn5.Descripcion = null;
            this.zBtn5.FlatAppearance.BorderSize = 0;
            this.zBtn5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtn5.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtn5.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtn5.Image = ((System.Drawing.Image)(resources.GetObject("zBtn5.Image")));
            this.zBtn5.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtn5.ImgDisabled")));
            this.zBtn5.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtn5.ImgEnabled")));
            this.zBtn5.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtn5.ImgHover")));
            this.zBtn5.Location = new System.Drawing.Point(372, 0);
            this.zBtn5.Margin = new System.Windows.Forms.Padding(0);
            this.zBtn5.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtn5.Name = "zBtn5";
            this.zBtn5.Size = new System.Drawing.Size(90, 31);
            this.zBtn5.TabIndex = 12;
            this.zBtn5.Tag = "*";
            this.zBtn5.Text = "5";
            this.zBtn5.Traducir = true;
            this.zBtn5.UseVisualStyleBackColor = true;
            this.zBtn5.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnF
            // 
            this.zBtnF.Accion = "";
            this.zBtnF.AutoEllipsis = true;
            this.zBtnF.BackColor = System.Drawing.Color.Transparent;
            this.zBtnF.Descripcion = null;
            this.zBtnF.FlatAppearance.BorderSize = 0;
            this.zBtnF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnF.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnF.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnF.Image = ((System.Drawing.Image)(resources.GetObject("zBtnF.Image")));
            this.zBtnF.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnF.ImgDisabled")));
            this.zBtnF.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnF.ImgEnabled")));
            this.zBtnF.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnF.ImgHover")));
            this.zBtnF.Location = new System.Drawing.Point(279, 70);
            this.zBtnF.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnF.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnF.Name = "zBtnF";
            this.zBtnF.Size = new System.Drawing.Size(90, 31);
            this.zBtnF.TabIndex = 11;
            this.zBtnF.Tag = "]";
            this.zBtnF.Text = "f";
            this.zBtnF.Traducir = true;
            this.zBtnF.UseVisualStyleBackColor = true;
            this.zBtnF.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnR
            // 
            this.zBtnR.Accion = "";
            this.zBtnR.AutoEllipsis = true;
            this.zBtnR.BackColor = System.Drawing.Color.Transparent;
            this.zBtnR.Descripcion = null;
            this.zBtnR.FlatAppearance.BorderSize = 0;
            this.zBtnR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnR.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnR.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnR.Image = ((System.Drawing.Image)(resources.GetObject("zBtnR.Image")));
            this.zBtnR.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnR.ImgDisabled")));
            this.zBtnR.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnR.ImgEnabled")));
            this.zBtnR.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnR.ImgHover")));
            this.zBtnR.Location = new System.Drawing.Point(279, 35);
            this.zBtnR.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnR.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnR.Name = "zBtnR";
            this.zBtnR.Size = new System.Drawing.Size(90, 31);
            this.zBtnR.TabIndex = 10;
            this.zBtnR.Tag = "!";
            this.zBtnR.Text = "r";
            this.zBtnR.Traducir = true;
            this.zBtnR.UseVisualStyleBackColor = true;
            this.zBtnR.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtn4
            // 
            this.zBtn4.Accion = "";
            this.zBtn4.AutoEllipsis = true;
            this.zBtn4.BackColor = System.Drawing.Color.Transparent;
            this.zBtn4.Descripcion = null;
            this.zBtn4.FlatAppearance.BorderSize = 0;
            this.zBtn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtn4.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtn4.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtn4.Image = ((System.Drawing.Image)(resources.GetObject("zBtn4.Image")));
            this.zBtn4.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtn4.ImgDisabled")));
            this.zBtn4.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtn4.ImgEnabled")));
            this.zBtn4.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtn4.ImgHover")));
            this.zBtn4.Location = new System.Drawing.Point(279, 0);
            this.zBtn4.Margin = new System.Windows.Forms.Padding(0);
            this.zBtn4.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtn4.Name = "zBtn4";
            this.zBtn4.Size = new System.Drawing.Size(90, 31);
            this.zBtn4.TabIndex = 9;
            this.zBtn4.Tag = "^";
            this.zBtn4.Text = "4";
            this.zBtn4.Traducir = true;
            this.zBtn4.UseVisualStyleBackColor = true;
            this.zBtn4.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnD
            // 
            this.zBtnD.Accion = "";
            this.zBtnD.AutoEllipsis = true;
            this.zBtnD.BackColor = System.Drawing.Color.Transparent;
            this.zBtnD.Descripcion = null;
            this.zBtnD.FlatAppearance.BorderSize = 0;
            this.zBtnD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnD.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnD.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnD.Image = ((System.Drawing.Image)(resources.GetObject("zBtnD.Image")));
            this.zBtnD.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnD.ImgDisabled")));
            this.zBtnD.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnD.ImgEnabled")));
            this.zBtnD.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnD.ImgHover")));
            this.zBtnD.Location = new System.Drawing.Point(186, 70);
            this.zBtnD.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnD.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnD.Name = "zBtnD";
            this.zBtnD.Size = new System.Drawing.Size(90, 31);
            this.zBtnD.TabIndex = 8;
            this.zBtnD.Tag = "[";
            this.zBtnD.Text = "d";
            this.zBtnD.Traducir = true;
            this.zBtnD.UseVisualStyleBackColor = true;
            this.zBtnD.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnE
            // 
            this.zBtnE.Accion = "";
            this.zBtnE.AutoEllipsis = true;
            this.zBtnE.BackColor = System.Drawing.Color.Transparent;
            this.zBtnE.Descripcion = null;
            this.zBtnE.FlatAppearance.BorderSize = 0;
            this.zBtnE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnE.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnE.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnE.Image = ((System.Drawing.Image)(resources.GetObject("zBtnE.Image")));
            this.zBtnE.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnE.ImgDisabled")));
            this.zBtnE.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnE.ImgEnabled")));
            this.zBtnE.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnE.ImgHover")));
            this.zBtnE.Location = new System.Drawing.Point(186, 35);
            this.zBtnE.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnE.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnE.Name = "zBtnE";
            this.zBtnE.Size = new System.Drawing.Size(90, 31);
            this.zBtnE.TabIndex = 7;
            this.zBtnE.Tag = "¡";
            this.zBtnE.Text = "e";
            this.zBtnE.Traducir = true;
            this.zBtnE.UseVisualStyleBackColor = true;
            this.zBtnE.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtn3
            // 
            this.zBtn3.Accion = "";
            this.zBtn3.AutoEllipsis = true;
            this.zBtn3.BackColor = System.Drawing.Color.Transparent;
            this.zBtn3.Descripcion = null;
            this.zBtn3.FlatAppearance.BorderSize = 0;
            this.zBtn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtn3.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtn3.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtn3.Image = ((System.Drawing.Image)(resources.GetObject("zBtn3.Image")));
            this.zBtn3.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtn3.ImgDisabled")));
            this.zBtn3.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtn3.ImgEnabled")));
            this.zBtn3.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtn3.ImgHover")));
            this.zBtn3.Location = new System.Drawing.Point(186, 0);
            this.zBtn3.Margin = new System.Windows.Forms.Padding(0);
            this.zBtn3.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtn3.Name = "zBtn3";
            this.zBtn3.Size = new System.Drawing.Size(90, 31);
            this.zBtn3.TabIndex = 6;
            this.zBtn3.Tag = "%";
            this.zBtn3.Text = "3";
            this.zBtn3.Traducir = true;
            this.zBtn3.UseVisualStyleBackColor = true;
            this.zBtn3.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnS
            // 
            this.zBtnS.Accion = "";
            this.zBtnS.AutoEllipsis = true;
            this.zBtnS.BackColor = System.Drawing.Color.Transparent;
            this.zBtnS.Descripcion = null;
            this.zBtnS.FlatAppearance.BorderSize = 0;
            this.zBtnS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnS.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnS.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnS.Image = ((System.Drawing.Image)(resources.GetObject("zBtnS.Image")));
            this.zBtnS.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnS.ImgDisabled")));
            this.zBtnS.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnS.ImgEnabled")));
            this.zBtnS.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnS.ImgHover")));
            this.zBtnS.Location = new System.Drawing.Point(93, 70);
            this.zBtnS.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnS.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnS.Name = "zBtnS";
            this.zBtnS.Size = new System.Drawing.Size(90, 31);
            this.zBtnS.TabIndex = 5;
            this.zBtnS.Tag = "}";
            this.zBtnS.Text = "s";
            this.zBtnS.Traducir = true;
            this.zBtnS.UseVisualStyleBackColor = true;
            this.zBtnS.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnW
            // 
            this.zBtnW.Accion = "";
            this.zBtnW.AutoEllipsis = true;
            this.zBtnW.BackColor = System.Drawing.Color.Transparent;
            this.zBtnW.Descripcion = null;
            this.zBtnW.FlatAppearance.BorderSize = 0;
            this.zBtnW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnW.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnW.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnW.Image = ((System.Drawing.Image)(resources.GetObject("zBtnW.Image")));
            this.zBtnW.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnW.ImgDisabled")));
            this.zBtnW.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnW.ImgEnabled")));
            this.zBtnW.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnW.ImgHover")));
            this.zBtnW.Location = new System.Drawing.Point(93, 35);
            this.zBtnW.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnW.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnW.Name = "zBtnW";
            this.zBtnW.Size = new System.Drawing.Size(90, 31);
            this.zBtnW.TabIndex = 4;
            this.zBtnW.Tag = "?";
            this.zBtnW.Text = "w";
            this.zBtnW.Traducir = true;
            this.zBtnW.UseVisualStyleBackColor = true;
            this.zBtnW.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtn2
            // 
            this.zBtn2.Accion = "";
            this.zBtn2.AutoEllipsis = true;
            this.zBtn2.BackColor = System.Drawing.Color.Transparent;
            this.zBtn2.Descripcion = null;
            this.zBtn2.FlatAppearance.BorderSize = 0;
            this.zBtn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtn2.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtn2.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtn2.Image = ((System.Drawing.Image)(resources.GetObject("zBtn2.Image")));
            this.zBtn2.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtn2.ImgDisabled")));
            this.zBtn2.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtn2.ImgEnabled")));
            this.zBtn2.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtn2.ImgHover")));
            this.zBtn2.Location = new System.Drawing.Point(93, 0);
            this.zBtn2.Margin = new System.Windows.Forms.Padding(0);
            this.zBtn2.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtn2.Name = "zBtn2";
            this.zBtn2.Size = new System.Drawing.Size(90, 31);
            this.zBtn2.TabIndex = 3;
            this.zBtn2.Tag = "#";
            this.zBtn2.Text = "2";
            this.zBtn2.Traducir = true;
            this.zBtn2.UseVisualStyleBackColor = true;
            this.zBtn2.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnA
            // 
            this.zBtnA.Accion = "";
            this.zBtnA.AutoEllipsis = true;
            this.zBtnA.BackColor = System.Drawing.Color.Transparent;
            this.zBtnA.Descripcion = null;
            this.zBtnA.FlatAppearance.BorderSize = 0;
            this.zBtnA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnA.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnA.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnA.Image = ((System.Drawing.Image)(resources.GetObject("zBtnA.Image")));
            this.zBtnA.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnA.ImgDisabled")));
            this.zBtnA.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnA.ImgEnabled")));
            this.zBtnA.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnA.ImgHover")));
            this.zBtnA.Location = new System.Drawing.Point(0, 70);
            this.zBtnA.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnA.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnA.Name = "zBtnA";
            this.zBtnA.Size = new System.Drawing.Size(90, 31);
            this.zBtnA.TabIndex = 2;
            this.zBtnA.Tag = "{";
            this.zBtnA.Text = "a";
            this.zBtnA.Traducir = true;
            this.zBtnA.UseVisualStyleBackColor = true;
            this.zBtnA.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtnQ
            // 
            this.zBtnQ.Accion = "";
            this.zBtnQ.AutoEllipsis = true;
            this.zBtnQ.BackColor = System.Drawing.Color.Transparent;
            this.zBtnQ.Descripcion = null;
            this.zBtnQ.FlatAppearance.BorderSize = 0;
            this.zBtnQ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtnQ.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtnQ.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtnQ.Image = ((System.Drawing.Image)(resources.GetObject("zBtnQ.Image")));
            this.zBtnQ.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtnQ.ImgDisabled")));
            this.zBtnQ.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtnQ.ImgEnabled")));
            this.zBtnQ.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtnQ.ImgHover")));
            this.zBtnQ.Location = new System.Drawing.Point(0, 35);
            this.zBtnQ.Margin = new System.Windows.Forms.Padding(0);
            this.zBtnQ.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtnQ.Name = "zBtnQ";
            this.zBtnQ.Size = new System.Drawing.Size(90, 31);
            this.zBtnQ.TabIndex = 1;
            this.zBtnQ.Tag = "¿";
            this.zBtnQ.Text = "q";
            this.zBtnQ.Traducir = true;
            this.zBtnQ.UseVisualStyleBackColor = true;
            this.zBtnQ.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zBtn1
            // 
            this.zBtn1.Accion = "";
            this.zBtn1.AutoEllipsis = true;
            this.zBtn1.BackColor = System.Drawing.Color.Transparent;
            this.zBtn1.Descripcion = null;
            this.zBtn1.FlatAppearance.BorderSize = 0;
            this.zBtn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBtn1.Font = new System.Drawing.Font("Arial", 15F);
            this.zBtn1.ForeColor = System.Drawing.Color.FromArgb(130, 130, 134);
            this.zBtn1.Image = ((System.Drawing.Image)(resources.GetObject("zBtn1.Image")));
            this.zBtn1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zBtn1.ImgDisabled")));
            this.zBtn1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zBtn1.ImgEnabled")));
            this.zBtn1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zBtn1.ImgHover")));
            this.zBtn1.Location = new System.Drawing.Point(0, 0);
            this.zBtn1.Margin = new System.Windows.Forms.Padding(0);
            this.zBtn1.MinimumSize = new System.Drawing.Size(10, 10);
            this.zBtn1.Name = "zBtn1";
            this.zBtn1.Size = new System.Drawing.Size(90, 31);
            this.zBtn1.TabIndex = 0;
            this.zBtn1.Tag = "@";
            this.zBtn1.Text = "1";
            this.zBtn1.Traducir = true;
            this.zBtn1.UseVisualStyleBackColor = true;
            this.zBtn1.Click += new System.EventHandler(this.zBtn_Click);
            // 
            // zTeclado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.zBtnSpace);
            this.Controls.Add(this.zBtnPunto);
            this.Controls.Add(this.zBtnEnter);
            this.Controls.Add(this.zBtnCambiar);
            this.Controls.Add(this.zBtnM);
            this.Controls.Add(this.zBtnN);
            this.Controls.Add(this.zBtnB);
            this.Controls.Add(this.zBtnV);
            this.Controls.Add(this.zBtnC);
            this.Controls.Add(this.zBtnX);
            this.Controls.Add(this.zBtnZ);
            this.Controls.Add(this.zBtnDelete);
            this.Controls.Add(this.zBtnShift);
            this.Controls.Add(this.zBtnNye);
            this.Controls.Add(this.zBtnP);
            this.Controls.Add(this.zBtn0);
            this.Controls.Add(this.zBtnL);
            this.Controls.Add(this.zBtnO);
            this.Controls.Add(this.zBtn9);
            this.Controls.Add(this.zBtnK);
            this.Controls.Add(this.zBtnI);
            this.Controls.Add(this.zBtn8);
            this.Controls.Add(this.zBtnJ);
            this.Controls.Add(this.zBtnU);
            this.Controls.Add(this.zBtn7);
            this.Controls.Add(this.zBtnH);
            this.Controls.Add(this.zBtnY);
            this.Controls.Add(this.zBtn6);
            this.Controls.Add(this.zBtnG);
            this.Controls.Add(this.zBtnT);
            this.Controls.Add(this.zBtn5);
            this.Controls.Add(this.zBtnF);
            this.Controls.Add(this.zBtnR);
            this.Controls.Add(this.zBtn4);
            this.Controls.Add(this.zBtnD);
            this.Controls.Add(this.zBtnE);
            this.Controls.Add(this.zBtn3);
            this.Controls.Add(this.zBtnS);
            this.Controls.Add(this.zBtnW);
            this.Controls.Add(this.zBtn2);
            this.Controls.Add(this.zBtnA);
            this.Controls.Add(this.zBtnQ);
            this.Controls.Add(this.zBtn1);
            this.Name = "zTeclado";
            this.Size = new System.Drawing.Size(930, 176);
            this.ResumeLayout(false);

        }

        private zBoton zBtn1;
        private zBoton zBtnQ;
        private zBoton zBtnA;
        private zBoton zBtnS;
        private zBoton zBtnW;
        private zBoton zBtn2;
        private zBoton zBtnF;
        private zBoton zBtnR;
        private zBoton zBtn4;
        private zBoton zBtnD;
        private zBoton zBtnE;
        private zBoton zBtn3;
        private zBoton zBtnK;
        private zBoton zBtnI;
        private zBoton zBtn8;
        private zBoton zBtnJ;
        private zBoton zBtnU;
        private zBoton zBtn7;
        private zBoton zBtnH;
        private zBoton zBtnY;
        private zBoton zBtn6;
        private zBoton zBtnG;
        private zBoton zBtnT;
        private zBoton zBtn5;
        private zBoton zBtnNye;
        private zBoton zBtnP;
        private zBoton zBtn0;
        private zBoton zBtnL;
        private zBoton zBtnO;
        private zBoton zBtn9;
        private zBoton zBtnShift;
        private zBoton zBtnDelete;
        private zBoton zBtnM;
        private zBoton zBtnN;
        private zBoton zBtnB;
        private zBoton zBtnV;
        private zBoton zBtnC;
        private zBoton zBtnX;
        private zBoton zBtnZ;
        private zBoton zBtnCambiar;
        private zBoton zBtnEnter;
        private zBoton zBtnPunto;
        private zBoton zBtnSpace;
    }
}
