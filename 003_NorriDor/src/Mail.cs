/*
 * Sends one HTML e-mail per InviaMail call and returns the outcome as text: "OK" on success,
 * otherwise the error message. When UsaTLS is false, the message is built with AegisImplicitMail
 * and sent asynchronously by MimeMailer. InviaMail then polls the per-instance SendResult every
 * half second until compEvent replaces its "WAIT" value. When UsaTLS is true, System.Net.Mail's
 * SmtpClient sends with a blocking call after TLS 1.2 is selected. Both paths accept up to three
 * attachment paths and an optional logo, and they map the Priority and Notification codes the same
 * way.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using AegisImplicitMail;
using System.Net.Mail;
using System.Net;
using System.Threading;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Net.Http;

namespace NorriDor
{
    /// <summary>
    /// Carries an integer Status in an event argument that COM clients can read.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("92977F6F-EAE4-4DDD-8287-D3413AD9BD75")]
    [ComVisible(true)]
    public class OnUpdateArgs : EventArgs
    {
        public int Status { get; set; }
    }

    /// <summary>
    /// Carries an error text in strError for COM clients.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("D3909D73-759B-4ADB-8F64-BDB7CCAA93F2")]
    [ComVisible(true)]
    public class OnErrorArgs : EventArgs
    {
        public string strError { get; set; }
    }

    /// <summary>
    /// AutoDual exposes the public members of Mail to COM callers, and the Guid fixes its class
    /// identity for registration.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("3C413ED4-45FB-4C96-A73F-35DC37DADBCA")]
    [ComVisible(true)]

    public class Mail
    {
        /// <summary>
        /// One result slot per Mail instance, so sends of different instances running at once keep
        /// their own status.
        /// </summary>
        string _SendResult = "WAIT";
        /// <summary>
        /// Read by the wait loop in InviaMail and written by compEvent, which runs when the
        /// asynchronous send finishes. The property is the only channel between the two.
        /// </summary>
        private string SendResult
        {
            get { lock (_SendResult) { return _SendResult; } }
            set { lock (_SendResult) { _SendResult = value; } }
        }

        /// <summary>
        /// Pass an empty string for Logo or any Allegato to leave it out. Any exception inside the
        /// body is caught and returned as text, so the caller checks the returned value for "OK"
        /// rather than catching exceptions.
        /// </summary>
        public string InviaMail(string Server, int Port, bool ConAutenticazione, bool UsaSSL, string UserName, string Password, string MailFrom, string MailFromName, string SendTo, string MessageSubject, string MessageText, string Logo, String Allegato1, String Allegato2, String Allegato3,
                                             int Notification, int Priority, bool UsaTLS = false)
        {
            string result;

            try
            {

                // The default path, with UsaTLS false, uses MimeMailer and its SslType setting.
                // The other path uses SmtpClient.
                if (!UsaTLS)
                {

                    var mm = new MimeMailMessage();
                    {
                        mm.From = new MimeMailAddress(MailFrom, MailFromName);
                        mm.To.Add(SendTo);
                        mm.Subject = MessageSubject;
                        mm.IsBodyHtml = true;

                        MimeAttachment atta1 = null;
                        MimeAttachment atta2 = null;
                        MimeAttachment atta3 = null;

                        // An empty path skips the attachment. Each attachment is kept in its own
                        // variable so it can be disposed after the send completes.
                        if (Allegato1.Length > 0)
                        {
                            atta1 = new MimeAttachment(Allegato1);
                            // The comparison is upper-cased, so "Report.pdf" and "REPORT.PDF" both
                            // match and get the application/pdf content type.
                            if (Allegato1.ToUpper().EndsWith(".PDF"))
                            {
                                atta1.ContentType = new System.Net.Mime.ContentType("application/pdf");
                            }
                            mm.Attachments.Add(atta1);
                        }

                        if (Allegato2.Length > 0)
                        {
                            atta2 = new MimeAttachment(Allegato2);
                            if (Allegato2.ToUpper().EndsWith(".PDF"))
                            {
                                atta2.ContentType = new System.Net.Mime.ContentType("application/pdf");
                            }
                            mm.Attachments.Add(atta2);
                        }

                        if (Allegato3.Length > 0)
                        {
                            atta3 = new MimeAttachment(Allegato3);
                            if (Allegato3.ToUpper().EndsWith(".PDF"))
                            {
                                atta3.ContentType = new System.Net.Mime.ContentType("application/pdf");
                            }
                            mm.Attachments.Add(atta3);
                        }

                        // The logo is attached inline with ContentId "imgLogo", which lets the
                        // HTML in MessageText show it through cid:imgLogo. The body is the same
                        // text with or without a logo.
                        if (Logo.Length > 0)
                        {
                            MimeAttachment hjlogo = new MimeAttachment(Logo);
                            hjlogo.ContentId = "imgLogo";
                            hjlogo.ContentDisposition.Inline = true;
                            hjlogo.ContentDisposition.DispositionType = "inline";
                            mm.Attachments.Add(hjlogo);

                            mm.Body = MessageText;
                        }
                        else
                        {
                            mm.Body = MessageText;
                        }

                        var mailer = new MimeMailer(Server, Port);
                        mailer.MailMessage = mm;
                        mailer.MailMessage.Headers.Add("MIME-Version", "1.0");

                        // With authentication, the user and password are sent in Base64. Without
                        // it, the mailer is left in its default-credentials mode.
                        if (ConAutenticazione)
                        {
                            mailer.User = UserName;
                            mailer.Password = Password;
                            mailer.AuthenticationMode = AuthenticationType.Base64;
                        }
                        else
                        {
                            mailer.AuthenticationMode = AuthenticationType.UseDefualtCridentials;
                        }

                        if (UsaSSL == true)
                        {
                            mailer.SslType = SslMode.Ssl;
                        }
                        else
                        {
                            mailer.SslType = SslMode.None;
                        }

                        // Priority codes map as 0 = Normal, 1 = Low, 2 = High. Any other value
                        // leaves the message's own default priority.
                        switch (Priority)
                        {
                            case 0:
                                mm.Priority = MailPriority.Normal;
                                break;
                            case 1:
                                mm.Priority = MailPriority.Low;
                                break;
                            case 2:
                                mm.Priority = MailPriority.High;
                                break;
                            default:
                                break;
                        }

                        // Code 1 asks the server for a delivery notice on success, and code 2 asks
                        // the recipient's client for a read receipt to MailFrom through
                        // Disposition-Notification-To. Code 3 asks for both, while 0 and other
                        // values ask for neither.
                        switch (Notification)
                        {
                            case 0:
                                mm.DeliveryNotificationOptions = DeliveryNotificationOptions.Never;
                                break;
                            case 1:
                                mm.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess;
                                break;
                            case 2:
                                mm.DeliveryNotificationOptions = DeliveryNotificationOptions.Never;
                                mm.Headers.Add("Disposition-Notification-To", MailFrom);
                                break;
                            case 3:
                                mm.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess;
                                mm.Headers.Add("Disposition-Notification-To", MailFrom);
                                break;
                            default:
                                break;
                        }

                        // The reset happens before the send starts, so a result left over from an
                        // earlier call on the same instance cannot end the wait loop at once.
                        SendResult = "WAIT";
                        mailer.SendCompleted += new SendCompletedEventHandler(compEvent);
                        // 2 × 60 × 1000 = 120000 ms, or two minutes.
                        mailer.Timeout = 2 * 60 * 1000;

                        // This call returns before the mail is sent. Completion raises
                        // SendCompleted, which runs compEvent.
                        mailer.SendMailAsync(mm);

                        //Aspetta che venga inviata
                        while (SendResult == "WAIT")
                        {
                            // Blocks the calling thread in half-second steps until compEvent
                            // stores something other than "WAIT".
                            Thread.Sleep(500); /* aspetta */
                        }

                        //Dispose degli allegati
                        if (atta1 != null)
                        {
                            // Disposal waits until the loop has ended, so the attachment streams
                            // stay open while the asynchronous send may still be reading them.
                            atta1.Dispose();
                        }

                        if (atta2 != null)
                        {
                            atta2.Dispose();
                        }

                        if (atta3 != null)
                        {
                            atta3.Dispose();
                        }
                        // The message too, with the logo.
                        mm.Dispose();

                        // Holds whatever compEvent stored: "OK", the error message, or the
                        // UserState text when the send reported an error.
                        result = SendResult;
                    }
                }
                else
                {

                    SmtpClient SmtpServer = new SmtpClient(Server);
                    // SecurityProtocol is a process-wide setting, so choosing TLS 1.2 here also
                    // applies to later connections made elsewhere in the same process.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    // Sets the service name SmtpClient uses for extended-protection authentication
                    // to "STARTTLS/" plus the server host.
                    SmtpServer.TargetName = "STARTTLS/" + Server;
                    if (ConAutenticazione)
                    {
                        SmtpServer.Credentials = new NetworkCredential(UserName, Password);
                    }
                    // For SmtpClient, EnableSsl means the connection is upgraded with STARTTLS
                    // after connecting on Port, rather than opened as TLS from the start.
                    SmtpServer.EnableSsl = UsaSSL;
                    SmtpServer.Port = Port;
                    SmtpServer.DeliveryMethod = SmtpDeliveryMethod.Network;
                    MailMessage mail = new MailMessage();
                    mail.From = new MailAddress(MailFrom, MailFromName);
                    mail.To.Add(new MailAddress(SendTo));
                    mail.Subject = MessageSubject;
                    mail.SubjectEncoding = Encoding.UTF8;
                    mail.IsBodyHtml = true;

                    mail.Headers.Add("MIME-Version", "1.0");
                    // With a logo, the HTML goes into an alternate view that carries the image as
                    // a linked resource, and mail.Body stays unset.
                    if (Logo.Length > 0)
                    {

                        LinkedResource res = new LinkedResource(Logo, "image/jpg");
                        res.ContentId = "imglogo";
                        AlternateView alternate_View = AlternateView.CreateAlternateViewFromString(MessageText, null, "text/html");
                        alternate_View.LinkedResources.Add(res);
                        mail.AlternateViews.Add(alternate_View);
                    }
                    else
                    {
                        mail.Body = MessageText;
                    }

                    mail.BodyEncoding = Encoding.UTF8;

                    if (Allegato1.Length > 0)
                    {
                        mail.Attachments.Add(new Attachment(Allegato1));
                    }

                    if (Allegato2.Length > 0)
                    {
                        mail.Attachments.Add(new Attachment(Allegato2));
                    }

                    if (Allegato3.Length > 0)
                    {
                        mail.Attachments.Add(new Attachment(Allegato3));
                    }


                    switch (Priority)
                    {
                        case 0:
                            mail.Priority = MailPriority.Normal;
                            break;
                        case 1:
                            mail.Priority = MailPriority.Low;
                            break;
                        case 2:
                            mail.Priority = MailPriority.High;
                            break;
                        default:
                            break;
                    }

                    switch (Notification)
                    {
                        case 0:
                            mail.DeliveryNotificationOptions = DeliveryNotificationOptions.Never;
                            break;
                        case 1:
                            mail.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess;
                            break;
                        case 2:
                            mail.DeliveryNotificationOptions = DeliveryNotificationOptions.Never;
                            mail.Headers.Add("Disposition-Notification-To", MailFrom);
                            break;
                        case 3:
                            mail.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess;
                            mail.Headers.Add("Disposition-Notification-To", MailFrom);
                            break;
                        default:
                            break;
                    }

                    // This is a synchronous send; on failure the message and the client are still
                    // disposed, and the catch below returns the error.
                    try { SmtpServer.Send(mail); }
                    finally { mail.Dispose(); SmtpServer.Dispose(); }
                    // Reached only when Send returned without throwing.
                    result = "OK";
                }

            }
            catch (Exception ex)
            {
                // Only one level of inner exception is added. For example, "Failure sending mail."
                // with inner "Unable to connect" becomes "Failure sending mail.\r\nInfo
                // Aggiuntive: Unable to connect".
                string strMsg = ex.Message;

                if (ex.InnerException != null)
                {
                    strMsg = strMsg + "\r\nInfo Aggiuntive: " + ex.InnerException.Message;
                }

                result = strMsg;
            }

            return result;


        }


        /// <summary>
        /// Handles SendCompleted for the MimeMailer path. The handler may run on another thread,
        /// and it hands its result back only through SendResult.
        /// </summary>
        private void compEvent(object sender, AsyncCompletedEventArgs e)
        {
            // UserState text, when present, is stored first.
            if (e.UserState != null)
            {
                SendResult = e.UserState.ToString();
            }

            if (e.Error != null)
            {
                // Only fills in the error when no UserState text was set: SendResult is then still
                // "WAIT" (or empty), and the error message ends the wait loop.
                if (string.IsNullOrEmpty(SendResult) || SendResult == "WAIT") { SendResult = e.Error.Message; }
            }
            else if (!e.Cancelled)
            {
                SendResult = "OK";
            }
        }

    }

}
