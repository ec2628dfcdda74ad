/*
 * Collects SMTP settings, recipients and attachment paths in settable properties, then builds and
 * sends one message when Send is called. Send reads every property only at that moment, copying
 * them onto a new MailMessage and SmtpClient. It splits each AddTo and AddAttachments entry on
 * commas and semicolons but hands Bcc and CC over as whole strings. A failure during the send
 * itself comes back as false plus text in the out error.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Net.Mail;
using System.Net;

namespace LanreDor
{
    public class LanreDor
    {
        /// <summary>
        /// Starts as an empty list so Send's Count check works without setup; each entry may hold
        /// several addresses joined by commas or semicolons.
        /// </summary>
        private List<string> _AddTo = new List<string>();
        public List<string> AddTo
        {
            get { return _AddTo; }
            set { _AddTo = value; }
        }

        private string _AddFrom;
        public string AddFrom
        {
            get { return _AddFrom; }
            set { _AddFrom = value; }
        }

        private string _AddName;
        public string AddName
        {
            get { return _AddName; }
            set { _AddName = value; }
        }

        private string _Server;
        public string Server
        {
            get { return _Server; }
            set { _Server = value; }
        }

        private int _Port;
        public int Port
        {
            get { return _Port; }
            set { _Port = value; }
        }

        private bool _BodyHtml;
        public bool BodyHtml
        {
            get { return _BodyHtml; }
            set { _BodyHtml = value; }
        }

        private string _Subject;
        public string Subject
        {
            get { return _Subject; }
            set { _Subject = value; }
        }

        private string _Body;
        public string Body
        {
            get { return _Body; }
            set { _Body = value; }
        }

        private string _AddBcc;
        public string AddBcc
        {
            // A null value reads back as empty, so Send's Equals call here never runs on null.
            get { return _AddBcc == null ? string.Empty : _AddBcc; }
            set { _AddBcc = value; }
        }

        private string _AddCC;
        public string AddCC
        {
            get { return _AddCC == null ? string.Empty : _AddCC; }
            set { _AddCC = value; }
        }

        private string _User;
        public string User
        {
            get { return _User; }
            set { _User = value; }
        }

        private string _Password;
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        private bool _EnableSsl;
        public bool EnableSsl
        {
            get { return _EnableSsl; }
            set { _EnableSsl = value; }
        }

        private DeliveryNotificationOptions _NotificationOptions;
        public DeliveryNotificationOptions NotificationOptions
        {
            get { return _NotificationOptions; }
            set { _NotificationOptions = value; }
        }

        private MailPriority _Priority;
        public MailPriority Priority
        {
            get { return _Priority; }
            set { _Priority = value; }
        }

        /// <summary>
        /// Each entry holds one or more file paths joined by commas or semicolons, and each path
        /// becomes an Attachment in Send.
        /// </summary>
        private List<string> _AddAttachments = new List<string>();
        public List<string> AddAttachments
        {
            get { return _AddAttachments; }
            set { _AddAttachments = value; }
        }

        public bool Send(out string error)
        {
            error = string.Empty;
            bool Sended = false;
            MailMessage Correo = new MailMessage();
            SmtpClient SmptCorreo = new SmtpClient();

            // This and the recipient and attachment steps below run outside the try, so a
            // malformed address or a missing attachment file throws out of Send instead of filling
            // error.
            Correo.From = new MailAddress(AddFrom, AddName);
            SmptCorreo.Host = Server;
            SmptCorreo.Port = Port;
            SmptCorreo.EnableSsl = EnableSsl;
            SmptCorreo.Credentials = new NetworkCredential(User, Password);
            Correo.Subject = Subject;
            Correo.Body = Body;
            Correo.IsBodyHtml = BodyHtml;
            Correo.DeliveryNotificationOptions = NotificationOptions;
            Correo.Priority = Priority;

            if (AddTo.Count > 0)
            {
                for (int jj = 0; jj <= AddTo.Count - 1; jj++)
                {
                    string[] ToMail = System.Text.RegularExpressions.Regex.Split(AddTo[jj].ToString(), ",|;");

                    for (int x = 0; x <= ToMail.Length - 1; x++)
                    {
                        if (ToMail[x] != "")
                        {
                            Correo.To.Add(new MailAddress(ToMail[x]));
                        }
                    }
                }
            }

            if (AddAttachments.Count > 0)
            {
                for (int jj = 0; jj <= AddAttachments.Count - 1; jj++)
                {
                    string[] Attachment = System.Text.RegularExpressions.Regex.Split(AddAttachments[jj].ToString(), ",|;");

                    for (int x = 0; x <= Attachment.Length - 1; x++)
                    {
                        if (Attachment[x] != "")
                        {
                            Correo.Attachments.Add(new Attachment(Attachment[x]));
                        }
                    }
                }
            }

            // Bcc and CC are not split here; each whole string goes to the collection's string
            // Add, which does its own parsing of comma-separated addresses.
            if (!AddBcc.Equals(string.Empty)) { Correo.Bcc.Add(AddBcc); }

            if (!AddCC.Equals(string.Empty)) { Correo.CC.Add(AddCC); }

            try
            {
                SmptCorreo.Send(Correo);
                Sended = true;
            }
            catch (Exception e)
            {
                // The error text joins the outer message with the full text of the inner
                // exception, which often holds the socket or server detail.
                error = e.Message + " InnerException " + (e.InnerException != null ? e.InnerException.ToString() : string.Empty);
                return Sended;
            }
            finally
            {
                // Runs on both paths, including the early return in catch, so the message, its
                // attachment files and the client are always released.
                Correo.Dispose();
                SmptCorreo.Dispose();
            }

            return Sended;
        }
    }
}
