/*
 * Reports whether a send failed and, if so, the exception's message.
 */
namespace Mailing
{
    public class MailResult
    {
        public bool HasError { get; set; }
        public string ErrorMessage { get; set; }
    }
}
