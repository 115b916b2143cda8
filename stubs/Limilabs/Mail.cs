// Stand-in for Limilabs Mail.dll's message parser (Limilabs.Mail.MailBuilder and IMail), only the
// members 016 EmailRemover calls. Parsing is handed on to MimeKit.
using System;
using System.IO;
using MimeKit;

namespace Limilabs.Mail
{
    public interface IMail
    {
        /// <summary>
        /// The Date header, or null when the message has none.
        /// </summary>
        DateTime? Date { get; }
    }

    public class MailBuilder
    {
        public IMail CreateFromEml(byte[] eml)
        {
            using (var stream = new MemoryStream(eml))
                return new Mail(MimeMessage.Load(stream));
        }

        private class Mail : IMail
        {
            private readonly MimeMessage message;

            public Mail(MimeMessage message)
            {
                this.message = message;
            }

            public DateTime? Date
            {
                get
                {
                    if (message.Headers[HeaderId.Date] == null)
                        return null;
                    return message.Date.LocalDateTime;
                }
            }
        }
    }
}
