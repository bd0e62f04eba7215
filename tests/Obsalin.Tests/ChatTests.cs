using Sunny.UI;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class ChatTests : UiTest
    {
        private FrmTelegramChat Chats;

        private FrmTelegramChat Open(string search = "")
        {
            Chats = new FrmTelegramChat(search);
            Chats.Show(Main);
            return Chats;
        }

        private UIDataGridView Grid => Chats.Get<UIDataGridView>("Grid1");

        private long[] Ids => Grid.Rows.Cast<DataGridViewRow>().Select(r => (long)r.Cells[2].Value).ToArray();

        private void Search(string text)
        {
            Chats.Get<UITextBox>("TxtCari").Text = text;
            Chats.Get<UISymbolButton>("CmdCari").PerformClick();
        }

        [Fact]
        public void ListsTheAccountsChatsAndASearchNarrowsThem()
        {
            Open();
            Assert.Equal(54, Chats.Get<UIPagination>("Paging1").TotalCount);
            Assert.Equal(1001, Ids.First());
            Search("group 1");
            Assert.Equal(Enumerable.Range(2010, 10).Select(i => -(long)i), Ids);
            Search("1002");
            Assert.Equal(new long[] { 1002 }, Ids);
        }

        [Fact]
        public void EachFilterKeepsItsKindOfChat()
        {
            Open();
            Chats.Get<UICheckBox>("FltChatOnly").Checked = true;
            Assert.Equal(30, Ids.Length);
            Assert.All(Ids, id => Assert.InRange(id, -2030, -2001));
            Chats.Get<UICheckBox>("FltChatOnly").Checked = false;
            Chats.Get<UICheckBox>("FltUserOnly").Checked = true;
            Assert.Contains(1001L, Ids);
            Assert.DoesNotContain(-2001L, Ids);
            Chats.Get<UICheckBox>("FltUserOnly").Checked = false;
            Chats.Get<UICheckBox>("FltChannelOnly").Checked = true;
            Assert.Contains(-3001L, Ids);
            Assert.DoesNotContain(-2001L, Ids);
            Chats.Get<UICheckBox>("FltChannelOnly").Checked = false;
            Chats.Get<UICheckBox>("FltUsernameOnly").Checked = true;
            Assert.Equal(new long[] { 1001, 1002, 1004, 1005 }, Ids.Take(4));
            Assert.All(Grid.Rows.Cast<DataGridViewRow>(), r => Assert.NotNull(r.Cells[4].Value));
        }

        [Fact]
        public void ASearchWithNoMatchListsNothing()
        {
            Open("no such chat");
            Assert.Empty(Ids);
        }

        [Fact]
        public void PagingMovesPastTheFirstFifty()
        {
            Open();
            Assert.Equal(50, Ids.Length);
            Chats.Get<UIPagination>("Paging1").ActivePage = 2;
            Assert.Equal(new long[] { -3009, -3010, -3011, -3012 }, Ids);
        }

        [Fact]
        public void AnEmptyOrMissingAccountWarnsAndKeepsTheSearch()
        {
            File.WriteAllText(AccountFile, "{}");
            var dialogs = Answering(() => Open(), d => d.Close());
            Assert.Single(dialogs);
            Assert.True(Chats.Get<UITextBox>("TxtCari").Visible);
            Assert.False(Chats.Get<ProgressBar>("Progress1").Visible);
            File.Delete(AccountFile);
            dialogs = Answering(() => Search("1001"), d => d.Close());
            Assert.Single(dialogs);
            Assert.True(Chats.Get<UITextBox>("TxtCari").Visible);
        }

        [Fact]
        public void TickedChatsGetTheMessageAndAGroupOpensItsMembers()
        {
            Open("Group 0");
            Grid[0, 0].Value = true;
            Grid[0, 2].Value = true;
            Chats.Get<UISymbolButton>("CmdAction").PerformClick();
            Chats.Get<ContextMenuStrip>("MnActions").Close();
            Answering(() => Chats.Get<ToolStripMenuItem>("CmdActSendMessage").PerformClick(), d =>
            {
                ((FrmSendMsg)d).TxtMessage.Text = "Hello @";
                PressOK(d);
            });
            Assert.Equal(new[] { "Hello Group 01", "Hello Group 03" }, Outbox.LstOutbox.Select(o => o.Texts.Single()));
            Chats.Get<ToolStripMenuItem>("CmdActMembers").PerformClick();
            var members = Application.OpenForms.OfType<FrmTelegramMember>().Single();
            Assert.Equal(4, members.Get<UIDataGridView>("Grid1").Rows.Count);
        }
    }
}
