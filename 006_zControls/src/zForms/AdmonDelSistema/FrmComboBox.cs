/*
 * Fills a drop-down list with the given items. The first selection change stores the chosen text
 * in ValorSeleccionado and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using zControls.zForms;
using FastReport.Data;
using zControls.Clases;
using zControls.zForms.AdmonDelSistema;

namespace zControls.zForms.AdmonDelSistema
{
    public partial class FrmComboBox : zForm
    {
        public FrmComboBox(FrmQuerysEspeciales frmQuery, object[] items)
        {
            InitializeComponent();
            zComboBox1.Items.AddRange(items);
        }
        public string ValorSeleccionado;
        /// <summary>
        /// The caller reads ValorSeleccionado after the form closes; it stays null if the form is
        /// closed without a selection.
        /// </summary>
        private void zComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValorSeleccionado = zComboBox1.Text;
            this.Close();
        }
    }
}
