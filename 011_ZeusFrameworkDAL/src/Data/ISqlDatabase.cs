/*
 * An abstract base that holds a connection string and a SqlTrace, and declares one abstract
 * factory method per stored procedure, each returning a SqlProcedure. SqlProcedure copies Trace
 * when it is constructed and calls it with no null check, so Trace must be set before any factory
 * is called. It reads ConnectionString again on every execution, so a new value applies to later
 * runs. The Get_Dropdown overloads take typed arguments and add id_parent and then cd_filter
 * before ds_idiom; every other factory takes plain objects.
 */
using System.Data.SqlClient;

namespace ZeusFrameworkDAL.Data
{
    public abstract class ISqlDatabase
    {
        private string mConnectionString;
        /// <summary>
        /// Shared by every SqlProcedure built from this instance, so all of their calls land in one
        /// trace list.
        /// </summary>
        private SqlTrace mTrace;

        public string ConnectionString
        {
            get { return mConnectionString; }
            set { mConnectionString = value; }
        }

        public SqlTrace Trace
        {
            get { return mTrace; }
            set { mTrace = value; }
        }

        #region PROCEDURES

public abstract SqlProcedure ZeusFW_Users_Login_Validate(
	object ds_login,
	object ds_password
);	 

public abstract SqlProcedure ZeusFW_Users_AutoLogin(
	object id_user,
	object id_updated
);	 

public abstract SqlProcedure ZeusFW_User_Get(
	object id_user
);	 

public abstract SqlProcedure ZeusFW_TraceShow_Get(
	object in_trace,
	object ds_login,
	object ds_password,
	object id_user,
	object id_session_support
);	 

public abstract SqlProcedure ZeusFW_Menu_Get(
	object id_user,
	object ds_language
);	 

public abstract SqlProcedure ZeusFW_Users_Permissions_Check(
	object id_session,
	object cd_section_page,
	object ds_page_name,
	object id_user,
	object cd_section_user,
	object in_super_admin,
	object ds_idiom
);	 

public abstract SqlProcedure ZeusFW_Session_Save(
	object id_session,
	object id_updated
);	 

/// <summary>
/// The shortest of four overloads; each longer one inserts one more argument ahead of ds_idiom.
/// </summary>
public abstract SqlProcedure ZeusFW_Get_Dropdown(
	int id_updated,
	string cd_list_type,
	string id_selected
);	 

public abstract SqlProcedure ZeusFW_Get_Dropdown(
	int id_updated,
	string cd_list_type,
	string id_selected,
	string ds_idiom
);	 

public abstract SqlProcedure ZeusFW_Get_Dropdown(
	int id_updated,
	string cd_list_type,
	string id_selected,
	string id_parent,
	string ds_idiom
);	 

public abstract SqlProcedure ZeusFW_Get_Dropdown(
	int id_updated,
	string cd_list_type,
	string id_selected,
	string id_parent,
	string cd_filter,
	string ds_idiom
);	 

public abstract SqlProcedure ZeusFW_TraceSession_Save(
	object id_session,
	object ds_stream,
	object id_updated
);	 

public abstract SqlProcedure ZeusFW_Image_Config(
	object cd_image,
	object id_updated
);	 

public abstract SqlProcedure ZeusFW_UploadIndex_save(
	object cd_image,
	object id_picture,
	object ds_file_extension,
	object ds_full_path,
	object ds_relative_path,
	object ds_title,
	object ds_title_en,
	object ds_description,
	object ds_description_en,
	object cd_image_width,
	object cd_image_height,
	object id_updated
);	 

public abstract SqlProcedure ZeusFW_Get_AutoComplete(
	string id_selected
);	 

public abstract SqlProcedure ZeusFW_RoleUser_Check(
	object id_user
);	 

public abstract SqlProcedure ZeusFW_ApplicationConfig_Check();	 

        #endregion
	}
}
