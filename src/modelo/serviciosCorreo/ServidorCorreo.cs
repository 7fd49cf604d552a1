/*
 * Sends HTML mail over SMTP with credentials and server settings that a subclass fills in. The
 * subclass must call initializeSmtpClient before sendMail. sendMail disposes the client in its
 * finally block, so one instance serves a single send and a new object is needed per message.
 */
using NigthNav.vista.subForms.ventanasEmergentes;
using System;
using System.Collections.Generic;

using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace NigthNav.modelo.serviciosCorreo
{
    public abstract class ServidorCorreo
    {
        protected String senderMail{ get; set; }
        protected String password{ get; set; }
        protected String host{ get; set; }
        protected int port { get; set; }
        protected bool ssl { get; set; }

        private SmtpClient smtpClient;
        protected void initializeSmtpClient()
        {
            this.smtpClient = new SmtpClient(host, port)
            {
                EnableSsl = true,
                UseDefaultCredentials = false,
                Credentials = new NetworkCredential(senderMail, password),
            };
        }

        public void sendMail(String subject, String body, List<String> recipientMail)
        {
            MailMessage mailMessage = new MailMessage();
            try
            {
                mailMessage.From = new MailAddress(senderMail);
                // A malformed address throws here, and an empty recipient list makes Send throw;
                // the catch below handles both.
                foreach (var item in recipientMail)
                    mailMessage.To.Add(item);

                mailMessage.Subject = subject;
                mailMessage.IsBodyHtml = true;
                mailMessage.Body = "<p>" + body  + "</p>";

                mailMessage.Priority = MailPriority.Normal;

                this.smtpClient.Send(mailMessage);
            }
            catch (Exception)
            {
                // Every failure, not only a network one, ends in this modal dialog. Nothing is
                // rethrown or returned, so callers cannot tell whether the mail left.
                new FrmErrorInternet().ShowDialog();
            }
            finally
            {
                mailMessage.Dispose();
                this.smtpClient.Dispose();
            }
        }
    }
}
