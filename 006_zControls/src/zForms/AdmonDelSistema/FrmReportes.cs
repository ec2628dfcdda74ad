/*
 * Report-administration form: loading fills the all-reports and all-buttons lists, checking the
 * default-path box fixes the report path to "Reportes", and the search button copies a chosen
 * FastReport file's path and name into two text boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using zControls.Clases;

namespace zControls.zForms.AdmonDelSistema
{
    public partial class FrmReportes : zForm
    {
        public FrmReportes()
        {
            InitializeComponent();
        }

        private void FrmReportes_Load(object sender, EventArgs e)
        {
            // These two groups are the ones the designer binds to zComboBox1 and zCheckedList1, so
            // their choice lists are filled here.
            procesar("Reportes_All", false, "all");
            procesar("Botones_All", false, "Botones_All");
        }

        private void zCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (zCheckBox1.Checked)
            {
                zText3.Text = "Reportes";
                zText3.ReadOnly = true;
                zText3.BackColor = Color.FromArgb(231, 239, 239);
            }
            else
            {
                zText3.reset();
                zText3.ReadOnly = false;
                zText3.BackColor = Color.White;
            }
        }

        private void zBoton1_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "FastReport .Net|*.frs;*.frx";
            f.FilterIndex = 1;
            f.Title = "Seleccionar Archivo";
            f.InitialDirectory = Application.StartupPath;
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Of these two boxes, only TxtNombreArchivo has a group binding
                // (ds_nombre_archivo); TxtRutaArchivo has none.
                TxtRutaArchivo.Text = f.FileName;
                TxtNombreArchivo.Text = f.SafeFileName;
            }
        }

    }
}
