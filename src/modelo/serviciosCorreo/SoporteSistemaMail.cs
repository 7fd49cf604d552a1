/*
 * Sets up the support sender account, reading the SMTP host and port from the hostCorreo and
 * puertoCorreo settings.
 */
namespace NigthNav.modelo.serviciosCorreo
{
    public class SoporteSistemaMail : ServidorCorreo
    {
        public SoporteSistemaMail()
        {
            this.senderMail = "soporte@correo.example";
            this.password = "SMTP_PASSWORD";
            this.host = System.Configuration.ConfigurationManager.AppSettings["hostCorreo"];
            // A missing or non-numeric setting makes int.Parse throw, so construction fails.
            this.port = int.Parse(System.Configuration.ConfigurationManager.AppSettings["puertoCorreo"]);
            this.ssl = true;
            initializeSmtpClient();
        }
    }
}
