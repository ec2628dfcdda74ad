/*
 * Holds an ISqlDatabase reference visible only inside this assembly; the constructor sets nothing.
 */
using System.Windows.Forms;
using ZeusFrameworkDAL.Data;

namespace zControls
{
    public class ZFromSql
    {
        internal ZeusFrameworkDAL.Data.ISqlDatabase IDatabase;

        public ZFromSql()
        {
        }

    }
}
