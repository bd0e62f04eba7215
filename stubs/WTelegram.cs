/*
 * Stand-in for the Telegram service. Instead of Telegram's servers it keeps one account in a JSON
 * file: its users, its chats with their kind ("user", "chat" or "channel") and each group's
 * members, and its contacts. It hands them out, adds contacts, and records in that file every
 * message and file it is sent: recipient, text or file name, mime type, size and the send options.
 * There is no sign-in. stubs/telegram-account.json is the sample account.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WTelegram
{
    public class TelegramUser
    {
        public long id;
        public long access_hash;
        public string first_name;
        public string last_name;
        public string username;
        public string phone;
    }

    public class TelegramChat
    {
        public long id;
        public string title;
        public string type;
        public string username;
        public List<long> members = new List<long>();
    }

    public class TelegramAccount
    {
        public List<TelegramUser> users = new List<TelegramUser>();
        public List<TelegramChat> chats = new List<TelegramChat>();
        public List<long> contacts = new List<long>();
        public JArray sent = new JArray();

        private string path;

        public static TelegramAccount Open(string path)
        {
            var account = JsonConvert.DeserializeObject<TelegramAccount>(File.ReadAllText(path));
            account.path = path;
            return account;
        }

        public List<TelegramUser> GetContacts()
        {
            return users.Where(u => contacts.Contains(u.id)).ToList();
        }

        public List<TelegramUser> GetMembers(long chatId)
        {
            var chat = chats.First(c => c.id == chatId);
            return users.Where(u => chat.members.Contains(u.id)).ToList();
        }

        public void AddContacts(IEnumerable<long> ids)
        {
            contacts.AddRange(ids.Where(id => users.Any(u => u.id == id)).Except(contacts).ToList());
            Save();
        }

        public void SendMessage(long peer, string text, object options)
        {
            Record(peer, new JObject { ["text"] = text }, options);
        }

        public void SendMedia(long peer, string fileName, string mimeType, string base64Data, string caption, object options)
        {
            var size = Convert.FromBase64String(base64Data).Length;
            Record(peer, new JObject { ["file"] = fileName, ["mime_type"] = mimeType, ["size"] = size, ["caption"] = caption }, options);
        }

        /// <summary>
        /// Keeps the options' switches (their true and false values) beside what was sent.
        /// </summary>
        private void Record(long peer, JObject sending, object options)
        {
            if (!users.Any(u => u.id == peer) && !chats.Any(c => c.id == peer))
                throw new ArgumentException("PEER_ID_INVALID: " + peer);
            sending["to"] = peer;
            sending["options"] = new JObject(JObject.FromObject(options).Properties().Where(p => p.Value.Type == JTokenType.Boolean));
            sent.Add(sending);
            Save();
        }

        private void Save()
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(this, Formatting.Indented));
        }
    }
}
