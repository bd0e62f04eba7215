using Sunny.UI;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmTelegramChat : UIEditForm
    {
        private UIDataGridView Grid1;
        private DataGridViewCheckBoxColumn cChk;
        private DataGridViewTextBoxColumn cAct;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cTitle;
        private DataGridViewTextBoxColumn cUsername;
        private UIPagination Paging1;
        private UISymbolButton CmdAction;
        private UITextBox TxtCari;
        private UISymbolButton CmdCari;
        private ProgressBar Progress1;
        private UICheckBox FltUserOnly;
        private UICheckBox FltChatOnly;
        private UICheckBox FltChannelOnly;
        private UICheckBox FltUsernameOnly;
        private UIContextMenuStrip MnActions;
        private ToolStripMenuItem CmdActSendMessage;
        private ToolStripMenuItem CmdActMembers;

        private void InitializeComponent()
        {
            this.Grid1 = new Sunny.UI.UIDataGridView();
            this.cChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cAct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Paging1 = new Sunny.UI.UIPagination();
            this.CmdAction = new Sunny.UI.UISymbolButton();
            this.TxtCari = new Sunny.UI.UITextBox();
            this.CmdCari = new Sunny.UI.UISymbolButton();
            this.Progress1 = new System.Windows.Forms.ProgressBar();
            this.FltUserOnly = new Sunny.UI.UICheckBox();
            this.FltChatOnly = new Sunny.UI.UICheckBox();
            this.FltChannelOnly = new Sunny.UI.UICheckBox();
            this.FltUsernameOnly = new Sunny.UI.UICheckBox();
            this.MnActions = new Sunny.UI.UIContextMenuStrip();
            this.CmdActSendMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.CmdActMembers = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AutoGenerateColumns = false;
            this.Grid1.Columns.AddRange(new DataGridViewColumn[] { this.cChk, this.cAct, this.cId, this.cTitle, this.cUsername });
            this.Grid1.Location = new System.Drawing.Point(12, 44);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.Size = new System.Drawing.Size(736, 390);
            this.Grid1.CellClick += this.Grid1_CellClick;
            this.Grid1.CurrentCellDirtyStateChanged += (s, e) => this.Grid1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            this.cChk.DataPropertyName = "Chk";
            this.cChk.HeaderText = "";
            this.cChk.Name = "cChk";
            this.cChk.Width = 40;
            this.cAct.DataPropertyName = "Act";
            this.cAct.Name = "cAct";
            this.cAct.Width = 50;
            this.cId.DataPropertyName = "id";
            this.cId.Name = "cId";
            this.cId.Width = 120;
            this.cTitle.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cTitle.DataPropertyName = "title";
            this.cTitle.Name = "cTitle";
            this.cUsername.DataPropertyName = "username";
            this.cUsername.Name = "cUsername";
            this.cUsername.Width = 150;
            this.FltUserOnly.Location = new System.Drawing.Point(12, 12);
            this.FltUserOnly.Size = new System.Drawing.Size(160, 24);
            this.FltUserOnly.CheckedChanged += (s, e) => this.IsiData(this.TxtCari.Text);
            this.FltChatOnly.Location = new System.Drawing.Point(180, 12);
            this.FltChatOnly.Size = new System.Drawing.Size(160, 24);
            this.FltChatOnly.CheckedChanged += (s, e) => this.IsiData(this.TxtCari.Text);
            this.FltChannelOnly.Location = new System.Drawing.Point(348, 12);
            this.FltChannelOnly.Size = new System.Drawing.Size(160, 24);
            this.FltChannelOnly.CheckedChanged += (s, e) => this.IsiData(this.TxtCari.Text);
            this.FltUsernameOnly.Location = new System.Drawing.Point(516, 12);
            this.FltUsernameOnly.Size = new System.Drawing.Size(200, 24);
            this.FltUsernameOnly.CheckedChanged += (s, e) => this.IsiData(this.TxtCari.Text);
            this.CmdAction.Location = new System.Drawing.Point(12, 448);
            this.CmdAction.Name = "CmdAction";
            this.CmdAction.Size = new System.Drawing.Size(123, 35);
            this.CmdAction.Click += this.CmdAction_Click;
            this.TxtCari.Location = new System.Drawing.Point(150, 452);
            this.TxtCari.Name = "TxtCari";
            this.TxtCari.Size = new System.Drawing.Size(160, 29);
            this.TxtCari.KeyDown += this.TxtCari_KeyDown;
            this.CmdCari.Location = new System.Drawing.Point(316, 448);
            this.CmdCari.Name = "CmdCari";
            this.CmdCari.Size = new System.Drawing.Size(90, 35);
            this.CmdCari.Click += (s, e) => this.IsiData(this.TxtCari.Text);
            this.Progress1.Location = new System.Drawing.Point(12, 230);
            this.Progress1.Size = new System.Drawing.Size(736, 20);
            this.Progress1.Style = ProgressBarStyle.Marquee;
            this.Paging1.Location = new System.Drawing.Point(520, 448);
            this.Paging1.Name = "Paging1";
            this.Paging1.PageSize = 50;
            this.Paging1.Size = new System.Drawing.Size(228, 35);
            this.Paging1.PageChanged += this.Paging1_PageChanged;
            this.MnActions.Items.AddRange(new ToolStripItem[] { this.CmdActSendMessage, this.CmdActMembers });
            this.MnActions.Name = "MnActions";
            this.CmdActSendMessage.Click += (s, e) => this.SendMessage();
            this.CmdActMembers.Click += this.CmdActMembers_Click;
            this.ClientSize = new System.Drawing.Size(760, 550);
            this.Controls.AddRange(new Control[] { this.Grid1, this.FltUserOnly, this.FltChatOnly, this.FltChannelOnly, this.FltUsernameOnly, this.CmdAction, this.TxtCari, this.CmdCari, this.Progress1, this.Paging1 });
            this.Name = "FrmTelegramChat";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
