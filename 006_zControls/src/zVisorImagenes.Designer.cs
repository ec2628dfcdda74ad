namespace zControls
{
    public partial class zVisorImagenes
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.zLabel1 = new zControls.zLabel();
            this.zbAtras1 = new zControls.zbAtras();
            this.zbAdelante1 = new zControls.zbAdelante();
            this.zGroupBox1 = new zControls.zGroupBox();
            this.zPictureBox1 = new zControls.zPictureBox();
            this.zGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(250, 150);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = true;
            this.zLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zLabel1.Location = new System.Drawing.Point(246, 181);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(13, 13);
            this.zLabel1.TabIndex = 9;
            this.zLabel1.Text = "1";
            // 
            // zbAtras1
            // 
            this.zbAtras1.AutoEllipsis = true;
            this.zbAtras1.BackColor = System.Drawing.Color.Transparent;
            this.zbAtras1.Descripcion = null;
            this.zbAtras1.FlatAppearance.BorderSize = 0;
            this.zbAtras1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAtras1.Image = global::zControls.Properties.Resources._20x20Atras_01;
            this.zbAtras1.ImgDisabled = global::zControls.Properties.Resources._20x20Atras_03;
            this.zbAtras1.ImgEnabled = global::zControls.Properties.Resources._20x20Atras_01;
            this.zbAtras1.ImgHover = global::zControls.Properties.Resources._20x20Atras_02;
            this.zbAtras1.Location = new System.Drawing.Point(109, 176);
            this.zbAtras1.Name = "zbAtras1";
            this.zbAtras1.Size = new System.Drawing.Size(22, 22);
            this.zbAtras1.TabIndex = 8;
            this.zbAtras1.UseVisualStyleBackColor = true;
            this.zbAtras1.Click += new System.EventHandler(this.zbAtras1_Click);
            // 
            // zbAdelante1
            // 
            this.zbAdelante1.AutoEllipsis = true;
            this.zbAdelante1.BackColor = System.Drawing.Color.Transparent;
            this.zbAdelante1.Descripcion = null;
            this.zbAdelante1.FlatAppearance.BorderSize = 0;
            this.zbAdelante1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAdelante1.Image = global::zControls.Properties.Resources._20x20Adelante_01;
            this.zbAdelante1.ImgDisabled = global::zControls.Properties.Resources._20x20Adelante_03;
            this.zbAdelante1.ImgEnabled = global::zControls.Properties.Resources._20x20Adelante_01;
            this.zbAdelante1.ImgHover = global::zControls.Properties.Resources._20x20Adelante_02;
            this.zbAdelante1.Location = new System.Drawing.Point(137, 176);
            this.zbAdelante1.Name = "zbAdelante1";
            this.zbAdelante1.Size = new System.Drawing.Size(22, 22);
            this.zbAdelante1.TabIndex = 7;
            this.zbAdelante1.UseVisualStyleBackColor = true;
            this.zbAdelante1.Click += new System.EventHandler(this.zbAdelante1_Click);
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.Controls.Add(this.zPictureBox1);
            this.zGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(262, 167);
            this.zGroupBox1.TabIndex = 6;
            this.zGroupBox1.TabStop = false;
            // 
            // zPictureBox1
            // 
            this.zPictureBox1.Location = new System.Drawing.Point(6, 9);
            this.zPictureBox1.Name = "zPictureBox1";
            this.zPictureBox1.Size = new System.Drawing.Size(250, 150);
            this.zPictureBox1.TabIndex = 0;
            this.zPictureBox1.TabStop = false;
            this.zPictureBox1.TieneValidacion = false;
            // 
            // zVisorImagenes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zbAtras1);
            this.Controls.Add(this.zbAdelante1);
            this.Controls.Add(this.zGroupBox1);
            this.Name = "zVisorImagenes";
            this.Size = new System.Drawing.Size(267, 214);
            this.Load += new System.EventHandler(this.zImageList_Load);
            this.zGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zPictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private  System.Windows.Forms.ImageList imageList1;
        private  zGroupBox zGroupBox1;
        private  zbAdelante zbAdelante1;
        private  zbAtras zbAtras1;
        private  zLabel zLabel1;
        private  zPictureBox zPictureBox1;

    }
}
