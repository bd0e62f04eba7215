/*
 * What the windows share: the settings, the outbox, the ids picked last, the log, and the way to
 * the Telegram account (the file that TELEGRAM_ACCOUNT names, else telegram-account.json in the
 * program's folder) and to the program's own list of users (MyObsaLin.json in that folder).
 */
using Mapster;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using WTelegram;

namespace Obsalin
{
    public static class FrmPlugin
    {
        public static readonly string MyObsaLinFile = Path.Combine(App.Folder, "MyObsaLin.json");

        public static AppSettings Cfg => App.Cfg;

        public static TelegramOutbox Outbox;

        public static List<IdPlus> SelectedIds = new List<IdPlus>();

        public static TelegramAccount Telegram => TelegramAccount.Open(Environment.GetEnvironmentVariable("TELEGRAM_ACCOUNT") ?? Path.Combine(App.Folder, "telegram-account.json"));

        public static void AddLog(string message, string tag, bool IsError)
        {
            App.Debug(message, tag);
        }

        /// <summary>
        /// The account's chats; null when it has none.
        /// </summary>
        public static Task<List<NbChat>> GetChats()
        {
            var chats = Telegram.chats.Select(c => new NbChat(c.id, c.title, ChatType(c.type), c.username)).ToList();
            return Task.FromResult(chats.Count == 0 ? null : chats);
        }

        /// <summary>
        /// The kind of chat, given with the very calls that the chats window's filters compare with.
        /// </summary>
        private static string ChatType(string type)
        {
            switch (type)
            {
                case "user": return Module1.SERT("", 1829166884);
                case "chat": return Module1.SERT("ĿĊėčĈ", 1132069240);
                default: return Module1.SERT("", 1926534815);
            }
        }

        public static Task<List<DataContact>> GetContacts()
        {
            return Task.FromResult(ToDataContacts(Telegram.GetContacts()));
        }

        public static Task<List<DataContact>> GetMembers(long chatId)
        {
            return Task.FromResult(ToDataContacts(Telegram.GetMembers(chatId)));
        }

        private static List<DataContact> ToDataContacts(List<TelegramUser> users)
        {
            return users.Select(u => new NbUser(u.id, u.access_hash, u.first_name, u.last_name, u.username, u.phone)).ToList().Adapt<List<DataContact>>();
        }

        public static Task AddToContacts(List<IdPlus> ids)
        {
            Telegram.AddContacts(ids.Select(i => i.Id));
            return Task.CompletedTask;
        }

        /// <summary>
        /// Adds the users to the program's own list, each user once.
        /// </summary>
        public static Task SaveUserToMyObsaLin(List<IdPlus> ids)
        {
            var list = File.Exists(MyObsaLinFile) ? JsonConvert.DeserializeObject<List<IdPlus>>(File.ReadAllText(MyObsaLinFile)) : new List<IdPlus>();
            list.AddRange(ids.Where(i => !list.Any(l => l.Id == i.Id)));
            File.WriteAllText(MyObsaLinFile, JsonConvert.SerializeObject(list, Formatting.Indented));
            return Task.CompletedTask;
        }
    }
}
