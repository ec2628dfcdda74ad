/*
 * Maps each stored procedure the application calls to a SqlProcedure object tied to this database,
 * so callers get a ready command object for a named procedure instead of building its parameters
 * themselves. Every method passes the procedure name, then pairs made of a parameter descriptor
 * ("@name:type", optionally followed by a size, as in "@cd_image:varchar:25") and the caller's
 * value. None of the methods execute anything. The caller decides when to run the returned object,
 * as NotifyEmail does with Run.
 */
using ZeusFrameworkDAL.Data;

/// <summary>
/// The methods marked override replace members of ISqlDatabase. The ZeusFW_Notify_Email overloads
/// exist only on this class, so they are reachable only through an AppDatabase reference.
/// </summary>
public class AppDatabase : ISqlDatabase
{
    /// <summary>
    /// Stores the connection string and a new SqlTrace on the instance. Each SqlProcedure built
    /// below receives this instance as its first argument, so one AppDatabase is the shared context
    /// for every procedure it creates.
    /// </summary>
    public AppDatabase(string ConnectionString)
    {
        this.ConnectionString = ConnectionString;
        this.Trace = new SqlTrace();
    }

    /// <summary>
    /// The procedure takes no parameters, so only its name is passed.
    /// </summary>
    public override SqlProcedure ZeusFW_ApplicationConfig_Check()
    {
        return new SqlProcedure(this, "ZeusFW_ApplicationConfig_Check");
    }

    public override SqlProcedure ZeusFW_Image_Config(object cd_image, object id_updated)
    {
        return new SqlProcedure(this, "ZeusFW_Image_Config",
            "@cd_image:varchar:25", cd_image, "@id_updated:int", id_updated);
    }

    public override SqlProcedure ZeusFW_UploadIndex_save(
        object cd_image, object id_picture, object ds_file_extension,
        object ds_full_path, object ds_relative_path,
        object ds_title, object ds_title_en,
        object ds_description, object ds_description_en,
        object cd_image_width, object cd_image_height, object id_updated)
    {
        // Twelve descriptor and value pairs. Each value follows the descriptor it belongs to, so
        // moving one half of a pair without the other would bind a value to the wrong parameter.
        return new SqlProcedure(this, "ZeusFW_UploadIndex_save",
            "@cd_image:varchar:25", cd_image,
            "@id_picture:int", id_picture,
            "@ds_file_extension:varchar:8", ds_file_extension,
            "@ds_full_path:varchar:2000", ds_full_path,
            "@ds_relative_path:varchar:2000", ds_relative_path,
            "@ds_title:varchar:500", ds_title,
            "@ds_title_en:varchar:500", ds_title_en,
            "@ds_description:varchar:6000", ds_description,
            "@ds_description_en:varchar:6000", ds_description_en,
            "@cd_image_width:int", cd_image_width,
            "@cd_image_height:int", cd_image_height,
            "@id_updated:int", id_updated);
    }

    public override SqlProcedure ZeusFW_Users_Login_Validate(object ds_login, object ds_password)
    {
        return new SqlProcedure(this, "ZeusFW_Users_Login_Validate",
            "@ds_login:varchar:50", ds_login, "@ds_password:varchar:40", ds_password);
    }

    public override SqlProcedure ZeusFW_Users_AutoLogin(object id_user, object id_updated)
    {
        return new SqlProcedure(this, "ZeusFW_Users_AutoLogin",
            "@id_user:int", id_user, "@id_updated:int", id_updated);
    }

    public override SqlProcedure ZeusFW_User_Get(object id_user)
    {
        return new SqlProcedure(this, "ZeusFW_User_Get", "@id_user:int", id_user);
    }

    public override SqlProcedure ZeusFW_TraceShow_Get(object in_trace, object ds_user,
        object ds_pwd, object id_user, object id_session_support)
    {
        // The procedure's parameter names differ from the C# names here: ds_user goes to @ds_login
        // and ds_pwd to @ds_password. The password is also sent last, even though it is the third
        // argument.
        return new SqlProcedure(this, "ZeusFW_TraceShow_Get",
            "@in_trace:int", in_trace, "@ds_login:varchar:50", ds_user,
            "@id_user:int", id_user, "@id_session_support:int", id_session_support,
            "@ds_password:varchar:50", ds_pwd);
    }

