namespace zControls.zForms.AdmonDelSistema
{
    partial class FrmComboBox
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
            this.zComboBox1 = new zControls.zComboBox();
            this.SuspendLayout();
            // 
            // zComboBox1
            // 
            this.zComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.zComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.zComboBox1.ColumnaValor = "1";
            this.zComboBox1.ColumnaVisual = "1";
            this.zComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zComboBox1.EnviarColumnaValor = false;
            this.zComboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zComboBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zComboBox1.FormattingEnabled = true;
            this.zComboBox1.GuardarPosicion = false;
            this.zComboBox1.Location = new System.Drawing.Point(18, 62);
            this.zComboBox1.MaxDropDownItems = 10;
            this.zComboBox1.Name = "zComboBox1";
            this.zComboBox1.NombreCampo = "";
            this.zComboBox1.Size = new System.Drawing.Size(258, 28);
            this.zComboBox1.TabIndex = 1000;
            this.zComboBox1.TieneValidacion = false;
            this.zComboBox1.Traducir = false;
            this.zComboBox1.SelectedIndexChanged += new System.EventHandler(this.zComboBox1_SelectedIndexChanged);
            // 
            // FrmComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BarraZVisible = true;
            this.ClientSize = new System.Drawing.Size(295, 140);
            this.ConfirmarAlSalir = false;
            this.Controls.Add(this.zComboBox1);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(311, 178);
            this.MinimumSize = new System.Drawing.Size(311, 178);
            this.Name = "FrmComboBox";
            this.Text = "Querys Especiales - Combo";
            this.Titulo = "Seleccionar";
            this.Controls.SetChildIndex(this.zComboBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private zControls.zComboBox zComboBox1;
    }
}
