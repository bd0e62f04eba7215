using Mapster;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmTelegramChat : UIEditForm
    {
        private List<NbChat> chats;
        private List<DataChat> datas = new List<DataChat>();
        private List<IdPlus> SelectedIds = new List<IdPlus>();
        private bool IsFromActions;

        /// <summary>
        /// Opens on the chats that TxtSearch finds, or on all of them.
        /// </summary>
        public FrmTelegramChat(string TxtSearch = "")
        {
            InitializeComponent();
            var text = CT.Current;
            Text = text.Chats;
            FltUserOnly.Text = text.UserOnly;
            FltChatOnly.Text = text.ChatOnly;
            FltChannelOnly.Text = text.ChannelOnly;
            FltUsernameOnly.Text = text.UsernameOnly;
            CmdAction.Text = text.Actions;
            CmdCari.Text = text.Search;
            CmdActSendMessage.Text = text.SendMessage;
            CmdActMembers.Text = text.OpenMembers;
            cAct.HeaderText = text.Act;
            cId.HeaderText = text.Id;
            cTitle.HeaderText = text.Name;
            cUsername.HeaderText = text.Username;
            TxtCari.Text = TxtSearch;
            Load += (s, e) => IsiData(TxtCari.Text);
        }

        private void TxtCari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                IsiData(TxtCari.Text);
        }

        private void Paging1_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            Grid1.DataSource = pagingSource;
        }

        private void GridInit()
        {
            foreach (DataGridViewColumn column in Grid1.Columns)
                column.ReadOnly = column != cChk;
        }

        private void SetHyperLinkOnGrid()
        {
            cAct.DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
        }

        private void CmdAction_Click(object sender, EventArgs e)
        {
            IsFromActions = true;
            MnActions.Show(CmdAction, 0, CmdAction.Height);
        }

        /// <summary>
        /// The Act cell opens the actions for its row alone.
        /// </summary>
        private void Grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == cAct.Index)
            {
                var chat = ((List<DataChat>)Grid1.DataSource)[e.RowIndex];
                SelectedIds = new List<IdPlus> { new IdPlus(chat.id, chat.title) };
                IsFromActions = false;
                MnActions.Show(Cursor.Position);
            }
        }

        private bool SetSelectedIds()
        {
            if (IsFromActions)
                SelectedIds = datas.Where(d => d.Chk).Select(d => new IdPlus(d.id, d.title)).ToList();
            if (SelectedIds.Count == 0)
                ShowWarningDialog("", CT.Current.Select + " " + CT.Current.Chats, UIStyle.Orange, false);
            return SelectedIds.Count > 0;
        }

        /// <summary>
        /// Queues the message of the send-message dialog for each picked chat.
        /// </summary>
        private void SendMessage()
        {
            if (!SetSelectedIds())
                return;
            var texts = new List<string>();
            var files = new List<ObsalinFile>();
            var IdReplaced = false;
            var IsReplyMessage = false;
            var rs = new FrmSendMsg().GetMessage(ref texts, ref files, ref IdReplaced, ref IsReplyMessage, $"{CT.Current.SendMsgTo}  {SelectedIds.Count} {CT.Current.Chats}");
            if (rs != DialogResult.OK || texts.Count + files.Count == 0)
                return;
            foreach (IdPlus idRow in SelectedIds)
                FrmPlugin.Outbox.AddMessage(new List<IdPlus> { idRow }, texts.Select(t => t.Replace("@", idRow.Name)).ToList(), files, IdReplaced, IsReplyMessage, 0, 0, 0);
        }

        private void CmdActMembers_Click(object sender, EventArgs e)
        {
            if (SetSelectedIds())
                new FrmTelegramMember(SelectedIds.First().Id).Show(Owner);
        }


        private async void IsiData(string TxtSearch = "")
        {
            int Baris = 0;
            try
            {
                Baris = 1;
                this.Grid1.Visible = false;
                this.Paging1.Visible = false;
                this.CmdAction.Visible = false;
                this.TxtCari.Visible = false;
                this.CmdCari.Visible = false;
                this.Progress1.Visible = true;
                Baris = 2;
                if (chats == null)
                {
                    chats = await FrmPlugin.GetChats();
                }
                Baris = 3;
                if (chats is null)
                {
                    ShowWarningDialog(CT.Current.DataEmpty, false);
                    return;
                }
                Baris = 4;
                datas = chats.Adapt<List<DataChat>>();
                if (datas is null)
                {
                    ShowWarningDialog(CT.Current.DataEmpty, false);
                    return;
                }
                Baris = 5;
                if (!string.IsNullOrEmpty(TxtSearch))
                {
                    Baris = 6;
                    var Filter = new List<DataChat>();
                    foreach (DataChat data in datas)
                    {
                        Baris = 6;
                        if (data.id.ToString().Contains(TxtSearch))
                            Filter.Add(data);
                        else if (!string.IsNullOrEmpty(data.title))
                        {
                            if (data.title.ToUpper().Contains(TxtSearch.ToUpper()))
                                Filter.Add(data);
                        }
                    }
                    Baris = 7;
                    datas = Filter;
                }
                Baris = 8;
                {
                    var Remove = new List<DataChat>();
                    foreach (DataChat data in datas)
                    {
                        data.Act = global::Module1.SERT("浉浉浉", 2002742631);
                        Baris = 81;
                        if (FltUserOnly.Checked && data.type != global::Module1.SERT("", 1829166884))
                        {
                            Remove.Add(data);
                        }
                        else
                        {
                            Baris = 82;
                            if (FltChatOnly.Checked && data.type != global::Module1.SERT("ĿĊėčĈ", 1132069240))
                            {
                                Remove.Add(data);
                            }
                            else
                            {
                                Baris = 83;
                                if (FltChannelOnly.Checked && data.type != global::Module1.SERT("", 1926534815))
                                {
                                    Remove.Add(data);
                                }
                                else
                                {
                                    Baris = 84;
                                    if (FltUsernameOnly.Checked)
                                    {
                                        if (string.IsNullOrEmpty(data.username))
                                            Remove.Add(data);
                                    }
                                }
                            }
                        }
                        Baris = 86;
                    }
                    Baris = 9;
                    foreach (DataChat data in Remove)
                        datas.Remove(data);
                }

                Baris = 10;
                if (datas.Count == 0)
                {
                    Baris = 11;
                    Grid1.DataSource = datas;
                    Grid1.Visible = true;
                    CmdAction.Visible = true;
                }
                else
                {
                    Baris = 12;
                    Paging1.DataSource = datas;
                    Paging1.ActivePage = 1;
                    Paging1.Visible = true;
                    Baris = 13;
                    Grid1.DataSource = Paging1.PageDataSource;
                    Grid1.Visible = true;
                    GridInit();
                    CmdAction.Visible = true;
                }
                Baris = 14;
                SetHyperLinkOnGrid();
                Baris = 15;
                Progress1.Visible = false;
                TxtCari.Visible = true;
                CmdCari.Visible = true;
                TxtCari.Focus();
                Text = string.Format(global::Module1.SERT("鐗鐘鐕鐔鐘鐨鐍鐐鐋鐇鐇鐆鐅鐉鐆", 1796513299), CT.Current.Chats, datas.Count);
            }
            catch (Exception ex)
            {
                FrmPlugin.AddLog(string.Format(global::Module1.SERT("៑\u17EB៱ៜ៹\u17EC៹ី\u17EB\u17EC\u17FD៨ី៣ឨ៥ីអី៣ឩ៥", 1737627544), Baris, ex.Message), global::Module1.SERT("퉬퉛퉛퉆퉛", 1079628329), true);
                ShowWarningDialog(ex.Message, false);
            }
            finally
            {
                Progress1.Visible = false;
                TxtCari.Visible = true;
                CmdCari.Visible = true;
            }
        }
    }
}
