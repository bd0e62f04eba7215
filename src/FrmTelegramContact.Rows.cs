/*
 * Lists the account's contacts in a grid where rows can be ticked, exported to an Excel file,
 * saved through FrmPlugin, or used to open a chat. On load, IsiData fetches the contacts, sets
 * each row's Act text and binds the list to Grid1. SelectedIds is shared state: a click on an Act
 * cell or a double-click resets it to one contact, while the add-to-list handler fills it with
 * every ticked contact. TampilkanChat reads its first entry, so it must be filled before the chat
 * opens.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace Obsalin
{
	public partial class FrmTelegramContact : Sunny.UI.UIEditForm
	{
		/// <summary>
		/// Bound as Grid1's data source, and Grid1_CellClick indexes it with the grid's row index.
		/// </summary>
		private List<DataContact> datas = new List<DataContact>();

		private List<IdPlus> SelectedIds = new List<IdPlus>();

		public FrmTelegramContact()
		{
			InitializeComponent();
			TranslateForm();
			cChk.DefaultCellStyle = CellStyleCheckbox();
			cAct.DefaultCellStyle = CellStyleHyperLink();
			// Contacts are loaded only once the form loads, after the columns have been styled
			// above.
			Load += (s, e) => IsiData();
		}

		/// <summary>
		/// Lists the account's contacts.
		/// </summary>
		private async void IsiData()
		{
			datas = await FrmPlugin.GetContacts();
			foreach (DataContact contact in datas)
			{
				contact.Act = "...";
			}
			ShowRows();
		}

		private void ShowRows()
		{
			// Clearing first makes the grid rebind and redraw after the items have been changed in
			// place, since a plain List raises no change notifications.
			Grid1.DataSource = null;
			Grid1.DataSource = datas;
		}

		private void TickAll(bool Chk)
		{
			foreach (DataContact contact in datas)
			{
				contact.Chk = Chk;
			}
			ShowRows();
		}

		private void CmdAction_Click(object sender, EventArgs e)
		{
			MnActions.Show(CmdAction, 0, CmdAction.Height);
		}

		/// <summary>
		/// The Act cell opens the menu for its row.
		/// </summary>
		private void Grid1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header cells report RowIndex -1, so they are skipped.
			if (e.RowIndex >= 0 && e.ColumnIndex == cAct.Index)
			{
				DataContact contact = datas[e.RowIndex];
				SelectedIds.Clear();
				SelectedIds.Add(new IdPlus(contact.id, contact.name));
				MnContact.Show(Cursor.Position);
			}
		}

		private void CmdActExport_Click(object sender, EventArgs e)
		{
			using (var dialog = new SaveFileDialog { Filter = "Excel|*.xlsx", FileName = "contacts.xlsx" })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					MiniExcelLibs.MiniExcel.SaveAs(dialog.FileName, datas, overwriteFile: true);
				}
			}
		}

		/// <summary>
		/// Opens the chats window on the chat of the picked contact.
		/// </summary>
		private Task TampilkanChat()
		{
			new FrmTelegramChat(SelectedIds.First().Id.ToString()).Show(Owner);
			return Task.CompletedTask;
		}

		private async void CmdAddToList_Click(object sender, EventArgs e)
		{
			// Marks how far the handler got, so the log entry in the catch shows the failing phase
			// (1 collect, 2 check, 3 save).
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
				// If nothing is ticked, a warning is shown and nothing is saved.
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
				FrmPlugin.AddLog(string.Format(Module1.SERT("", 1451118626), step, ex.Message), Module1.SERT("⭶⭑⭙⭐", 1674718015), true);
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
					// Reads the id and name from the clicked row's cells rather than from datas,
					// and any exception on this path is discarded by the empty catch.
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