    public override SqlProcedure ZeusFW_Menu_Get(object id_user, object ds_language)
    {
        // ds_language is sent as @ds_idiom, declared as char with a length of 3.
        return new SqlProcedure(this, "ZeusFW_Menu_Get",
            "@id_user:int", id_user, "@ds_idiom:char:3", ds_language);
    }

    public override SqlProcedure ZeusFW_Users_Permissions_Check(object id_session,
        object cd_section_page, object ds_page_name, object id_user,
        object cd_section_user, object in_super_admin, object ds_idiom)
    {
        // The descriptor order differs from the argument order, since ds_page_name is listed
        // before cd_section_page.
        return new SqlProcedure(this, "ZeusFW_Users_Permissions_Check",
            "@id_session:varchar:200", id_session, "@ds_page_name:varchar:50", ds_page_name,
            "@cd_section_page:varchar:15", cd_section_page, "@id_user:int", id_user,
            "@cd_section_user:varchar:15", cd_section_user, "@in_super_admin:int", in_super_admin,
            "@ds_idiom:varchar:4", ds_idiom);
    }

    public override SqlProcedure ZeusFW_Session_Save(object id_session, object id_updated)
    {
        return new SqlProcedure(this, "ZeusFW_Session_Save",
            "@id_session:Varchar:200", id_session, "@id_updated:int", id_updated);
    }

    public override SqlProcedure ZeusFW_TraceSession_Save(object id_session,
        object ds_stream, object id_updated)
    {
        // @ds_stream is declared with a size of 1000000, far larger than any other varchar size in
        // this class.
        return new SqlProcedure(this, "ZeusFW_TraceSession_Save",
            "@id_session:varchar:100", id_session,
            "@ds_stream:varchar:1000000", ds_stream, "@id_updated:int", id_updated);
    }

    public override SqlProcedure ZeusFW_Get_Dropdown(int id_updated, string cd_list_type,
        string id_selected)
    {
        return new SqlProcedure(this, "ZeusFW_Get_Dropdown",
            "@id_updated:int", id_updated, "@cd_list_type:Varchar:35", cd_list_type,
            "@id_selected:Varchar", id_selected);
    }

    public override SqlProcedure ZeusFW_Get_Dropdown(int id_updated, string cd_list_type,
        string id_selected, string ds_idiom)
    {
        return new SqlProcedure(this, "ZeusFW_Get_Dropdown",
            "@id_updated:int", id_updated, "@cd_list_type:Varchar:35", cd_list_type,
            "@id_selected:Varchar", id_selected, "@ds_idiom:Varchar:3", ds_idiom);
    }

    public override SqlProcedure ZeusFW_Get_Dropdown(int id_updated, string cd_list_type,
        string id_selected, string id_parent, string ds_idiom)
    {
        return new SqlProcedure(this, "ZeusFW_Get_Dropdown",
            "@id_updated:int", id_updated, "@cd_list_type:Varchar:35", cd_list_type,
            "@id_selected:Varchar", id_selected, "@id_parent:Varchar", id_parent, "@ds_idiom:Varchar:3", ds_idiom);
    }

    public override SqlProcedure ZeusFW_Get_Dropdown(int id_updated, string cd_list_type,
        string id_selected, string id_parent, string cd_filter, string ds_idiom)
    {
        // Unlike the other overloads, this one declares @id_selected and @id_parent as int while
        // still receiving them as strings.
        return new SqlProcedure(this, "ZeusFW_Get_Dropdown",
            "@id_updated:int", id_updated, "@cd_list_type:Varchar:35", cd_list_type,
            "@id_selected:int", id_selected, "@id_parent:int", id_parent,
            "@cd_filter:varchar:200", cd_filter, "@ds_idiom:varchar:3", ds_idiom);
    }

    public override SqlProcedure ZeusFW_Get_AutoComplete(string id_selected)
    {
        return new SqlProcedure(this, "ZeusFW_Get_AutoComplete",
            "@id_selected:Varchar", id_selected);
    }

    public override SqlProcedure ZeusFW_RoleUser_Check(object id_user)
    {
        return new SqlProcedure(this, "ZeusFW_RoleUser_Check", "@id_user:int", id_user);
    }

