/*
 * Builds `SqlProcedure` calls for named stored procedures, each bound to an `AppDatabase` instance
 * and given alternating descriptors shaped "@name:type[:length]" and values. The connection string
 * is kept in static fields shared by every instance. `ZeusFW_Global_Method` creates its own
 * instance from that static value, so one of the `SaveConnection` overloads must run before it.
 * The global helper turns `SqlParameter` objects or bare names into that descriptor/value layout,
 * giving untyped names a varchar type.
 */
using System;
using ZeusFrameworkDAL.Data;
using System.Data.SqlClient;

public class AppDatabase : ISqlDatabase
{

    /// <summary>
    /// Connection string shared by all instances. It is null until a `SaveConnection` overload
    /// runs, and it is read by `ZeusFW_Global_Method` and `getConnection`.
    /// </summary>
    protected static string con;
    /// <summary>
    /// In this class only `SaveConnectionNode` writes it and only `getConnectionNode` reads it.
    /// </summary>
    protected static string currentConnectionNode;

    /// <summary>
    /// Sets the inherited connection string and gives each instance its own `SqlTrace`. It never
    /// touches the static `con`, so creating an instance does not change the connection the global
    /// helper uses.
    /// </summary>
    public AppDatabase(string ConnectionString)
    {
        base.ConnectionString = ConnectionString;
        base.Trace = new ZeusFrameworkDAL.Data.SqlTrace();
    }


    /// <summary>
    /// Publishes this instance's connection string to the static field, after which
    /// `ZeusFW_Global_Method` and `getConnection` use it.
    /// </summary>
    public void SaveConnection()
    {
        con = this.ConnectionString;
    }

    /// <summary>
    /// Same effect as the instance overload, but it takes the string directly, so it can run before
    /// any instance exists.
    /// </summary>
    public static void SaveConnection(string ConnectionString)
    {
        con = ConnectionString;
    }

    /// <summary>
    /// An instance method writing a static field, so the last call from any instance wins for all
    /// of them.
    /// </summary>
    public void SaveConnectionNode(string ConnectionNode)
    {
        currentConnectionNode = ConnectionNode;
    }

