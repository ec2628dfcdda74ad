using FRNetToVB6;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using zControls.Clases;
using zControls.Clases.Estados.EstadosZBoton;
using zControls.Clases.GrupoZPropiedad;
using zControls.Clases.GruposZControls;
using Control = System.Windows.Forms.Control;

namespace zControls
{
    /// <summary>
    /// Holds one form and the state of its latest processing run; each run overwrites parametrosSQL
    /// and dataSet, and for report groups rpt, so interleaved runs on the same instance share them.
    /// </summary>
    internal class ProcesarControles
    {
        /// <summary>
        /// Form whose fields are scanned; every reflective lookup reads members from its runtime
        /// type through GetType().
        /// </summary>
        private IzUserControlForm ObjectoAProcesar;
        /// <summary>
        /// Result of the last stored procedure call in enviar; getValor reads table, row and column
        /// positions from it.
        /// </summary>
        private DataSet dataSet;
        /// <summary>
        /// Parameters for the stored procedure, rebuilt from scratch on each cargar call and passed
        /// as an array to the database call in enviar.
        /// </summary>
        private List<SqlParameter> parametrosSQL;
        /// <summary>
        /// Report being prepared; assigned in procesar only when the active group is a report
        /// group, then filled by cargar and printed by enviar.
        /// </summary>
        private ZReporte rpt;

        /// <summary>
        /// Starts with an empty parameter list; nothing is loaded until cargarPropiedades or
        /// procesar is called.
        /// </summary>
        public ProcesarControles(IzUserControlForm Obj)
        {
            this.ObjectoAProcesar = Obj;
            parametrosSQL = new List<SqlParameter>();
        }

        /// <summary>
        /// Returns the list itself rather than a copy, so callers see, and can change, the
        /// parameters cargar built.
        /// </summary>
        public List<SqlParameter> ParametrosSQL { get => parametrosSQL; }

