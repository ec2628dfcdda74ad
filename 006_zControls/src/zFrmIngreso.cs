/*
 * Shows a login dialog that picks a stored database connection, checks the user's credentials
 * against it and, on success, hides itself and shows the start form. The company combo holds one
 * entry per stored connection plus a trailing "Crear Nueva..." item. Picking that item opens the
 * connection dialog and reloads the list. On login, the selected index picks the matching child of
 * configuration/appSettings in the encoded app.config; its key and value become the connection
 * node and the data source. _form_inicio must be assigned before a successful login, since it is
 * shown directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ZeusFrameworkDAL.Data;
using zControls.zForms;


namespace zControls
{
    public partial class zFrmIngreso : System.Windows.Forms.Form
    {
        private string nombreAppZenrilin = "Zenrilin®";
        /// <summary>
        /// Replaced by a fresh dialog each time the "Crear Nueva..." item is picked.
        /// </summary>
        private FrmConexion formaConexion = new FrmConexion(string.Empty, string.Empty);
        /// <summary>
        /// Encoded connection file beside the executable; Login_Validate reads it, and the
        /// constructor copies into it.
        /// </summary>
        private string rutaAppConfig = System.Windows.Forms.Application.StartupPath + @"\app.config";
        private string[] rutas = new string[] { System.Windows.Forms.Application.StartupPath, System.Windows.Forms.Application.StartupPath + @"\app.config" };
        /// <summary>
        /// Framework, the default, makes Login_Validate send the MD5 hash of the password.
        /// </summary>
        private ValidacionIngreso validacionIngreso = ValidacionIngreso.Framework;
        private string version = string.Empty;
        private Boolean validarVersion = false;

        public zFormInicio _form_inicio;
        public ISqlDatabase IDatabase;
        public AppDatabase Database;

        /// <summary>
        /// InitializeComponent must run first so the combo exists before cargarConexiones fills it.
        /// The copy from the SystemRoot folder has no overwrite flag, so File.Copy throws once
        /// app.config exists beside the executable, and the empty catch ignores that and any other
        /// failure.
        /// </summary>
        public zFrmIngreso()
        {
            this.InitializeComponent();
            Clases.ZArchivoConfiguracion.crearXMLBlanco();
            this.cargarConexiones();
            try
            {
                if (File.Exists(@Environment.GetEnvironmentVariable("SystemRoot") + @"\app.config"))
                    File.Copy(@Environment.GetEnvironmentVariable("SystemRoot") + @"\app.config", this.rutaAppConfig);
            }
            catch { }
        }
        #region PROPERTIES

        [CategoryAttribute("ZPropiedades"), DescriptionAttribute("Especifica la versión del aplicativo.")]
        public string Version
        {
            get
            {
                return this.version;
            }
            set
            {
                this.version = value;
            }
        }

        [CategoryAttribute("ZPropiedades"), DescriptionAttribute("Especifica si se validará la versión del aplicativo.")]
        public Boolean ValidarVersion
        {
            get
            {
                return this.validarVersion;
            }
            set
            {
                this.validarVersion = value;
            }
        }

        [CategoryAttribute("ZPropiedades"), DescriptionAttribute("Especifica el tipo de validación de usuario que realizara el sistema.")]
        public ValidacionIngreso ValidacionIngreso
        {
            get
            {
                return this.validacionIngreso;
            }
            set
            {
                this.validacionIngreso = value;
            }
        }

        private Bitmap MyImage;
        [CategoryAttribute("ZPropiedades"), DescriptionAttribute("Especifica la imagen para el formulario de Ingreso")]
        public Bitmap Imagen_inicio
        {
            get { return this.MyImage; }
            // Besides storing the bitmap, the setter stretches it to fill the picture box.
            set
            {
                this.MyImage = value;
                this.Imagen.SizeMode = PictureBoxSizeMode.StretchImage;
                this.Imagen.Image = value;
            }
        }

        /// <summary>
        /// Has no backing field; the text lives only in the version label.
        /// </summary>
        [CategoryAttribute("ZPropiedades"), DescriptionAttribute("Especifica el nombre y la version de la aplicación como se mostrará en la ventana de inicio (Ej: 'Zenrilin CRM. Versión 1.0.0').")]
        public string NombreApp_Version
        {
            get
            {
                return this.zlblVersion.Text;
            }
            set
            {
                this.zlblVersion.Text = value;
            }
        }

        /// <summary>
        /// Passed as the second argument to each FrmConexion opened from this form.
        /// </summary>
        [CategoryAttribute("ZPropiedades"), DescriptionAttribute("Especifica el nombre del aplicativo que se agregará en las conexiones a la base de datos (Ej: 'ZenrilinCRM®').")]
        public string NombreAppZenrilin
        {
            get
            {
                return this.nombreAppZenrilin;
            }
            set
            {
                this.nombreAppZenrilin = value;
            }
        }
        #endregion

        /// <summary>
        /// Replaces the user and password captions and the window title with translations of fixed
        /// keys.
        /// </summary>
        private void aplicarIdioma()
        {
            this.zLabel1.Text = Aplicacion.obtenerTraduccion("Usuario");
            this.zLabel2.Text = Aplicacion.obtenerTraduccion("Contraseña");
            this.Text = Aplicacion.obtenerTraduccion("IngresoaSistema");
        }

        #region Metodos Privados

        /// <summary>
        /// Runs these steps in order: read the selected connection, save it, hash the password,
        /// validate, load the user's data and actions, run the optional version check, then swap to
        /// the start form. Any step that fails or rejects leaves this form open.
        /// </summary>
        protected void Login_Validate(string ds_login, string ds_password)
        {
            try
            {
                // An index of -1 means nothing is selected, for example when only "Crear Nueva..."
                // exists, so login stops with a warning.
                if (this.zComboBox1.SelectedIndex < 0)
                {
                    System.Windows.Forms.MessageBox.Show(Aplicacion.obtenerTraduccion("ErrorSeleccionarEmpresa"), "Zenrilin Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {                                       
                    #region Capturar EmpresaNodo de 'app.config' para ser validado luego

                    // Combo positions map one to one onto appSettings children. With items [A, B,
                    // Crear Nueva...] and B selected, index 1 reads the second child node.
                    string text = File.ReadAllText(this.rutaAppConfig);
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.LoadXml(Clases.IniCryptClass.Decode(text));
                    string empresaNodo = xmlDocument.SelectSingleNode("configuration/appSettings").ChildNodes[this.zComboBox1.SelectedIndex].Attributes["key"].Value.ToString();
                    string ds_datasource = xmlDocument.SelectSingleNode("configuration/appSettings").ChildNodes[this.zComboBox1.SelectedIndex].Attributes["value"].Value.ToString();
                    
                    #endregion

                    // The connection is saved before the credentials are checked, so these calls
                    // take effect even when the login is then rejected.
                    this.Database = new AppDatabase(ds_datasource);
                    this.IDatabase = Database;
                    this.Database.SaveConnection();
                    this.Database.SaveConnectionNode(empresaNodo);

                    Dictionary<string, object> _result = new Dictionary<string, object>();
                    string contraseña = string.Empty;
                    Clases.ClassMD5 classmd5;
                    // ZeusHoteles uses a separate encoding. Any other enum value leaves contraseña
                    // empty.
                    switch (validacionIngreso)
                    {
                        case ValidacionIngreso.Framework:
                            classmd5 = new Clases.ClassMD5();
                            contraseña = classmd5.getMd5(ds_password);
                            break;
                        case ValidacionIngreso.ZeusHoteles:
                            contraseña = Aplicacion.encriptarHoteles(ds_password);
                            break;
                    }
                    _result = this.Database.ZeusFW_Users_Login_Validate(ds_login, contraseña).GetRow();

                    Object _error;
                    // A row that contains ds_error counts as a rejection, and its text is shown to
                    // the user.
                    if (_result.TryGetValue("ds_error", out _error))
                    {
                        System.Windows.Forms.MessageBox.Show((string)_error, "Zenrilin Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // setUsuarioActual must come before setAccionesUsuario, which reads
                        // id_usuario from the current user.
                        Aplicacion.setParametrosSistema();
                        Aplicacion.setUsuarioActual(_result);
                        Aplicacion.setLoginActual(ds_login);
                        setAccionesUsuario();
                        if (this.validarVersion)
                        {
                            // When version checking is on, an empty Version blocks login entirely.
                            if (string.IsNullOrEmpty(version))
                            {
                                System.Windows.Forms.MessageBox.Show("Debe especificar una versión para este Exe.", "Zenrilin Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            Dictionary<string, object> _verificaversion = AppDatabase.ZeusFW_Global_Method("ZenrilinFW_Verificar_Version", "@ds_version:varchar", version).GetRow();
                            // A Respuesta of "0" offers to list the database objects and then
                            // returns, so the start form is not opened.
                            if (_verificaversion["Respuesta"].ToString().Equals("0"))
                            {
                                if (System.Windows.Forms.MessageBox.Show("Se han hecho modificaciones en la estructura de la base de datos. Desea ver los cambios?", "Base alterada", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    zForms.AdmonDelSistema.FrmObjetosBaseDatos _dialogo = new zForms.AdmonDelSistema.FrmObjetosBaseDatos();
                                    _dialogo.ShowDialog();
                                }
                                return;
                            }
                        }

                        // The form is hidden rather than closed, so mostrarLogin can show it again
                        // later.
                        this.Visible = false;
                        this._form_inicio.Show();

                    }

                }
                
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing file or a missing appSettings node, is shown as
                // a warning and login stops.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Zenrilin Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch. The list can only be read again after the connection
        /// file changes, so this runs on construction, on every activation and after the connection
        /// dialog closes.
        /// </summary>
        protected void cargarConexiones()
        {
            try
            {
                this.zComboBox1.SelectedIndex = -1;
                this.zComboBox1.Items.Clear();
                if (Clases.ZArchivoConfiguracion.existenConexiones())
                {
                    foreach (string nombre_mostrar in Clases.ZArchivoConfiguracion.getConexiones())
                    {
                        this.zComboBox1.Items.Add(nombre_mostrar);
                    }
                    this.zComboBox1.Items.Add("Crear Nueva...");
                    // With 3 connections there are 4 items, and index 2 selects the last
                    // connection. Because that is not the final item, the SelectedIndexChanged
                    // handler does not reopen the connection dialog.
                    this.zComboBox1.SelectedIndex = this.zComboBox1.Items.Count - 2; //Cuando exista solo 1 entrada, seleccionará esa única entrada
                    this.Txtcontrasena.ResetText();
                }
                else
                {
                    // No selection is made here, so the user must pick this item to open the
                    // connection dialog.
                    this.zComboBox1.Items.Add("Crear Nueva...");
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Zenrilin Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        } 

        /// <summary>
        /// Shows the form again and reselects the last real connection. With only "Crear Nueva..."
        /// in the list, Count - 2 is -1, which clears the selection.
        /// </summary>
        public void mostrarLogin()
        {
            this.Visible = true; 
            if (zComboBox1.Items.Count == 0)
                this.zComboBox1.Items.Add("Crear Nueva...");
            else
                zComboBox1.SelectedIndex = zComboBox1.Items.Count - 2; //Para planchar cualquier cambio involuntario
        }

        // Agregado para guardar las acciones en un list 
        protected void setAccionesUsuario()
        {
            // Runs the actions query for the current user. The first column of each row in the
            // first table becomes one action name.
            DataSet _ds = AppDatabase.ZeusFW_Global_Method("ZenrilinFW_spUsuarios", "@op:varchar", "getAccionesUsrActual", "@id_usuario:int", Aplicacion.getUsuarioActual()["id_usuario"]).GetToData();
            List<string> acciones = new List<string>();

            for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
            {
                acciones.Add(_ds.Tables[0].Rows[i][0].ToString());
            }
            Aplicacion.setAccionesUsuarioActual(acciones);
        }
        #endregion

        #region Eventing
        /// <summary>
        /// Also fires on Enter, because the form's AcceptButton is this button.
        /// </summary>
        public void cmdEntrar_Click(object sender, System.EventArgs e)     
        {
            this.Login_Validate(this.Txtusuario.Text, this.Txtcontrasena.Text);
        }

        /// <summary>
        /// Also fires on Escape, because the form's CancelButton is this button.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void zComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The final item is always "Crear Nueva...". After the dialog closes, cargarConexiones
            // reloads the list and moves the selection back to a real connection.
            if (this.zComboBox1.SelectedIndex == this.zComboBox1.Items.Count - 1)
            {
                string text = File.ReadAllText(this.rutaAppConfig);

                this.formaConexion = new FrmConexion(string.Empty, this.nombreAppZenrilin);
                this.formaConexion.ShowDialog();
                this.cargarConexiones();
            }
        }

        /// <summary>
        /// Activation also happens when a child dialog closes, so each return to this form reloads
        /// the list. That resets the selection and, when connections exist, clears the password.
        /// </summary>
        private void zFrmIngreso_Activated(object sender, EventArgs e)
        {
            this.Txtusuario.Select();
            this.cargarConexiones();
        }

        private void zFrmIngreso_Load(object sender, EventArgs e)
        {
            this.Txtusuario.Select();
        }

        #region LLAMADO DE FRMCONEXION
        private void zLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Needs a selection, because the selected entry's value is passed to the connection
            // dialog for editing.
            if (this.zComboBox1.SelectedIndex < 0)
            {
                System.Windows.Forms.MessageBox.Show(Aplicacion.obtenerTraduccion("ErrorSeleccionarEmpresa"), "Zenrilin Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {       
                    FrmConexion _dialogo = new FrmConexion(this.zComboBox1.getValor().ToString(), this.nombreAppZenrilin);
                    _dialogo.ShowDialog();
            }
        }
        #endregion
        #endregion

    }
}
