/*
 * Backs the screen that edits one main-menu item, whose controls InitializeComponent binds to the
 * group GrupoElementoMenu and to the ObtenerDatosMenu group that loads the parent list and the
 * profile list. The event handlers keep the fields consistent with one another: parent index 0 and
 * the top-menu box track each other, the Separador type locks most fields, and shortcut modifiers
 * apply only to letter keys. Saving or deleting rebuilds the menu in the MDI parent and reloads
 * the parent list. Load fills the target-form list by reflection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using zControls.Clases.GruposZBoton;
using zControls.Clases.GruposZControls;
using System.Reflection;
using System.Windows.Forms.DataVisualization.Charting;

namespace zControls.zForms.AdmonDelSistema
{
    public partial class FrmElementoMenu : zForm
    {
        public FrmElementoMenu()
        {
            InitializeComponent();
        }

        protected void actualizarMenuPrincipal()
        {
            // The form must be shown as an MDI child of a zFormInicio, or this cast or the call on
            // it throws.
            zFormInicio MyZfrm = ((zFormInicio)this.MdiParent);
            MyZfrm.crearElementosDelMenu();
        }

        protected void actualizarListaMenusComboBox()
        {
            // Index 1 is the second group added in InitializeComponent, ObtenerDatosMenu, so the
            // order of the ListaGrupos.Add calls matters here.
            procesar(this.ListaGrupos[1].NombreGrupo, false, null);
        }

        private void zbGuardar1_Click(object sender, EventArgs e)
        {
            actualizarMenuPrincipal();
            actualizarListaMenusComboBox();
        }

        private void zbEliminar1_Click(object sender, EventArgs e)
        {
            actualizarMenuPrincipal();
            actualizarListaMenusComboBox();
        }

        private void zComboBoxPadre_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parent index 0 stands for a top-level item. Checking the top-menu box sets index 0
            // back, but that does not loop, because CheckedChanged fires only when the value
            // actually changes.
            if (zComboBoxPadre.SelectedIndex == 0)
                zCheckBoxTopMenu.Checked = true;
            else
                zCheckBoxTopMenu.Checked = false;
        }

        private void zComboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is "Separador" in the items zMenuItem and Separador.
            if (zComboBoxTipo.SelectedIndex == 1)
            {
                zTextNombre.Text = "-";
                zTextNombre.ReadOnly = true;
                // "Ninguno" is the entry that Load appends through obtenerTraduccion.
                zComboBoxForm.SelectedItem = "Ninguno";
                zComboBoxForm.Enabled = false;
                zCheckBoxActivar.Checked = true;
                zCheckBoxActivar.Enabled = false;
                zCheckBoxTopMenu.Checked = false;
                zCheckBoxTopMenu.Enabled = false;
                // Setting the index to 0 raises zComboBoxAcceso_SelectedIndexChanged, which clears
                // and disables Control and Shift.
                zComboBoxAcceso.SelectedIndex = 0;
                zComboBoxAcceso.Enabled = false;
            }
            else
            {
                zTextNombre.Text = "";
                zTextNombre.ReadOnly = false;
                zComboBoxForm.Enabled = true;
                zCheckBoxActivar.Checked = false;
                zCheckBoxActivar.Enabled = true;
                zCheckBoxTopMenu.Enabled = true;
                // Index 1 is "A", so an ordinary item defaults to letter A, with both modifiers
                // enabled by the Acceso handler.
                zComboBoxAcceso.SelectedIndex = 1;
                zComboBoxAcceso.Enabled = true;
            }
        }

        private void zCheckBoxTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (zCheckBoxTodos.Checked)
            {
                for (int i = 0; i < ListaPerfiles.Items.Count; i++)
                {
                    ListaPerfiles.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < ListaPerfiles.Items.Count; i++)
                {
                    ListaPerfiles.SetItemChecked(i, false);
                }
            }
        }

        private void zCheckBoxTopMenu_CheckedChanged(object sender, EventArgs e)
        {
            if (zCheckBoxTopMenu.Checked)
                zComboBoxPadre.SelectedIndex = 0;
        }

        private void zComboBoxAcceso_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are Ninguna at 0, A to Z at 1 to 26, and F1 to F12 at 27 to 38. For example,
            // F5 is index 31, which is greater than 26, so both modifiers are cleared and locked.
            if (zComboBoxAcceso.SelectedIndex == 0 || zComboBoxAcceso.SelectedIndex > 26)
            {
                zCheckBoxControl.Checked = false;
                zCheckBoxControl.Enabled = false;
                zCheckBoxShift.Checked = false;
                zCheckBoxShift.Enabled = false;
            }
            else
            {
                zCheckBoxControl.Enabled = true;
                zCheckBoxShift.Enabled = true;
            }
        }

        private void zCheckBoxControl_CheckedChanged(object sender, EventArgs e)
        {
            // Control and Shift exclude each other. Clearing the other box re-enters its handler,
            // but that handler does nothing when its box is unchecked.
            if (zCheckBoxControl.Checked)
                zCheckBoxShift.Checked = false;
        }

        private void zCheckBoxShift_CheckedChanged(object sender, EventArgs e)
        {
            if (zCheckBoxShift.Checked)
                zCheckBoxControl.Checked = false;
        }

        private void FrmElementoMenu_Load(object sender, EventArgs e)
        {
            try
            {
                actualizarListaMenusComboBox();
                // Throws if there is no current user row, and the catch below then handles it.
                ParametrosAdicionales.Add("@id_usuario_actual", Aplicacion.getUsuarioActual()["id_usuario"].ToString());

                Type baseForm = typeof(zForm);
                Type[] types = Assembly.GetEntryAssembly().GetTypes();
                foreach (Type type in types)
                {
                    // IsAssignableFrom is also true for zForm itself, so the base class is listed
                    // too.
                    if (baseForm.IsAssignableFrom(type))
                    {
                        zComboBoxForm.Items.Add(type.FullName);
                    }
                }
                // From this library, only the system administration forms are listed, once (when
                // zControls.exe is itself the program, the loop above already listed them).
                types = Assembly.GetExecutingAssembly().GetTypes();
                foreach (Type type in types)
                {
                    if (baseForm.IsAssignableFrom(type))
                    {
                        if (type.FullName.Contains("zControls.zForms.AdmonDelSistema") && !zComboBoxForm.Items.Contains(type.FullName))
                        {
                            zComboBoxForm.Items.Add(type.FullName);
                        }
                    }
                }
                // Because zComboBoxForm is Sorted, this entry lands in alphabetical order rather
                // than last.
                zComboBoxForm.Items.Add(Aplicacion.obtenerTraduccion("Ninguno"));

                zComboBoxForm.SelectedItem = Aplicacion.obtenerTraduccion("Ninguno");
            }
            catch (Exception ex)
            {
                // An exception skips the remaining steps, so the form list may stay partial or
                // lack "Ninguno".
                creaManejadorErrores(ex);
            }
        }
    }
}
