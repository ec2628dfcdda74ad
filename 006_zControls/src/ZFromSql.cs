using System.Windows.Forms;
using Arquitectura.Framework.Data;

namespace zControls
{
    /// <summary>
    /// Holds the database access object used for SQL work; it is left unset here.
    /// </summary>
    public class ZFromSql
    {
        internal Arquitectura.Framework.Data.ISqlDatabase IDatabase;

        public ZFromSql()
        {
        }

    }
}
