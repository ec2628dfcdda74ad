using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace zControls
{
    /// <summary>
    /// Ventana principal MDI de la aplicación: al mostrarse arma el menú del usuario actual desde
    /// la base de datos (ZeusFW_Menu_Get) con elementos zItemMenu, que abren sus zForm como hijas.
    /// </summary>
    public class zFormInicio : Form
    {
        protected zMenuBar zMenuBar1;

        public zFormInicio()
        {
            this.zMenuBar1 = new zMenuBar();
            this.zMenuBar1.Name = "zMenuBar1";
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.zMenuBar1;
            this.Controls.Add(this.zMenuBar1);
            this.Name = "zFormInicio";
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Rehace el menú principal. Cada fila trae id_menu, id_padre, ds_codigo, ds_titulo,
        /// ds_tipo_menu ("zMenuItem" o "Separador"), ds_form y ds_acceso_rapido_letra/_control/_shift,
        /// en el orden de in_posicion.
        /// </summary>
        public void crearElementosDelMenu()
        {
            this.zMenuBar1.Items.Clear();
            AppDatabase database = new AppDatabase(AppDatabase.getConnection());
            DataTable menus = database.ZeusFW_Menu_Get(Aplicacion.getUsuarioActual()["id_usuario"],
                CultureInfo.CurrentUICulture.TwoLetterISOLanguageName).GetToData().Tables[0];

            Dictionary<string, ToolStripItem> elementos = new Dictionary<string, ToolStripItem>();
            foreach (DataRow fila in menus.Rows)
            {
                if (fila["ds_tipo_menu"].ToString() == "Separador")
                {
                    elementos[fila["id_menu"].ToString()] = new ToolStripSeparator();
                    continue;
                }
                zItemMenu item = new zItemMenu(fila["ds_titulo"].ToString(), this);
                item.Name = fila["ds_codigo"].ToString();
                item.identificador = Convert.ToInt32(fila["id_menu"]);
                string forma = fila["ds_form"].ToString();
                item.nombreForma = forma == Aplicacion.obtenerTraduccion("Ninguno") ? null : forma;
                item.asignarKey(teclaAcceso(fila));
                elementos[fila["id_menu"].ToString()] = item;
            }
            // Los hijos se cuelgan de su padre; los que no tienen padre van a la barra.
            foreach (DataRow fila in menus.Rows)
            {
                ToolStripMenuItem padre = elementos.TryGetValue(fila["id_padre"].ToString(), out ToolStripItem p) ? p as ToolStripMenuItem : null;
                if (padre != null)
                    padre.DropDownItems.Add(elementos[fila["id_menu"].ToString()]);
                else
                    this.zMenuBar1.Items.Add(elementos[fila["id_menu"].ToString()]);
            }
        }

        /// <summary>
        /// "Control+X", "Shift+X", "F1".."F12" o vacío, como lo espera zItemMenu.asignarKey.
        /// </summary>
        private static string teclaAcceso(DataRow fila)
        {
            string letra = fila["ds_acceso_rapido_letra"].ToString();
            if (letra.Length != 1)
                return letra.StartsWith("F") ? letra : null;
            if (marcado(fila["ds_acceso_rapido_control"], "Control"))
                return "Control+" + letra;
            if (marcado(fila["ds_acceso_rapido_shift"], "Shift"))
                return "Shift+" + letra;
            return null;
        }

        // Mismos valores que acepta zCheckBox.setValor: "True", "1" o el texto de la casilla de FrmElementoMenu.
        private static bool marcado(object valor, string texto)
        {
            return valor.ToString() == "True" || valor.ToString() == "1" || valor.ToString() == texto;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Aplicacion.existeUsuarioActual())
                crearElementosDelMenu();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            Application.Exit();
        }
    }
}
