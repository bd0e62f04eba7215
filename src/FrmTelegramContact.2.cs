using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obsalin;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Obsalin
{
	public partial class FrmTelegramContact : Sunny.UI.UIEditForm
	{
		private async void CmdAddToList_Click(object sender, EventArgs e)
		{
			int step = 0;
			try
			{
				step = 1;
				SelectedIds.Clear();
				foreach (DataContact contact in datas)
				{
					if (contact.Chk)
					{
						SelectedIds.Add(new IdPlus(contact.id, contact.name, Module1.SERT("", 2003696114), contact.phone, "", "", contact.username, contact.access_hash));
					}
				}
				step = 2;
				if (SelectedIds.Count() == 0)
				{
					string text = string.Concat(Sunny.UI.BaseConfig<CT>.Current.Select, Module1.SERT("禷", 1575319959), Sunny.UI.BaseConfig<CT>.Current.Users);
					ShowWarningDialog(Module1.SERT("", 1849405469), text, Sunny.UI.UIStyle.Orange, false);
					return;
				}
				step = 3;
				await FrmPlugin.SaveUserToMyObsaLin(SelectedIds);
			}
			catch (Exception ex)
			{
				string format = string.Format(Module1.SERT("", 1451118626), step, ex.Message);
				FrmPlugin.AddLog(format, Module1.SERT("⭶⭑⭙⭐", 1674718015), true);
			}
		}

		private async void CmdContactDetail_Click(object sender, EventArgs e)
		{
			await TampilkanChat();
		}

		private async void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex >= 0)
				{
					long id = (long)Grid1[Module1.SERT("솓솹솔", 1512817136), e.RowIndex].Value;
					string name = (string)Grid1[Module1.SERT("", 415130056), e.RowIndex].Value;
					SelectedIds.Clear();
					SelectedIds.Add(new IdPlus(id, name));
					SendMessage(false);
				}
			}
			catch
			{
			}
		}
	}
}
