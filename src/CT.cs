/*
 * The texts the windows show, in English; BaseConfig<CT>.Current is the one set in use.
 */
using Sunny.UI;

namespace Obsalin
{
    public class CT : BaseConfig<CT>
    {
        public string Id { get; set; } = "Id";
        public string To { get; set; } = "To";
        public string Name { get; set; } = "Name";
        public string Username { get; set; } = "Username";
        public string Phone { get; set; } = "Phone";
        public string Urgent { get; set; } = "Urgent";
        public string Priority { get; set; } = "Priority";
        public string MessageCount { get; set; } = "Messages";
        public string FirstMessage { get; set; } = "First message";
        public string Act { get; set; } = "Act";
        public string Actions { get; set; } = "Actions";
        public string Search { get; set; } = "Search";
        public string Worker { get; set; } = "Worker";
        public string Outbox { get; set; } = "Outbox";
        public string NextProcess { get; set; } = "Next process";
        public string Paging { get; set; } = "Paging";
        public string DeleteAllMsg { get; set; } = "Delete all messages";
        public string Select { get; set; } = "Select";
        public string Users { get; set; } = "users";
        public string Contacts { get; set; } = "Contacts";
        public string Chats { get; set; } = "Chats";
        public string Members { get; set; } = "Members";
        public string Settings { get; set; } = "Settings";
        public string DataEmpty { get; set; } = "No data";
        public string And { get; set; } = "and";
        public string Another { get; set; } = "other";
        public string SendMsgTo { get; set; } = "Send message to";
        public string SelectAll { get; set; } = "Select all";
        public string DeselectAll { get; set; } = "Deselect all";
        public string SendMessage { get; set; } = "Send message";
        public string Reload { get; set; } = "Reload";
        public string AddToMyObsaLin { get; set; } = "Add to my list";
        public string AddToContacts { get; set; } = "Add to contacts";
        public string ExportToExcel { get; set; } = "Export to Excel";
        public string OpenChatWindow { get; set; } = "Open chat window";
        public string OpenMembers { get; set; } = "Group members";
        public string Files { get; set; } = "Files (a path or an http URL each)";
        public string AddFile { get; set; } = "Add file";
        public string IdReplaced { get; set; } = "Replace @ with the name";
        public string IsReplyMessage { get; set; } = "Reply message";
        public string UserOnly { get; set; } = "Users only";
        public string ChatOnly { get; set; } = "Groups only";
        public string ChannelOnly { get; set; } = "Channels only";
        public string UsernameOnly { get; set; } = "With username only";
    }
}
