using System;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmTelegramSetting : UIEditForm
    {
        internal UITabControl Tab1;

        internal TabPage TabOptions;

        internal UITextBox IntervalFastMax;

        internal UILabel LblInterval;

        internal UILabel LblSendMessage;

        internal UILabel uiLabel1;

        internal UILabel LblSecond3;

        internal UITextBox IntervalFastMin;

        internal UILabel LblIntervalFast;

        internal UILabel uiLabel7;

        internal UITextBox IntervalNormalMax;

        internal UILabel LblSecond2;

        internal UITextBox IntervalNormalMin;

        internal UILabel LblIntervalNormal;

        internal UILabel uiLabel11;

        internal UITextBox IntervalIdleMax;

        internal UILabel LblSecond1;

        internal UITextBox IntervalIdleMin;

        internal UILabel LblIntervalIdle;

        internal UICheckBox ChkSendVideoAsGif;

        internal UICheckBox ChkSendVideoAsSticker;

        internal UICheckBox ChkSendAudioAsVoice;

        internal UICheckBox ChkSendImageAsSticker;

        internal UICheckBox ChkSendMediaAsDocument;

        internal TabPage TabFilters;

        internal UISymbolButton BtnReset;

        internal UITextBox TxtFilterUrls;

        internal UILabel LblFilterUrls;

        internal UICheckBox IsLoadBrowser;

        internal UICheckBox IsLoadImages;

        public FrmTelegramSetting()
        {
            InitializeComponent();
            ShowCfg(FrmPlugin.Cfg);
        }

        private void ShowCfg(AppSettings cfg)
        {
            IntervalIdleMin.IntValue = cfg.IntervalIdleMin;
            IntervalIdleMax.IntValue = cfg.IntervalIdleMax;
            IntervalNormalMin.IntValue = cfg.IntervalNormalMin;
            IntervalNormalMax.IntValue = cfg.IntervalNormalMax;
            IntervalFastMin.IntValue = cfg.IntervalFastMin;
            IntervalFastMax.IntValue = cfg.IntervalFastMax;
            ChkSendMediaAsDocument.Checked = cfg.IsSendMediaAsDocument;
            ChkSendImageAsSticker.Checked = cfg.IsSendImageAsSticker;
            ChkSendAudioAsVoice.Checked = cfg.IsSendAudioAsVoice;
            ChkSendVideoAsSticker.Checked = cfg.IsSendVideoAsSticker;
            ChkSendVideoAsGif.Checked = cfg.IsSendVideoAsGif;
            IsLoadImages.Checked = cfg.IsLoadImage;
            IsLoadBrowser.Checked = cfg.IsLoadBrowser;
        }

        /// <summary>
        /// Puts the fields and boxes back into the settings in use and saves them.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            var cfg = FrmPlugin.Cfg;
            cfg.IntervalIdleMin = IntervalIdleMin.IntValue;
            cfg.IntervalIdleMax = IntervalIdleMax.IntValue;
            cfg.IntervalNormalMin = IntervalNormalMin.IntValue;
            cfg.IntervalNormalMax = IntervalNormalMax.IntValue;
            cfg.IntervalFastMin = IntervalFastMin.IntValue;
            cfg.IntervalFastMax = IntervalFastMax.IntValue;
            cfg.IsSendMediaAsDocument = ChkSendMediaAsDocument.Checked;
            cfg.IsSendImageAsSticker = ChkSendImageAsSticker.Checked;
            cfg.IsSendAudioAsVoice = ChkSendAudioAsVoice.Checked;
            cfg.IsSendVideoAsSticker = ChkSendVideoAsSticker.Checked;
            cfg.IsSendVideoAsGif = ChkSendVideoAsGif.Checked;
            cfg.IsLoadImage = IsLoadImages.Checked;
            cfg.IsLoadBrowser = IsLoadBrowser.Checked;
            App.SaveCfg();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            ShowCfg(new AppSettings());
        }
        private void InitializeComponent()
        {
            this.Tab1 = new global::Sunny.UI.UITabControl();
            this.TabOptions = new global::System.Windows.Forms.TabPage();
            this.ChkSendVideoAsGif = new global::Sunny.UI.UICheckBox();
            this.ChkSendVideoAsSticker = new global::Sunny.UI.UICheckBox();
            this.ChkSendAudioAsVoice = new global::Sunny.UI.UICheckBox();
            this.ChkSendImageAsSticker = new global::Sunny.UI.UICheckBox();
            this.ChkSendMediaAsDocument = new global::Sunny.UI.UICheckBox();
            this.LblInterval = new global::Sunny.UI.UILabel();
            this.LblSendMessage = new global::Sunny.UI.UILabel();
            this.uiLabel1 = new global::Sunny.UI.UILabel();
            this.IntervalFastMax = new global::Sunny.UI.UITextBox();
            this.LblSecond3 = new global::Sunny.UI.UILabel();
            this.IntervalFastMin = new global::Sunny.UI.UITextBox();
            this.LblIntervalFast = new global::Sunny.UI.UILabel();
            this.uiLabel7 = new global::Sunny.UI.UILabel();
            this.IntervalNormalMax = new global::Sunny.UI.UITextBox();
            this.LblSecond2 = new global::Sunny.UI.UILabel();
            this.IntervalNormalMin = new global::Sunny.UI.UITextBox();
            this.LblIntervalNormal = new global::Sunny.UI.UILabel();
            this.uiLabel11 = new global::Sunny.UI.UILabel();
            this.IntervalIdleMax = new global::Sunny.UI.UITextBox();
            this.LblSecond1 = new global::Sunny.UI.UILabel();
            this.IntervalIdleMin = new global::Sunny.UI.UITextBox();
            this.LblIntervalIdle = new global::Sunny.UI.UILabel();
            this.TabFilters = new global::System.Windows.Forms.TabPage();
            this.TxtFilterUrls = new global::Sunny.UI.UITextBox();
            this.LblFilterUrls = new global::Sunny.UI.UILabel();
            this.BtnReset = new global::Sunny.UI.UISymbolButton();
            this.IsLoadImages = new global::Sunny.UI.UICheckBox();
            this.IsLoadBrowser = new global::Sunny.UI.UICheckBox();
            this.pnlBtm.SuspendLayout();
            this.Tab1.SuspendLayout();
            this.TabOptions.SuspendLayout();
            this.TabFilters.SuspendLayout();
            this.SuspendLayout();
            this.pnlBtm.Controls.Add(this.BtnReset);
            this.pnlBtm.FillColor = global::System.Drawing.Color.FromArgb(238, 251, 250);
            this.pnlBtm.FillColor2 = global::System.Drawing.Color.FromArgb(238, 251, 250);
            this.pnlBtm.Font = new global::System.Drawing.Font(global::Module1.SERT("幜廸嗹裉弶縣弛嗽", 337416522), 12f);
            this.pnlBtm.Location = new global::System.Drawing.Point(1, 453);
            this.pnlBtm.RectColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
            this.pnlBtm.Size = new global::System.Drawing.Size(726, 55);
            this.pnlBtm.Style = global::Sunny.UI.UIStyle.Custom;
            this.pnlBtm.TabIndex = 7;
            this.pnlBtm.Controls.SetChildIndex(btnOK, 0);
            this.pnlBtm.Controls.SetChildIndex(btnCancel, 0);
            this.pnlBtm.Controls.SetChildIndex(this.BtnReset, 0);
            this.btnCancel.FillColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
            this.btnCancel.FillColor2 = global::System.Drawing.Color.FromArgb(0, 190, 172);
            this.btnCancel.FillHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
            this.btnCancel.FillPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
            this.btnCancel.FillSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
            this.btnCancel.Font = new global::System.Drawing.Font(global::Module1.SERT("幜廸嗹裉弶縣弛嗽", 1258813374), 12f);
            this.btnCancel.Location = new global::System.Drawing.Point(598, 12);
            this.btnCancel.RectColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
            this.btnCancel.RectHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
            this.btnCancel.RectPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
            this.btnCancel.RectSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
            this.btnCancel.Style = global::Sunny.UI.UIStyle.Custom;
            this.btnOK.FillColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
            this.btnOK.FillColor2 = global::System.Drawing.Color.FromArgb(0, 190, 172);
            this.btnOK.FillHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
            this.btnOK.FillPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
            this.btnOK.FillSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
            this.btnOK.Font = new global::System.Drawing.Font(global::Module1.SERT("幜廸嗹裉弶縣弛嗽", 1935534462), 12f);
            this.btnOK.Location = new global::System.Drawing.Point(483, 12);
            this.btnOK.RectColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
            this.btnOK.RectHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
            this.btnOK.RectPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
            this.btnOK.RectSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
            this.btnOK.Style = global::Sunny.UI.UIStyle.Custom;
            this.btnOK.Click += new global::System.EventHandler(this.btnOK_Click);
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.DrawMode = global::System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.Tab1.FillColor = global::System.Drawing.Color.FromArgb(238, 251, 250);
            this.Tab1.Font = new global::System.Drawing.Font(global::Module1.SERT("<狠嗿穏训搯重磄", 589001011), 10.5f);
            this.Tab1.Frame = null;
            this.Tab1.ItemSize = new global::System.Drawing.Size(150, 40);
            this.Tab1.Location = new global::System.Drawing.Point(14, 50);
            this.Tab1.MainPage = "";
            this.Tab1.Name = global::Module1.SERT("くぺべ〪", 1481977883);
            this.Tab1.SelectedIndex = 0;
            this.Tab1.Size = new global::System.Drawing.Size(699, 390);
            this.Tab1.SizeMode = global::System.Windows.Forms.TabSizeMode.Fixed;
            this.Tab1.Style = global::Sunny.UI.UIStyle.Custom;
            this.Tab1.TabIndex = 16;
            this.Tab1.TabSelectedForeColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
            this.Tab1.TabSelectedHighColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
            this.Tab1.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            this.TabOptions.BackColor = global::System.Drawing.Color.FromArgb(238, 251, 250);
            this.TabOptions.Controls.Add(this.IsLoadBrowser);
            this.TabOptions.Controls.Add(this.IsLoadImages);
            this.TabOptions.Controls.Add(this.ChkSendVideoAsGif);
            this.TabOptions.Controls.Add(this.ChkSendVideoAsSticker);
            this.TabOptions.Controls.Add(this.ChkSendAudioAsVoice);
            this.TabOptions.Controls.Add(this.ChkSendImageAsSticker);
            this.TabOptions.Controls.Add(this.ChkSendMediaAsDocument);
            this.TabOptions.Controls.Add(this.LblInterval);
            this.TabOptions.Controls.Add(this.LblSendMessage);
            this.TabOptions.Controls.Add(this.uiLabel1);
            this.TabOptions.Controls.Add(this.IntervalFastMax);
            this.TabOptions.Controls.Add(this.LblSecond3);
            this.TabOptions.Controls.Add(this.IntervalFastMin);
            this.TabOptions.Controls.Add(this.LblIntervalFast);
            this.TabOptions.Controls.Add(this.uiLabel7);
            this.TabOptions.Controls.Add(this.IntervalNormalMax);
            this.TabOptions.Controls.Add(this.LblSecond2);
            this.TabOptions.Controls.Add(this.IntervalNormalMin);
            this.TabOptions.Controls.Add(this.LblIntervalNormal);
            this.TabOptions.Controls.Add(this.uiLabel11);
            this.TabOptions.Controls.Add(this.IntervalIdleMax);
            this.TabOptions.Controls.Add(this.LblSecond1);
            this.TabOptions.Controls.Add(this.IntervalIdleMin);
            this.TabOptions.Controls.Add(this.LblIntervalIdle);
            this.TabOptions.Font = new global::System.Drawing.Font(global::Module1.SERT("", 1327619597), 10.5f);
            this.TabOptions.Location = new global::System.Drawing.Point(0, 40);
            this.TabOptions.Name = global::Module1.SERT("掗匉傝抩", 359285935);
            this.TabOptions.Size = new global::System.Drawing.Size(699, 350);
            this.TabOptions.TabIndex = 0;
            this.TabOptions.Text = global::Module1.SERT("刟嫑椖", 1339459847);
            this.ChkSendVideoAsGif.CheckBoxColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
            this.ChkSendVideoAsGif.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.ChkSendVideoAsGif.Font = new global::System.Drawing.Font(global::Module1.SERT("<狠嗿穏训搯重磄", 1943911353), 12f);
            this.ChkSendVideoAsGif.Location = new global::System.Drawing.Point(363, 82);
            this.ChkSendVideoAsGif.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.ChkSendVideoAsGif.Name = global::Module1.SERT("戟哕嗟壣弐縣吥", 704560752);
            this.ChkSendVideoAsGif.Padding = new global::System.Windows.Forms.Padding(22, 0, 0, 0);
            this.ChkSendVideoAsGif.Size = new global::System.Drawing.Size(320, 25);
            this.ChkSendVideoAsGif.Style = global::Sunny.UI.UIStyle.Custom;
            this.ChkSendVideoAsGif.TabIndex = 50;
            this.ChkSendVideoAsGif.Text = global::Module1.SERT("刟嫑椖崣澅", 2039823579);
            this.ChkSendVideoAsGif.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            this.ChkSendVideoAsSticker.CheckBoxColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
            this.ChkSendVideoAsSticker.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.ChkSendVideoAsSticker.Font = new global::System.Drawing.Font(global::Module1.SERT("<狠嗿穏训搯重磄", 134476631), 12f);
            this.ChkSendVideoAsSticker.Location = new global::System.Drawing.Point(363, 53);
            this.ChkSendVideoAsSticker.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.ChkSendVideoAsSticker.Name = global::Module1.SERT("⢸⢓⢐⢨⢞⢕⢟⢭⢒⢟⢞⢔⢺⢈⢨⢏⢒⢘⢐⢞⢉", 881993979);
            this.ChkSendVideoAsSticker.Padding = new global::System.Windows.Forms.Padding(22, 0, 0, 0);
            this.ChkSendVideoAsSticker.Size = new global::System.Drawing.Size(320, 25);
            this.ChkSendVideoAsSticker.Style = global::Sunny.UI.UIStyle.Custom;
            this.ChkSendVideoAsSticker.TabIndex = 49;
            this.ChkSendVideoAsSticker.Text = global::Module1.SERT("逗哚嗘壭弐縣吥", 462840813);
            this.ChkSendVideoAsSticker.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            this.ChkSendAudioAsVoice.CheckBoxColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
            this.ChkSendAudioAsVoice.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.ChkSendAudioAsVoice.Font = new global::System.Drawing.Font(global::Module1.SERT("<狠嗿穏训搯重磄", 8654746), 12f);
            this.ChkSendAudioAsVoice.Location = new global::System.Drawing.Point(29, 111);
            this.ChkSendAudioAsVoice.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.ChkSendAudioAsVoice.Name = global::Module1.SERT("嵔幟嵞嵄崒嵊嵈嵜崞嵞幹嵰嵜崷嵤嵤崯嵈萺", 861553860);
            this.ChkSendAudioAsVoice.Padding = new global::System.Windows.Forms.Padding(22, 0, 0, 0);
            this.ChkSendAudioAsVoice.Size = new global::System.Drawing.Size(320, 25);
            this.ChkSendAudioAsVoice.Style = global::Sunny.UI.UIStyle.Custom;
            this.ChkSendAudioAsVoice.TabIndex = 48;
            this.ChkSendAudioAsVoice.Text = global::Module1.SERT("検刂答昃傋刃崼偽刌", 4905391);
            this.ChkSendAudioAsVoice.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            this.ChkSendImageAsSticker.CheckBoxColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
            this.ChkSendImageAsSticker.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.ChkSendImageAsSticker.Font = new global::System.Drawing.Font(global::Module1.SERT("<狠嗿穏训搯重磄", 1676819518), 12f);
            this.ChkSendImageAsSticker.Location = new global::System.Drawing.Point(29, 82);
            this.ChkSendImageAsSticker.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.ChkSendImageAsSticker.Name = global::Module1.SERT("ꮍꮦꮥꮝꮫꮠꮪꮇꮣꮯꮩꮫꮏꮽꮝꮺꮧꮭꮥꮫꮼ", 1480174542);
            this.ChkSendImageAsSticker.Padding = new global::System.Windows.Forms.Padding(22, 0, 0, 0);
            this.ChkSendImageAsSticker.Size = new global::System.Drawing.Size(320, 25);
            this.ChkSendImageAsSticker.Style = global::Sunny.UI.UIStyle.Custom;
            this.ChkSendImageAsSticker.TabIndex = 47;
            this.ChkSendImageAsSticker.Text = global::Module1.SERT("検刂答崷椳掤崯嶞傋刃", 715518039);
            this.ChkSendImageAsSticker.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            this.ChkSendMediaAsDocument.CheckBoxColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
            this.ChkSendMediaAsDocument.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.ChkSendMediaAsDocument.Font = new global::System.Drawing.Font(global::Module1.SERT("<狠嗿穏训搯重磄", 1368223609), 12f);
            this.ChkSendMediaAsDocument.Location = new global::System.Drawing.Point(29, 53);
            this.ChkSendMediaAsDocument.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.ChkSendMediaAsDocument.Name = global::Module1.SERT("ᒎᒸᒳᒹᓽᒐᒸᒹᒴᒼᓽᒼᒮᓽᒙᒲᒾᒨᒰᒸᒳᒩ", 828102930);
            this.ChkSendMediaAsDocument.Padding = new global::System.Windows.Forms.Padding(22, 0, 0, 0);
            this.ChkSendMediaAsDocument.Size = new global::System.Drawing.Size(320, 25);
            this.ChkSendMediaAsDocument.Style = global::Sunny.UI.UIStyle.Custom;
            this.ChkSendMediaAsDocument.TabIndex = 46;
            this.ChkSendMediaAsDocument.Text = global::Module1.SERT("ᒎᒸᒳᒹᓽᒐᒸᒹᒴᒼᓽᒼᒮᓽᒙᒲᒾᒨᒰᒸᒳᒩ", 182785245);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
