/*
 * Holds one chat of the account: its id, title, kind and username.
 */
namespace Obsalin
{
    public class NbChat
    {
        public long id { get; set; }
        public string title { get; set; }
        public string type { get; set; }
        public string username { get; set; }

        public NbChat()
        {
        }

        public NbChat(long id, string title, string type, string username)
        {
            this.id = id;
            this.title = title;
            this.type = type;
            this.username = username;
        }
    }
}
