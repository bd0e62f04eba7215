/*
 * Carries one outgoing text message: recipient id, text and send options, set one at a time or all
 * together through the full constructor.
 */
namespace Obsalin
{
    public class TelegramSendMessage
    {
        public string ToId { get; set; }
        public string Message { get; set; }
        public MessageSendOptions Options { get; set; }

        public TelegramSendMessage()
        {
        }

        /// <summary>
        /// Parameters share the property names, so each assignment needs this to reach the
        /// property.
        /// </summary>
        public TelegramSendMessage(string ToId, string Message, MessageSendOptions Options)
        {
            this.ToId = ToId;
            this.Message = Message;
            this.Options = Options;
        }
    }
}
