using System.Data;

namespace zControls
{
    /// <summary>
    /// Criterios de FrmBusqueda: los envía al procedimiento de parámetros o de búsqueda y guarda
    /// su resultado en dResultado.
    /// </summary>
    public class ClsBusqueda
    {
        public string Busqueda;
        public decimal top;
        public string Parametro1;
        public string Parametro2;
        public string Parametro3;
        public string Operador1;
        public string Operador2;
        public string ValorParametro1;
        public string ValorParametro2;
        public string ValorParametro3;
        public string FiltroAdicional;
        public DataSet dResultado;

        public void ejecutarOperacionSQL(string procedimiento, string operacion)
        {
            dResultado = AppDatabase.ZeusFW_Global_Method(procedimiento, "@op", operacion, "@Busqueda", Busqueda, "@top:int", (int)top,
                "@Parametro1", Parametro1, "@Parametro2", Parametro2, "@Parametro3", Parametro3,
                "@Operador1", Operador1, "@Operador2", Operador2,
                "@ValorParametro1", ValorParametro1, "@ValorParametro2", ValorParametro2, "@ValorParametro3", ValorParametro3,
                "@FiltroAdicional", FiltroAdicional).GetToData();
        }

        /// <summary>
        /// Limpia los criterios de la búsqueda anterior.
        /// </summary>
        public void reset()
        {
            top = 0;
            Parametro1 = Parametro2 = Parametro3 = null;
            Operador1 = Operador2 = null;
            ValorParametro1 = ValorParametro2 = ValorParametro3 = null;
            FiltroAdicional = null;
        }
    }
}
