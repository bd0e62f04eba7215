using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmTelegramContact : UIEditForm
    {
        private System.ComponentModel.IContainer components = null;
        private UIDataGridView Grid1;
        private DataGridViewCheckBoxColumn cChk;
        private DataGridViewTextBoxColumn cAct;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cName;
        private DataGridViewTextBoxColumn cUsername;
        private DataGridViewTextBoxColumn cPhone;
        private UISymbolButton CmdAction;
        private UIContextMenuStrip MnActions;
        private ToolStripMenuItem CmdActSelectAll;
        private ToolStripMenuItem CmdActDeselectAll;
        private ToolStripMenuItem CmdActSendMessage;
        private ToolStripMenuItem CmdActReload;
        private ToolStripMenuItem CmdAddToList;
        private ToolStripMenuItem CmdActExport;
        private UIContextMenuStrip MnContact;
        private ToolStripMenuItem CmdContactSendMsg;
        private ToolStripMenuItem CmdContactDetail;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Grid1 = new Sunny.UI.UIDataGridView();
            this.cChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cAct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CmdAction = new Sunny.UI.UISymbolButton();
            this.MnActions = new Sunny.UI.UIContextMenuStrip();
            this.CmdActSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CmdActDeselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CmdActSendMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.CmdActReload = new System.Windows.Forms.ToolStripMenuItem();
            this.CmdAddToList = new System.Windows.Forms.ToolStripMenuItem();
            this.CmdActExport = new System.Windows.Forms.ToolStripMenuItem();
            this.MnContact = new Sunny.UI.UIContextMenuStrip();
            this.CmdContactSendMsg = new System.Windows.Forms.ToolStripMenuItem();
            this.CmdContactDetail = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AutoGenerateColumns = false;
            this.Grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Grid1.Columns.AddRange(new DataGridViewColumn[] { this.cChk, this.cAct, this.cId, this.cName, this.cUsername, this.cPhone });
            this.Grid1.Location = new System.Drawing.Point(12, 12);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 29;
            this.Grid1.Size = new System.Drawing.Size(736, 420);
            this.Grid1.CellClick += this.Grid1_CellClick;
            this.Grid1.CellDoubleClick += this.Grid1_CellDoubleClick;
            this.Grid1.CurrentCellDirtyStateChanged += (s, e) => this.Grid1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            this.cChk.DataPropertyName = "Chk";
            this.cChk.HeaderText = "";
            this.cChk.Name = "cChk";
            this.cChk.Width = 40;
            this.cAct.DataPropertyName = "Act";
            this.cAct.Name = "cAct";
            this.cAct.ReadOnly = true;
            this.cAct.Width = 50;
            this.cId.DataPropertyName = "id";
            this.cId.Name = Module1.SERT("솓솹솔", 1512817136);
            this.cId.ReadOnly = true;
            this.cId.Width = 120;
            this.cName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cName.DataPropertyName = "name";
            this.cName.Name = Module1.SERT("", 415130056);
            this.cName.ReadOnly = true;
            this.cUsername.DataPropertyName = "username";
            this.cUsername.Name = "cUsername";
            this.cUsername.ReadOnly = true;
            this.cUsername.Width = 150;
            this.cPhone.DataPropertyName = "phone";
            this.cPhone.Name = "cPhone";
            this.cPhone.ReadOnly = true;
            this.cPhone.Width = 130;
            this.CmdAction.Location = new System.Drawing.Point(12, 448);
            this.CmdAction.Name = "CmdAction";
            this.CmdAction.Size = new System.Drawing.Size(123, 35);
            this.CmdAction.Click += this.CmdAction_Click;
            this.MnActions.Items.AddRange(new ToolStripItem[] { this.CmdActSelectAll, this.CmdActDeselectAll, this.CmdActSendMessage, this.CmdActReload, this.CmdAddToList, this.CmdActExport });
            this.MnActions.Name = "MnActions";
            this.CmdActSelectAll.Click += (s, e) => this.TickAll(true);
            this.CmdActDeselectAll.Click += (s, e) => this.TickAll(false);
            this.CmdActSendMessage.Click += (s, e) => this.SendMessage(true);
            this.CmdActReload.Click += (s, e) => this.IsiData();
            this.CmdAddToList.Click += this.CmdAddToList_Click;
            this.CmdActExport.Click += this.CmdActExport_Click;
            this.MnContact.Items.AddRange(new ToolStripItem[] { this.CmdContactSendMsg, this.CmdContactDetail });
            this.MnContact.Name = "MnContact";
            this.CmdContactSendMsg.Click += (s, e) => this.SendMessage(false);
            this.CmdContactDetail.Click += this.CmdContactDetail_Click;
            this.btnOK.Click += (s, e) => this.CloseForm();
            this.ClientSize = new System.Drawing.Size(760, 550);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.CmdAction);
            this.Name = "FrmTelegramContact";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
