// Stand-in for the AegisImplicitMail library, which no package registry serves: only the types and
// members that NorriDor's Mail class calls. The send is handed on to MailKit's SmtpClient.
using System;
using System.ComponentModel;
using System.Net.Mail;
using System.Threading.Tasks;
using MailKit.Security;
using MimeKit;

namespace AegisImplicitMail
{
    public enum AuthenticationType { Base64, UseDefualtCridentials }

    public enum SslMode { None, Ssl }

    public class MimeMailMessage : MailMessage { }

    public class MimeMailAddress : MailAddress
    {
        public MimeMailAddress(string address, string displayName) : base(address, displayName) { }
    }

    public class MimeAttachment : Attachment
    {
        public MimeAttachment(string fileName) : base(fileName) { }
    }

    public class MimeMailer
    {
        private readonly string _host;
        private readonly int _port;

        public MimeMailer(string host, int port)
        {
            _host = host;
            _port = port;
        }

        public MimeMailMessage MailMessage { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public AuthenticationType AuthenticationMode { get; set; }
        public SslMode SslType { get; set; }
        public int Timeout { get; set; } = 100000;

        public event SendCompletedEventHandler SendCompleted;

        /// <summary>
        /// Sends in the background (implicit SSL when SslType is Ssl) and raises SendCompleted with
        /// the error, if any, when done.
        /// </summary>
        public void SendMailAsync(MimeMailMessage message)
        {
            var mime = MimeMessage.CreateFromMailMessage(message);
            Task.Run(() =>
            {
                Exception error = null;
                try
                {
                    using (var client = new MailKit.Net.Smtp.SmtpClient { Timeout = Timeout })
                    {
                        client.Connect(_host, _port, SslType == SslMode.Ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
                        if (AuthenticationMode == AuthenticationType.Base64)
                            client.Authenticate(User, Password);
                        client.Send(mime);
                        client.Disconnect(true);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                SendCompleted?.Invoke(this, new AsyncCompletedEventArgs(error, false, null));
            });
        }
    }
}