    /// <summary>
    /// Returns null if no `SaveConnection` overload has run yet.
    /// </summary>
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
    public static SqlProcedure ZeusFW_Global_Method(string storedProcedure, params object[] parameters)
    {
        //creando objeto de acceso a la base de datos
        AppDatabase AppDatabase = new AppDatabase(con);

        //formateando parametros
        parameters = FormatParametros(parameters);

        //nuevos parametros
        object[] new_parameters = new object[parameters.Length * 2];

        // The outer for runs one pass in practice: the foreach fills every pair and leaves i at
        // twice the parameter count, then the for increment pushes it past the end. With two
        // `SqlParameter`s, `new_parameters` has length 4, slots 0-1 and 2-3 are filled, i becomes
        // 4 and then 5, and the loop stops. An empty array skips the loop.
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
                    // Each `SqlParameter` becomes a name slot, already suffixed by
                    // `FormatParametros`, followed by its value slot, the same flat pair layout
                    // the other methods pass to `SqlProcedure`.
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
            // Reached when an item is not a `SqlParameter`, as with plain pairs such as ("@id",
            // 5). The cast of the string "@id:varchar" throws `InvalidCastException`, and the
            // already formatted pairs are passed on unchanged.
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
        // Branches on the runtime type of the array, not of its items. Only an argument passed as
        // a `SqlParameter[]` takes the first case; `SqlParameter` objects listed one by one arrive
        // in an `object[]` and take the default branch.
        string tipo = parameters.GetType().ToString();
        switch (tipo)
        {
            case "System.Data.SqlClient.SqlParameter[]":
                foreach (SqlParameter item in parameters)
                {
                    // A name without a colon gets a varchar type, so "@ds_login" becomes
                    // "@ds_login:varchar", while "@id_user:int" is left as it is. The caller's
                    // `SqlParameter` objects are renamed in place.
                    item.ParameterName = !item.ParameterName.Contains(":") ? string.Format("{0}:{1}", item.ParameterName, "varchar") : item.ParameterName;
                }
                break;
            default:
                for (int i = 0; i < parameters.Length; i += 2)
                {
                    // Treats even indexes as names and odd ones as values, suffixing names the
                    // same way and changing the array in place. With an odd length, the last item
                    // is handled as a name with no value after it.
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
    public override SqlProcedure ZeusFW_Users_Login_Validate(
        object ds_login, object ds_password)
    {
        // Sends login and password with varchar lengths 50 and 40 to a procedure whose name lacks
        // the `ZeusFW_` prefix the other calls use.
        return new SqlProcedure(this, "ZenrilinFW_Validacion_Login_Usuario", "@ds_login:varchar:50", ds_login, "@ds_password:varchar:40", ds_password);
    }

    #endregion


    #region ZeusFW_Methods

    public override SqlProcedure ZeusFW_Users_AutoLogin(object id_user, object id_updated)
    {
        return new SqlProcedure(this, "ZeusFW_Users_AutoLogin", "@id_user:int", id_user, "@id_updated:int", id_updated);
    }

    public override SqlProcedure ZeusFW_User_Get(object id_user)
    {
        return new SqlProcedure(this, "ZeusFW_User_Get", "@id_user:int", id_user);
    }

    public override SqlProcedure ZeusFW_TraceShow_Get(object in_trace, object ds_login, object ds_password, object id_user, object id_session_support)
    {
        return new SqlProcedure(this, "ZeusFW_TraceShow_Get", "@in_trace:int", in_trace, "@ds_login:varchar:50", ds_login,
            "@id_user:int", id_user, "@id_session_support:int", id_session_support, "@ds_password:varchar:50", ds_password);
    }

    /// <summary>
    /// Menú principal del usuario (zFormInicio.crearElementosDelMenu)
    /// </summary>
    public override SqlProcedure ZeusFW_Menu_Get(object id_user, object ds_language)
    {
        // The caller's `ds_language` is sent under the procedure parameter name `@ds_idiom` as
        // char of length 3.
        return new SqlProcedure(this, "ZeusFW_Menu_Get", "@id_user:int", id_user, "@ds_idiom:char:3", ds_language);
    }

    public override SqlProcedure ZeusFW_Users_Permissions_Check(object id_session, object cd_section_page, object ds_page_name,
        object id_user, object cd_section_user, object in_super_admin, object ds_idiom)
    {
        // Here `@ds_idiom` is declared varchar of length 4, while the menu and dropdown calls use
        // length 3.
        return new SqlProcedure(this, "ZeusFW_Users_Permissions_Check", "@id_session:varchar:200", id_session,
            "@ds_page_name:varchar:50", ds_page_name, "@cd_section_page:varchar:15", cd_section_page, "@id_user:int", id_user,
            "@cd_section_user:varchar:15", cd_section_user, "@in_super_admin:int", in_super_admin, "@ds_idiom:varchar:4", ds_idiom);
    }

    public override SqlProcedure ZeusFW_Session_Save(object id_session, object id_updated)
    {
        return new SqlProcedure(this, "ZeusFW_Session_Save", "@id_session:Varchar:200", id_session, "@id_updated:int", id_updated);
    }

    /// <summary>
    /// The four `ZeusFW_Get_Dropdown` overloads call one procedure and add pairs in turn: idiom,
    /// then parent, then filter. A parameter an overload leaves out is not sent at all.
    /// </summary>
    public override SqlProcedure ZeusFW_Get_Dropdown(int id_updated, string cd_list_type, string id_selected)
    {
        return new SqlProcedure(this, "ZeusFW_Get_Dropdown", "@id_updated:int", id_updated, "@cd_list_type:Varchar:35", cd_list_type,
            "@id_selected:Varchar", id_selected);
    }

    public override SqlProcedure ZeusFW_Get_Dropdown(int id_updated, string cd_list_type, string id_selected, string ds_idiom)
    {
        return new SqlProcedure(this, "ZeusFW_Get_Dropdown", "@id_updated:int", id_updated, "@cd_list_type:Varchar:35", cd_list_type,
            "@id_selected:Varchar", id_selected, "@ds_idiom:Varchar:3", ds_idiom);
    }

    public override SqlProcedure ZeusFW_Get_Dropdown(int id_updated, string cd_list_type, string id_selected, string id_parent, string ds_idiom)
    {
        return new SqlProcedure(this, "ZeusFW_Get_Dropdown", "@id_updated:int", id_updated, "@cd_list_type:Varchar:35", cd_list_type,
            "@id_selected:Varchar", id_selected, "@id_parent:Varchar", id_parent, "@ds_idiom:Varchar:3", ds_idiom);
    }

    public override SqlProcedure ZeusFW_Get_Dropdown(int id_updated, string cd_list_type, string id_selected, string id_parent, string cd_filter, string ds_idiom)
    {
        return new SqlProcedure(this, "ZeusFW_Get_Dropdown", "@id_updated:int", id_updated, "@cd_list_type:Varchar:35", cd_list_type,
            "@id_selected:int", id_selected, "@id_parent:int", id_parent, "@cd_filter:varchar:200", cd_filter, "@ds_idiom:varchar:3", ds_idiom);
    }

    public override SqlProcedure ZeusFW_TraceSession_Save(object id_session, object ds_stream, object id_updated)
    {
        // `@ds_stream` is declared with length 1000000, far above the other varchar lengths in
        // this class.
        return new SqlProcedure(this, "ZeusFW_TraceSession_Save", "@id_session:varchar:100", id_session,
            "@ds_stream:varchar:1000000", ds_stream, "@id_updated:int", id_updated);
    }

    public override SqlProcedure ZeusFW_Image_Config(object cd_image, object id_updated)
    {
        return new SqlProcedure(this, "ZeusFW_Image_Config", "@cd_image:varchar:25", cd_image, "@id_updated:int", id_updated);
    }

    public override SqlProcedure ZeusFW_UploadIndex_save(object cd_image, object id_picture, object ds_file_extension, object ds_full_path,
        object ds_relative_path, object ds_title, object ds_title_en, object ds_description, object ds_description_en,
        object cd_image_width, object cd_image_height, object id_updated)
    {
        // Titles and descriptions each go as two fields, the `_en` one beside the base one, each
        // with the length in its own descriptor.
        return new SqlProcedure(this, "ZeusFW_UploadIndex_save", "@cd_image:varchar:25", cd_image, "@id_picture:int", id_picture,
            "@ds_file_extension:varchar:8", ds_file_extension, "@ds_full_path:varchar:2000", ds_full_path,
            "@ds_relative_path:varchar:2000", ds_relative_path, "@ds_title:varchar:500", ds_title, "@ds_title_en:varchar:500", ds_title_en,
            "@ds_description:varchar:6000", ds_description, "@ds_description_en:varchar:6000", ds_description_en,
            "@cd_image_width:int", cd_image_width, "@cd_image_height:int", cd_image_height, "@id_updated:int", id_updated);
    }

    public override SqlProcedure ZeusFW_Get_AutoComplete(string id_selected)
    {
        // `@id_selected` has no length, unlike most varchar descriptors in this class.
        return new SqlProcedure(this, "ZeusFW_Get_AutoComplete", "@id_selected:Varchar", id_selected);
    }

    public override SqlProcedure ZeusFW_RoleUser_Check(object id_user)
    {
        return new SqlProcedure(this, "ZeusFW_RoleUser_Check", "@id_user:int", id_user);
    }

    /// <summary>
    /// Calls its procedure with no parameter pairs at all.
    /// </summary>
    public override SqlProcedure ZeusFW_ApplicationConfig_Check()
    {
        return new SqlProcedure(this, "ZeusFW_ApplicationConfig_Check");
    }

    #endregion

}
