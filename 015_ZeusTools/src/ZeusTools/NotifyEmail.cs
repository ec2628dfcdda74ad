/*
 * Sends notification e-mails by passing recipients, content and an optional attachment to the
 * ZeusFW_Notify_Email stored procedure through AppDatabase, and exposes this to COM. Each public
 * send method builds a new AppDatabase from ConnectionString, so that property must be set first.
 * The method then picks the matching ZeusFW_Notify_Email overload and calls Run on it. The two
 * attachment variants read the local file into memory and pass its bytes and file name along with
 * the server folder path. DB_FileCopyToServer is a separate static helper that writes given bytes
 * into a server folder.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;

namespace ZeusTools
{
    /// <summary>
    /// AutoDual makes COM generate a dual class interface, giving COM clients both early-bound and
    /// late-bound access to the public members.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class NotifyEmail : INotifyEmail
    {
        /// <summary>
        /// This field is replaced on every send call, so it only holds the AppDatabase of the most
        /// recent call.
        /// </summary>
        AppDatabase Database;
        private string mConnectionString;
        public string ConnectionString
        {
            get { return this.mConnectionString; }
            set { this.mConnectionString = value; }
        }

        #region DB_FileCopyToServer

        /// <summary>
        /// Writes filebytes to ds_name inside ds_path_server, creating the folder first if it is
        /// missing. If a file of that name already exists, it is left unchanged and no error is
        /// raised.
        /// </summary>
        public static void DB_FileCopyToServer(byte[] filebytes, string ds_name, string ds_path_server)
        {
            if (!Directory.Exists(ds_path_server))
            {
                Directory.CreateDirectory(ds_path_server);
            }

            // The trailing separator makes the prefix check below match whole folder names. With
            // base C:\srv, a path C:\srv2\a.txt does not start with C:\srv\ and is rejected.
            string lsBasePath = Path.GetFullPath(ds_path_server).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string lsFileCompletePath = Path.GetFullPath(Path.Combine(lsBasePath, ds_name));

            // GetFullPath resolves ".." segments. With base C:\srv\ and ds_name ..\x.txt the full
            // path becomes C:\x.txt, which fails this check and throws. A rooted ds_name replaces
            // the base in Path.Combine, so it is rejected too unless it lies inside the folder.
            if (!lsFileCompletePath.StartsWith(lsBasePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The file name must refer to a file inside the server folder.", "ds_name");
            }

            if (!File.Exists(lsFileCompletePath))
            {
                // FileShare.None keeps other handles off the file while the bytes are written.
                FileStream fs = new FileStream(lsFileCompletePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                fs.Write(filebytes, 0, filebytes.Length);
                fs.Close();
            }
        }

        #endregion

        /// <summary>
        /// Reads the whole file at sPath into one array sized from the stream length. A missing
        /// file makes the FileStream constructor throw.
        /// </summary>
        private static byte[] ConvertFileToBinary(string sPath)
        {
            FileStream loFile = null;
            BinaryReader loBinaryReader;
            byte[] loBuffer;
            loFile = new FileStream(sPath, FileMode.Open, FileAccess.Read);
            loBinaryReader = new BinaryReader(loFile);
            loBuffer = loBinaryReader.ReadBytes((int)loFile.Length);
            loBinaryReader.Close();
            loFile.Close();

            return loBuffer;
        }

        #region ZeusFW_EmailNotify

        /// <summary>
        /// Sends a template e-mail with an optional attachment. The file is read only when
        /// in_attachament is 1 and ds_path_local exists. Otherwise filebytes and ds_name stay null,
        /// while in_attachament is still passed on as given. Returns true unconditionally once Run
        /// returns.
        /// </summary>
        public bool ZeusFW_EmailNotify(string Name, string Email, string Emailcc, string EmailBcc,
            string cd_email_body, string cd_email_to, int in_attachament, string ds_path_server, string ds_path_local,
            int id_email_config, int in_body_html, int in_template_xslt)
        {
            Database = new AppDatabase(this.ConnectionString);
            byte[] filebytes = null;
            string ds_name = null;

            if (in_attachament == 1)
            {
                System.IO.FileInfo oFI = new System.IO.FileInfo(ds_path_local);
                if (oFI.Exists)
                {
                    filebytes = ConvertFileToBinary(ds_path_local);
                    // Only the file name is sent as ds_name, and the local folder part is dropped.
                    ds_name = oFI.Name;
                }
            }

            // Thirteen arguments select the template-with-attachment overload, and in_body_html
            // goes to @in_html_body.
            Database.ZeusFW_Notify_Email(Name, Email, Emailcc, EmailBcc, cd_email_body, cd_email_to,
                in_body_html, in_attachament, ds_path_server, ds_name, id_email_config, filebytes, in_template_xslt).Run();

            return true;
        }

        /// <summary>
        /// Handles the attachment the same way as ZeusFW_EmailNotify, but sends a caller-supplied
        /// body and subject instead of template codes, through the 12-argument overload.
        /// </summary>
        public bool ZeusFW_EmailNotifyFileBody(string Name, string Email, string Emailcc, string EmailBcc,
            int in_attachament, string ds_path_server, string ds_path_local,
            int id_email_config, int in_body_html, string ds_body, string ds_subject)
        {
            Database = new AppDatabase(this.ConnectionString);
            byte[] filebytes = null;
            string ds_name = null;

            if (in_attachament == 1)
            {
                System.IO.FileInfo oFI = new System.IO.FileInfo(ds_path_local);
                if (oFI.Exists)
                {
                    filebytes = ConvertFileToBinary(ds_path_local);
                    ds_name = oFI.Name;
                }
            }

            Database.ZeusFW_Notify_Email(Name, Email, Emailcc, EmailBcc, in_body_html, in_attachament,
                ds_path_server, ds_name, id_email_config, filebytes, ds_body, ds_subject).Run();
            return true;
        }

        /// <summary>
        /// Reads no attachment. The 9-argument overload sends only recipients, the template codes,
        /// the HTML flag, the configuration id and in_template_xslt.
        /// </summary>
        public bool ZeusFW_EmailNotifyTemplate(string Name, string Email, string Emailcc, string EmailBcc,
            string cd_email_body, string cd_email_to, int id_email_config, int in_body_html, int in_template_xslt)
        {
            Database = new AppDatabase(this.ConnectionString);
            Database.ZeusFW_Notify_Email(Name, Email, Emailcc, EmailBcc, cd_email_body, cd_email_to,
                 in_body_html, id_email_config, in_template_xslt).Run();
            return true;
        }

        /// <summary>
        /// Sends a literal body and subject with no attachment, through the 8-argument overload.
        /// </summary>
        public bool ZeusFW_EmailNotifyClientBody(string Name, string Email, string Emailcc, string EmailBcc,
            int id_email_config, int in_body_html, string ds_body, string ds_subject)
        {
            Database = new AppDatabase(this.ConnectionString);
            Database.ZeusFW_Notify_Email(Name, Email, Emailcc, EmailBcc, in_body_html, id_email_config,
                ds_body, ds_subject).Run();
            return true;
        }

        #endregion
    }

    /// <summary>
    /// COM-visible contract implemented by NotifyEmail. Its parameter names differ from the
    /// implementation's (ds_to_name versus Name), which matters only to callers that use named
    /// arguments.
    /// </summary>
    public interface INotifyEmail
    {
        string ConnectionString { get; set; }

        bool ZeusFW_EmailNotify(string ds_to_name, string ds_to_email, string ds_cc_email, string ds_bcc_email, 
            string cd_email_body, string cd_email_to, int in_attachament,
            string ds_path_server, string ds_path_local, int id_email_config, int in_body_html, int in_template_xslt);

        bool ZeusFW_EmailNotifyFileBody(string ds_to_name, string ds_to_email, string ds_cc_email, string ds_bcc_email,
            int in_attachament, string ds_path_server, string ds_path_local,
            int id_email_config, int in_body_html, string ds_body, string ds_subject);
        bool ZeusFW_EmailNotifyTemplate(string ds_to_name, string ds_to_email, string ds_cc_email, string ds_bcc_email, 
            string cd_email_body, string cd_email_to, int id_email_config, int in_body_html, int in_template_xslt); //Zeus email with template
        bool ZeusFW_EmailNotifyClientBody(string ds_to_name, string ds_to_email, string ds_cc_email, string ds_bcc_email,
            int id_email_config, int in_body_html, string ds_body, string ds_subject);//Zeus email without template
    }
}
