/*
 * Sends e-mail on behalf of COM clients. The caller sets address, server and message properties,
 * may queue attachments with Add_Attachment, and then calls SendEmail, which builds a MailMessage
 * and an SmtpClient from that state and sends either synchronously or asynchronously. Failures are
 * not thrown to the caller: they are stored in MessageError and MessageStackTrace, reported
 * through ExistsError, and shown in a message box when PrintError is set. In async mode
 * SmtpClient_OnCompleted records any delivery error later and disposes the message. The attachment
 * dictionary is only ever added to, so attachments queued on an instance go out again with every
 * later send.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Diagnostics;
using Microsoft.VisualBasic;

namespace ZeusSendMail
{
    /// <summary>
    /// ClassInterfaceType.None hides the class's own members from COM, so clients reach it only
    /// through _Sendmail; the three GUIDs here must match the ClassId, InterfaceId and EventsId
    /// constants.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("b69dc316-20a1-4f7e-938a-3cd691aca25f")]
    [ComClass("b69dc316-20a1-4f7e-938a-3cd691aca25f", "2ffda4b1-5f7c-43be-9404-244986194c1f", "8ee4ecd3-efb5-4d49-979b-fe0155fd673f")]
    public class Sendmail : Sendmail._Sendmail
    {
        public const string ClassId = "b69dc316-20a1-4f7e-938a-3cd691aca25f";
        public const string InterfaceId = "2ffda4b1-5f7c-43be-9404-244986194c1f";
        public const string EventsId = "8ee4ecd3-efb5-4d49-979b-fe0155fd673f";
        /// <summary>
        /// Maps the attachment's display name to its full path; keying by name drops a second file
        /// that would show under the same name.
        /// </summary>
        Dictionary<string, string> DictionaryFile;
        System.Collections.ArrayList colFile;
        string sFrom;
        string sdisplayName;
        string sTo;
        string sServer;
        string sUser;
        string sPass;
        int iPort;
        bool bEnableSSL;
        bool bEnableNotificationTo;
        bool bPrintError;
        string sMessageError, sMessageStackTrace;
        /// <summary>
        /// Milliseconds for SmtpClient.Timeout; zero or less leaves the client's own default in
        /// place.
        /// </summary>
        long iTimeout;
        bool bSendAsync;
        string sSubject, sCC, sBCC;
        bool bBodyHtml;
        string sBody;
        ePriority iPriority;

        /// <summary>
        /// The fixed DispIds give late-bound callers stable member numbers, so an existing id must
        /// not be renumbered or reused.
        /// </summary>
        [ComVisible(true)]
        [Guid("2ffda4b1-5f7c-43be-9404-244986194c1f")]
        public interface _Sendmail
        {
            [DispId(1)] bool PrintError { get; set; }
            [DispId(2)] bool ExistsError { get; }
            [DispId(3)] string MessageStackTrace { get; }
            [DispId(4)] string MessageError { get; }
            [DispId(5)] string From { get; set; }
            [DispId(6)] string DisplayName { get; set; }
            [DispId(7)] string To { get; set; }
            [DispId(8)] string Server { get; set; }
            [DispId(9)] string User{ get; set; }
            [DispId(10)] string Pass { get; set; }
            [DispId(11)] long Timeout { get; set; }
            [DispId(12)] int Port { get; set; }
            [DispId(13)] bool EnableSSL { get; set; }
            [DispId(14)] bool EnableNotificationTo { get; set; }
            [DispId(15)] bool BodyHtml { get; set; }
            [DispId(16)] string Body { get; set; }
            [DispId(17)] string Subject { get; set; }
            [DispId(18)] string CC { get; set; }
            [DispId(19)] string BCC { get; set; }
            [DispId(20)] Sendmail.ePriority Priority { set; get; }
            [DispId(21)] bool SendAsync { get; set; }
            [DispId(22)] bool Add_Attachment(string PathFileName, string RenameFile = "");
            [DispId(23)] bool SendEmail();
            [DispId(24)] void SmtpClient_OnCompleted(object sender, AsyncCompletedEventArgs e);
        }

        /// <summary>
        /// SendEmail converts these to MailPriority by name, not by number, because the numeric
        /// values differ (High is 1 here but 2 in MailPriority).
        /// </summary>
        public enum ePriority : int
        {
            Normal,
            High,
            Low
        }

        // Creates the COM-visible default constructor.
        public Sendmail()
        {
            // Subject, Body and DisplayName stay null here, and Priority starts at Normal, the
            // enum's zero value.
            DictionaryFile = new Dictionary<string, string>();
            colFile = new System.Collections.ArrayList();
            this.BCC = "";
            this.CC = "";
            this.From = "";
            this.To = "";
            this.Server = "";
            this.User = "";
            this.Pass = "";
            // Port 25 is the standard unencrypted SMTP port. Callers that turn on EnableSSL
            // usually need to change it too.
            this.Port = 25;
            this.EnableSSL = false;
            this.bEnableNotificationTo = false;
            this.bPrintError = true;
            sMessageError = "";
            sMessageStackTrace = "";
            this.iTimeout = 0;
            this.bSendAsync = false;
        }

        #region Propiedades
        public bool PrintError
        {
            get { return bPrintError; }
            set { bPrintError = value; }
        }

        /// <summary>
        /// True once MessageError is non-empty, which only happens through the catch in SendEmail
        /// or an async completion error.
        /// </summary>
        public bool ExistsError
        {
            get { return (MessageError != "" ? true : false); }   
        }

        public string MessageStackTrace
        {
            get { return sMessageStackTrace; }
        }

        public string MessageError
        {
            get { return sMessageError; }
        }

        public string From
        {
            get { return sFrom; }
            set { sFrom = value; }
        }

        public string DisplayName
        {
            get { return sdisplayName; }
            set { sdisplayName = value; }
        }

        public string To
        {
            get { return sTo; }
            set { sTo = value; }
        }

        public string Server
        {
            get { return sServer; }
            set { sServer = value; }
        }

        public string User
        {
            get { return sUser; }
            set { sUser = value; }
        }

        public string Pass
        {
            get { return sPass; }
            set { sPass = value; }
        }

        public long Timeout
        {
            get { return iTimeout; }
            set { iTimeout = value; }
        }

        public int Port
        {
            get { return iPort; }
            set { iPort = value; }
        }

        public bool EnableSSL
        {
            get { return bEnableSSL; }
            set { bEnableSSL = value; }
        }

        public bool EnableNotificationTo
        {
            get { return bEnableNotificationTo; }
            set { bEnableNotificationTo = value; }
        }

        public bool BodyHtml
        {
            get { return bBodyHtml; }
            set { bBodyHtml = value; }
        }

        public string Body
        {
            get { return sBody; }
            set { sBody = value; }
        }

        public string Subject
        {
            get { return sSubject; }
            set { sSubject = value; }
        }

        public string CC
        {
            get { return sCC; }
            set { sCC = value; }
        }

        public string BCC
        {
            get { return sBCC; }
            set { sBCC = value; }
        }
        
        public ePriority Priority
        {
            get { return iPriority; }
            set { iPriority = value; }
        }

        public bool SendAsync
        {
            get { return bSendAsync; }
            set { bSendAsync = value; }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// The key is RenameFile, or the file's own name when RenameFile is null or empty. For
        /// example, "C:\docs\a.pdf" with no rename is stored as "a.pdf" mapped to the full path. If
        /// the key is already present, the first path is kept.
        /// </summary>
        public bool Add_Attachment(string PathFileName, string RenameFile="")
        {
            bool Retorna = default;
            string PathFile = sFileName(PathFileName);
            RenameFile = Convert.ToString(string.IsNullOrEmpty(RenameFile) ? PathFile : RenameFile);
            if (!DictionaryFile.ContainsKey(RenameFile)) DictionaryFile.Add(RenameFile, PathFileName);
            return Retorna;
        }

        private string sFileName(string PathFileName)
        {
            if (!string.IsNullOrEmpty(PathFileName))
            {
                // With no backslash, LastIndexOf gives -1, so Substring(0) returns the whole
                // string: "a.pdf" stays "a.pdf".
                int pos = PathFileName.LastIndexOf(@"\");
                return PathFileName.Substring(pos+1);
            }
            else
            {
                return "";
            }
        }

        public bool SendEmail()
        {
            System.Net.Mail.MailMessage objMail = new System.Net.Mail.MailMessage();
            bool RetornarmnzSendEmailSMTP;

            RetornarmnzSendEmailSMTP = false;
            // Clearing the error fields first makes ExistsError describe only this send.
            sMessageError = "";
            sMessageStackTrace = "";
            System.Net.Mail.SmtpClient smtpMail = new System.Net.Mail.SmtpClient();
            // The handler is attached only for async sends, since it disposes the message that
            // SendAsync passes back as user state.
            if (bSendAsync) smtpMail.SendCompleted += new System.Net.Mail.SendCompletedEventHandler(SmtpClient_OnCompleted);

            try
            {
                // A blank To or From throws here, so the catch below records the error and no SMTP
                // connection is attempted.
                ValidarEmail(To);
                ValidarEmail(From);
                System.Net.Mail.MailMessage configuracionCorreo = objMail;
                configuracionCorreo.To.Add(To.Replace(";", ","));
                configuracionCorreo.From = new System.Net.Mail.MailAddress(From, DisplayName);
                configuracionCorreo.SubjectEncoding = Encoding.UTF8;
                configuracionCorreo.Subject = Subject;
                configuracionCorreo.IsBodyHtml = BodyHtml;
                configuracionCorreo.BodyEncoding = System.Text.Encoding.UTF8;
                configuracionCorreo.Body = Body;
                // CC and BCC are added as one trimmed string, so a list must use commas to give
                // several addresses.
                if (!(CC.Trim() == "") & !string.IsNullOrEmpty(CC)) configuracionCorreo.CC.Add(CC.Trim());  
                if (!(BCC.Trim() == "") & !string.IsNullOrEmpty(BCC)) configuracionCorreo.Bcc.Add(BCC.Trim());
                configuracionCorreo.Priority = this.Priority == ePriority.High ? System.Net.Mail.MailPriority.High : (this.Priority == ePriority.Low ? System.Net.Mail.MailPriority.Low : System.Net.Mail.MailPriority.Normal);
                // Disposition-Notification-To asks the recipient's client to send a read receipt
                // to the From address.
                if (EnableNotificationTo) configuracionCorreo.Headers.Add("Disposition-Notification-To", From);
                configuracionCorreo = null;
                System.Net.Mail.SmtpClient configuracionSMTP = smtpMail;
                configuracionSMTP.Credentials = new System.Net.NetworkCredential(User, Pass);
                configuracionSMTP.Port = Port;
                configuracionSMTP.Host = Server;
                configuracionSMTP.EnableSsl = EnableSSL;
                // The checked cast throws OverflowException when Timeout is above int.MaxValue,
                // which the catch records like any other failure.
                if (this.iTimeout > 0) configuracionSMTP.Timeout = checked((int)this.iTimeout);
                configuracionSMTP = null;
                foreach(KeyValuePair<string, string> item in DictionaryFile)
                {
                    // Entries whose path is blank after trimming are skipped rather than raising
                    // an error.
                    var pathFile = item.Value.Trim();
                    var renFile = item.Key.Trim();
                    if (pathFile != "")
                    {
                        System.Net.Mail.Attachment attachment;
                        // Opening the file here means a missing or locked file fails the whole
                        // send before anything is sent.
                        attachment = new System.Net.Mail.Attachment(pathFile, System.Net.Mime.MediaTypeNames.Application.Octet);
                        // An empty name falls back to the name the Attachment derives from the
                        // path.
                        attachment.Name = Convert.ToString(renFile == "" ? attachment.Name : renFile);
                        System.Net.Mime.ContentDisposition attDisposition = attachment.ContentDisposition;
                        // These MIME disposition dates copy the file-system timestamps of the
                        // source file.
                        attDisposition.CreationDate = System.IO.File.GetCreationTime(pathFile);
                        attDisposition.ModificationDate = System.IO.File.GetLastWriteTime(pathFile);
                        attDisposition.ReadDate = System.IO.File.GetLastAccessTime(pathFile);
                        objMail.Attachments.Add(attachment);
                    }
                }

                // SendAsync passes objMail as the user state so that SmtpClient_OnCompleted can
                // dispose it once sending finishes.
                if (!bSendAsync) smtpMail.Send(objMail);
                else smtpMail.SendAsync(objMail, objMail);
                if (!bSendAsync) objMail.Dispose();
                // In async mode true only means the send was started; a later delivery error
                // appears in MessageError after this method has already returned.
                RetornarmnzSendEmailSMTP = true;
            }
            catch (Exception ex)
            {
                // The error state is cleared at the start of each send, so ExistsError reflects
                // only the latest send.
                this.sMessageError = ex.Message;
                this.sMessageStackTrace = ex.StackTrace;
                // PrintError defaults to true, so the box appears unless the caller turns it off,
                // and it blocks until dismissed.
                if (this.PrintError) Interaction.MsgBox("Mensaje de Zeus: " + ex.Message);
                RetornarmnzSendEmailSMTP = false;
                return RetornarmnzSendEmailSMTP;
            }

            RetornarmnzSendEmailSMTP = true;
            return RetornarmnzSendEmailSMTP;
        }

        /// <summary>
        /// Checks only that the address is not null or whitespace; a malformed address fails later,
        /// when MailAddress or the To collection parses it.
        /// </summary>
        private bool ValidarEmail(string Email)
        {
            if (string.IsNullOrEmpty(Email) || Email.Trim() == "")
                throw new System.Exception("Email no puede estar en blanco");
            return true;
        }

        /// <summary>
        /// Raised by SmtpClient when an async send ends, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        public void SmtpClient_OnCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (!Information.IsNothing(e.Error))
            {
                // Both fields get the exception's full ToString text, which already includes the
                // stack trace.
                sMessageError = e.Error.ToString();
                sMessageStackTrace = e.Error.ToString();
                if (this.PrintError) Interaction.MsgBox("Mensaje de Zeus: " + e.Error.ToString());
            }

            // Libera el recurso MailMessage
            System.Net.Mail.MailMessage message = (System.Net.Mail.MailMessage)e.UserState;
            // The cast depends on SendEmail passing the MailMessage as the user state of
            // SendAsync.
            message.Dispose();
        }
        #endregion
    }
}
