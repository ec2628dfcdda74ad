using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZeusWebCam;
using System.Drawing.Imaging;
using zControls.Clases.GruposZControls;
using zControls.Clases;

namespace zControls
{    
    partial class zPictureBoxWebCam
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
            if (zWebCamCapture != null) zWebCamCapture.Stop();
            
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
            this.zbtnGuardarDisco = new zControls.zBoton();
            this.zbtnCapturar = new zControls.zBoton();
            this.zbtnIniciar = new zControls.zBoton();
            this.zPictureImgen = new zControls.zPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.zPictureImgen)).BeginInit();
            this.SuspendLayout();
            // 
            // zbtnGuardarDisco
            // 
            this.zbtnGuardarDisco.Accion = "";
            this.zbtnGuardarDisco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zbtnGuardarDisco.AutoEllipsis = true;
            this.zbtnGuardarDisco.BackColor = System.Drawing.Color.Transparent;
            this.zbtnGuardarDisco.Descripcion = "Guardar";
            this.zbtnGuardarDisco.FlatAppearance.BorderSize = 0;
            this.zbtnGuardarDisco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbtnGuardarDisco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zbtnGuardarDisco.Image = global::zControls.Properties.Resources.guardar_01;
            this.zbtnGuardarDisco.ImgDisabled = global::zControls.Properties.Resources.guardar_03;
            this.zbtnGuardarDisco.ImgEnabled = global::zControls.Properties.Resources.guardar_01;
            this.zbtnGuardarDisco.ImgHover = global::zControls.Properties.Resources.guardar_02;
            this.zbtnGuardarDisco.Location = new System.Drawing.Point(67, 207);
            this.zbtnGuardarDisco.Margin = new System.Windows.Forms.Padding(0);
            this.zbtnGuardarDisco.MinimumSize = new System.Drawing.Size(8, 8);
            this.zbtnGuardarDisco.Name = "zbtnGuardarDisco";
            this.zbtnGuardarDisco.Size = new System.Drawing.Size(32, 31);
            this.zbtnGuardarDisco.TabIndex = 7;
            this.zbtnGuardarDisco.Traducir = true;
            this.zbtnGuardarDisco.UseVisualStyleBackColor = false;
            this.zbtnGuardarDisco.Click += new System.EventHandler(this.zbtnGuardarDisco_Click);
            // 
            // zbtnCapturar
            // 
            this.zbtnCapturar.Accion = "";
            this.zbtnCapturar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zbtnCapturar.AutoEllipsis = true;
            this.zbtnCapturar.BackColor = System.Drawing.Color.Transparent;
            this.zbtnCapturar.Descripcion = "Cepturar Imagen";
            this.zbtnCapturar.FlatAppearance.BorderSize = 0;
            this.zbtnCapturar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbtnCapturar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zbtnCapturar.Image = global::zControls.Properties.Resources.capturar_01;
            this.zbtnCapturar.ImgDisabled = global::zControls.Properties.Resources.capturar_03;
            this.zbtnCapturar.ImgEnabled = global::zControls.Properties.Resources.capturar_01;
            this.zbtnCapturar.ImgHover = global::zControls.Properties.Resources.capturar_03;
            this.zbtnCapturar.Location = new System.Drawing.Point(34, 207);
            this.zbtnCapturar.Margin = new System.Windows.Forms.Padding(0);
            this.zbtnCapturar.MinimumSize = new System.Drawing.Size(8, 8);
            this.zbtnCapturar.Name = "zbtnCapturar";
            this.zbtnCapturar.Size = new System.Drawing.Size(32, 32);
            this.zbtnCapturar.TabIndex = 6;
            this.zbtnCapturar.Traducir = true;
            this.zbtnCapturar.UseVisualStyleBackColor = false;
            this.zbtnCapturar.Click += new System.EventHandler(this.zbtnCapturar_Click);
            // 
            // zbtnIniciar
            // 
            this.zbtnIniciar.Accion = "";
            this.zbtnIniciar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zbtnIniciar.AutoEllipsis = true;
            this.zbtnIniciar.BackColor = System.Drawing.Color.Transparent;
            this.zbtnIniciar.Descripcion = "Iniciar Captura";
            this.zbtnIniciar.FlatAppearance.BorderSize = 0;
            this.zbtnIniciar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbtnIniciar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zbtnIniciar.Image = global::zControls.Properties.Resources.iniciar_01;
            this.zbtnIniciar.ImgDisabled = global::zControls.Properties.Resources.iniciar_03;
            this.zbtnIniciar.ImgEnabled = global::zControls.Properties.Resources.iniciar_01;
            this.zbtnIniciar.ImgHover = global::zControls.Properties.Resources.iniciar_02;
            this.zbtnIniciar.Location = new System.Drawing.Point(2, 207);
            this.zbtnIniciar.Margin = new System.Windows.Forms.Padding(0);
            this.zbtnIniciar.MinimumSize = new System.Drawing.Size(8, 8);
            this.zbtnIniciar.Name = "zbtnIniciar";
            this.zbtnIniciar.Size = new System.Drawing.Size(32, 31);
            this.zbtnIniciar.TabIndex = 5;
            this.zbtnIniciar.Traducir = true;
            this.zbtnIniciar.UseVisualStyleBackColor = false;
            this.zbtnIniciar.Click += new System.EventHandler(this.zbtnIniciar_Click);
            // 
            // zPictureImgen
            // 
            this.zPictureImgen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zPictureImgen.BackColor = System.Drawing.Color.Transparent;
            this.zPictureImgen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zPictureImgen.CargarImagenConDobleClic = true;
            this.zPictureImgen.Location = new System.Drawing.Point(0, 0);
            this.zPictureImgen.Margin = new System.Windows.Forms.Padding(2);
            this.zPictureImgen.Name = "zPictureImgen";
            this.zPictureImgen.NombreCampo = "";
            this.zPictureImgen.Size = new System.Drawing.Size(175, 202);
            this.zPictureImgen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.zPictureImgen.TabIndex = 0;
            this.zPictureImgen.TabStop = false;
            this.zPictureImgen.TieneValidacion = false;
            this.zPictureImgen.TipoDatoSQL = System.Data.SqlDbType.BigInt;
            // 
            // zPictureBoxWebCam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(239)))), ((int)(((byte)(239)))));
            this.Controls.Add(this.zbtnGuardarDisco);
            this.Controls.Add(this.zbtnCapturar);
            this.Controls.Add(this.zbtnIniciar);
            this.Controls.Add(this.zPictureImgen);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "zPictureBoxWebCam";
            this.Size = new System.Drawing.Size(175, 242);
            this.Resize += new System.EventHandler(this.zPictureBoxWebCam_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.zPictureImgen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private zPictureBox zPictureImgen;
        private zBoton zbtnIniciar;
        private zBoton zbtnCapturar;
        private zBoton zbtnGuardarDisco;
    }
}
