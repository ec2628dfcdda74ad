/*
 * Opens forms by full type name as MDI children of a zFormInicio. FrmShow keeps one live instance
 * per type name in a dictionary and creates a new one only when none exists or the old one was
 * disposed. FrmShowMultiplex creates a new form on every call and caches nothing. Both write the
 * shared Frm field.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace zControls.Clases
{
    public class ZMenus
    {
        /// <summary>
        /// Maps a form's full type name to the last instance opened through FrmShow.
        /// </summary>
        private Dictionary<String, zForm> Ins;
        private zForm Frm;

        public ZMenus()
        {
            Ins = new Dictionary<String, zForm>();
        }

        public void FrmShow(string NsForm,zFormInicio ini)
        {
            try
            {
                // A closed form is disposed, so it is recreated. A form that is still open gets no
                // new window and is not activated.
                if (!Ins.TryGetValue(NsForm,out Frm) || Frm.IsDisposed)
                {
                    // CreateInstance returns null when the entry assembly has no such type, and
                    // then nothing is shown.
                    Frm = (zForm)Assembly.GetEntryAssembly().CreateInstance(NsForm);

                    if (Frm != null)
                    {
                        Ins[NsForm] = Frm;
                        Frm.MdiParent = ini;
                        Frm.Show();
                    }
                }
            }
            catch
            {

            }
        }

        public void FrmShowMultiplex(string NsForm, zFormInicio ini)
        {
            try
            {
                // Names containing "zControls.zForms" are loaded from this library's own assembly.
                // All other names are loaded from the application's entry assembly.
                if (NsForm.Contains("zControls.zForms"))//busca si existe un punto de referencia de zControls
                {
                    Frm = (zForm)Assembly.GetExecutingAssembly().CreateInstance(NsForm);
                }
                else
                {
                    Frm = (zForm)Assembly.GetEntryAssembly().CreateInstance(NsForm);
                }
                if (Frm != null)
                {
                    Frm.MdiParent = ini;
                    Frm.Show();
                }
            }
            catch
            {

            }
        }
    }
}
