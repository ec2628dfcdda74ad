/*
 * Sends e-mail messages held in database tables, running inside SQL Server as CLR stored
 * procedures. AppDatabase maps stored procedure names and typed parameter specs onto SqlProcedure
 * objects, and the three Send methods use it over the calling session's context connection to read
 * message rows. For each row they build a LanreDor.LanreDor message and send it. An HTML body may
 * first go through DoXSLT, which rewrites numeric character references with XmlEncode and applies
 * an XSLT file named in the row. A successful send is written back through an Update procedure
 * with the new send count; a failed send writes nothing back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using System.Xml.Xsl;
using System.Xml;
using LanreDor;
using System.Net.Mail;
using System.IO;
using System.Collections.Generic;
using ZeusFrameworkDAL.Data;

public class AppDatabase : ZeusFrameworkDAL.Data.ISqlDatabase
{
    /// <summary>
    /// ConnectionString and Trace are members of the base class; both are set here before any
    /// procedure object is built, because each procedure receives this instance.
    /// </summary>
    public AppDatabase(string ConnectionString)
    {
        this.ConnectionString = ConnectionString;
        this.Trace = new ZeusFrameworkDAL.Data.SqlTrace();
    }

    //++ dbo.ZenrilinFW_Emailqueue_List
    public ZeusFrameworkDAL.Data.SqlProcedure ZenrilinFW_Emailqueue_List()
    {
        // Parameterless form, used by ZenrilinFW_Emailqueue_Send; its rows must supply every
        // column that method casts.
        return new ZeusFrameworkDAL.Data.SqlProcedure(this,
            "ZenrilinFW_Emailqueue_List");
    }

    //++ dbo.ZenrilinFW_Emailqueue_List
    public ZeusFrameworkDAL.Data.SqlProcedure ZenrilinFW_Emailqueue_List(
        object id_email)
    {
        // Same procedure, filtered by one id, used by ZenrilinFW_EmailqueueUnit_Send.
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_Emailqueue_List",
            "@id_email:int", id_email);
    }

    //++ dbo.ZenrilinFW_Emailqueue_Update
    public ZeusFrameworkDAL.Data.SqlProcedure ZenrilinFW_Emailqueue_Update(
        object id_email, object am_sent_times, object ds_body)
    {
        // Stores the incremented send count and the body as actually sent, so after a transform
        // the stored body is the produced HTML.
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_Emailqueue_Update",
            "@id_email:int", id_email,
            "@am_sent_times:int", am_sent_times,
            "@ds_body:varchar-1", ds_body);
    }

    //++ dbo.ZenrilinFW_Email_List
    public ZeusFrameworkDAL.Data.SqlProcedure ZenrilinFW_Email_List()
    {
        // ZenrilinFW_Email_Send reads two tables from this result: Tables[0] holds the messages
        // and Tables[1] holds attachment rows keyed by id_email.
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_Email_List");
    }

    //++ dbo.ZenrilinFW_Email_Update
    public ZeusFrameworkDAL.Data.SqlProcedure ZenrilinFW_Email_Update(
        object id_email, object am_send_times, object ds_message_fail, object in_email_log)
    {
        // The am_send_times argument is bound to the @am_sent_times parameter and ds_message_fail
        // to @ds_messagefail; the spec strings, not the argument names, decide the names the
        // database sees.
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_Email_Update",
            "@id_email:int", id_email,
            "@am_sent_times:int", am_send_times,
            "@ds_messagefail:varchar-1", ds_message_fail,
            "@in_email_log:int", in_email_log);
    }

    //++ dbo.ZenrilinFW_ApplicationConfig_Check
    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_ApplicationConfig_Check()
    {
        // Overrides a base-class member but runs the Zenrilin-prefixed procedure; the same pattern
        // holds for every override below.
        return new ZeusFrameworkDAL.Data.SqlProcedure(this,
            "ZenrilinFW_ApplicationConfig_Check");
    }

    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_Image_Config(object cd_image, object id_updated)
    {
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_Image_Config",
            "@cd_image:varchar:25", cd_image,
            "@id_updated:int", id_updated);
    }

    /// <summary>
    /// Each value directly follows its own spec, so adding or removing a parameter means changing
    /// the pair as a unit and keeping the argument in step with it.
    /// </summary>
    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_UploadIndex_save(object cd_image, object id_picture, object ds_file_extension, object ds_full_path, object ds_relative_path, object ds_title, object ds_title_en, object ds_description, object ds_description_en, object cd_image_width, object cd_image_height, object id_updated)
    {
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_UploadIndex_save",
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

    /// <summary>
    /// The size in each spec (50 and 40 here) is passed with the value as part of the parameter
    /// definition.
    /// </summary>
    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_Users_Login_Validate(object ds_login, object ds_password)
    {
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_Users_Login_Validate",
            "@ds_login:varchar:50", ds_login,
            "@ds_password:varchar:40", ds_password);
    }

    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_Users_AutoLogin(object id_user, object id_updated)
    {
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_Users_AutoLogin",
            "@id_user:int", id_user,
            "@id_updated:int", id_updated);
    }

    //++ dbo.ZenrilinFW_User_Get
    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_User_Get(object id_user)
    {
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_User_Get",
            "@id_user:int", id_user);
    }

    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_TraceShow_Get(object in_trace, object ds_user, object ds_pwd, object id_user, object id_session_support)
    {
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_TraceShow_Get",
            "@in_trace:int", in_trace,
            "@ds_login:varchar:50", ds_user,
            "@id_user:int", id_user,
            "@id_session_support:int", id_session_support,
            "@ds_password:varchar:50", ds_pwd);
    }

    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_Menu_Get(object id_user, object ds_language)
    {
        // The ds_language argument is bound to @ds_idiom with a three-character char spec.
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_Menu_Get",
            "@id_user:int", id_user,
            "@ds_idiom:char:3", ds_language);
    }

    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_Users_Permissions_Check(object id_session, object cd_section_page, object ds_page_name, object id_user, object cd_section_user, object in_super_admin, object ds_idiom)
    {
        // Seven values are bound under their own names; the spec order here differs from the
        // argument order, which has no effect because each value is paired with its spec.
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_Users_Permissions_Check",
            "@id_session:varchar:200", id_session,
            "@ds_page_name:varchar:50", ds_page_name,
            "@cd_section_page:varchar:15", cd_section_page,
            "@id_user:int", id_user,
            "@cd_section_user:varchar:15", cd_section_user,
            "@in_super_admin:int", in_super_admin,
            "@ds_idiom:varchar:4", ds_idiom);
    }

    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_Session_Save(object id_session, object id_updated)
    {
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_Session_Save",
            "@id_session:Varchar:200", id_session,
            "@id_updated:int", id_updated);
    }

    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_TraceSession_Save(object id_session, object ds_stream, object id_updated)
    {
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_TraceSession_Save",
            "@id_session:varchar:100", id_session,
            "@ds_stream:varchar:1000000", ds_stream,
            "@id_updated:int", id_updated);
    }

    /// <summary>
    /// The Get_Dropdown overloads all call one procedure and differ only in how many optional
    /// parameters they bind; from one to six values, with idiom, parent and filter added in that
    /// order across the overloads.
    /// </summary>
    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_Get_Dropdown(int id_updated, string cd_list_type, string id_selected)
    {
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_Get_Dropdown",
            "@id_updated:int", id_updated,
            "@cd_list_type:Varchar:35", cd_list_type,
            "@id_selected:Varchar", id_selected);
    }

    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_Get_Dropdown(int id_updated, string cd_list_type, string id_selected, string ds_idiom)
    {
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_Get_Dropdown",
            "@id_updated:int", id_updated,
            "@cd_list_type:Varchar:35", cd_list_type,
            "@id_selected:Varchar", id_selected,
            "@ds_idiom:Varchar:3", ds_idiom);
    }

    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_Get_Dropdown(int id_updated, string cd_list_type, string id_selected, string id_parent, string ds_idiom)
    {
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_Get_Dropdown",
            "@id_updated:int", id_updated,
            "@cd_list_type:Varchar:35", cd_list_type,
            "@id_selected:Varchar", id_selected,
            "@id_parent:Varchar", id_parent,
            "@ds_idiom:Varchar:3", ds_idiom);
    }

    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_Get_Dropdown(int id_updated, string cd_list_type, string id_selected, string id_parent, string cd_filter, string ds_idiom)
    {
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_Get_Dropdown",
            "@id_updated:int", id_updated,
            "@cd_list_type:Varchar:35", cd_list_type,
            "@id_selected:int", id_selected,
            "@id_parent:int", id_parent,
            "@cd_filter:varchar:200", cd_filter,
            "@ds_idiom:varchar:3", ds_idiom);
    }

    /// <summary>
    /// Binds a single Varchar parameter without a size.
    /// </summary>
    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_Get_AutoComplete(string id_selected)
    {
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_Get_AutoComplete",
            "@id_selected:Varchar", id_selected);
    }
    
    public override ZeusFrameworkDAL.Data.SqlProcedure ZeusFW_RoleUser_Check(object id_user)
    {
        return new ZeusFrameworkDAL.Data.SqlProcedure(this, "ZenrilinFW_RoleUser_Check",
            "@id_user:int", id_user);
    }
}

namespace AssemblyZenrilinSMTP
{
    /// <summary>
    /// Static entry points for SQL Server: the three methods marked SqlProcedure do the sending,
    /// and the rest are helpers they call.
    /// </summary>
    public class AssemblyZenrilinSMTP
    {
        /// <summary>
        /// Turns XML text into HTML with the XSLT file at PathXLST. Returns string.Empty when the
        /// document is not well-formed (XmlException) or an XsltException is thrown while loading
        /// the stylesheet or transforming, so callers can get an empty body instead of an exception.
        /// </summary>
        public static string DoXSLT(string XmlData, string PathXLST)
        {
            // The argument list stays empty, so the stylesheet runs without any external
            // parameters.
            XsltArgumentList lstArgumentList = new XsltArgumentList();
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, loading the XML does not fetch external references such as DTDs.
            xmlDocument.XmlResolver = null;

            try
            {
                // XmlEncode runs first, so the numeric references it handles are already plain
                // characters when the parser sees the text.
                xmlDocument.LoadXml(XmlEncode(XmlData));
            }
            catch (XmlException iNOe)
            {
                string strErro = string.Format("Ln {0}, Col {1}: [XmltException] {2}\n{3}\n",
                    iNOe.LineNumber,
                    iNOe.LinePosition,
                    iNOe.Message,
                    iNOe.SourceUri);
                return string.Empty;
            }

            // Carregar Xsl
            XslCompiledTransform xslTransformation = new XslCompiledTransform();
            try
            {
                // PathXLST comes from a message row and is loaded as a path or URI by
                // XslCompiledTransform; a failure other than XsltException (a missing file, for
                // example) is not caught here.
                xslTransformation.Load(PathXLST);
            }
            catch (XsltException iNOe)
            {
                string strErro = string.Format("Ln {0}, Col {1}: [XsltException] {2}\n{3}\n",
                    iNOe.LineNumber,
                    iNOe.LinePosition,
                    iNOe.Message,
                    iNOe.SourceUri);
                return string.Empty;
            }

            // Efetuar transformação
            StringWriter wStringWriter = new StringWriter();
            try
            {
                // Output goes to an in-memory StringWriter, whose contents become the returned
                // HTML.
                xslTransformation.Transform(xmlDocument, lstArgumentList, wStringWriter);
            }
            catch (XsltException iNOe)
            {
                string strErro = string.Format("Ln {0}, Col {1}: [HTMLtException] {2}\n{3}\n",
                    iNOe.LineNumber,
                    iNOe.LinePosition,
                    iNOe.Message,
                    iNOe.SourceUri);
                return string.Empty;
            }
            // Devolver HTML
            return wStringWriter.ToString();
        }

        /// <summary>
        /// Replaces each numeric character reference "&amp;#N;", for every code N in the table,
        /// with the single character whose code is N. References for codes not in the table, and
        /// named entities, are left as they are.
        /// </summary>
        public static string XmlEncode(string strText)
        {
            // caracteres especiais
            int[] vObjects = { 225, 233, 237, 243, 250, 193, 201, 205, 211, 218, 220, 241, 209, 161, 191, 39, 42, 96, 126, 162, 163, 164, 165, 166, 167, 168, 169, 170, 172, 174, 175, 176, 177, 180, 181, 182, 183, 184, 185, 186, 95, 8211, 192, 200, 204, 210, 217, 224, 232, 236, 242, 249, 38 };

            // Replacements run in table order over the whole string, each pass working on the
            // result of the pass before it.
            for (int i = 0; i <= vObjects.Length - 1; i++)
            {
                char oldValue = (char)vObjects[i];
                // The pattern is built from the decimal code, so only the exact "&#N;" form
                // matches; a hex form or a padded number such as "&#0N;" is not replaced.
                strText = strText.Replace("&#" + vObjects[i] + ";", oldValue.ToString());
            }

            return strText;
        }

        /// <summary>
        /// Maps the stored integer to a delivery-notification flag: 1 Delay, 2 Never, 3 OnFailure,
        /// 4 OnSuccess; any other value, 0 or 7 for example, gives None.
        /// </summary>
        private static DeliveryNotificationOptions NotificationOptions(int am_notificationoptions)
        {
            switch (am_notificationoptions)
            {
                case 1:
                    return DeliveryNotificationOptions.Delay;
                case 2:
                    return DeliveryNotificationOptions.Never;
                case 3:
                    return DeliveryNotificationOptions.OnFailure;
                case 4:
                    return DeliveryNotificationOptions.OnSuccess;
                default:
                    return DeliveryNotificationOptions.None;
            }
        }

        /// <summary>
        /// Maps 1 to High and 2 to Low; every other value, including 0 and negatives, gives Normal.
        /// </summary>
        private static MailPriority Priority(int am_priority)
        {
            switch (am_priority)
            {
                case 1:
                    return MailPriority.High;
                case 2:
                    return MailPriority.Low;
                default:
                    return MailPriority.Normal;
            }
        }

        /// <summary>
        /// Turns a database null into an empty string so the result can be cast to string without
        /// an InvalidCastException; other values are returned unchanged.
        /// </summary>
        private static object DBNulls(object Value)
        {
            return Value == DBNull.Value ? string.Empty : Value;
        }

        /// <summary>
        /// Exposed to SQL Server as a stored procedure; the int it returns is the procedure's
        /// return value.
        /// </summary>
        [Microsoft.SqlServer.Server.SqlProcedure]
        public static int ZenrilinFW_Emailqueue_Send()
        {
            // 1. send emails
            // 2. update info

            int am_sent = 0;
            string strError = "";

            DataSet ds = new DataSet();
            // The context connection uses the session that called the procedure, so no server name
            // or credentials are needed.
            AppDatabase dbCmd = new AppDatabase("context connection=true");
            // Only the first table of the result is read.
            ds = dbCmd.ZenrilinFW_Emailqueue_List().GetToData();

            for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                // These direct casts need every column present and non-null with the exact type; a
                // null value, or a column that is not int, throws and ends the whole run before
                // the remaining rows are handled.
                int id_email = (int)dr["id_email"];
                string ds_to_name = (string)dr["ds_to_name"];
                string ds_to_email = (string)dr["ds_to_email"];
                string ds_cc_email = (string)dr["ds_cc_email"];
                string ds_bcc_email = (string)dr["ds_bcc_email"];
                string ds_idiom = (string)dr["ds_idiom"];
                string ds_subject = (string)dr["ds_subject"];
                string ds_body = (string)dr["ds_body"];
                int am_sent_times = (int)dr["am_sent_times"];
                int in_process = (int)dr["in_process"];
                int am_email_port = (int)dr["am_email_port"];
                string ds_email_host = (string)dr["ds_email_host"];
                string ds_email_user = (string)dr["ds_email_user"];
                string ds_email_password = (string)dr["ds_email_password"];
                int am_email_html = (int)dr["am_email_html"];
                int am_email_ssl = (int)dr["am_email_ssl"];
                string ds_email_xsl = (string)dr["ds_email_xsl"];
                string ds_email_name = (string)dr["ds_email_name"];
                string ds_Attachments = (string)dr["ds_Attachments"];
                // The two mapping helpers turn stored codes into System.Net.Mail enum values
                // before the message is built.
                DeliveryNotificationOptions am_notificationoptions = NotificationOptions((int)dr["am_notificationoptions"]);
                MailPriority am_priority = Priority((int)dr["am_priority"]);

                // Carregar Xsl, transformar conteúdo html.
                if (in_process == 0 && am_email_html == 1)
                {
                    // The XSLT runs only when in_process is 0 and the HTML flag is 1; otherwise
                    // the stored body is sent unchanged.
                    ds_body = DoXSLT(ds_body, ds_email_xsl);
                    // A failed transform gives an empty body: the message stays queued as it was.
                    if (ds_body.Length == 0)
                        continue;
                }

                // A new message object is built for each row, so no recipients or attachments
                // carry over between rows.
                LanreDor.LanreDor bEmail = new LanreDor.LanreDor();
                bEmail.AddFrom = ds_email_user;
                bEmail.AddName = ds_email_name;
                bEmail.AddTo.Add(ds_to_email);

                // CC and BCC are set only for non-empty values; an empty column leaves them unset.
                if (ds_cc_email != null && !ds_cc_email.Equals(""))
                    bEmail.AddCC = ds_cc_email;

                if (ds_bcc_email != null && !ds_bcc_email.Equals(""))
                    bEmail.AddBcc = ds_bcc_email;

                // The prefix uses the count before this attempt: with am_sent_times 2 and subject
                // "Hello", the subject becomes "Re#2 Hello"; a first send (count 0) has no prefix.
                if (am_sent_times > 0)
                    ds_subject = "Re#" + am_sent_times + " " + ds_subject;

                bEmail.Subject = ds_subject;
                bEmail.Body = ds_body;
                // Any nonzero flag value gives an HTML body, and so does SSL further down.
                bEmail.BodyHtml = am_email_html == 0 ? false : true;
                bEmail.Server = ds_email_host;
                bEmail.Port = am_email_port;
                bEmail.User = ds_email_user;
                bEmail.Password = ds_email_password;
                bEmail.EnableSsl = am_email_ssl == 0 ? false : true;
                // The attachments column is added as one entry, whatever its contents.
                bEmail.AddAttachments.Add(ds_Attachments);
                bEmail.NotificationOptions = am_notificationoptions;
                bEmail.Priority = am_priority;

                // The count is raised before sending, so the value written back counts this
                // attempt: 2 read from the row is stored as 3.
                am_sent_times++;
                bool bEnviado = bEmail.Send(out strError);
                if (bEnviado)
                {
                    am_sent = 1;
                    // Update runs only after a successful send; after a failure the row is
                    // unchanged and the same count and subject are used when it is read again.
                    dbCmd.ZenrilinFW_Emailqueue_Update(id_email, am_sent_times, ds_body).Run();
                }
            }

            // Returns 1 if any message in the batch was sent and 0 if none was or the result had
            // no rows.
            return am_sent;
        }

        /// <summary>
        /// Same flow as ZenrilinFW_Emailqueue_Send, restricted to the rows returned for one id.
        /// </summary>
        [Microsoft.SqlServer.Server.SqlProcedure]
        public static int ZenrilinFW_EmailqueueUnit_Send(int id_email)
        {
            // 1. send emails
            // 2. update info

            int am_sent = 0;
            string strError = "";

            DataSet ds = new DataSet();
            AppDatabase dbCmd = new AppDatabase("context connection=true");
            // Any row count is handled; an id with no rows sends nothing and returns 0.
            ds = dbCmd.ZenrilinFW_Emailqueue_List(id_email).GetToData();

            for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                // id_email is not read from the row here; the parameter is used instead.
                string ds_to_name = (string)dr["ds_to_name"];
                string ds_to_email = (string)dr["ds_to_email"];
                string ds_cc_email = (string)dr["ds_cc_email"];
                string ds_bcc_email = (string)dr["ds_bcc_email"];
                string ds_idiom = (string)dr["ds_idiom"];
                string ds_subject = (string)dr["ds_subject"];
                string ds_body = (string)dr["ds_body"];
                int am_sent_times = (int)dr["am_sent_times"];
                int in_process = (int)dr["in_process"];
                int am_email_port = (int)dr["am_email_port"];
                string ds_email_host = (string)dr["ds_email_host"];
                string ds_email_user = (string)dr["ds_email_user"];
                string ds_email_password = (string)dr["ds_email_password"];
                int am_email_html = (int)dr["am_email_html"];
                int am_email_ssl = (int)dr["am_email_ssl"];
                string ds_email_xsl = (string)dr["ds_email_xsl"];
                string ds_email_name = (string)dr["ds_email_name"];
                string ds_Attachments = (string)dr["ds_Attachments"];
                DeliveryNotificationOptions am_notificationoptions = NotificationOptions((int)dr["am_notificationoptions"]);
                MailPriority am_priority = Priority((int)dr["am_priority"]);

                // Carregar Xsl, transformar conteúdo html.
                if (in_process == 0 && am_email_html == 1)
                {
                    // The XSLT path and conditions match the batch method: in_process must be 0
                    // and the HTML flag 1.
                    ds_body = DoXSLT(ds_body, ds_email_xsl);
                    // A failed transform gives an empty body: the message stays queued as it was.
                    if (ds_body.Length == 0)
                        continue;
                }

                LanreDor.LanreDor bEmail = new LanreDor.LanreDor();
                bEmail.AddFrom = ds_email_user;
                bEmail.AddName = ds_email_name;
                bEmail.AddTo.Add(ds_to_email);

                if (ds_cc_email != null && !ds_cc_email.Equals(""))
                    bEmail.AddCC = ds_cc_email;

                if (ds_bcc_email != null && !ds_bcc_email.Equals(""))
                    bEmail.AddBcc = ds_bcc_email;

                // Same subject rule: the count before this attempt gives the prefix, for example
                // "Re#1 " when am_sent_times is 1.
                if (am_sent_times > 0)
                    ds_subject = "Re#" + am_sent_times + " " + ds_subject;

                bEmail.Subject = ds_subject;
                bEmail.Body = ds_body;
                bEmail.BodyHtml = am_email_html == 0 ? false : true;
                bEmail.Server = ds_email_host;
                bEmail.Port = am_email_port;
                bEmail.User = ds_email_user;
                bEmail.Password = ds_email_password;
                bEmail.EnableSsl = am_email_ssl == 0 ? false : true;
                bEmail.AddAttachments.Add(ds_Attachments);
                bEmail.NotificationOptions = am_notificationoptions;
                bEmail.Priority = am_priority;

                // Raised before Send, so the stored count includes this attempt.
                am_sent_times++;
                bool bEnviado = bEmail.Send(out strError);
                if (bEnviado)
                {
                    am_sent = 1;
                    // The update is keyed by the method's id_email argument.
                    dbCmd.ZenrilinFW_Emailqueue_Update(id_email, am_sent_times, ds_body).Run();
                }
            }

            return am_sent;
        }

        /// <summary>
        /// Sends rows from the Email list result, taking attachments from its second table,
        /// deleting flagged files after a successful send and recording the outcome.
        /// </summary>
        [Microsoft.SqlServer.Server.SqlProcedure]
        public static int ZenrilinFW_Email_Send()
        {
            // 1. send emails
            // 2. update info

            int am_sent = 0;
            string ds_message_fail = "";

            // Holds (delete flag, path) pairs for the current message only; it is declared outside
            // the loop and emptied at the end of each iteration.
            List<KeyValuePair<int, string>> my_list = new List<KeyValuePair<int, string>>();

            DataSet ds = new DataSet();
            AppDatabase dbCmd = new AppDatabase("context connection=true");
            // Both Tables[0] and Tables[1] must exist in this result, since the attachment loop
            // reads the second table.
            ds = dbCmd.ZenrilinFW_Email_List().GetToData();


            for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                DataRow obj_row = ds.Tables[0].Rows[i];
                int id_email = (int)obj_row["id_email"];
                string ds_to_name = (string)obj_row["ds_to_name"];
                string ds_to_email = (string)obj_row["ds_to_email"];
                string ds_cc_email = (string)obj_row["ds_cc_email"];
                string ds_bcc_email = (string)obj_row["ds_bcc_email"];
                string ds_idiom = (string)obj_row["ds_idiom"];
                string ds_subject = (string)obj_row["ds_subject"];
                string ds_body = (string)obj_row["ds_body"];
                int am_sent_times = (int)obj_row["am_sent_times"];
                // This result uses its own column names (am_port, ds_host, ds_password, in_ssl,
                // ds_user) for the server settings.
                int am_email_port = (int)obj_row["am_port"];
                string ds_email_host = (string)obj_row["ds_host"];
                string ds_email_password = (string)obj_row["ds_password"];
                int am_email_ssl = (int)obj_row["in_ssl"];
                // A null template becomes an empty string, which skips the XSLT step below.
                string ds_xsl_template = (string)DBNulls(obj_row["ds_url_template"]);
                string ds_email_user = (string)obj_row["ds_user"];
                // The "as int?" pattern gives 0 for a null or a value that is not a boxed int, so
                // these flags may be null in the data.
                int am_attachament = obj_row["in_attachament"] as int? ?? 0;
                string ds_email_name = (string)obj_row["ds_user_name"];
                DeliveryNotificationOptions am_notificationoptions = NotificationOptions((int)obj_row["am_notificationoptions"]);
                MailPriority am_priority = Priority((int)obj_row["am_priority"]);
                // in_resent comes from am_send_times, a different column from am_sent_times read
                // above; the two are compared when building the subject.
                int in_resent = obj_row["am_send_times"] as int? ?? 0;
                int in_email_log = obj_row["in_email_log"] as int? ?? 0;
                // The HTML flag counts only when the column holds exactly 1.
                bool in_html_body = (obj_row["in_html_body"] as int? ?? 0) == 1;

                // Carregar Xsl, transformar conteúdo html.
                if (!string.IsNullOrEmpty(ds_xsl_template))
                {
                    // A template always forces an HTML body, whatever the in_html_body column
                    // holds.
                    in_html_body = true;
                    ds_body = DoXSLT(ds_body, ds_xsl_template);
                    // A failed transform gives an empty body: the message stays queued as it was.
                    if (ds_body.Length == 0)
                        continue;
                }

                LanreDor.LanreDor bEmail = new LanreDor.LanreDor();
                bEmail.AddFrom = ds_email_user;
                bEmail.AddName = ds_email_name;
                bEmail.AddTo.Add(ds_to_email);

                if (ds_cc_email != null && !ds_cc_email.Equals(""))
                    bEmail.AddCC = ds_cc_email;

                if (ds_bcc_email != null && !ds_bcc_email.Equals(""))
                    bEmail.AddBcc = ds_bcc_email;

                // The prefix is added only when 0 < in_resent < am_sent_times: with in_resent 1
                // and am_sent_times 3, "Hello" becomes "Re#1 Hello"; with in_resent 0, or equal to
                // am_sent_times, nothing is added.
                if (in_resent > 0 && in_resent < am_sent_times)
                    ds_subject = "Re#" + in_resent + " " + ds_subject;

                bEmail.Subject = ds_subject;
                bEmail.Body = ds_body;
                bEmail.BodyHtml = in_html_body;
                bEmail.Server = ds_email_host;
                bEmail.Port = am_email_port;
                bEmail.User = ds_email_user;
                bEmail.Password = ds_email_password;
                bEmail.EnableSsl = am_email_ssl == 0 ? false : true;
                bEmail.NotificationOptions = am_notificationoptions;
                bEmail.Priority = am_priority;
                // Raised after the subject is built, so the prefix shows the earlier count and the
                // update stores the new one: 1 becomes 2.
                in_resent++;

                // Attachment rows are scanned only when the message's flag is 1; a null or 0 flag
                // sends without attachments.
                if (am_attachament == 1)
                {
                    // The whole attachment table is scanned for every message, picking only rows
                    // whose id_email matches the current message.
                    for (int j = 0; j <= ds.Tables[1].Rows.Count - 1; j++)
                    {
                        DataRow obj_row_file = ds.Tables[1].Rows[j];
                        if (id_email == (int)obj_row_file["id_email"])
                        {
                            // The delete flag is kept with the path so the file can be removed
                            // once the message has been sent.
                            my_list.Add(new KeyValuePair<int, string>((int)obj_row_file["in_delete_file"], (string)obj_row_file["ds_full_path"]));
                            bEmail.AddAttachments.Add((string)obj_row_file["ds_full_path"]);
                        }
                    }
                }

                // Send fills ds_message_fail, which is passed to the update along with the new
                // count.
                bool bEnviado = bEmail.Send(out ds_message_fail);
                if (bEnviado)
                {
                    am_sent = 1;
                    // in_email_log is passed back unchanged from the row; the update is skipped
                    // when Send returns false.
                    dbCmd.ZenrilinFW_Email_Update(id_email, in_resent, ds_message_fail, in_email_log).Run();
                }

                // Files whose flag is 1 are deleted once Send succeeded; a failed send keeps them
                // for the next attempt.
                foreach (KeyValuePair<int, string> entry in my_list)
                {
                    if (bEnviado && entry.Key == 1)
                        System.IO.File.Delete(entry.Value.ToString());
                }
                // Without this Clear, files from earlier messages would still be in the list when
                // a later message is handled.
                my_list.Clear();
            }

            // Returns 1 when at least one message in the result was sent, otherwise 0.
            return am_sent;
        }
    }
}
