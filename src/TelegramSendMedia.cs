/*
 * Carries one outgoing media message: recipient id, file name, caption and send options, set one
 * at a time or all together through the full constructor.
 */
namespace Obsalin
{
    public class TelegramSendMedia
    {
        public string ToId { get; set; }
        public string Filename { get; set; }
        public string Caption { get; set; }

        public MessageSendOptions Options { get; set; }

        public TelegramSendMedia()
        {
        }

        /// <summary>
        /// Parameters share the property names, so each assignment below needs this to reach the
        /// property.
        /// </summary>
        public TelegramSendMedia(string ToId, string Filename, string Caption, MessageSendOptions Options)
        {
            this.ToId = ToId;
            this.Filename = Filename;
            this.Caption = Caption;
            this.Options = Options;
        }
    }
}
