using Sunny.UI;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmTelegramMember : UIEditForm
    {
        private UIDataGridView Grid1;
        private DataGridViewCheckBoxColumn cChk;
        private DataGridViewTextBoxColumn cAct;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cName;
        private DataGridViewTextBoxColumn cUsername;
        private UISymbolButton CmdAction;
        private UIContextMenuStrip MnActions;
        private ToolStripMenuItem CmdActAddToContact;
        private ToolStripMenuItem CmdAddToList;

        private void InitializeComponent()
        {
            this.Grid1 = new Sunny.UI.UIDataGridView();
            this.cChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cAct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CmdAction = new Sunny.UI.UISymbolButton();
            this.MnActions = new Sunny.UI.UIContextMenuStrip();
            this.CmdActAddToContact = new System.Windows.Forms.ToolStripMenuItem();
            this.CmdAddToList = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AutoGenerateColumns = false;
            this.Grid1.Columns.AddRange(new DataGridViewColumn[] { this.cChk, this.cAct, this.cId, this.cName, this.cUsername });
            this.Grid1.Location = new System.Drawing.Point(12, 12);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.Size = new System.Drawing.Size(616, 420);
            this.Grid1.CellClick += this.Grid1_CellClick;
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
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.Width = 120;
            this.cName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cName.DataPropertyName = "name";
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cUsername.DataPropertyName = "username";
            this.cUsername.Name = "cUsername";
            this.cUsername.ReadOnly = true;
            this.cUsername.Width = 150;
            this.CmdAction.Location = new System.Drawing.Point(12, 448);
            this.CmdAction.Name = "CmdAction";
            this.CmdAction.Size = new System.Drawing.Size(123, 35);
            this.CmdAction.Click += (s, e) => this.MnActions.Show(this.CmdAction, 0, this.CmdAction.Height);
            this.MnActions.Items.AddRange(new ToolStripItem[] { this.CmdActAddToContact, this.CmdAddToList });
            this.MnActions.Name = "MnActions";
            this.CmdActAddToContact.Click += (s, e) => this.AddToContact(true);
            this.CmdAddToList.Click += this.CmdAddToList_Click;
            this.ClientSize = new System.Drawing.Size(640, 550);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.CmdAction);
            this.Name = "FrmTelegramMember";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
