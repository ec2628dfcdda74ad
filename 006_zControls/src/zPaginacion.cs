/*
 * Pager bar that loads one page of rows from a stored procedure into a zGrid. A navigation button
 * or the Ir button first sets the page text, then calls paginar. paginar writes the operation,
 * page number and page size into the containing zForm's ParametrosAdicionales, loads the form's
 * parameters for GrupoPaginacion and runs NombreSP. asignarValores then puts table 0 into the grid
 * and takes the page, size and total from row 0 of table 1. The text box and total label hold the
 * paging state between calls, and the property getters read them back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZeusFrameworkDAL.Data;

namespace zControls
{
    public partial class zPaginacion : UserControl
    {
        /// <summary>
        /// Stays null until set; it selects which controls of the form supply the procedure's
        /// parameters.
        /// </summary>
        String grupoPaginacion;
        
        String nombreSP = "ZeusFW_Paginacion";

        zGrid zgrid;       
        protected DataSet ds;

        public zPaginacion()
        {
            InitializeComponent();
        }

        public int TamanoPagina
        {
            // The spinner is limited to 1..9999 in the designer, so the cast to Int32 cannot
            // overflow.
            get { return (Int32)zNumericUpDown1.Value; }            
        }

        public int PaginaActual
        {
            // Convert.ToInt32 throws FormatException if the box is empty, which backspace can
            // leave it.
            get { return Convert.ToInt32(zTxtPag.Text); }            
        }

        public int TotalPaginas
        {
            get { return Convert.ToInt32(zlblTotalPag.Text); }            
        }

        [Description("Nombre del procedimiento almacenado que realizará la paginación.")]
        [Category("ZConexion")]
        public String NombreSP
        {
            get { return nombreSP; }
            set { nombreSP = value; }
        }

        [Category("ZPropiedades")]
        [Description("Nombre del grupo sobre el cual se realizará la paginación. Todos los controles que pertenezcan a este grupo seran tomados en cuenta como parámetros del SP de páginación establecido.")]
        public String GrupoPaginacion
        {
            get { return grupoPaginacion; }
            set { grupoPaginacion = value; }
        }

        [Category("ZPropiedades")]
        [Description("zGrid sobre el que se realizara la paginación.")]
        public zGrid Zgrid
        {
            get { return zgrid; }
            set { zgrid = value; }
        }

        public void setValores(int pagina, int num_registros, int paginas_totales)
        {
            zTxtPag.Text = pagina.ToString();
            // Values outside the spinner's 1..9999 range make NumericUpDown throw
            // ArgumentOutOfRangeException.
            zNumericUpDown1.Value = num_registros;
            zlblTotalPag.Text = paginas_totales.ToString();
        }

        void paginar()
        {
            // A direct cast, so a container that is not a zForm throws InvalidCastException here,
            // outside the try block.
            zForm zfrm = (zForm)Aplicacion.BuscarContenedorPrincipal(this);
            zfrm.nombreGrupoActivo = grupoPaginacion;
            // The keys are removed first so that each call replaces the values left by an earlier
            // page instead of adding them a second time.
            zfrm.ParametrosAdicionales.Remove("OP");
            zfrm.ParametrosAdicionales.Remove("in_num_pagina");
            zfrm.ParametrosAdicionales.Remove("in_tam_pagina");

            // These keys are added before cargarPropiedades and the ParametrosSQL read, so they
            // can be part of what is sent to the procedure.
            zfrm.ParametrosAdicionales.Add("OP", "P");
            zfrm.ParametrosAdicionales.Add("in_num_pagina", zTxtPag.Text);
            zfrm.ParametrosAdicionales.Add("in_tam_pagina", zNumericUpDown1.Value.ToString());
            try
            {
                zfrm.cargarPropiedades(grupoPaginacion);
                var sp = AppDatabase.ZeusFW_Global_Method(NombreSP, zfrm.ParametrosSQL.ToArray());

                ds = sp.GetToData();

                // False only when no grid is set; the bar then keeps the page values that were
                // requested.
                if (!asignarValores())
                {
                    zfrm.mostrarMensaje("EstablecerGrilla", true, "error", null);                    
                }                
            }
            catch (Exception ex)
            {
                // Errors from loading parameters, running the procedure or reading the result
                // tables all go to the form's error handler.
                zfrm.creaManejadorErrores(ex);
            }         
        }

        /// <summary>
        /// Returns false when no grid is set, and then leaves the bar untouched.
        /// Table 0 holds the rows. Row 0 of table 1 holds the page number, size and total that the
        /// server settled on.
        /// </summary>
        protected bool asignarValores()
        {
            if (zgrid == null)
                return false;
            zgrid.setValor(ds.Tables[0]);
            zTxtPag.Text = ds.Tables[1].Rows[0]["in_num_pagina"].ToString();
            zNumericUpDown1.Value = Convert.ToDecimal(ds.Tables[1].Rows[0]["in_tam_pagina"].ToString());
            zlblTotalPag.Text = ds.Tables[1].Rows[0]["in_total_paginas"].ToString();
            return true;
        }
     
        private void zTxtPag_KeyPress(object sender, KeyPressEventArgs e)
        {
            //numerico
            if (((e.KeyChar >= 48) && (e.KeyChar <= 57)) || e.KeyChar == 8)            
                e.Handled = false;            
            else            
                e.Handled = true;                            
        }

        private void zBoton1_Click(object sender, EventArgs e)
        {
            paginar();
        }

        private void zbAdelante1_Click(object sender, EventArgs e)
        {
            // An empty box counts as 0, so the next page is 1. At the last page, for example 5 of
            // 5, 6 is clamped back to 5 and that same page is loaded again.
            int nuevaPagina = (String.IsNullOrEmpty(zTxtPag.Text) ? 0 : Convert.ToInt32(zTxtPag.Text)) + 1;
            zTxtPag.Text = (nuevaPagina > Convert.ToInt32(zlblTotalPag.Text) ? zlblTotalPag.Text : nuevaPagina.ToString());
            paginar();
        }

        private void zbAtras1_Click(object sender, EventArgs e)
        {
            // From page 1, or from an empty box, the result is 0 or -1, which is raised to "1".
            int nuevaPagina = (String.IsNullOrEmpty(zTxtPag.Text) ? 0 : Convert.ToInt32(zTxtPag.Text)) - 1;
            zTxtPag.Text = (nuevaPagina < 1 ? "1" : nuevaPagina.ToString());
            paginar();
        }

        private void zbAdelanteTope1_Click(object sender, EventArgs e)
        {
            // The total last returned by the server becomes the requested page.
            zTxtPag.Text = zlblTotalPag.Text;
            paginar();
        }

        private void zbAtrasTope1_Click(object sender, EventArgs e)
        {
            // The first page is always "1", so this never needs the total.
            zTxtPag.Text = "1";
            paginar();
        }
    }
}
