using Mapster;
using Microsoft.VisualBasic;
using Serenity.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Sunny.UI.Win32;

namespace Obsalin
{
    public partial class FrmTelegramChat : UIEditForm
    {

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
            }
        }
    }
}
