/*
 * The main window: it holds the outbox and opens the chats, contacts and settings windows.
 * Closing it stops the outbox.
 */
using Sunny.UI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    public class FrmTelegram : Form
    {
        internal TelegramOutbox Outbox;
        internal UISymbolButton CmdChats;
        internal UISymbolButton CmdContacts;
        internal UISymbolButton CmdSettings;

        public FrmTelegram()
        {
            var text = BaseConfig<CT>.Current;
            Text = "Telegram";
            ClientSize = new Size(790, 545);
            Outbox = new TelegramOutbox { Location = new Point(0, 48), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            CmdChats = new UISymbolButton { Text = text.Chats, Location = new Point(8, 8), Size = new Size(150, 32) };
            CmdContacts = new UISymbolButton { Text = text.Contacts, Location = new Point(166, 8), Size = new Size(150, 32) };
            CmdSettings = new UISymbolButton { Text = text.Settings, Location = new Point(324, 8), Size = new Size(150, 32) };
            CmdChats.Click += (s, e) => new FrmTelegramChat().Show(this);
            CmdContacts.Click += (s, e) => new FrmTelegramContact().Show(this);
            CmdSettings.Click += (s, e) => new FrmTelegramSetting().ShowDialog(this);
            Controls.AddRange(new Control[] { CmdChats, CmdContacts, CmdSettings, Outbox });
            FrmPlugin.Outbox = Outbox;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            Outbox.Stop();
            base.OnFormClosing(e);
        }
    }
}
