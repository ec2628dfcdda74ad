/*
 * A menu item that, when clicked, opens the form named by nombreForma through
 * ZMenus.FrmShowMultiplex inside the zFormInicio it was built with. With no form name, an item
 * named "Salir" asks whether to close the application. asignarKey turns a text key into
 * ShortcutKeys. A "Control" or "Shift" prefix picks the modifier and the last character picks the
 * letter, while bare function-key names get Control added.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using zControls.Clases;

namespace zControls
{
    public class zItemMenu : ToolStripMenuItem
    {
        /// <summary>
        /// Set by the caller after construction; when it is null or empty a click falls through to
        /// the "Salir" check.
        /// </summary>
        public String nombreForma;
        zFormInicio frmIni;
        ZMenus zMenu = new ZMenus();
        public int identificador = 0;
        private System.ComponentModel.IContainer components = null;

        #region métodos y eventos
        /// <summary>
        /// Runs InitializeComponent, which sets the colours and attaches the Click handler; frmIni
        /// stays null here.
        /// </summary>
        public zItemMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does not run InitializeComponent, so the item keeps default colours, and the Click
        /// handler is attached only here. Each constructor therefore attaches the handler exactly
        /// once.
        /// </summary>
        public zItemMenu(String nombre, zFormInicio frmInicio)
        {
            #region propiedades
            this.Text = nombre;          
            frmIni = frmInicio;
            #endregion

            #region eventos
            this.Click += new EventHandler(zItemMenu_Click);
            #endregion 
        }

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
            // 
            // zItemMenu
            // 
            this.BackColor = System.Drawing.Color.FromArgb(108, 141, 195);
            this.ForeColor = System.Drawing.Color.White;
            this.Click += new System.EventHandler(this.zItemMenu_Click);
        }

        /// <summary>
        /// Examples: "ControlS" and "Control+S" both give Ctrl+S because only the last character
        /// counts, "F5" gives Ctrl+F5, and "Controls" or "Control+F1" match no case. Any key that
        /// matches no case leaves ShortcutKeys unchanged.
        /// </summary>
        public void asignarKey(String key)
        {
            String ltr;
            // Null or empty keys leave the current shortcut in place.
            if (String.IsNullOrEmpty(key))
            {
                return;
            }
            // Only the final character is kept as the letter, so a multi-character ending like
            // "F1" after "Control" never matches a case.
            ltr = key.Substring(key.Length - 1);

            // The prefix check is ordinal and case-sensitive, so "control+A" falls to the
            // function-key branch and matches nothing there.
            if (key.StartsWith("Control", StringComparison.Ordinal))
            {
                switch (ltr)
                {
                    // Each letter case ORs the Keys member of the same letter with Keys.Control.
                    // Only uppercase A to Z are listed.
                    case "A":
                        this.ShortcutKeys = Keys.A | Keys.Control;
                        break;
                    case "B":
                        this.ShortcutKeys = Keys.B | Keys.Control;
                        break;
                    case "C":
                        this.ShortcutKeys = Keys.C | Keys.Control;
                        break;
                    case "D":
                        this.ShortcutKeys = Keys.D | Keys.Control;
                        break;
                    case "E":
                        this.ShortcutKeys = Keys.E | Keys.Control;
                        break;
                    case "F":
                        this.ShortcutKeys = Keys.F | Keys.Control;
                        break;
                    case "G":
                        this.ShortcutKeys = Keys.G | Keys.Control;
                        break;
                    case "H":
                        this.ShortcutKeys = Keys.H | Keys.Control;
                        break;
                    case "I":
                        this.ShortcutKeys = Keys.I | Keys.Control;
                        break;
                    case "J":
                        this.ShortcutKeys = Keys.J | Keys.Control;
                        break;
                    case "K":
                        this.ShortcutKeys = Keys.K | Keys.Control;
                        break;
                    case "L":
                        this.ShortcutKeys = Keys.L | Keys.Control;
                        break;
                    case "M":
                        this.ShortcutKeys = Keys.M | Keys.Control;
                        break;
                    case "N":
                        this.ShortcutKeys = Keys.N | Keys.Control;
                        break;
                    case "O":
                        this.ShortcutKeys = Keys.O | Keys.Control;
                        break;
                    case "P":
                        this.ShortcutKeys = Keys.P | Keys.Control;
                        break;
                    case "Q":
                        this.ShortcutKeys = Keys.Q | Keys.Control;
                        break;
                    case "R":
                        this.ShortcutKeys = Keys.R | Keys.Control;
                        break;
                    case "S":
                        this.ShortcutKeys = Keys.S | Keys.Control;
                        break;
                    case "T":
                        this.ShortcutKeys = Keys.T | Keys.Control;
                        break;
                    case "U":
                        this.ShortcutKeys = Keys.U | Keys.Control;
                        break;
                    case "V":
                        this.ShortcutKeys = Keys.V | Keys.Control;
                        break;
                    case "W":
                        this.ShortcutKeys = Keys.W | Keys.Control;
                        break;
                    case "X":
                        this.ShortcutKeys = Keys.X | Keys.Control;
                        break;
                    case "Y":
                        this.ShortcutKeys = Keys.Y | Keys.Control;
                        break;
                    case "Z":
                        this.ShortcutKeys = Keys.Z | Keys.Control;
                        break;
                }
            }
            else if (key.StartsWith("Shift", StringComparison.Ordinal))
            {
                // Only InvalidEnumArgumentException is caught here; any other exception from the
                // assignment still propagates.
                try
                {
                switch (ltr)
                {
                    // Same letter mapping as the Control branch, with Keys.Shift as the modifier.
                    case "A":
                        this.ShortcutKeys = Keys.A | Keys.Shift;
                        break;
                    case "B":
                        this.ShortcutKeys = Keys.B | Keys.Shift;
                        break;
                    case "C":
                        this.ShortcutKeys = Keys.C | Keys.Shift;
                        break;
                    case "D":
                        this.ShortcutKeys = Keys.D | Keys.Shift;
                        break;
                    case "E":
                        this.ShortcutKeys = Keys.E | Keys.Shift;
                        break;
                    case "F":
                        this.ShortcutKeys = Keys.F | Keys.Shift;
                        break;
                    case "G":
                        this.ShortcutKeys = Keys.G | Keys.Shift;
                        break;
                    case "H":
                        this.ShortcutKeys = Keys.H | Keys.Shift;
                        break;
                    case "I":
                        this.ShortcutKeys = Keys.I | Keys.Shift;
                        break;
                    case "J":
                        this.ShortcutKeys = Keys.J | Keys.Shift;
                        break;
                    case "K":
                        this.ShortcutKeys = Keys.K | Keys.Shift;
                        break;
                    case "L":
                        this.ShortcutKeys = Keys.L | Keys.Shift;
                        break;
                    case "M":
                        this.ShortcutKeys = Keys.M | Keys.Shift;
                        break;
                    case "N":
                        this.ShortcutKeys = Keys.N | Keys.Shift;
                        break;
                    case "O":
                        this.ShortcutKeys = Keys.O | Keys.Shift;
                        break;
                    case "P":
                        this.ShortcutKeys = Keys.P | Keys.Shift;
                        break;
                    case "Q":
                        this.ShortcutKeys = Keys.Q | Keys.Shift;
                        break;
                    case "R":
                        this.ShortcutKeys = Keys.R | Keys.Shift;
                        break;
                    case "S":
                        this.ShortcutKeys = Keys.S | Keys.Shift;
                        break;
                    case "T":
                        this.ShortcutKeys = Keys.T | Keys.Shift;
                        break;
                    case "U":
                        this.ShortcutKeys = Keys.U | Keys.Shift;
                        break;
                    case "V":
                        this.ShortcutKeys = Keys.V | Keys.Shift;
                        break;
                    case "W":
                        this.ShortcutKeys = Keys.W | Keys.Shift;
                        break;
                    case "X":
                        this.ShortcutKeys = Keys.X | Keys.Shift;
                        break;
                    case "Y":
                        this.ShortcutKeys = Keys.Y | Keys.Shift;
                        break;
                    case "Z":
                        this.ShortcutKeys = Keys.Z | Keys.Shift;
                        break;
                }
                }
                catch (InvalidEnumArgumentException)
                {
                    // Shift with a letter alone is not accepted as a menu shortcut; the existing shortcut stays.
                }
            }
            else
            {
                // Here the whole key is compared, so only the exact names "F1" to "F12" match.
                ltr = key;
                switch (ltr)
                {
                    // Control is added to every function key, e.g. "F1" becomes Ctrl+F1, not plain
                    // F1.
                    case "F1":
                        this.ShortcutKeys = Keys.F1 | Keys.Control;
                        break;
                    case "F2":
                        this.ShortcutKeys = Keys.F2 | Keys.Control;
                        break;
                    case "F3":
                        this.ShortcutKeys = Keys.F3 | Keys.Control;
                        break;
                    case "F4":
                        this.ShortcutKeys = Keys.F4 | Keys.Control;
                        break;
                    case "F5":
                        this.ShortcutKeys = Keys.F5 | Keys.Control;
                        break;
                    case "F6":
                        this.ShortcutKeys = Keys.F6 | Keys.Control;
                        break;
                    case "F7":
                        this.ShortcutKeys = Keys.F7 | Keys.Control;
                        break;
                    case "F8":
                        this.ShortcutKeys = Keys.F8 | Keys.Control;
                        break;
                    case "F9":
                        this.ShortcutKeys = Keys.F9 | Keys.Control;
                        break;
                    case "F10":
                        this.ShortcutKeys = Keys.F10 | Keys.Control;
                        break;
                    case "F11":
                        this.ShortcutKeys = Keys.F11 | Keys.Control;
                        break;
                    case "F12":
                        this.ShortcutKeys = Keys.F12 | Keys.Control;
                        break;
                }
            }
        }

        #region eventos
        private void zItemMenu_Click(object sender, EventArgs e)
        {
            // A form name takes precedence, so an item with both a form and the name "Salir" only
            // opens the form.
            if (!String.IsNullOrEmpty(nombreForma))
            {                
                zMenu.FrmShowMultiplex(nombreForma, frmIni);   
            }
            else
            {
                // The Name comparison is exact and case-sensitive.
                if(this.Name == "Salir")
                {
                    if (MessageBox.Show(Aplicacion.obtenerTraduccion("PreguntaSalir"), Aplicacion.obtenerTraduccion("Salir"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Ends the application only after a Yes answer to the translated exit
                        // prompt.
                        Application.Exit();
                    }                    
                }
            }
        }
        #endregion
        #endregion
    }
}
