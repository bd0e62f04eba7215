/*
 * Stand-in for TL.Contact of the Telegram client library: the type MessageSendOptions names for
 * its mentions. It has no members.
 */
namespace TL
{
    public class Contact
    {
    }
}
