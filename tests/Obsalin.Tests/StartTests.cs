using Obsalin;
using Sunny.UI;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class StartTests : UiTest
    {
        [Fact]
        public void MainWindowOpensWithItsOutboxAndItsWindows()
        {
            Assert.Same(Outbox, FrmPlugin.Outbox);
            Assert.True(Outbox.Visible);
            Main.Get<UISymbolButton>("CmdChats").PerformClick();
            Main.Get<UISymbolButton>("CmdContacts").PerformClick();
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FrmTelegramChat);
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FrmTelegramContact);
            var dialogs = Answering(() => Main.Get<UISymbolButton>("CmdSettings").PerformClick(), d => d.Close());
            Assert.IsType<FrmTelegramSetting>(Assert.Single(dialogs));
            Main.Close();
            Assert.True(Outbox.IsStopped);
        }
    }
}
