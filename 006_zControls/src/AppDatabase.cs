using System;
using Arquitectura.Framework.Data;
using System.Data.SqlClient;

public class AppDatabase : ISqlDatabase
{

    protected static string con;
    protected static string currentConnectionNode;

    public AppDatabase(string ConnectionString)
    {
        base.ConnectionString = ConnectionString;
        base.Trace = new Arquitectura.Framework.Data.SqlTrace();
    }


    public void SaveConnection()
    {
        con = this.ConnectionString;
    }

    public static void SaveConnection(string ConnectionString)
    {
        con = ConnectionString;
    }

    public void SaveConnectionNode(string ConnectionNode)
    {
        currentConnectionNode = ConnectionNode;
    }

    public static string getConnection()
    {
        return con;
    }

    public static string getConnectionNode()
    {
        return currentConnectionNode;
    }

    #region FW_Methods

    /// <summary>
    /// Información de Platilla: Devolución de datos abierta en base a diferentes parametros
    /// </summary>
    /// <param name="storedProcedure"></param>
    /// <param name="parameters"></param>
    /// <returns>SqlProcedure</returns>
    public static SqlProcedure ZenrilinFW_Global_Method(string storedProcedure, object[] parameters)
    {
        //creando objeto de acceso a la base de datos
        AppDatabase AppDatabase = new AppDatabase(con);

        //formateando parametros
        parameters = FormatParametros(parameters);

        //nuevos parametros
        object[] new_parameters = new object[parameters.Length * 2];

        try
        {
            //validadomos que existan registros de tipo SqlParameter
            for (int i = 0; i < new_parameters.Length; i++)
            {
                SqlParameter sqlpa;

                //base a los valores pasados por el usuario
                foreach (var item in parameters)
                {
                    //transformando valores
                    sqlpa = (SqlParameter)item;
                    new_parameters.SetValue(sqlpa.ParameterName, i);
                    new_parameters.SetValue(sqlpa.Value, (i + 1));

                    //agregando nuevamente la incremental de 
                    //tamaño
                    //el nuevo arreglo de parametros es el doble de los parametros
                    //que serán consumidos
                    i += 2;
                }
            }

            //retornando según los nuevos parámetros formateados
            return new SqlProcedure(AppDatabase, storedProcedure, new_parameters);
        }
        catch
        {
            return new SqlProcedure(AppDatabase, storedProcedure, parameters);
        }
    }

    /// <summary>
    /// Función para formatear los parametros pasados como parametro
    /// </summary>
    /// <param name="parameters"></param>
    /// <returns></returns>
    private static object[] FormatParametros(object[] parameters)
    {
        string tipo = parameters.GetType().ToString();
        switch (tipo)
        {
            case "System.Data.SqlClient.SqlParameter[]":
                foreach (SqlParameter item in parameters)
                {
                    item.ParameterName = !item.ParameterName.Contains(":") ? string.Format("{0}:{1}", item.ParameterName, "varchar") : item.ParameterName;
                }
                break;
            default:
                for (int i = 0; i < parameters.Length; i += 2)
                {
                    parameters[i] = !parameters[i].ToString().Contains(":") ? string.Format("{0}:{1}", parameters[i], "varchar") : parameters[i];
                }
                break;
        }

        return parameters;
    }

    /// <summary>
    /// Valida el login de un usuario
    /// </summary>
    /// <param name="ds_login"></param>
    /// <param name="ds_password"></param>
    /// <returns>SqlProcedure</returns>
    public SqlProcedure ZenrilinFW_Users_Login_Validate(
        object ds_login, object ds_password)
    {
        return new SqlProcedure(this, "ZenrilinFW_Validacion_Login_Usuario", "@ds_login:varchar:50", ds_login, "@ds_password:varchar:40", ds_password);
    }

    #endregion

}
