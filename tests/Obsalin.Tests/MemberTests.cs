using Sunny.UI;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class MemberTests : UiTest
    {
        private readonly FrmTelegramMember Members = new FrmTelegramMember(-2005);

        public MemberTests()
        {
            Members.Show(Main);
        }

        private UIDataGridView Grid => Members.Get<UIDataGridView>("Grid1");

        [Fact]
        public void TickedMemberIsAddedToTheContacts()
        {
            Assert.Equal(new long[] { 1006, 1007, 1008, 1009 }, Grid.Rows.Cast<DataGridViewRow>().Select(r => (long)r.Cells[2].Value));
            Grid[0, 1].Value = true;
            Members.Get<ToolStripMenuItem>("CmdActAddToContact").PerformClick();
            Members.Call("Grid1_CellClick", Grid, new DataGridViewCellEventArgs(1, 3));
            Assert.Equal(new long[] { 1001, 1002, 1003, 1004, 1005, 1007, 1009 }, Account["contacts"].Select(c => (long)c));
        }

        [Fact]
        public void NothingTickedWarnsAndAddsNothing()
        {
            var dialogs = Answering(() =>
            {
                Members.Get<ToolStripMenuItem>("CmdActAddToContact").PerformClick();
                Members.Get<ToolStripMenuItem>("CmdAddToList").PerformClick();
            }, d => d.Close());
            Assert.Equal(2, dialogs.Count);
            Assert.Equal(5, Account["contacts"].Count());
        }
    }
}