        /// <summary>
        /// Translates the form's own caption first. It then asks each field object whose type
        /// declares a traducir field set to true to translate itself through its own
        /// ejecutarTraduccion method. The first exception stops the scan and goes to the form's
        /// error handler.
        /// </summary>
        public void aplicarIdioma()
        {
            ejecutarTraduccion();
            try
            {
                FieldInfo[] campos = ObjectoAProcesar.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                // Iterar sobre los campos
                foreach (FieldInfo campo in campos)
                {
                    // Verificar si el tipo del campo tiene el miembro "traducir"
                    if (campo.FieldType.GetField("traducir", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) != null)
                    {
                        // Obtener el objeto almacenado en el campo
                        object traduccion = ObjectoAProcesar.GetType().InvokeMember(campo.Name.ToString(),
                            BindingFlags.NonPublic
                            | BindingFlags.Instance
                            | BindingFlags.Public
                            | BindingFlags.GetField, null,
                            ObjectoAProcesar, new object[] { });
                        // The flag is read from the object the field currently holds; if that
                        // field holds null, GetValue on an instance field throws and the remaining
                        // fields are not translated.
                        bool traducir = (bool)campo.FieldType.GetField("traducir", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(traduccion);

                        if (traducir)
                        {
                            // This is the field type's ejecutarTraduccion, not the method of the
                            // same name in this class.
                            campo.FieldType.GetMethod("ejecutarTraduccion", BindingFlags.Instance | BindingFlags.Public).Invoke(traduccion, null);
                        }
                    }
                }
            }
            catch (Exception error)
            {
                ObjectoAProcesar.creaManejadorErrores(error);
            }
        }
        /// <summary>
        /// Leaves empty and numeric captions untouched, so a caption such as "100" is never sent
        /// for translation. The old caption is kept when the lookup returns null or an empty
        /// string.
        /// </summary>
        public void ejecutarTraduccion()
        {
            decimal num;
            if (!String.IsNullOrEmpty(ObjectoAProcesar.Text) && !decimal.TryParse(ObjectoAProcesar.Text, out num))
            {
                string translated = Aplicacion.obtenerTraduccion(ObjectoAProcesar.Text);
                if (!String.IsNullOrEmpty(translated)) ObjectoAProcesar.Text = translated;
            }
        }
        /// <summary>
        /// Returns true only when every step succeeds and false otherwise, without saying which
        /// step stopped.
        /// </summary>
        public bool procesar(string nombreGrupo, bool incluirValidacion, string opcion)
        {
            // Must run first: the report check below, enviar and descargar all read grupoActivo,
            // which this method sets.
            getGrupoActivo(nombreGrupo);
            // Stored before cargar because cargar copies ParametrosAdicionales into the SQL
            // parameters, so the option reaches the stored procedure as a parameter named OP.
            ObjectoAProcesar.ParametrosAdicionales["OP"] = opcion;
            if (ObjectoAProcesar.grupoActivo.TipoGrupo.Equals(TipoGrupo.ZReporte))
            {
                // cargar adds report parameters to this object, so it has to exist before cargar
                // runs.
                rpt = ZReporteFRNet.PrepararReporte(ObjectoAProcesar.grupoActivo.CodigoReporte);
            }

            try
            {
                // The steps short-circuit: once one returns false the later ones are skipped, so
                // nothing is sent after a failed load or validation, and nothing is unloaded after
                // a failed send.
                if (cargarPropiedades(nombreGrupo))
                    if (incluirValidacion)
                    {
                        if (validacionGeneral(nombreGrupo))
                            if (enviar(nombreGrupo))
                                if (descargarPropiedades(nombreGrupo))
                                {
                                    return true;
                                }
                    }
                    else
                    {
                        // Without validation, the controls' values go to the stored procedure
                        // unchecked.
                        if (enviar(nombreGrupo))
                            if (descargarPropiedades(nombreGrupo))
                            {
                                return true;
                            }
                    }

                return false;
            }
            catch (Exception e)
            {
                ObjectoAProcesar.creaManejadorErrores(e);
                return false;
            }
        }

        #region Cargar Propiedades

        /// <summary>
        /// Records the group name on the form before loading, because cargar and the group matching
        /// read it from there rather than from a parameter.
        /// </summary>
        public bool cargarPropiedades(string grupo)
        {
            ObjectoAProcesar.nombreGrupoActivo = grupo;
            return cargar();
        }
        /// <summary>
        /// Builds the SQL parameter list in three layers: first the form's extra parameters, then
        /// the parameters from each ZControl entry of the group that has Carga set, then those
        /// produced by property groups. Group names are compared case-insensitively here. For a
        /// report group, each control's getValor result goes into rpt.ParametrosRpt through Add,
        /// while property groups assign their report values through the indexer.
        /// </summary>
        private bool cargar()
        {

            //colocamos  los parametros adicionales, idefinidos por el usuario antes de que se ejecute el sql.
            parametrosSQL.Clear();
            // The list was cleared just before, so parameters from a previous run are not sent
            // again; user-defined values go in first, each as a string value.
            foreach (KeyValuePair<string, string> item in ObjectoAProcesar.ParametrosAdicionales)
            {
                parametrosSQL.Add(new SqlParameter(item.Key, item.Value));
            }

            try
            {
                FieldInfo[] campos = ObjectoAProcesar.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (FieldInfo campo in campos)
                {
                    #region GrupoControles
                    // A control takes part in group processing when its type declares a private
                    // instance field named colGruposZControls; fields whose types lack it are
                    // skipped.
                    if (campo.FieldType.GetField("colGruposZControls", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                    {
                        // Reads the control instance held in the form field, looked up by the
                        // field's name.
                        object controlObject = ObjectoAProcesar.GetType().InvokeMember(campo.Name.ToString(),
                            BindingFlags.NonPublic
                            | BindingFlags.Instance
                            | BindingFlags.GetField, null,
                            ObjectoAProcesar, new object[] { });
                        ColeccionGruposZControls controles =
                            (ColeccionGruposZControls)campo.FieldType.GetField("colGruposZControls",
                                                                            BindingFlags.NonPublic
                                                                            | BindingFlags.Instance).GetValue(controlObject);

                        // A control may belong to several groups, so each of its group entries is
                        // checked against the active name.
                        foreach (GrupoZControl item in controles)
                        {
                            // Case-insensitive match, unlike the validation and unloading steps,
                            // which compare names exactly.
                            if (ObjectoAProcesar.nombreGrupoActivo.ToUpper().Equals(item.NombreGrupo.ToUpper()))
                            {
                                if (item.TipoGrupo.Equals(TipoGrupo.ZControl))
                                {
                                    if (item.Carga)
                                    {
                                        // getParametro may return null, one SqlParameter or an
                                        // array of them; null entries inside an array are dropped,
                                        // so a control with no value adds no parameter.
                                        object parametros = campo.FieldType.GetMethod("getParametro",
                                        BindingFlags.Instance | BindingFlags.Public).Invoke(controlObject, null);
                                        if (parametros != null)
                                        {
                                            if (parametros is IEnumerable<SqlParameter>)
                                            {
                                                foreach (SqlParameter p in (SqlParameter[])parametros)
                                                {
                                                    if (p != null)
                                                    {
                                                        parametrosSQL.Add(p);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Any other non-null result is cast to a single
                                                // SqlParameter; a result of another type makes the
                                                // cast throw and cargar return false.
                                                parametrosSQL.Add((SqlParameter)parametros);
                                            }
                                        }
                                    }
                                }
                                else if (item.TipoGrupo.Equals(TipoGrupo.ZReporte))
                                {
                                    // For a report group, the control's plain value, not an
                                    // SqlParameter, becomes the report parameter named by
                                    // NombreParametroReporte on the rpt prepared in procesar.
                                    object valor = campo.FieldType.GetMethod("getValor",
                                    BindingFlags.Instance | BindingFlags.Public).Invoke(controlObject, null);
                                    rpt.ParametrosRpt.Add(item.NombreParametroReporte, valor);
                                }
                            }
                        }
                    }
                    #endregion
                    #region GrupoPropiedades

                    else if (campo.FieldType.GetField("colzPropiedadesLocales", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                    {
                        //busca y carga parametros por grupos
                        object controlObject = ObjectoAProcesar.GetType().InvokeMember(campo.Name.ToString(),
                            BindingFlags.NonPublic
                            | BindingFlags.Instance
                            | BindingFlags.GetField, null,
                            ObjectoAProcesar, new object[] { });

                        // Property groups decide which entries belong to the active group:
                        // getParametros and getParametrosReporte receive the group name, and a
                        // null result from getParametros adds nothing.
                        Clases.GrupoZPropiedad.ColeccionGruposZPropiedad controles =
                             (Clases.GrupoZPropiedad.ColeccionGruposZPropiedad)campo.FieldType.GetField("colzPropiedadesLocales",
                                                                        BindingFlags.NonPublic
                                                                        | BindingFlags.Instance).GetValue(controlObject);

                        foreach (Clases.GrupoZPropiedad.GrupozPropiedad item in controles)
                        {
                            List<SqlParameter> parametros = item.getParametros(ObjectoAProcesar.nombreGrupoActivo);
                            if (parametros != null)
                            {
                                parametrosSQL.AddRange(parametros);
                            }
                            // Report parameters from properties are gathered only when a report
                            // object exists.
                            if (rpt != null)
                            {
                                Dictionary<string, object> parametrosReporte = new Dictionary<string, object>();
                                parametrosReporte = item.getParametrosReporte(ObjectoAProcesar.nombreGrupoActivo);
                                foreach (KeyValuePair<string, object> parametroReporte in parametrosReporte)
                                {
                                    rpt.ParametrosRpt[parametroReporte.Key] = parametroReporte.Value;
                                }
                            }
                        }
                    }
                    #endregion
                }
                // Returns true even when no field matched the group; an empty load is not an
                // error.
                return true;
            }
            catch (Exception e)
            {
                ObjectoAProcesar.creaManejadorErrores(e);
                return false;
            }
        }
        /// <summary>
        /// Runs three checks in order: required values, per-control validation, then SQL data
        /// types. It stops at the first failure, so at most one problem is reported per attempt.
        /// </summary>
        public bool validacionGeneral(string nombreGrupo)
        {
            // The flag is set to true at the start of every validation. If reading it back gives
            // false, validation ends before any control is checked, and any exception from that
            // read is ignored.
            ObjectoAProcesar.validaGrupoExito = true;
            try
            {
                if (!ObjectoAProcesar.validaGrupoExito)
                {
                    return false;
                }
            }
            catch
            {
            }

            if (validarControlRequerido(nombreGrupo) &&
                validarControl() &&
                validarControlDatoSQL(nombreGrupo)
                ) return true; else return false;
        }
        /// <summary>
        /// Walks the group controls in tab order and stops at the first required control that has
        /// no value. For that control it shows the ControlRequerido message with its nombreCampo
        /// and moves focus to it. Group names are compared exactly, so a difference in case leaves
        /// the control unchecked.
        /// </summary>
        public bool validarControlRequerido(string nombreGrupo)
        {
            try
            {
                FieldInfo[] campos = ObjectoAProcesar.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                // Besides sorting, this drops every field without colGruposZControls, so only
                // group controls are visited.
                OrderByTabIndex(ref campos);
                string nombrecolumna;
                foreach (FieldInfo campo in campos)
                {
                    if (campo.FieldType.GetField("colGruposZControls", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                    {
                        object controlObject = ObjectoAProcesar.GetType().InvokeMember(campo.Name.ToString(),
                            BindingFlags.NonPublic
                            | BindingFlags.Instance
                            | BindingFlags.GetField, null,
                            ObjectoAProcesar, new object[] { });

                        ColeccionGruposZControls controles =
                             (ColeccionGruposZControls)campo.FieldType.GetField("colGruposZControls",
                                                                        BindingFlags.NonPublic
                                                                        | BindingFlags.Instance).GetValue(controlObject);
                        if (controles.Count > 0)
                        {
                            foreach (GrupoZControl item in controles)
                            {
                                if (nombreGrupo.Equals(item.NombreGrupo))
                                {
                                    if (item.Requerido)
                                    {
                                        object retorno = campo.FieldType.GetMethod("getParametro",
                                        BindingFlags.Instance | BindingFlags.Public).Invoke(controlObject, null);
                                        // For an array result only the first element decides
                                        // whether the control is empty; for a single result, null
                                        // means empty.
                                        if (retorno != null && retorno is IEnumerable<SqlParameter>)
                                        {
                                            if (((SqlParameter[])retorno)[0] == null)
                                            {
                                                // nombreCampo is read from the control and passed to
                                                // mostrarMensaje as the message argument.
                                                nombrecolumna = campo.FieldType.GetField("nombreCampo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(controlObject).ToString();
                                                ObjectoAProcesar.mostrarMensaje("ControlRequerido", true, "error", nombrecolumna);
                                                campo.FieldType.GetMethod("setFoco",
                                                BindingFlags.Instance | BindingFlags.Public).Invoke(controlObject, null);
                                                return false;
                                            }

                                        }
                                        else
                                        {
                                            if (retorno == null)
                                            {
                                                nombrecolumna = campo.FieldType.GetField("nombreCampo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(controlObject).ToString();
                                                ObjectoAProcesar.mostrarMensaje("ControlRequerido", true, "error", nombrecolumna);
                                                campo.FieldType.GetMethod("setFoco",
                                                BindingFlags.Instance | BindingFlags.Public).Invoke(controlObject, null);
                                                return false;
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }

                return true;

            }
            catch (Exception e)
            {
                ObjectoAProcesar.creaManejadorErrores(e);
                return false;
            }
        }
        /// <summary>
        /// Calls each group control's own validar method, in tab order, when its tieneValidacion
        /// flag is set, and focuses the first control that fails. Because OrderByTabIndex keeps
        /// only colGruposZControls fields, a control that declares tieneValidacion without that
        /// field is never validated here. There is no group-name filter, so group controls from
        /// every group on the form are validated.
        /// </summary>
        public bool validarControl()
        {
            bool resultado = true;
            try
            {
                FieldInfo[] campos = ObjectoAProcesar.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                OrderByTabIndex(ref campos);
                foreach (FieldInfo campo in campos)
                {
                    // Verificar si el tipo del campo tiene el miembro "tieneValidacion"
                    if (campo.FieldType.GetField("tieneValidacion", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                    {
                        // Obtener el objeto almacenado en el campo
                        object controlObject = ObjectoAProcesar.GetType().InvokeMember(campo.Name.ToString(),
                            BindingFlags.NonPublic
                            | BindingFlags.Instance
                            | BindingFlags.GetField, null,
                            ObjectoAProcesar, new object[] { });

                        bool tieneValidacion = (bool)campo.FieldType.GetField("tieneValidacion", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(controlObject);

                        if (tieneValidacion)
                            resultado = (bool)campo.FieldType.GetMethod("validar", BindingFlags.Instance | BindingFlags.Public).Invoke(controlObject, null);

                        if (!resultado)
                        {
                            campo.FieldType.GetMethod("setFoco", BindingFlags.Instance | BindingFlags.Public).Invoke(controlObject, null);
                            return false;
                        }
                    }

                }
                return true;
            }
            catch (Exception e)
            {
                ObjectoAProcesar.creaManejadorErrores(e);
                return false;
            }

        }
        /// <summary>
        /// Asks each group control to check its value against its SQL data type, once per matching
        /// group entry. This method itself sets no focus and shows no message.
        /// </summary>
        public bool validarControlDatoSQL(string nombreGrupo)
        {
            try
            {
                FieldInfo[] campos = ObjectoAProcesar.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                OrderByTabIndex(ref campos);
                foreach (FieldInfo campo in campos)
                {
                    if (campo.FieldType.GetField("colGruposZControls", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                    {
                        object controlObject = ObjectoAProcesar.GetType().InvokeMember(campo.Name.ToString(),
                            BindingFlags.NonPublic
                            | BindingFlags.Instance
                            | BindingFlags.GetField, null,
                            ObjectoAProcesar, new object[] { });

                        ColeccionGruposZControls controles =
                             (ColeccionGruposZControls)campo.FieldType.GetField("colGruposZControls",
                                                                        BindingFlags.NonPublic
                                                                        | BindingFlags.Instance).GetValue(controlObject);

                        if (controles.Count > 0)
                        {
                            foreach (GrupoZControl item in controles)
                            {
                                if (nombreGrupo.Equals(item.NombreGrupo))
                                {
                                    bool retorno = (bool)campo.FieldType.GetMethod("validarTipoDatoSQL",
                                        BindingFlags.Instance | BindingFlags.Public).Invoke(controlObject, null);
                                    if (!retorno) return false;
                                }
                            }
                        }
                    }

                }
                return true;
            }
            catch (Exception e)
            {
                ObjectoAProcesar.creaManejadorErrores(e);
                return false;
            }

        }

        /// <summary>
        /// Looks up the group by name in the form's group list, ignoring case, and acts on the
        /// active group's type. A ZControl group runs the group's stored procedure with the
        /// parameters from cargar and keeps the DataSet; a ZReporte group prints the prepared
        /// report. When no entry matches, or the matching entries lead to neither branch, the
        /// GrupoNoEncontrado message is shown and false is returned.
        /// </summary>
        public bool enviar(string nombreG)
        {
            Exception error;
            foreach (grupozForm item in ObjectoAProcesar.GetListaGrupos())
            {
                if (nombreG.ToUpper().Equals(item.NombreGrupo.ToUpper()))
                {
                    // The branch follows the type of grupoActivo, set by getGrupoActivo, not the
                    // type of the matched list entry.
                    if (ObjectoAProcesar.grupoActivo.TipoGrupo.Equals(TipoGrupo.ZControl))
                    {
                        try
                        {
                            // The stored procedure name is trimmed before the call; the result is
                            // stored both here for getValor and on the active group for the form.
                            dataSet = AppDatabase.ZeusFW_Global_Method(item.StoredProcedure.Trim(), parametrosSQL.ToArray()).GetToData();
                            ObjectoAProcesar.grupoActivo.dataSet = dataSet;
                            return true;
                        }
                        catch (Exception e)
                        {
                            error = e;
                            ObjectoAProcesar.creaManejadorErrores(error);
                            return false;
                        }
                    }
                    else if (ObjectoAProcesar.grupoActivo.TipoGrupo.Equals(TipoGrupo.ZReporte))
                    {
                        try
                        {
                            // "Enviar a impresora" del zbImprimirReporte manda el reporte a la impresora en lugar
                            // de la vista previa.
                            rpt.EnviarAImpresora = ObjectoAProcesar.grupoActivo.TipoImpresionReporte == TipoImpresionReporte.MandarAImpresora;
                            // A report sent to the printer is also hidden from the screen, so the
                            // two flags always agree.
                            rpt.OcultarImpresionEnPantalla = rpt.EnviarAImpresora;
                            ZReporteFRNet.ImprimirRpt(rpt);
                            return true;
                        }
                        catch (Exception e)
                        {
                            error = e;
                            ObjectoAProcesar.creaManejadorErrores(error);
                            return false;
                        }
                    }
                }
            }
            ObjectoAProcesar.mostrarMensaje("GrupoNoEncontrado", true, "error", null);
            return false;
        }


        #endregion

        #region Descargar Datos
        /// <summary>
        /// Records the group on the form, then copies the DataSet from enviar back into the
        /// controls.
        /// </summary>
        public bool descargarPropiedades(string grupo)
        {
            ObjectoAProcesar.nombreGrupoActivo = grupo;
            return descargar();
        }

        /// <summary>
        /// Scans only non-public form fields, unlike the load step, and matches group names
        /// exactly. For each ZControl entry marked Descarga, the value at its Tabla, Columna and
        /// Fila is read with getValor; a found value goes to setValor and a missing one makes the
        /// control reset. Property groups are handled through the ZControl entries nested in each
        /// property, whose Value becomes the found value or an empty string. Nothing is unloaded
        /// when the active group is a report group.
        /// </summary>
        private bool descargar()
        {
            // Defaults of 1 point at the first table, column and row, but each entry being
            // unloaded replaces them before use.
            object posTable = "1", posColumna = "1";
            int posFila = 1;
            try
            {
                FieldInfo[] campos = ObjectoAProcesar.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (FieldInfo campo in campos)
                {
                    if (campo.FieldType.GetField("colGruposZControls", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                    {
                        object controlObject = ObjectoAProcesar.GetType().InvokeMember(campo.Name.ToString(),
                            BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField, null,
                            ObjectoAProcesar, new object[] { });

                        ColeccionGruposZControls controles = (ColeccionGruposZControls)campo.FieldType.GetField("colGruposZControls",
                                                                      BindingFlags.NonPublic
                                                                      | BindingFlags.Instance).GetValue(controlObject);

                        foreach (GrupoZControl item in controles)
                        {
                            if (ObjectoAProcesar.nombreGrupoActivo.Equals(item.NombreGrupo) && ObjectoAProcesar.grupoActivo.TipoGrupo.Equals(TipoGrupo.ZControl))
                            {
                                if (item.Descarga)
                                {
                                    posTable = item.Tabla;
                                    posColumna = item.Columna;
                                    posFila = item.Fila;

                                    object[] argsInvokeMember = new object[1];
                                    argsInvokeMember[0] = getValor(posTable, posColumna, posFila);

                                    // A null from getValor covers both a missing position and any
                                    // lookup failure, and both lead to reset. A database NULL
                                    // arrives as DBNull.Value, which is not null, so it goes to
                                    // setValor.
                                    if (argsInvokeMember[0] != null)
                                    {
                                        campo.FieldType.GetMethod("setValor", BindingFlags.Instance | BindingFlags.Public).Invoke(controlObject, argsInvokeMember);
                                    }
                                    else
                                    {
                                        campo.FieldType.GetMethod("reset", BindingFlags.Instance | BindingFlags.Public).Invoke(controlObject, null);
                                    }
                                }
                            }

                        }
                    }
                    else if (campo.FieldType.GetField("colzPropiedadesLocales", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                    {
                        object controlObject = ObjectoAProcesar.GetType().InvokeMember(campo.Name.ToString(),
                            BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField, null,
                            ObjectoAProcesar, new object[] { });


                        Clases.GrupoZPropiedad.ColeccionGruposZPropiedad controles =
                             (Clases.GrupoZPropiedad.ColeccionGruposZPropiedad)campo.FieldType.GetField("colzPropiedadesLocales",
                                                                        BindingFlags.NonPublic
                                                                        | BindingFlags.Instance).GetValue(controlObject);
                        foreach (Clases.GrupoZPropiedad.GrupozPropiedad item in controles)
                        {
                            // Each property entry carries its own ZControl entries, and those hold
                            // the unload positions for the property's value.
                            ColeccionGruposZControls controlesGrupo = item.colGruposZControls;
                            foreach (GrupoZControl itemControl in controlesGrupo)
                            {
                                if (ObjectoAProcesar.nombreGrupoActivo.Equals(itemControl.NombreGrupo) && ObjectoAProcesar.grupoActivo.TipoGrupo.Equals(TipoGrupo.ZControl))
                                {
                                    if (itemControl.Descarga)
                                    {
                                        posTable = itemControl.Tabla;
                                        posColumna = itemControl.Columna;
                                        posFila = itemControl.Fila;

                                        object[] argsInvokeMember = new object[1];
                                        argsInvokeMember[0] = getValor(posTable, posColumna, posFila);

                                        if (argsInvokeMember[0] != null)
                                        {
                                            item.Value = argsInvokeMember[0];
                                        }
                                        else
                                        {
                                            // An empty string, not null, marks a property with no
                                            // value.
                                            item.Value = "";
                                        }
                                    }
                                }

                            }
                        }
                    }

                }
                return true;

            }
            catch (Exception e)
            {

                ObjectoAProcesar.creaManejadorErrores(e);
                return false;
            }
        }


        #endregion

        #region Funciones Grupo
        /// <summary>
        /// Scans every group without stopping, so with duplicate names the last match wins. Names
        /// are compared exactly, and if none matches, grupoActivo keeps whatever it held before.
        /// </summary>
        public void getGrupoActivo(string nombreGrupo)
        {
            foreach (grupozForm item in ObjectoAProcesar.GetListaGrupos())
            {
                if (nombreGrupo.Equals(item.NombreGrupo))
                {
                    ObjectoAProcesar.grupoActivo = item;
                }
            }

        }

        #endregion

        #region Funciones Generales

        /// <summary>
        /// Resets whole controls rather than single group entries. For "All", resetAll is called on
        /// every group control. Otherwise it is called once for each of a control's entries whose
        /// group name equals nombreGrupo exactly, so a control listed twice under the same group is
        /// reset twice.
        /// </summary>
        public bool reset(string nombreGrupo)
        {
            try
            {
                FieldInfo[] campos = ObjectoAProcesar.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (FieldInfo campo in campos)
                {
                    if (campo.FieldType.GetField("colGruposZControls", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                    {
                        object controlObject = ObjectoAProcesar.GetType().InvokeMember(campo.Name.ToString(),
                            BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField, null,
                            ObjectoAProcesar, new object[] { });

                        ColeccionGruposZControls controles = (ColeccionGruposZControls)campo.FieldType.GetField("colGruposZControls",
                                                                      BindingFlags.NonPublic
                                                                      | BindingFlags.Instance).GetValue(controlObject);

                        // The literal "All" is compared case-sensitively and takes precedence over
                        // any group that has that name.
                        if (nombreGrupo == "All")
                            campo.FieldType.GetMethod("resetAll", BindingFlags.Instance | BindingFlags.Public).Invoke(controlObject, null);
                        else
                        {
                            foreach (GrupoZControl item in controles)
                            {
                                if (nombreGrupo.Equals(item.NombreGrupo))
                                {
                                    campo.FieldType.GetMethod("resetAll", BindingFlags.Instance | BindingFlags.Public).Invoke(controlObject, null);
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ObjectoAProcesar.creaManejadorErrores(e);
                return false;
            }
        }

        /// <summary>
        /// Positions are 1-based as configured: tabla 2, columna 3, fila 4 reads
        /// Tables[1].Rows[3][2]. A non-numeric tabla is looked up by table name in the branches
        /// further down. Any failure in the
        /// lookup returns null, and callers treat null as "no value".
        /// </summary>
        private object getValor(object tabla, object columna, int fila)
        {
            int num;
            // A numeric table position beyond the table count returns null at once; for example,
            // tabla 3 with two tables.
            bool tablaNumerica = int.TryParse(tabla.ToString(), out num);
            if (tablaNumerica && dataSet.Tables.Count < num)
                return null;
            try
            {
                object respuesta = null;
                int num0 = 0;
                int num1 = 0;
                string columnaString;
                try
                {
                    // The parse and every lookup below share these catch blocks, so any exception,
                    // such as a row index past the end, is handled as if the position were a name
                    // and retried that way. For example, with tabla 1, columna 2, fila 5 and three
                    // rows, Rows[4] throws and the column is retried as the name "2". That throws
                    // too, so the table is then looked up by the name "1", which finds nothing
                    // unless a table has that name, and the outer catch returns null.
                    num0 = int.Parse(tabla.ToString());
                    // Converts the 1-based configured position to the 0-based index DataSet uses.
                    num0 = num0 - 1;
                    try
                    {
                        num1 = int.Parse(columna.ToString());

                        // A column of 0 or less returns the whole DataTable instead of a cell.
                        if (num1 > 0)
                        {
                            num1 = num1 - 1;
                            if (fila > 0)
                            {
                                respuesta = dataSet.Tables[num0].Rows[fila - 1][num1];
                            }
                            else
                            {
                                // A row of 0 or less returns the DataColumn object itself, not a
                                // cell value.
                                respuesta = dataSet.Tables[num0].Columns[num1];
                            }
                        }
                        else
                        {
                            respuesta = dataSet.Tables[num0];
                        }
                    }
                    catch (Exception)
                    {
                        // A non-numeric column is used as a column name; for example, tabla 1,
                        // columna "Nombre", fila 1 reads Tables[0].Rows[0]["Nombre"].
                        columnaString = columna.ToString();
                        if (fila > 0)
                        {
                            respuesta = dataSet.Tables[num0].Rows[fila - 1][columnaString];
                        }
                        else
                        {
                            respuesta = dataSet.Tables[num0].Columns[columnaString];
                        }
                    }
                }
                catch (Exception)
                {
                    // Reached when the table position is not a number, or when any lookup above
                    // failed.
                    string tablaString = tabla.ToString();
                    try
                    {
                        num1 = int.Parse(columna.ToString());

                        if (num1 > 0)
                        {
                            num1 = num1 - 1;
                            if (fila > 0)
                            {
                                respuesta = dataSet.Tables[tablaString].Rows[fila - 1][num1];
                            }
                            else
                            {
                                respuesta = dataSet.Tables[tablaString].Columns[num1];
                            }
                        }
                        else
                        {
                            // With a named table and a column of 0 or less, the whole DataSet is
                            // returned, not the named table.
                            respuesta = dataSet;
                        }
                    }
                    catch (Exception)
                    {
                        columnaString = columna.ToString();
                        if (fila > 0)
                        {
                            respuesta = dataSet.Tables[tablaString].Rows[fila - 1][columnaString];
                        }
                        else
                        {
                            respuesta = dataSet.Tables[tablaString].Columns[columnaString];
                        }
                    }
                }
                return respuesta;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the Value of the SqlParameter that a group control produces. It returns null
        /// when the control is null, is not a group control, produces nothing, or anything throws;
        /// an array result fails the cast and so also gives null.
        /// </summary>
        public object getValorControl(Control ctrl)
        {
            if (ctrl == null)
                return ctrl;
            try
            {
                if (ctrl.GetType().GetField("colGruposZControls", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                {
                    object retorno = ctrl.GetType().GetMethod("getParametro",
                        BindingFlags.Instance | BindingFlags.Public).Invoke(ctrl, null); // devuelve un objeto sql
                    if (retorno != null)
                        return ((SqlParameter)retorno).Value;
                }

            }
            catch
            {
            }
            return null;
        }
        #endregion
        #region Establecer Estados de los Controles
        /// <summary>
        /// Applies the form's current state to every button field whose type declares
        /// colEstadosZBoton. setEstado is called without arguments, once for each state entry whose
        /// NombreEstado exactly equals nombreEstadoActual.
        /// </summary>
        public void establecerEstados()
        {
            try
            {
                FieldInfo[] campos = ObjectoAProcesar.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (FieldInfo campo in campos)
                {
                    if (campo.FieldType.GetField("colEstadosZBoton", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) != null)
                    {
                        object botonObject = ObjectoAProcesar.GetType().InvokeMember(campo.Name.ToString(),
                            BindingFlags.Public | BindingFlags.NonPublic
                            | BindingFlags.Instance
                            | BindingFlags.GetField, null,
                            ObjectoAProcesar, new object[] { });

                        ColeccionEstadosZBoton Bothon =
                            (ColeccionEstadosZBoton)campo.FieldType.GetField("colEstadosZBoton",
                            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(botonObject);

                        if (Bothon.Count > 0)
                        {
                            foreach (EstadoZBoton item in Bothon)
                            {
                                if (ObjectoAProcesar.nombreEstadoActual.Equals(item.NombreEstado))
                                {
                                    campo.FieldType.GetMethod("setEstado",
                                                 BindingFlags.Instance | BindingFlags.Public).Invoke(botonObject, null);
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                ObjectoAProcesar.creaManejadorErrores(e);
            }
        }
        /// <summary>
        /// Calls setAccion, without arguments, on every form field whose type declares an accion
        /// field; unlike the other scans, this one has no group or flag filter.
        /// </summary>
        public void habilitarAcciones()
        {
            try
            {
                FieldInfo[] campos = ObjectoAProcesar.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

                foreach (FieldInfo campo in campos)
                {
                    if (campo.FieldType.GetField("accion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) != null)
                    {
                        object obj = ObjectoAProcesar.GetType().InvokeMember(campo.Name.ToString(),
                            BindingFlags.NonPublic
                            | BindingFlags.Instance
                            | BindingFlags.GetField, null,
                            ObjectoAProcesar, new object[] { });
                        campo.FieldType.GetMethod("setAccion", BindingFlags.Instance | BindingFlags.Public).Invoke(obj, null);
                    }
                }
            }
            catch (Exception e)
            {
                ObjectoAProcesar.creaManejadorErrores(e);
            }
        }
        /// <summary>
        /// Calls setFoco on each control whose private f4Principal flag is true, in the order
        /// reflection returns the fields.
        /// </summary>
        public void setFocoF4Principal()
        {
            try
            {
                FieldInfo[] campos = ObjectoAProcesar.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                // Iterar sobre los campos
                foreach (FieldInfo campo in campos)
                {
                    if (campo.FieldType.GetField("f4Principal", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                    {
                        object control = ObjectoAProcesar.GetType().InvokeMember(campo.Name.ToString(),
                            BindingFlags.NonPublic
                            | BindingFlags.Instance
                            | BindingFlags.GetField, null,
                            ObjectoAProcesar, new object[] { });
                        bool tienefocoF4Principal = (bool)campo.FieldType.GetField("f4Principal", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                        if (tienefocoF4Principal)
                        {
                            campo.FieldType.GetMethod("setFoco", BindingFlags.Instance | BindingFlags.Public).Invoke(control, null);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ObjectoAProcesar.creaManejadorErrores(e);
            }
        }
        #endregion
        /// <summary>
        /// Replaces the caller's array with only the group-control fields, sorted by the TabIndex
        /// of the control each one holds. A field whose type has no TabIndex property, or whose
        /// control is null, sorts as 0; for example, values 5, null and 2 sort as null, 2, 5.
        /// List.Sort is not stable, so fields with equal TabIndex values keep no guaranteed order.
        /// </summary>
        private void OrderByTabIndex(ref FieldInfo[] campos)
        {
            List<FieldInfo> columnas = new List<FieldInfo>();
            foreach (FieldInfo campo in campos)
            {
                if (campo.FieldType.GetField("colGruposZControls", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                {
                    columnas.Add(campo);
                }
            }
            columnas.Sort((x, y) =>
            {
                // Each comparison reads both controls again through reflection, so the work grows
                // with the number of comparisons the sort makes.
                var objectReferenceX = ObjectoAProcesar.GetType().InvokeMember(x.Name.ToString(),
                   BindingFlags.NonPublic
                   | BindingFlags.Instance
                   | BindingFlags.GetField, null,
                   ObjectoAProcesar, new object[] { });

                var objectReferenceY = ObjectoAProcesar.GetType().InvokeMember(y.Name.ToString(),
                    BindingFlags.NonPublic
                    | BindingFlags.Instance
                    | BindingFlags.GetField, null,
                    ObjectoAProcesar, new object[] { });

                PropertyInfo propertyX = x.FieldType.GetProperty("TabIndex", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                PropertyInfo propertyY = y.FieldType.GetProperty("TabIndex", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

                int valueX = (propertyX != null && objectReferenceX != null) ? Convert.ToInt32(propertyX.GetValue(objectReferenceX, null)) : 0;
                int valueY = (propertyY != null && objectReferenceY != null) ? Convert.ToInt32(propertyY.GetValue(objectReferenceY, null)) : 0;

                return valueX.CompareTo(valueY);
            });

            campos = columnas.ToArray();
        }

    }


}
