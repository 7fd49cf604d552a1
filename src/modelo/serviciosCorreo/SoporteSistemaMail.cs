namespace NigthNav.modelo.serviciosCorreo
{
    public class SoporteSistemaMail : ServidorCorreo
    {
        /// <summary>
        /// All fields are assigned before initializeSmtpClient, which reads them.
        /// </summary>
        public SoporteSistemaMail()
        {
            this.senderMail = "soporte@correo.example";
            this.password = "SMTP_PASSWORD";
            this.host = "smtp.gmail.com";
            this.port = 587;
            this.ssl = true;
            initializeSmtpClient();
        }
    }
}
