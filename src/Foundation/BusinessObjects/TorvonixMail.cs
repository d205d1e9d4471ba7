using System.Net.Mail;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Torvonix Mail object
    /// </summary>
    public class TorvonixMail
    {
        /// <summary>
        /// Email to which send a blind copy of the message 
        /// </summary>
        public string BCC
        {
            // Address fields are plain strings. Nothing here parses or validates them.
            get;
            set;
        }
        /// <summary>
        /// Email to which send a copy of the message
        /// </summary>
        public string CC
        {
            get;
            set;
        }
        /// <summary>
        /// Email from
        /// </summary>
        public string From
        {
            get;
            set;
        }
        /// <summary>
        /// Is the body of the message html
        /// </summary>
        public bool IsBodyHtml
        {
            // Defaults to false, so Message is treated as plain text unless this is set.
            get;
            set;
        }
        /// <summary>
        /// The message body
        /// </summary>
        public string Message
        {
            get;
            set;
        }
        /// <summary>
        /// The message priority
        /// </summary>
        public MailPriority MailPriority
        {
            // Uses System.Net.Mail's MailPriority. Its default value is Normal.
            get;
            set;
        }
        /// <summary>
        /// The email to which the recipient of the message should reply
        /// </summary>
        public string ReplyTo
        {
            // May be null.
            get;
            set;
        }
        /// <summary>
        /// The message subject
        /// </summary>
        public string Subject
        {
            get;
            set;
        }
        /// <summary>
        /// Email to
        /// </summary>
        public string To
        {
            get;
            set;
        }
    }
}
