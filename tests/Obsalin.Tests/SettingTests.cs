using Sunny.UI;
using System.IO;
using Xunit;

namespace Obsalin.Tests
{
    public class SettingTests : UiTest
    {
        private readonly FrmTelegramSetting Setting = new FrmTelegramSetting();

        public SettingTests()
        {
            Setting.Show(Main);
            Setting.IntervalIdleMin.IntValue = 7;
            Setting.ChkSendMediaAsDocument.Checked = true;
        }

        [Fact]
        public void SavedValuesAreReadBackByTheNextLoad()
        {
            Setting.Get<UISymbolButton>("btnOK").PerformClick();
            var cfg = App.LoadCfg();
            Assert.Equal(7, cfg.IntervalIdleMin);
            Assert.True(new MessageSendOptions(cfg).sendMediaAsDocument);
            Assert.Equal(60, cfg.IntervalIdleMax);
        }

        [Fact]
        public void ResetShowsTheDefaults()
        {
            Setting.BtnReset.PerformClick();
            Assert.Equal(30, Setting.IntervalIdleMin.IntValue);
            Assert.False(Setting.ChkSendMediaAsDocument.Checked);
            Assert.True(Setting.IsLoadBrowser.Checked);
        }

        [Fact]
        public void CancelChangesNothing()
        {
            Setting.Get<UISymbolButton>("btnCancel").PerformClick();
            Assert.Equal(30, App.Cfg.IntervalIdleMin);
            Assert.False(File.Exists(App.CfgFile));
        }
    }
}
