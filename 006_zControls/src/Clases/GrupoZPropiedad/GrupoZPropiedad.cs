using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using zControls.Clases.GruposZControls;

namespace zControls.Clases.GrupoZPropiedad
{
    /// <summary>
    /// GrupoZPropiedad esta clase contiene los datos necesarios para que un ZPropEdit funcione correctamente.
    /// </summary>
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public class GrupozPropiedad
    {
        /// <summary>
        /// Obtiene o Establece el Nombre de la Propiedad.
        /// </summary>
        [Category("ZPropiedades"), Description("Nombre de la Propiedad.")]
        public string Nombre { get; set; }

        /// <summary>
        /// Obtiene o Establece el Tipo de Dato SQL
        /// </summary>
        [Category("ZPropiedades"), Description("Tipo de Dato SQL")]
        public SqlDbType tipoDatoSQL { get; set; }


        /// <summary>
        /// Obtiene o Establece el valor de la propiedad.
        /// </summary>
        [Category("ZPropiedades"), Description("Valor de la Propiedad")]
        public object Value { get; set; }

        /// <summary>
        /// Obtiene o Establece el valor de la propiedad (double).
        /// </summary>
        double numValue;

        /// <summary>
        /// Obtiene o Establece el valor de la propiedad (double).
        /// </summary>
        [Category("ZPropiedades"), EditorBrowsable(EditorBrowsableState.Never)]
        public double ValueNumeric
        {
            get { return numValue; }
            set
            {
                numValue = value;
                // Value holds whatever the last typed setter wrote. After ValueNumeric = 3 then
                // ValueTexto = "5", Value is "5" while ValueNumeric still returns 3. Setting Value
                // directly updates none of the typed fields.
                Value = value;
            }
        }

        /// <summary>
        /// Obtiene o Establece el valor de la propiedad (String).
        /// </summary>
        String sValue;

        /// <summary>
        /// Obtiene o Establece el valor de la propiedad (String).
        /// </summary>
        [Category("ZPropiedades"), EditorBrowsable(EditorBrowsableState.Never)]
        public String ValueTexto
        {
            get { return sValue; }
            set
            {
                sValue = value;
                Value = value;
            }
        }

        /// <summary>
        /// Obtiene o Establece el valor de la propiedad (DateTime).
        /// </summary>
        DateTime dateValue;

        /// <summary>
        /// Obtiene o Establece el valor de la propiedad (DateTime).
        /// </summary>
        [Category("ZPropiedades"), EditorBrowsable(EditorBrowsableState.Never)]
        public DateTime ValueDate
        {
            get { return dateValue; }
            set
            {
                dateValue = value;
                Value = value;
            }
        }

        /// <summary>
        ///Obtiene o Establece los grupos a los que pertenece la propiedad.
        /// </summary>
        internal ColeccionGruposZControls colGruposZControls = new ColeccionGruposZControls();

        /// <summary>
        ///Grupos con sus respectivas propiedades asignadas a este componente.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("ZPropiedades"), Description("Grupos con sus respectivas propiedades asignadas a este componente."), Editor(typeof(EditorColeccionesZControls), typeof(System.Drawing.Design.UITypeEditor))]
        public virtual ColeccionGruposZControls ListaGruposZControls
        {
            get { return this.colGruposZControls; }
        }

        /// <summary>
        /// Devuelve los parametros necesarios para realizar un Querie.
        /// </summary>
        public List<SqlParameter> getParametros(string NombreGrupo)
        {
            List<SqlParameter> Parametros = new List<SqlParameter>();

            // The first ZControl group with this name and Carga set decides the result, so the
            // list holds at most one parameter.
            foreach (GrupoZControl item in this.colGruposZControls)
            {
                // NombreGrupo must not be null, because Equals is called on it.
                if (NombreGrupo.Equals(item.NombreGrupo))
                {
                    if (item.TipoGrupo.Equals(TipoGrupo.ZControl))
                    {
                        if(item.Carga)
                        {
                            if (item.ParametroSP == null)
                            {
                                // A missing parameter name gives null, the same as when no group
                                // matches, not an empty list.
                                return null;
                            }
                            else
                            {
                                SqlParameter parametroSql = new SqlParameter();
                                parametroSql.ParameterName = "@" + item.ParametroSP;
                                // This can be null when the conversion fails.
                                parametroSql.Value = getValorSql;
                                Parametros.Add(parametroSql);
                                return Parametros;
                            }
                        }
                    }
                }
            }
            return null;
        }

        public Dictionary<string, object> getParametrosReporte(string NombreGrupo)
        {
            try
            {
                Dictionary<string, object> Parametros = new Dictionary<string, object>();

                foreach (GrupoZControl item in this.colGruposZControls)
                {
                    // Here a null NombreGrupo is caught below and gives null.
                    if (NombreGrupo.Equals(item.NombreGrupo))
                    {
                        if (item.TipoGrupo.Equals(TipoGrupo.ZReporte))
                        {
                            // A null NombreParametroReporte makes Add throw, and the catch turns
                            // that into null.
                            Parametros.Add(item.NombreParametroReporte, Value);
                            return Parametros;
                        }
                    }
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        object getValorSql
        {
            get
            {
                try
                {
                    switch (this.tipoDatoSQL)
                    {
                        // BigInt is parsed as long, the other integer types as int.
                        case SqlDbType.BigInt:
                            // A null Value also throws on ToString and yields null.
                            long longConvert = long.Parse(this.Value.ToString());
                            return longConvert;
                        case SqlDbType.SmallInt:
                        case SqlDbType.TinyInt:
                            // A null Value also throws on ToString and yields null.
                            int intConvert = int.Parse(this.Value.ToString());
                            return intConvert;

                        case SqlDbType.Decimal:
                        case SqlDbType.Float:
                        case SqlDbType.Money:
                        case SqlDbType.Real:
                        case SqlDbType.SmallMoney:
                            // Parsing uses the current culture's decimal separator.
                            double doubleConvert = double.Parse(this.Value.ToString());
                            return doubleConvert;
                        case SqlDbType.Int:
                        case SqlDbType.Bit:
                        case SqlDbType.Image:
                        case SqlDbType.UniqueIdentifier:
                        case SqlDbType.VarBinary:
                        case SqlDbType.VarChar:
                        case SqlDbType.DateTime:
                        case SqlDbType.Date:
                        case SqlDbType.SmallDateTime:
                        // The listed types pass Value through unchanged, the same as any unlisted
                        // type.
                        default:
                            return this.Value;
                    }
                    
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        ///Devuelve el Valor del Grupo.
        /// </summary>
        private object getValor()
        {
            return this.Value;
        }

        /// <summary>
        /// Every group with this name and Descarga set assigns Valor, and no group means no change.
        /// The typed value fields are not updated.
        /// </summary>
        public void SetValue_ValidadoGrupoDescarga(string NombreGrupo,object Valor)
        {
            foreach (GrupoZControl item in this.colGruposZControls)
            {
                if (NombreGrupo.Equals(item.NombreGrupo))
                {
                    if (item.Descarga)
                    {
                        this.Value = Valor;
                    }
                }
            }
        }
    }
}
