/*
 * Edits the SQL connection settings stored for each company through ZArchivoConfiguracion. When
 * focus leaves the company box after its text has changed, the stored main and security connection
 * values are loaded into the fields, with the text recorded on entering the box used for the
 * comparison. Save checks the required fields, opens and closes a test connection for the main
 * settings and, when the checkbox is ticked, for the security settings, and then updates the
 * existing entry or creates a new one. Delete removes the entry. The public flag tells the caller
 * whether a create or delete happened before the form closed.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using zControls.Clases;

namespace zControls.zForms
{
    public partial class FrmConexion : zForm
    {
        /// <summary>
        /// These fields receive the out values of mostrarConexion; the form reads the text boxes
        /// rather than these fields when testing or saving.
        /// </summary>
        private string empresa;
        private string servidor;
        private string baseDatos;
        private string usuario;
        private string contrasena;
        /// <summary>
        /// Set only by the two-argument constructor; it becomes the Application Name of both test
        /// connections and is passed to the create and update calls.
        /// </summary>
        private string nombreAplicacion;
        private string empresa_seguridad;
        private string servidor_seguridad;
        private string baseDatos_seguridad;
        private string usuario_seguridad;
        private string contrasena_seguridad;
        /// <summary>
        /// Holds the company text seen when the box gained focus; it starts empty, so the first
        /// Leave with any name counts as a change.
        /// </summary>
        private string temp = string.Empty;
        /// <summary>
        /// Set to true only after a successful create or delete, just before Close, so a caller can
        /// read it once the form has closed.
        /// </summary>
        public bool conexiones_modificadas = false;

        public FrmConexion()
        {
            InitializeComponent();
        }

        public FrmConexion(string empresa, string nombreAplicacion)
        {
            InitializeComponent();
            this.nombreAplicacion = nombreAplicacion;
            this.empresa = empresa;
            txtempresa.Text = empresa;

            //Si la empresa viene con algún valor por defecto busca la empresa por si está configurada.
            if (!string.IsNullOrEmpty(empresa))
            {
                // The handler ignores its arguments, so nulls are passed. Because temp is still
                // empty, a non-empty name counts as a change and loads its settings before Load
                // runs; a stored security server ticks the checkbox, which resizes the form.
                txtempresa_Leave(null, null);
            }
         }

        private void FrmConexion_Load(object sender, EventArgs e)
        {
            // Selecting the company box raises its Enter event, which records the starting text in
            // temp.
            txtempresa.Select();
        }

        private void zbAgregar1_Click(object sender, EventArgs e)
        {
            // Only the main connection boxes are reset; focus then returns to the company box so
            // its Enter handler records the new starting text.
            txtempresa.reset();
            txtservidor.reset();
            txtBaseDatos.reset();
            txtusuario.reset();
            txtpass.reset();
            txtempresa.Select();
        }

        private void zbGuardar1_Click(object sender, EventArgs e)
        {
            try
            {
                // Required fields are checked in tab order, and the first empty one shows its
                // error message and takes focus. The main password may be empty.
                if (string.IsNullOrEmpty(txtempresa.Text))
                {
                    txtempresa.getMensajeError();
                    txtempresa.Select();
                    return;
                }
                if (string.IsNullOrEmpty(txtservidor.Text))
                {
                    txtservidor.getMensajeError();
                    txtservidor.Select();
                    return;
                }
                if (string.IsNullOrEmpty(txtBaseDatos.Text))
                {
                    txtBaseDatos.getMensajeError();
                    txtBaseDatos.Select();
                    return;
                }
                if (string.IsNullOrEmpty(txtusuario.Text))
                {
                    txtusuario.getMensajeError();
                    txtusuario.Select();
                    return;
                }

                if (zCheckBox1.Checked)
                {
                    // The security database box is read-only and holds a default, so only the
                    // server and user are required here.
                    if (string.IsNullOrEmpty(txtservidor_seguridad.Text))
                    {
                        txtservidor_seguridad.getMensajeError();
                        txtservidor_seguridad.Select();
                        return;
                    }
                    if (string.IsNullOrEmpty(txtusuario_seguridad.Text))
                    {
                        txtusuario_seguridad.getMensajeError();
                        txtusuario_seguridad.Select();
                        return;
                    }
                }
                else 
                {
                    // With security off, the security boxes are reset before saving, so the saved
                    // security values come from reset boxes.
                    txtservidor_seguridad.reset();
                    txtbasedatos_seguridad.reset();
                    txtusuario_seguridad.reset();
                    txtpass_seguridad.reset();
                }

                //Se intenta abrir la conexión inmediatamente para asegurarse de que está bien.
                try
                {
                    // Built by concatenation: server SRV1 and database Ventas give "Data
                    // Source=SRV1;Initial Catalog=Ventas;User ID=..."; a failure to open shows the
                    // exception message and returns without saving anything.
                    string Conexion = "Data Source=" + txtservidor.Text + ";Initial Catalog=" + txtBaseDatos.Text + ";User ID=" + txtusuario.Text + "; Password=" + txtpass.Text + ";Application Name=" + nombreAplicacion + "";
                    SqlConnection cn = new SqlConnection(Conexion);
                    cn.Open();
                    cn.Close();
                    cn = null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                //Se intenta abrir la conexión de seguridad inmediatamente para asegurarse de que está bien.
                if (zCheckBox1.Checked)
                {
                    // The security connection is tested the same way and only when the checkbox is
                    // ticked; its failure also stops the save.
                    try
                    {
                        string Conexion = "Data Source=" + txtservidor_seguridad.Text + ";Initial Catalog=" + txtbasedatos_seguridad.Text + ";User ID=" + txtusuario_seguridad.Text + "; Password=" + txtpass_seguridad.Text + ";Application Name=" + nombreAplicacion + "";
                        SqlConnection cn = new SqlConnection(Conexion);
                        cn.Open();
                        cn.Close();
                        cn = null;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }


                // Whether an entry exists decides between update and create; if either call
                // returns false, no message appears and the form stays open.
                if (ZArchivoConfiguracion.existenConexiones(txtempresa.Text))
                {
                    if (ZArchivoConfiguracion.actualizarConexion(txtempresa.Text, txtservidor.Text, txtBaseDatos.Text, txtusuario.Text, txtpass.Text, nombreAplicacion,
                        txtservidor_seguridad.Text, txtbasedatos_seguridad.Text, txtusuario_seguridad.Text, txtpass_seguridad.Text))
                    {
                        MessageBox.Show("Se ha actualizado la conexión de la empresa " + txtempresa.Text + " correctamente.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
                }
                else
                {
                    if (ZArchivoConfiguracion.crearConexion(txtempresa.Text, txtservidor.Text, txtBaseDatos.Text, txtusuario.Text, txtpass.Text, nombreAplicacion,
                        txtservidor_seguridad.Text, txtbasedatos_seguridad.Text, txtusuario_seguridad.Text, txtpass_seguridad.Text))
                    {
                        MessageBox.Show("Se ha creado la conexión de la empresa " + txtempresa.Text + " correctamente.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        conexiones_modificadas = true;
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches exceptions from the configuration calls and any other step, showing the
                // message and leaving the form open.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void txtempresa_Leave(object sender, EventArgs e)
        {
            // The comparison ignores case, so if temp is "Norte" and the box reads "NORTE",
            // nothing reloads.
            if (!temp.ToUpper().Equals(txtempresa.Text.ToUpper()))
            {
                if (string.IsNullOrEmpty(txtempresa.Text))
                {
                    txtempresa.getMensajeError();
                }
                else
                {
                    ZArchivoConfiguracion.mostrarConexion(txtempresa.Text, out servidor, out baseDatos, out usuario, out contrasena, 
                        out servidor_seguridad, out baseDatos_seguridad, out usuario_seguridad, out contrasena_seguridad);
                    txtservidor.Text = servidor;
                    txtBaseDatos.Text = baseDatos;
                    txtusuario.Text = usuario;
                    txtpass.Text = contrasena;

                    txtservidor_seguridad.Text = servidor_seguridad;
                    // A stored empty security database falls back to the same default the designer
                    // puts in the read-only box.
                    txtbasedatos_seguridad.Text = string.IsNullOrEmpty(baseDatos_seguridad)?"ZeusComplementos" : baseDatos_seguridad;
                    txtusuario_seguridad.Text = usuario_seguridad;
                    txtpass_seguridad.Text = contrasena_seguridad;
                    // Ticking the box here raises CheckedChanged, which enlarges the form and
                    // shows the security group.
                    if (!string.IsNullOrEmpty(servidor_seguridad))
                    {
                        zCheckBox1.Checked = true;
                    }
                }
            }
        }

        private void zbEliminar1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtempresa.Text))
            {
                txtempresa.getMensajeError();
            }
            else
            {
                // The form closes and sets the flag only when borrarConexion returns true.
                if (ZArchivoConfiguracion.borrarConexion(txtempresa.Text))
                {
                    MessageBox.Show("Se ha eliminado la conexión de la empresa " + txtempresa.Text + " correctamente.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    conexiones_modificadas = true;
                    Close();
                }
            }
        }

        private void txtempresa_Enter(object sender, EventArgs e)
        {
            temp = txtempresa.Text;
        }

        private void zCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (zCheckBox1.Checked)
            {
                // Minimum and maximum sizes are pinned to the same height as Height, so the user
                // cannot resize the form; the current width is kept, 441 pixels leaves room for
                // the security group and 305 hides it.
                this.MaximumSize = new System.Drawing.Size(this.Size.Width, 441);
                this.MinimumSize = new System.Drawing.Size(this.Size.Width, 441);
                this.Height = 441;
                zGroupBox1.Visible = true;
            }
            else
            {
                this.MaximumSize = new System.Drawing.Size(this.Size.Width, 305);
                this.MinimumSize = new System.Drawing.Size(this.Size.Width, 305);
                this.Height = 305;
                zGroupBox1.Visible = false;
            }
        }
    }
}
