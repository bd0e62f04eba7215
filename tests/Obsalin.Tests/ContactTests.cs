using MiniExcelLibs;
using Sunny.UI;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests
{
    public class ContactTests : UiTest
    {
        private readonly FrmTelegramContact Contacts = new FrmTelegramContact();

        public ContactTests()
        {
            Contacts.Show(Main);
        }

        private UIDataGridView Grid => Contacts.Get<UIDataGridView>("Grid1");

        private void Click(string item) => Contacts.Get<ToolStripMenuItem>(item).PerformClick();

        private void Tick(params int[] rows)
        {
            foreach (var row in rows)
                Grid[0, row].Value = true;
        }

        private static void Write(Form dialog, string text)
        {
            var send = Assert.IsType<FrmSendMsg>(dialog);
            send.TxtMessage.Text = text;
            PressOK(send);
        }

        [Fact]
        public void TickedContactAndDoubleClickedRowGetTheMessageWithTheirName()
        {
            Assert.Equal(5, Grid.Rows.Count);
            Tick(1);
            Answering(() => Click("CmdActSendMessage"), d => Write(d, "Hi @!"));
            var item = Assert.Single(Outbox.LstOutbox);
            Assert.Equal("1002", item.ToId);
            Assert.Equal("Hi " + Grid[3, 1].Value + "!", item.Texts.Single());

            Answering(() => Contacts.Call("Grid1_CellDoubleClick", Grid, new DataGridViewCellEventArgs(2, 3)), d => Write(d, "Yo"));
            Assert.Equal("1004", Outbox.LstOutbox.Last().ToId);
        }

        [Fact]
        public void NothingTickedWarnsAndQueuesNothing()
        {
            var dialogs = Answering(() => { Click("CmdActSendMessage"); Click("CmdAddToList"); }, d => d.Close());
            Assert.Equal(2, dialogs.Count);
            Assert.DoesNotContain(dialogs, d => d is FrmSendMsg);
            Assert.Empty(Outbox.LstOutbox);
            Assert.False(File.Exists(FrmPlugin.MyObsaLinFile));
        }

        [Fact]
        public void AddToListKeepsEachUserOnce()
        {
            Tick(0, 2);
            Click("CmdAddToList");
            Click("CmdAddToList");
            var list = JsonConvert.DeserializeObject<List<IdPlus>>(File.ReadAllText(FrmPlugin.MyObsaLinFile));
            Assert.Equal(new long[] { 1001, 1003 }, list.Select(i => i.Id));
        }

        [Fact]
        public void SelectAllThenOkHandsEveryRowOn()
        {
            Click("CmdActSelectAll");
            Contacts.Get<UISymbolButton>("btnOK").PerformClick();
            Assert.Equal(new long[] { 1001, 1002, 1003, 1004, 1005 }, FrmPlugin.SelectedIds.Select(i => i.Id));
            Assert.True(Contacts.IsDisposed);
        }

        [Fact]
        public void ExportSavesTheRowsWhereTheUserPicks()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            Answering(() => Click("CmdActExport"), d =>
            {
                d.All().OfType<ComboBox>().First(c => c.Text.EndsWith(".xlsx")).Text = path;
                d.All().OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            var rows = MiniExcel.Query(path, true).ToList();
            File.Delete(path);
            Assert.Equal(new object[] { 1001.0, 1002.0, 1003.0, 1004.0, 1005.0 }, rows.Select(r => (object)((IDictionary<string, object>)r)["id"]));
        }

        [Fact]
        public void OpenChatWindowShowsThatContactsChat()
        {
            Contacts.Call("Grid1_CellClick", Grid, new DataGridViewCellEventArgs(1, 2));
            Contacts.Get<ContextMenuStrip>("MnContact").Close();
            Click("CmdContactDetail");
            var chat = Application.OpenForms.OfType<FrmTelegramChat>().Single();
            var rows = chat.Get<UIDataGridView>("Grid1").Rows;
            Assert.Equal(1003L, Assert.Single(rows.Cast<DataGridViewRow>()).Cells[2].Value);
        }
    }
}
