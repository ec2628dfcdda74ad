/*
 * Windows Forms screen for maintaining user records, built on the zForm base class. The designer
 * ties each control to named groups ("usuarios", "getPerfiles", "getRoles"), and all three groups
 * use the same stored procedure. The navigation, reset and delete buttons run the "usuarios" group
 * with their option codes, and the lookup groups fill the two combo boxes. Saving goes through
 * zbGuardar1_Click, which calls esValida and then actualizar. actualizar adds extra parameters to
 * ParametrosAdicionales, calls procesar with option "U", and removes the parameters again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using zControls;
using ZeusFrameworkDAL.Data;
using zControls.Clases.Estados.EstadosZBoton;
using zControls.Clases.GruposZBoton;
using zControls.Clases.GruposZControls;
using zControls.Clases;

namespace zControls.zForms.AdmonDelSistema
{
    public class FrmUsuarios : zForm
    {
        private zbAtrasTope zbAtrasTope1;
        private zbAtras zbAtras1;
        private zbAdelante zbAdelante1;
        private zbAdelanteTope zbAdelanteTope1;
        private zbRestablecer zbRestablecer1;
        private zbAgregar zbAgregar1;
        private zbEliminar zbEliminar1;
        private zbGuardar zbGuardar1;
        private zLabel zLabel3;
        private zLabel zLabel4;
        private zLabel zLabel5;
        private zLabel zLabel9;
        private zLabel zLabel10;
        private zComboBox zComboBox1;
        private zComboBox zComboBox2;
        private zText zText4;
        private zText zText5;
        private zText zText6;
        private zGroupBox zGroupBox1;
        private zText zText3;
        private zText zText2;
        private zText zText1;
        private zBuscador zBuscador1;
        private zLabel zLabel7;
        private zLabel zLabel6;
        private zLabel zLabel2;
        private zLabel zLabel1;
        private zGroupBox zGroupBox2;
        private zText zText7;
        private zLabel zLabel11;
        private IContainer components = null;

        public FrmUsuarios()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the profile and role combos before any record is edited, because actualizar reads
        /// SelectedValue from both of them.
        /// </summary>
        private void FrmUsuarios_Load(object sender, EventArgs e)
        {
            procesar("getPerfiles", false, "getPerfiles");
            procesar("getRoles", false, "getRoles");
        }

        private void zbGuardar1_Click(object sender, EventArgs e)
        {
            // The save button's state list disables it in the "Neutro" state, so a click in that
            // state does nothing.
            if (!zbGuardar1.habilitado) return;

            if (esValida())
            {
                if (actualizar())
                {
                    // Clears the code and both password boxes after a successful update, so the
                    // next save needs both passwords typed again or esValida rejects the blank
                    // one.
                    zBuscador1.Text = string.Empty;
                    zText4.Text = string.Empty;
                    zText5.Text = string.Empty;
                    
                    mostrarMensaje("ExitoGuardarDatos", true, "exito", null);
                }
            }
        }

        private bool actualizar()
        {
            ClassMD5 md5 = new ClassMD5();
            // ParametrosAdicionales is form-level state that procesar picks up. SelectedValue must
            // be non-null here, which esValida ensures by checking each SelectedIndex.
            ParametrosAdicionales.Add("@id_perfil:INT", zComboBox1.SelectedValue.ToString());
            ParametrosAdicionales.Add("@id_role:INT", zComboBox2.SelectedValue.ToString());
            // The password is sent as the value returned by ClassMD5.getMd5, not as the typed
            // text.
            ParametrosAdicionales.Add("@ds_password:VARCHAR", md5.getMd5(zText5.Text));
            ParametrosAdicionales.Add("@id_usuario_actualizador:INT", Aplicacion.getUsuarioActual()["id_usuario"].ToString());
            
            bool resultado = procesar("usuarios", true, "U");

            // Removes the same four keys whatever the result, so they are not sent with later
            // navigation or lookup calls that share the collection.
            ParametrosAdicionales.Remove("@id_perfil:INT");
            ParametrosAdicionales.Remove("@id_role:INT");
            ParametrosAdicionales.Remove("@ds_password:VARCHAR");
            ParametrosAdicionales.Remove("@id_usuario_actualizador:INT");


            return resultado;
             
        }

        private bool esValida()
        {
            // The checks apply only when the active group is "usuarios"; any other group passes.
            // The mismatch check runs first, so "abc" and "abd" report a mismatch, while two empty
            // boxes pass it and then fail the blank check.
            if (grupoActivo.NombreGrupo.Equals("usuarios"))
            {
                string contrasena = zText5.Text;
                string contrasena2 = zText4.Text;

                if (!contrasena.Equals(contrasena2))
                {
                    mostrarMensaje("Las contraseñas no coinciden.", false, "error", null);
                    zText5.Focus();
                    return false;
                }

                if (contrasena.Equals(string.Empty))
                {
                    mostrarMensaje("No se aceptan contraseñas en blanco.", false, "error", null);
                    zText5.Focus();
                    return false;
                }

                if (zComboBox1.SelectedIndex < 0)
                {
                    mostrarMensaje("Debe seleccionar un perfil.", false, "error", null);
                    zComboBox1.Focus();
                    return false;
                }

                if (zComboBox2.SelectedIndex < 0)
                {
                    mostrarMensaje("Debe seleccionar un rol.", false, "error", null);
                    zComboBox2.Focus();
                    return false;
                }



            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Each button lists enabled flags for the Neutro, Insertar and Actualizar
        /// states and the group option it runs. Each field maps to a column of group "usuarios".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUsuarios));
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton1 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton2 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton3 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton1 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton4 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton5 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton6 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton2 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton7 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton8 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton9 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton3 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton10 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton11 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton12 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton4 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton13 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton14 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton15 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton5 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton16 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton17 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton18 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton6 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton7 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton8 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton19 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton20 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton21 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZBoton.GrupoZBoton grupoZBoton9 = new zControls.Clases.GruposZBoton.GrupoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton22 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton23 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.Estados.EstadosZBoton.EstadoZBoton estadoZBoton24 = new zControls.Clases.Estados.EstadosZBoton.EstadoZBoton();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl1 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl2 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl3 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl4 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl5 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl6 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl7 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl8 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl9 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl10 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl11 = new zControls.Clases.GruposZControls.GrupoZControl();
            zControls.Clases.GruposZControls.GrupoZControl grupoZControl12 = new zControls.Clases.GruposZControls.GrupoZControl();
            grupozForm grupozForm1 = new grupozForm();
            grupozForm grupozForm2 = new grupozForm();
            grupozForm grupozForm3 = new grupozForm();
            this.zbAtrasTope1 = new zbAtrasTope();
            this.zbAtras1 = new zbAtras();
            this.zbAdelante1 = new zbAdelante();
            this.zbAdelanteTope1 = new zbAdelanteTope();
            this.zbRestablecer1 = new zbRestablecer();
            this.zbAgregar1 = new zbAgregar();
            this.zbEliminar1 = new zbEliminar();
            this.zbGuardar1 = new zbGuardar();
            this.zLabel3 = new zLabel();
            this.zLabel4 = new zLabel();
            this.zLabel5 = new zLabel();
            this.zLabel9 = new zLabel();
            this.zLabel10 = new zLabel();
            this.zComboBox1 = new zComboBox();
            this.zComboBox2 = new zComboBox();
            this.zText4 = new zText();
            this.zText5 = new zText();
            this.zText6 = new zText();
            this.zGroupBox1 = new zGroupBox();
            this.zText7 = new zText();
            this.zLabel11 = new zLabel();
            this.zText3 = new zText();
            this.zText2 = new zText();
            this.zText1 = new zText();
            this.zBuscador1 = new zBuscador();
            this.zLabel7 = new zLabel();
            this.zLabel6 = new zLabel();
            this.zLabel2 = new zLabel();
            this.zLabel1 = new zLabel();
            this.zGroupBox2 = new zGroupBox();
            this.zGroupBox1.SuspendLayout();
            this.zGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // zbAtrasTope1
            // 
            this.zbAtrasTope1.Accion = "";
            this.zbAtrasTope1.AutoEllipsis = true;
            this.zbAtrasTope1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtrasTope1.Descripcion = "Primero";
            this.zbAtrasTope1.EjecutarGrupoEspecifico = "";
            this.zbAtrasTope1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtrasTope1.FlatAppearance.BorderSize = 0;
            this.zbAtrasTope1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtrasTope1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtrasTope1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAtrasTope1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbAtrasTope1.Image = ((System.Drawing.Image)(resources.GetObject("zbAtrasTope1.Image")));
            this.zbAtrasTope1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAtrasTope1.ImgDisabled")));
            this.zbAtrasTope1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAtrasTope1.ImgEnabled")));
            this.zbAtrasTope1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAtrasTope1.ImgHover")));
            estadoZBoton1.Habilitado = false;
            estadoZBoton1.NombreEstado = "Neutro";
            estadoZBoton2.Habilitado = false;
            estadoZBoton2.NombreEstado = "Insertar";
            estadoZBoton3.Habilitado = true;
            estadoZBoton3.NombreEstado = "Actualizar";
            this.zbAtrasTope1.ListaEstadosZBoton.Add(estadoZBoton1);
            this.zbAtrasTope1.ListaEstadosZBoton.Add(estadoZBoton2);
            this.zbAtrasTope1.ListaEstadosZBoton.Add(estadoZBoton3);
            grupoZBoton1.IncluirValidacion = false;
            grupoZBoton1.NombreGrupo = "usuarios";
            grupoZBoton1.Opcion = "Primero";
            grupoZBoton1.Procesar = true;
            this.zbAtrasTope1.ListaGruposZBoton.Add(grupoZBoton1);
            this.zbAtrasTope1.Location = new System.Drawing.Point(177, 7);
            this.zbAtrasTope1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAtrasTope1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAtrasTope1.Name = "zbAtrasTope1";
            this.zbAtrasTope1.Size = new System.Drawing.Size(35, 35);
            this.zbAtrasTope1.TabIndex = 19;
            this.zbAtrasTope1.Traducir = true;
            this.zbAtrasTope1.UseVisualStyleBackColor = true;
            // 
            // zbAtras1
            // 
            this.zbAtras1.Accion = "";
            this.zbAtras1.AutoEllipsis = true;
            this.zbAtras1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtras1.Descripcion = "Atras";
            this.zbAtras1.EjecutarGrupoEspecifico = "";
            this.zbAtras1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtras1.FlatAppearance.BorderSize = 0;
            this.zbAtras1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtras1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAtras1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAtras1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbAtras1.Image = ((System.Drawing.Image)(resources.GetObject("zbAtras1.Image")));
            this.zbAtras1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAtras1.ImgDisabled")));
            this.zbAtras1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAtras1.ImgEnabled")));
            this.zbAtras1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAtras1.ImgHover")));
            estadoZBoton4.Habilitado = false;
            estadoZBoton4.NombreEstado = "Neutro";
            estadoZBoton5.Habilitado = false;
            estadoZBoton5.NombreEstado = "Insertar";
            estadoZBoton6.Habilitado = true;
            estadoZBoton6.NombreEstado = "Actualizar";
            this.zbAtras1.ListaEstadosZBoton.Add(estadoZBoton4);
            this.zbAtras1.ListaEstadosZBoton.Add(estadoZBoton5);
            this.zbAtras1.ListaEstadosZBoton.Add(estadoZBoton6);
            grupoZBoton2.IncluirValidacion = false;
            grupoZBoton2.NombreGrupo = "usuarios";
            grupoZBoton2.Opcion = "Anterior";
            grupoZBoton2.Procesar = true;
            this.zbAtras1.ListaGruposZBoton.Add(grupoZBoton2);
            this.zbAtras1.Location = new System.Drawing.Point(213, 6);
            this.zbAtras1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAtras1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAtras1.Name = "zbAtras1";
            this.zbAtras1.Size = new System.Drawing.Size(35, 35);
            this.zbAtras1.TabIndex = 18;
            this.zbAtras1.Traducir = true;
            this.zbAtras1.UseVisualStyleBackColor = true;
            // 
            // zbAdelante1
            // 
            this.zbAdelante1.Accion = "";
            this.zbAdelante1.AutoEllipsis = true;
            this.zbAdelante1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelante1.Descripcion = "Adelante";
            this.zbAdelante1.EjecutarGrupoEspecifico = "";
            this.zbAdelante1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelante1.FlatAppearance.BorderSize = 0;
            this.zbAdelante1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelante1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelante1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAdelante1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbAdelante1.Image = ((System.Drawing.Image)(resources.GetObject("zbAdelante1.Image")));
            this.zbAdelante1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAdelante1.ImgDisabled")));
            this.zbAdelante1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAdelante1.ImgEnabled")));
            this.zbAdelante1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAdelante1.ImgHover")));
            estadoZBoton7.Habilitado = false;
            estadoZBoton7.NombreEstado = "Neutro";
            estadoZBoton8.Habilitado = false;
            estadoZBoton8.NombreEstado = "Insertar";
            estadoZBoton9.Habilitado = true;
            estadoZBoton9.NombreEstado = "Actualizar";
            this.zbAdelante1.ListaEstadosZBoton.Add(estadoZBoton7);
            this.zbAdelante1.ListaEstadosZBoton.Add(estadoZBoton8);
            this.zbAdelante1.ListaEstadosZBoton.Add(estadoZBoton9);
            grupoZBoton3.IncluirValidacion = false;
            grupoZBoton3.NombreGrupo = "usuarios";
            grupoZBoton3.Opcion = "Siguiente";
            grupoZBoton3.Procesar = true;
            this.zbAdelante1.ListaGruposZBoton.Add(grupoZBoton3);
            this.zbAdelante1.Location = new System.Drawing.Point(250, 7);
            this.zbAdelante1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAdelante1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAdelante1.Name = "zbAdelante1";
            this.zbAdelante1.Size = new System.Drawing.Size(35, 35);
            this.zbAdelante1.TabIndex = 17;
            this.zbAdelante1.Traducir = true;
            this.zbAdelante1.UseVisualStyleBackColor = true;
            // 
            // zbAdelanteTope1
            // 
            this.zbAdelanteTope1.Accion = "";
            this.zbAdelanteTope1.AutoEllipsis = true;
            this.zbAdelanteTope1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelanteTope1.Descripcion = "Ultimo";
            this.zbAdelanteTope1.EjecutarGrupoEspecifico = "";
            this.zbAdelanteTope1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelanteTope1.FlatAppearance.BorderSize = 0;
            this.zbAdelanteTope1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelanteTope1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAdelanteTope1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAdelanteTope1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbAdelanteTope1.Image = ((System.Drawing.Image)(resources.GetObject("zbAdelanteTope1.Image")));
            this.zbAdelanteTope1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAdelanteTope1.ImgDisabled")));
            this.zbAdelanteTope1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAdelanteTope1.ImgEnabled")));
            this.zbAdelanteTope1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAdelanteTope1.ImgHover")));
            estadoZBoton10.Habilitado = false;
            estadoZBoton10.NombreEstado = "Neutro";
            estadoZBoton11.Habilitado = false;
            estadoZBoton11.NombreEstado = "Insertar";
            estadoZBoton12.Habilitado = true;
            estadoZBoton12.NombreEstado = "Actualizar";
            this.zbAdelanteTope1.ListaEstadosZBoton.Add(estadoZBoton10);
            this.zbAdelanteTope1.ListaEstadosZBoton.Add(estadoZBoton11);
            this.zbAdelanteTope1.ListaEstadosZBoton.Add(estadoZBoton12);
            grupoZBoton4.IncluirValidacion = false;
            grupoZBoton4.NombreGrupo = "usuarios";
            grupoZBoton4.Opcion = "Ultimo";
            grupoZBoton4.Procesar = true;
            this.zbAdelanteTope1.ListaGruposZBoton.Add(grupoZBoton4);
            this.zbAdelanteTope1.Location = new System.Drawing.Point(287, 8);
            this.zbAdelanteTope1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAdelanteTope1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAdelanteTope1.Name = "zbAdelanteTope1";
            this.zbAdelanteTope1.Size = new System.Drawing.Size(35, 35);
            this.zbAdelanteTope1.TabIndex = 16;
            this.zbAdelanteTope1.Traducir = true;
            this.zbAdelanteTope1.UseVisualStyleBackColor = true;
            // 
            // zbRestablecer1
            // 
            this.zbRestablecer1.Accion = "";
            this.zbRestablecer1.AutoEllipsis = true;
            this.zbRestablecer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbRestablecer1.Descripcion = "Reestablecer";
            this.zbRestablecer1.EjecutarGrupoEspecifico = "";
            this.zbRestablecer1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbRestablecer1.FlatAppearance.BorderSize = 0;
            this.zbRestablecer1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbRestablecer1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbRestablecer1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbRestablecer1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbRestablecer1.Image = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.Image")));
            this.zbRestablecer1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.ImgDisabled")));
            this.zbRestablecer1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.ImgEnabled")));
            this.zbRestablecer1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbRestablecer1.ImgHover")));
            estadoZBoton13.Habilitado = true;
            estadoZBoton13.NombreEstado = "Neutro";
            estadoZBoton14.Habilitado = true;
            estadoZBoton14.NombreEstado = "Insertar";
            estadoZBoton15.Habilitado = true;
            estadoZBoton15.NombreEstado = "Actualizar";
            this.zbRestablecer1.ListaEstadosZBoton.Add(estadoZBoton13);
            this.zbRestablecer1.ListaEstadosZBoton.Add(estadoZBoton14);
            this.zbRestablecer1.ListaEstadosZBoton.Add(estadoZBoton15);
            grupoZBoton5.IncluirValidacion = false;
            grupoZBoton5.NombreGrupo = "usuarios";
            grupoZBoton5.Opcion = "S";
            grupoZBoton5.Procesar = true;
            this.zbRestablecer1.ListaGruposZBoton.Add(grupoZBoton5);
            this.zbRestablecer1.Location = new System.Drawing.Point(324, 6);
            this.zbRestablecer1.Margin = new System.Windows.Forms.Padding(0);
            this.zbRestablecer1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbRestablecer1.Name = "zbRestablecer1";
            this.zbRestablecer1.Size = new System.Drawing.Size(35, 35);
            this.zbRestablecer1.TabIndex = 15;
            this.zbRestablecer1.Traducir = true;
            this.zbRestablecer1.UseVisualStyleBackColor = true;
            // 
            // zbAgregar1
            // 
            this.zbAgregar1.Accion = "CREAR";
            this.zbAgregar1.AutoEllipsis = true;
            this.zbAgregar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAgregar1.Descripcion = "Nuevo";
            this.zbAgregar1.EjecutarGrupoEspecifico = "";
            this.zbAgregar1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAgregar1.FlatAppearance.BorderSize = 0;
            this.zbAgregar1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAgregar1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbAgregar1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbAgregar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbAgregar1.Image = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.Image")));
            this.zbAgregar1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.ImgDisabled")));
            this.zbAgregar1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.ImgEnabled")));
            this.zbAgregar1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbAgregar1.ImgHover")));
            estadoZBoton16.Habilitado = false;
            estadoZBoton16.NombreEstado = "Neutro";
            estadoZBoton17.Habilitado = true;
            estadoZBoton17.NombreEstado = "Insertar";
            estadoZBoton18.Habilitado = true;
            estadoZBoton18.NombreEstado = "Actualizar";
            this.zbAgregar1.ListaEstadosZBoton.Add(estadoZBoton16);
            this.zbAgregar1.ListaEstadosZBoton.Add(estadoZBoton17);
            this.zbAgregar1.ListaEstadosZBoton.Add(estadoZBoton18);
            grupoZBoton6.IncluirValidacion = false;
            grupoZBoton6.NombreGrupo = "usuarios";
            grupoZBoton6.Opcion = null;
            grupoZBoton6.Procesar = false;
            grupoZBoton7.IncluirValidacion = false;
            grupoZBoton7.NombreGrupo = "getPerfiles";
            grupoZBoton7.Opcion = null;
            grupoZBoton7.Procesar = false;
            grupoZBoton8.IncluirValidacion = false;
            grupoZBoton8.NombreGrupo = "getRoles";
            grupoZBoton8.Opcion = null;
            grupoZBoton8.Procesar = false;
            this.zbAgregar1.ListaGruposZBoton.Add(grupoZBoton6);
            this.zbAgregar1.ListaGruposZBoton.Add(grupoZBoton7);
            this.zbAgregar1.ListaGruposZBoton.Add(grupoZBoton8);
            this.zbAgregar1.Location = new System.Drawing.Point(361, 6);
            this.zbAgregar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbAgregar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbAgregar1.Name = "zbAgregar1";
            this.zbAgregar1.Size = new System.Drawing.Size(35, 35);
            this.zbAgregar1.TabIndex = 14;
            this.zbAgregar1.Traducir = true;
            this.zbAgregar1.UseVisualStyleBackColor = true;
            // 
            // zbEliminar1
            // 
            this.zbEliminar1.Accion = "BORRAR";
            this.zbEliminar1.AutoEllipsis = true;
            this.zbEliminar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbEliminar1.Descripcion = "Eliminar";
            this.zbEliminar1.EjecutarGrupoEspecifico = "";
            this.zbEliminar1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbEliminar1.FlatAppearance.BorderSize = 0;
            this.zbEliminar1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbEliminar1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbEliminar1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbEliminar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbEliminar1.Image = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.Image")));
            this.zbEliminar1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.ImgDisabled")));
            this.zbEliminar1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.ImgEnabled")));
            this.zbEliminar1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbEliminar1.ImgHover")));
            estadoZBoton19.Habilitado = false;
            estadoZBoton19.NombreEstado = "Neutro";
            estadoZBoton20.Habilitado = false;
            estadoZBoton20.NombreEstado = "Insertar";
            estadoZBoton21.Habilitado = true;
            estadoZBoton21.NombreEstado = "Actualizar";
            this.zbEliminar1.ListaEstadosZBoton.Add(estadoZBoton19);
            this.zbEliminar1.ListaEstadosZBoton.Add(estadoZBoton20);
            this.zbEliminar1.ListaEstadosZBoton.Add(estadoZBoton21);
            grupoZBoton9.IncluirValidacion = false;
            grupoZBoton9.NombreGrupo = "usuarios";
            grupoZBoton9.Opcion = "D";
            grupoZBoton9.Procesar = true;
            this.zbEliminar1.ListaGruposZBoton.Add(grupoZBoton9);
            this.zbEliminar1.Location = new System.Drawing.Point(398, 6);
            this.zbEliminar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbEliminar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbEliminar1.Name = "zbEliminar1";
            this.zbEliminar1.Size = new System.Drawing.Size(35, 35);
            this.zbEliminar1.TabIndex = 13;
            this.zbEliminar1.Traducir = true;
            this.zbEliminar1.UseVisualStyleBackColor = true;
            // 
            // zbGuardar1
            // 
            this.zbGuardar1.Accion = "MODIFICAR";
            this.zbGuardar1.AutoEllipsis = true;
            this.zbGuardar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbGuardar1.Descripcion = "Guardar";
            this.zbGuardar1.EjecutarGrupoEspecifico = "";
            this.zbGuardar1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbGuardar1.FlatAppearance.BorderSize = 0;
            this.zbGuardar1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbGuardar1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(221)))));
            this.zbGuardar1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zbGuardar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(80)))), ((int)(((byte)(107)))));
            this.zbGuardar1.Image = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.Image")));
            this.zbGuardar1.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.ImgDisabled")));
            this.zbGuardar1.ImgEnabled = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.ImgEnabled")));
            this.zbGuardar1.ImgHover = ((System.Drawing.Image)(resources.GetObject("zbGuardar1.ImgHover")));
            estadoZBoton22.Habilitado = false;
            estadoZBoton22.NombreEstado = "Neutro";
            estadoZBoton23.Habilitado = true;
            estadoZBoton23.NombreEstado = "Insertar";
            estadoZBoton24.Habilitado = true;
            estadoZBoton24.NombreEstado = "Actualizar";
            this.zbGuardar1.ListaEstadosZBoton.Add(estadoZBoton22);
            this.zbGuardar1.ListaEstadosZBoton.Add(estadoZBoton23);
            this.zbGuardar1.ListaEstadosZBoton.Add(estadoZBoton24);
            this.zbGuardar1.Location = new System.Drawing.Point(435, 6);
            this.zbGuardar1.Margin = new System.Windows.Forms.Padding(0);
            this.zbGuardar1.MinimumSize = new System.Drawing.Size(35, 35);
            this.zbGuardar1.Name = "zbGuardar1";
            this.zbGuardar1.Size = new System.Drawing.Size(35, 35);
            this.zbGuardar1.TabIndex = 12;
            this.zbGuardar1.Traducir = true;
            this.zbGuardar1.UseVisualStyleBackColor = true;
            this.zbGuardar1.Click += new System.EventHandler(this.zbGuardar1_Click);
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = true;
            this.zLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel3.Location = new System.Drawing.Point(48, 27);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(38, 13);
            this.zLabel3.TabIndex = 156;
            this.zLabel3.Text = "Login";
            this.zLabel3.Traducir = true;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = true;
            this.zLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel4.Location = new System.Drawing.Point(15, 53);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(71, 13);
            this.zLabel4.TabIndex = 157;
            this.zLabel4.Text = "Contraseña";
            this.zLabel4.Traducir = true;
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = true;
            this.zLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel5.Location = new System.Drawing.Point(38, 79);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(48, 13);
            this.zLabel5.TabIndex = 158;
            this.zLabel5.Text = "Repetir";
            this.zLabel5.Traducir = true;
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = true;
            this.zLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel9.Location = new System.Drawing.Point(50, 105);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(36, 13);
            this.zLabel9.TabIndex = 162;
            this.zLabel9.Text = "Perfil";
            this.zLabel9.Traducir = true;
            // 
            // zLabel10
            // 
            this.zLabel10.AutoSize = true;
            this.zLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel10.Location = new System.Drawing.Point(60, 132);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(26, 13);
            this.zLabel10.TabIndex = 163;
            this.zLabel10.Text = "Rol";
            this.zLabel10.Traducir = true;
            // 
            // zComboBox1
            // 
            this.zComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.zComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.zComboBox1.ColumnaValor = "id_perfil";
            this.zComboBox1.ColumnaVisual = "nm_nombre";
            this.zComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zComboBox1.EnviarColumnaValor = true;
            this.zComboBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zComboBox1.FormattingEnabled = true;
            this.zComboBox1.GuardarPosicion = false;
            grupoZControl1.Carga = false;
            grupoZControl1.Columna = "id_perfil";
            grupoZControl1.Descarga = true;
            grupoZControl1.Fila = 1;
            grupoZControl1.NombreGrupo = "usuarios";
            grupoZControl1.NombreParametroReporte = "";
            grupoZControl1.ParametroSP = "";
            grupoZControl1.Requerido = true;
            grupoZControl1.Tabla = "1";
            grupoZControl1.TipoGrupo = TipoGrupo.ZControl;
            grupoZControl2.Carga = false;
            grupoZControl2.Columna = "0";
            grupoZControl2.Descarga = true;
            grupoZControl2.Fila = 0;
            grupoZControl2.NombreGrupo = "getPerfiles";
            grupoZControl2.NombreParametroReporte = "";
            grupoZControl2.ParametroSP = null;
            grupoZControl2.Requerido = false;
            grupoZControl2.Tabla = "1";
            grupoZControl2.TipoGrupo = TipoGrupo.ZControl;
            this.zComboBox1.ListaGruposZControls.Add(grupoZControl1);
            this.zComboBox1.ListaGruposZControls.Add(grupoZControl2);
            this.zComboBox1.Location = new System.Drawing.Point(92, 102);
            this.zComboBox1.MaxDropDownItems = 100;
            this.zComboBox1.Name = "zComboBox1";
            this.zComboBox1.NombreCampo = "Perfil";
            this.zComboBox1.Size = new System.Drawing.Size(376, 21);
            this.zComboBox1.TabIndex = 10;
            this.zComboBox1.TieneValidacion = false;
            this.zComboBox1.Traducir = false;
            // 
            // zComboBox2
            // 
            this.zComboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.zComboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.zComboBox2.ColumnaValor = "id_role";
            this.zComboBox2.ColumnaVisual = "ds_role";
            this.zComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zComboBox2.EnviarColumnaValor = true;
            this.zComboBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zComboBox2.FormattingEnabled = true;
            this.zComboBox2.GuardarPosicion = false;
            grupoZControl3.Carga = false;
            grupoZControl3.Columna = "id_role";
            grupoZControl3.Descarga = true;
            grupoZControl3.Fila = 1;
            grupoZControl3.NombreGrupo = "usuarios";
            grupoZControl3.NombreParametroReporte = "";
            grupoZControl3.ParametroSP = "";
            grupoZControl3.Requerido = true;
            grupoZControl3.Tabla = "1";
            grupoZControl3.TipoGrupo = TipoGrupo.ZControl;
            grupoZControl4.Carga = false;
            grupoZControl4.Columna = "0";
            grupoZControl4.Descarga = true;
            grupoZControl4.Fila = 0;
            grupoZControl4.NombreGrupo = "getRoles";
            grupoZControl4.NombreParametroReporte = "";
            grupoZControl4.ParametroSP = null;
            grupoZControl4.Requerido = false;
            grupoZControl4.Tabla = "1";
            grupoZControl4.TipoGrupo = TipoGrupo.ZControl;
            this.zComboBox2.ListaGruposZControls.Add(grupoZControl3);
            this.zComboBox2.ListaGruposZControls.Add(grupoZControl4);
            this.zComboBox2.Location = new System.Drawing.Point(92, 129);
            this.zComboBox2.MaxDropDownItems = 100;
            this.zComboBox2.Name = "zComboBox2";
            this.zComboBox2.NombreCampo = "Rol";
            this.zComboBox2.Size = new System.Drawing.Size(376, 21);
            this.zComboBox2.TabIndex = 11;
            this.zComboBox2.TieneValidacion = false;
            this.zComboBox2.Traducir = false;
            // 
            // zText4
            // 
            this.zText4.ExpRegular = "";
            this.zText4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl5.Carga = false;
            grupoZControl5.Columna = "ds_contrasena";
            grupoZControl5.Descarga = true;
            grupoZControl5.Fila = 1;
            grupoZControl5.NombreGrupo = "usuarios";
            grupoZControl5.NombreParametroReporte = "";
            grupoZControl5.ParametroSP = null;
            grupoZControl5.Requerido = false;
            grupoZControl5.Tabla = "1";
            grupoZControl5.TipoGrupo = TipoGrupo.ZControl;
            this.zText4.ListaGruposZControls.Add(grupoZControl5);
            this.zText4.Location = new System.Drawing.Point(92, 76);
            this.zText4.MaxLength = 50;
            this.zText4.MensajeError = null;
            this.zText4.Name = "zText4";
            this.zText4.NombreCampo = "Repetir";
            this.zText4.Size = new System.Drawing.Size(376, 20);
            this.zText4.TabIndex = 8;
            this.zText4.TieneValidacion = false;
            this.zText4.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zText4.TipoValidacion = tipo.None;
            this.zText4.UseSystemPasswordChar = true;
            this.zText4.ValidacionInmediata = true;
            // 
            // zText5
            // 
            this.zText5.ExpRegular = "";
            this.zText5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl6.Carga = false;
            grupoZControl6.Columna = "ds_contrasena";
            grupoZControl6.Descarga = true;
            grupoZControl6.Fila = 1;
            grupoZControl6.NombreGrupo = "usuarios";
            grupoZControl6.NombreParametroReporte = "";
            grupoZControl6.ParametroSP = "";
            grupoZControl6.Requerido = true;
            grupoZControl6.Tabla = "1";
            grupoZControl6.TipoGrupo = TipoGrupo.ZControl;
            this.zText5.ListaGruposZControls.Add(grupoZControl6);
            this.zText5.Location = new System.Drawing.Point(92, 50);
            this.zText5.MaxLength = 50;
            this.zText5.MensajeError = null;
            this.zText5.Name = "zText5";
            this.zText5.NombreCampo = "Contraseña";
            this.zText5.Size = new System.Drawing.Size(376, 20);
            this.zText5.TabIndex = 7;
            this.zText5.TieneValidacion = false;
            this.zText5.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zText5.TipoValidacion = tipo.None;
            this.zText5.UseSystemPasswordChar = true;
            this.zText5.ValidacionInmediata = true;
            // 
            // zText6
            // 
            this.zText6.ExpRegular = "";
            this.zText6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl7.Carga = true;
            grupoZControl7.Columna = "ds_login";
            grupoZControl7.Descarga = true;
            grupoZControl7.Fila = 1;
            grupoZControl7.NombreGrupo = "usuarios";
            grupoZControl7.NombreParametroReporte = "";
            grupoZControl7.ParametroSP = "ds_login";
            grupoZControl7.Requerido = true;
            grupoZControl7.Tabla = "1";
            grupoZControl7.TipoGrupo = TipoGrupo.ZControl;
            this.zText6.ListaGruposZControls.Add(grupoZControl7);
            this.zText6.Location = new System.Drawing.Point(92, 24);
            this.zText6.MaxLength = 50;
            this.zText6.MensajeError = "Debe proporcionar un login de usuario";
            this.zText6.Name = "zText6";
            this.zText6.NombreCampo = "Login";
            this.zText6.Size = new System.Drawing.Size(376, 20);
            this.zText6.TabIndex = 6;
            this.zText6.TieneValidacion = true;
            this.zText6.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zText6.TipoValidacion = tipo.None;
            this.zText6.ValidacionInmediata = true;
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox1.Controls.Add(this.zText7);
            this.zGroupBox1.Controls.Add(this.zLabel11);
            this.zGroupBox1.Controls.Add(this.zText3);
            this.zGroupBox1.Controls.Add(this.zText2);
            this.zGroupBox1.Controls.Add(this.zText1);
            this.zGroupBox1.Controls.Add(this.zBuscador1);
            this.zGroupBox1.Controls.Add(this.zLabel7);
            this.zGroupBox1.Controls.Add(this.zLabel6);
            this.zGroupBox1.Controls.Add(this.zLabel2);
            this.zGroupBox1.Controls.Add(this.zLabel1);
            this.zGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zGroupBox1.Location = new System.Drawing.Point(12, 52);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(493, 167);
            this.zGroupBox1.TabIndex = 1;
            this.zGroupBox1.TabStop = false;
            this.zGroupBox1.Text = "Información Básica";
            // 
            // zText7
            // 
            this.zText7.ExpRegular = "";
            this.zText7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl8.Carga = true;
            grupoZControl8.Columna = "ds_telefono";
            grupoZControl8.Descarga = true;
            grupoZControl8.Fila = 1;
            grupoZControl8.NombreGrupo = "usuarios";
            grupoZControl8.NombreParametroReporte = "";
            grupoZControl8.ParametroSP = "ds_telefono";
            grupoZControl8.Requerido = false;
            grupoZControl8.Tabla = "1";
            grupoZControl8.TipoGrupo = TipoGrupo.ZControl;
            this.zText7.ListaGruposZControls.Add(grupoZControl8);
            this.zText7.Location = new System.Drawing.Point(92, 127);
            this.zText7.MaxLength = 50;
            this.zText7.MensajeError = null;
            this.zText7.Name = "zText7";
            this.zText7.NombreCampo = "Teléfono";
            this.zText7.Size = new System.Drawing.Size(376, 20);
            this.zText7.TabIndex = 5;
            this.zText7.TieneValidacion = false;
            this.zText7.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zText7.TipoValidacion = tipo.None;
            this.zText7.ValidacionInmediata = false;
            // 
            // zLabel11
            // 
            this.zLabel11.AutoSize = true;
            this.zLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel11.Location = new System.Drawing.Point(29, 130);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(57, 13);
            this.zLabel11.TabIndex = 179;
            this.zLabel11.Text = "Teléfono";
            this.zLabel11.Traducir = true;
            // 
            // zText3
            // 
            this.zText3.ExpRegular = "";
            this.zText3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl9.Carga = true;
            grupoZControl9.Columna = "ds_direccion";
            grupoZControl9.Descarga = true;
            grupoZControl9.Fila = 1;
            grupoZControl9.NombreGrupo = "usuarios";
            grupoZControl9.NombreParametroReporte = "";
            grupoZControl9.ParametroSP = "ds_direccion";
            grupoZControl9.Requerido = false;
            grupoZControl9.Tabla = "1";
            grupoZControl9.TipoGrupo = TipoGrupo.ZControl;
            this.zText3.ListaGruposZControls.Add(grupoZControl9);
            this.zText3.Location = new System.Drawing.Point(92, 101);
            this.zText3.MaxLength = 50;
            this.zText3.MensajeError = null;
            this.zText3.Name = "zText3";
            this.zText3.NombreCampo = "Dirección";
            this.zText3.Size = new System.Drawing.Size(376, 20);
            this.zText3.TabIndex = 4;
            this.zText3.TieneValidacion = false;
            this.zText3.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zText3.TipoValidacion = tipo.None;
            this.zText3.ValidacionInmediata = true;
            // 
            // zText2
            // 
            this.zText2.ExpRegular = "";
            this.zText2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl10.Carga = true;
            grupoZControl10.Columna = "ds_email";
            grupoZControl10.Descarga = true;
            grupoZControl10.Fila = 1;
            grupoZControl10.NombreGrupo = "usuarios";
            grupoZControl10.NombreParametroReporte = "";
            grupoZControl10.ParametroSP = "ds_email";
            grupoZControl10.Requerido = true;
            grupoZControl10.Tabla = "1";
            grupoZControl10.TipoGrupo = TipoGrupo.ZControl;
            this.zText2.ListaGruposZControls.Add(grupoZControl10);
            this.zText2.Location = new System.Drawing.Point(92, 75);
            this.zText2.MaxLength = 50;
            this.zText2.MensajeError = "Debe proporcionar un correo de usuario valido";
            this.zText2.Name = "zText2";
            this.zText2.NombreCampo = "Correo";
            this.zText2.Size = new System.Drawing.Size(376, 20);
            this.zText2.TabIndex = 3;
            this.zText2.TieneValidacion = true;
            this.zText2.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zText2.TipoValidacion = tipo.Email;
            this.zText2.ValidacionInmediata = false;
            // 
            // zText1
            // 
            this.zText1.ExpRegular = "";
            this.zText1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl11.Carga = true;
            grupoZControl11.Columna = "ds_nombre";
            grupoZControl11.Descarga = true;
            grupoZControl11.Fila = 1;
            grupoZControl11.NombreGrupo = "usuarios";
            grupoZControl11.NombreParametroReporte = "";
            grupoZControl11.ParametroSP = "ds_nombre";
            grupoZControl11.Requerido = true;
            grupoZControl11.Tabla = "1";
            grupoZControl11.TipoGrupo = TipoGrupo.ZControl;
            this.zText1.ListaGruposZControls.Add(grupoZControl11);
            this.zText1.Location = new System.Drawing.Point(92, 49);
            this.zText1.MaxLength = 50;
            this.zText1.MensajeError = "Debe proporcionar un nombre de usuario";
            this.zText1.Name = "zText1";
            this.zText1.NombreCampo = "Nombre";
            this.zText1.Size = new System.Drawing.Size(376, 20);
            this.zText1.TabIndex = 2;
            this.zText1.TieneValidacion = true;
            this.zText1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zText1.TipoValidacion = tipo.None;
            this.zText1.ValidacionInmediata = true;
            // 
            // zBuscador1
            // 
            this.zBuscador1.BackColor = System.Drawing.Color.Transparent;
            this.zBuscador1.Buscador = "ZeusFW_Usuarios";
            this.zBuscador1.BusquedaAutomatica = false;
            this.zBuscador1.ConfirmarAlSalir = false;
            this.zBuscador1.EjecutarGrupoEspecifico = null;
            this.zBuscador1.etext = "";
            this.zBuscador1.ExpRegular = "^(\\w+)$";
            this.zBuscador1.F4Principal = true;
            this.zBuscador1.FiltroAdicional = null;
            this.zBuscador1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            grupoZControl12.Carga = true;
            grupoZControl12.Columna = "ds_codigo";
            grupoZControl12.Descarga = true;
            grupoZControl12.Fila = 1;
            grupoZControl12.NombreGrupo = "usuarios";
            grupoZControl12.NombreParametroReporte = "";
            grupoZControl12.ParametroSP = "ds_codigo";
            grupoZControl12.Requerido = true;
            grupoZControl12.Tabla = "1";
            grupoZControl12.TipoGrupo = TipoGrupo.ZControl;
            this.zBuscador1.ListaGruposZControls.Add(grupoZControl12);
            this.zBuscador1.Location = new System.Drawing.Point(92, 21);
            this.zBuscador1.MantenerTextoalProcesar = true;
            this.zBuscador1.Margin = new System.Windows.Forms.Padding(0);
            this.zBuscador1.MaxLength = 100;
            this.zBuscador1.MensajeError = "El campo Código solo acepta caracteres alfanúmericos";
            this.zBuscador1.Name = "zBuscador1";
            this.zBuscador1.NombreCampo = "Código";
            this.zBuscador1.ProcesarAutomaticamente = true;
            this.zBuscador1.Size = new System.Drawing.Size(135, 20);
            this.zBuscador1.TabIndex = 1;
            this.zBuscador1.TieneValidacion = true;
            this.zBuscador1.TipoDatoSQL = System.Data.SqlDbType.VarChar;
            this.zBuscador1.Tipovalidacion = tipo.CrearExpRegular;
            this.zBuscador1.ValidacionInmediata = true;
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = true;
            this.zLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel7.Location = new System.Drawing.Point(25, 104);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(61, 13);
            this.zLabel7.TabIndex = 174;
            this.zLabel7.Text = "Dirección";
            this.zLabel7.Traducir = true;
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = true;
            this.zLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel6.Location = new System.Drawing.Point(42, 78);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(44, 13);
            this.zLabel6.TabIndex = 173;
            this.zLabel6.Text = "Correo";
            this.zLabel6.Traducir = true;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = true;
            this.zLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel2.Location = new System.Drawing.Point(36, 52);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(50, 13);
            this.zLabel2.TabIndex = 172;
            this.zLabel2.Text = "Nombre";
            this.zLabel2.Traducir = true;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = true;
            this.zLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zLabel1.Location = new System.Drawing.Point(40, 25);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(46, 13);
            this.zLabel1.TabIndex = 171;
            this.zLabel1.Text = "Código";
            this.zLabel1.Traducir = true;
            // 
            // zGroupBox2
            // 
            this.zGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.zGroupBox2.Controls.Add(this.zLabel3);
            this.zGroupBox2.Controls.Add(this.zLabel4);
            this.zGroupBox2.Controls.Add(this.zText6);
            this.zGroupBox2.Controls.Add(this.zLabel5);
            this.zGroupBox2.Controls.Add(this.zText5);
            this.zGroupBox2.Controls.Add(this.zText4);
            this.zGroupBox2.Controls.Add(this.zLabel9);
            this.zGroupBox2.Controls.Add(this.zLabel10);
            this.zGroupBox2.Controls.Add(this.zComboBox2);
            this.zGroupBox2.Controls.Add(this.zComboBox1);
            this.zGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.zGroupBox2.Location = new System.Drawing.Point(12, 225);
            this.zGroupBox2.Name = "zGroupBox2";
            this.zGroupBox2.Size = new System.Drawing.Size(493, 163);
            this.zGroupBox2.TabIndex = 6;
            this.zGroupBox2.TabStop = false;
            this.zGroupBox2.Text = "Detalle de Usuario";
            // 
            // FrmUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BarraZVisible = true;
            this.ClientSize = new System.Drawing.Size(516, 439);
            this.Controls.Add(this.zGroupBox2);
            this.Controls.Add(this.zGroupBox1);
            this.Controls.Add(this.zbAtrasTope1);
            this.Controls.Add(this.zbAtras1);
            this.Controls.Add(this.zbAdelante1);
            this.Controls.Add(this.zbAdelanteTope1);
            this.Controls.Add(this.zbRestablecer1);
            this.Controls.Add(this.zbAgregar1);
            this.Controls.Add(this.zbEliminar1);
            this.Controls.Add(this.zbGuardar1);
            this.KeyPreview = true;
            grupozForm1.CodigoReporte = "";
            grupozForm1.NombreGrupo = "usuarios";
            grupozForm1.StoredProcedure = "ZeusFW_spUsuarios";
            grupozForm1.TipoGrupo = TipoGrupo.ZControl;
            grupozForm2.CodigoReporte = "";
            grupozForm2.NombreGrupo = "getPerfiles";
            grupozForm2.StoredProcedure = "ZeusFW_spUsuarios";
            grupozForm2.TipoGrupo = TipoGrupo.ZControl;
            grupozForm3.CodigoReporte = "";
            grupozForm3.NombreGrupo = "getRoles";
            grupozForm3.StoredProcedure = "ZeusFW_spUsuarios";
            grupozForm3.TipoGrupo = TipoGrupo.ZControl;
            this.ListaGrupos.Add(grupozForm1);
            this.ListaGrupos.Add(grupozForm2);
            this.ListaGrupos.Add(grupozForm3);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(532, 477);
            this.MinimumSize = new System.Drawing.Size(532, 477);
            this.Name = "FrmUsuarios";
            this.Text = "Administración del Sistema - Usuarios                                      ";
            this.Titulo = "Usuarios";
            this.Load += new System.EventHandler(this.FrmUsuarios_Load);
            this.Controls.SetChildIndex(this.zbGuardar1, 0);
            this.Controls.SetChildIndex(this.zbEliminar1, 0);
            this.Controls.SetChildIndex(this.zbAgregar1, 0);
            this.Controls.SetChildIndex(this.zbRestablecer1, 0);
            this.Controls.SetChildIndex(this.zbAdelanteTope1, 0);
            this.Controls.SetChildIndex(this.zbAdelante1, 0);
            this.Controls.SetChildIndex(this.zbAtras1, 0);
            this.Controls.SetChildIndex(this.zbAtrasTope1, 0);
            this.Controls.SetChildIndex(this.zGroupBox1, 0);
            this.Controls.SetChildIndex(this.zGroupBox2, 0);
            this.zGroupBox1.ResumeLayout(false);
            this.zGroupBox1.PerformLayout();
            this.zGroupBox2.ResumeLayout(false);
            this.zGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
