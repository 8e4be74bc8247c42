/*
 * Connection and login values for SMTP; a null Port or EnableSsl leaves the client's default.
 */
namespace Mailing
{
    public class SMTPSettings
    {
        public string Host { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public int? Port { get; set; }
        public bool? EnableSsl { get; set; }
    }
}