    // Notification Emails
    public SqlProcedure ZeusFW_Notify_Email(object ds_to_name, object ds_to_email,
        object ds_cc_email, object ds_bcc_email, object cd_email_body,
        object cd_email_to, object in_html_body, object in_attachament,
        object ds_path_server, object ds_name, object id_email_config,
        object filebyte, object in_template_xslt)
    {
        // The four ZeusFW_Notify_Email overloads call the same procedure, and C# picks one by
        // argument count (13, 12, 9 or 8). The template variants send cd_email_body, cd_email_to
        // and in_template_xslt, while the body variants send ds_body and ds_subject instead.
        // Either kind comes with or without the attachment fields. The value filebyte is sent as
        // @filebytes and listed before @id_email_config, the reverse of the argument order.
        return new SqlProcedure(this, "ZeusFW_Notify_Email",
            "@ds_to_name:varchar:400", ds_to_name, "@ds_to_email:varchar:400", ds_to_email,
            "@ds_cc_email:varchar:200", ds_cc_email, "@ds_bcc_email:varchar:200", ds_bcc_email,
            "@cd_email_body:varchar:60", cd_email_body, "@cd_email_to:varchar:60", cd_email_to,
            "@in_html_body:int", in_html_body, "@in_attachament:int", in_attachament,
            "@ds_path_server:varchar:1000", ds_path_server, "@ds_name:varchar:200", ds_name,
            "@filebytes:varbinary", filebyte, "@id_email_config:int", id_email_config,
            "@in_template_xslt:int", in_template_xslt);
    }

    public SqlProcedure ZeusFW_Notify_Email(object ds_to_name, object ds_to_email,
        object ds_cc_email, object ds_bcc_email, object in_html_body, object in_attachament,
        object ds_path_server, object ds_name, object id_email_config,
        object filebyte, object ds_body, object ds_subject)
    {
        // This is the body variant with attachment: ds_body and ds_subject take the place of
        // cd_email_body, cd_email_to and in_template_xslt.
        return new SqlProcedure(this, "ZeusFW_Notify_Email",
            "@ds_to_name:varchar:400", ds_to_name, "@ds_to_email:varchar:400", ds_to_email,
            "@ds_cc_email:varchar:200", ds_cc_email, "@ds_bcc_email:varchar:200", ds_bcc_email,
            "@in_html_body:int", in_html_body, "@in_attachament:int", in_attachament,
            "@ds_path_server:varchar:1000", ds_path_server, "@ds_name:varchar:200", ds_name,
            "@filebytes:varbinary", filebyte, "@id_email_config:int", id_email_config,
            "@ds_body:varchar-1", ds_body, "@ds_subject:varchar:1000", ds_subject);
    }

    public SqlProcedure ZeusFW_Notify_Email(object ds_to_name, object ds_to_email,
        object ds_cc_email, object ds_bcc_email, object cd_email_body,
        object cd_email_to, object in_html_body, object id_email_config,
        object in_template_xslt)
    {
        // This is the template variant without attachment fields, so in_attachament,
        // ds_path_server, ds_name and @filebytes are not sent at all.
        return new SqlProcedure(this, "ZeusFW_Notify_Email",
            "@ds_to_name:varchar:400", ds_to_name, "@ds_to_email:varchar:400", ds_to_email,
            "@ds_cc_email:varchar:200", ds_cc_email, "@ds_bcc_email:varchar:200", ds_bcc_email,
            "@cd_email_body:varchar:60", cd_email_body, "@cd_email_to:varchar:60", cd_email_to,
            "@in_html_body:int", in_html_body, "@id_email_config:int", id_email_config,
            "@in_template_xslt:int", in_template_xslt);
    }

    public SqlProcedure ZeusFW_Notify_Email(object ds_to_name, object ds_to_email,
        object ds_cc_email, object ds_bcc_email, object in_html_body,
        object id_email_config, object ds_body, object ds_subject)
    {
        // The smallest variant sends only recipients, the HTML flag, the configuration id, and a
        // literal body and subject.
        return new SqlProcedure(this, "ZeusFW_Notify_Email",
            "@ds_to_name:varchar:400", ds_to_name, "@ds_to_email:varchar:400", ds_to_email,
            "@ds_cc_email:varchar:200", ds_cc_email, "@ds_bcc_email:varchar:200", ds_bcc_email,
            "@in_html_body:int", in_html_body, "@id_email_config:int", id_email_config,
            "@ds_body:varchar-1", ds_body, "@ds_subject:varchar:1000", ds_subject);
    }
}
