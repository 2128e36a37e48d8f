// Stand-in for the paid mail library that MergeForm names, which cannot be had here: only the
// members that MergeForm calls. The reading is handed on to MimeKit, whose parser in mbox format
// gives the messages; each is mapped to these members from the real message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;

namespace Aspose.Email
{
    public class License
    {
        /// <summary>
        /// There is no licence here: this always refuses, and the caller goes on unlicensed.
        /// </summary>
        public void SetLicense(string licenseName)
        {
            throw new InvalidOperationException("No licence is available: " + licenseName);
        }
    }

    public class MailAddress
    {
        public string Address { get; set; }
    }

    public class MailAddressCollection : List<MailAddress>
    {
    }

    public class Attachment
    {
        public string Name { get; set; }
        public Stream ContentStream { get; set; }
        public string ContentId { get; set; }
        public System.Net.Mime.ContentType ContentType { get; set; }
        public Encoding NameEncoding { get; set; }
        public System.Net.Mime.ContentDisposition ContentDisposition { get; set; }
    }

    public class AttachmentCollection : List<Attachment>
    {
    }

    public class MailMessage
    {
        public string Body { get; set; }
        public string Subject { get; set; }
        public MailAddress From { get; set; }
        public DateTime Date { get; set; }
        public MailAddressCollection To { get; set; }
        public AttachmentCollection Attachments { get; set; }

        internal static MailMessage FromMime(MimeMessage message)
        {
            MailMessage mail = new MailMessage();
            mail.Body = message.TextBody ?? message.HtmlBody;
            mail.Subject = message.Subject;
            MailboxAddress from = message.From.Mailboxes.FirstOrDefault();
            if (from != null)
                mail.From = new MailAddress() { Address = from.Address };
            mail.Date = message.Date.UtcDateTime;
            mail.To = new MailAddressCollection();
            mail.To.AddRange(message.To.Mailboxes.Select(m => new MailAddress() { Address = m.Address }));
            mail.Attachments = new AttachmentCollection();
            foreach (MimePart part in message.Attachments.OfType<MimePart>())
            {
                MemoryStream content = new MemoryStream();
                if (part.Content != null)
                    part.Content.DecodeTo(content);
                content.Position = 0;
                Parameter name;
                part.ContentType.Parameters.TryGetValue("name", out name);
                Attachment attachment = new Attachment()
                {
                    Name = part.FileName,
                    ContentStream = content,
                    ContentId = part.ContentId,
                    ContentType = new System.Net.Mime.ContentType(part.ContentType.MimeType) { Name = part.ContentType.Name },
                    NameEncoding = name != null ? name.Encoding : null
                };
                if (part.ContentDisposition != null)
                    attachment.ContentDisposition = new System.Net.Mime.ContentDisposition()
                    {
                        FileName = part.ContentDisposition.FileName,
                        Size = part.ContentDisposition.Size ?? -1
                    };
                mail.Attachments.Add(attachment);
            }
            return mail;
        }
    }
}

namespace Aspose.Email.Storage.Mbox
{
    public class MboxrdStorageReader
    {
        MimeParser parser;

        public MboxrdStorageReader(Stream stream, bool leaveOpen)
        {
            this.parser = new MimeParser(stream, MimeFormat.Mbox);
        }

        /// <summary>
        /// Gives the next message of the mbox stream, or null at its end (at once for an empty file).
        /// </summary>
        public MailMessage ReadNextMessage()
        {
            if (this.parser.IsEndOfStream)
                return null;
            try
            {
                return MailMessage.FromMime(this.parser.ParseMessage());
            }
            catch (FormatException) when (this.parser.IsEndOfStream)
            {
                return null;
            }
        }
    }
}
