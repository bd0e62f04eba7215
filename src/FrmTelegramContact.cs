/*
 * Part of a contact-list edit form that lets the user check contacts in a grid, write a message in
 * a send dialog, and queue one outbox message per checked contact. It also hands the selection to
 * the plugin on close, applies translated captions and builds grid cell styles. SendMessage and
 * CloseForm both rebuild SelectedIds from the rows' Chk flags, so SelectedIds is the state shared
 * between the grid and these actions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Sunny.UI;
using static Sunny.UI.BaseConfig<Obsalin.CT>;

namespace Obsalin
{

    public partial class FrmTelegramContact : UIEditForm
    {

        private void SendMessage(bool IsFromActions = false)
        {
            // act records the last step reached, so the logged error names where a failure
            // happened; for example "line:7" means inside the per-contact loop.
            var act = 0;
            try
            {
                act = 1;
                // When called from the actions menu, the selection is rebuilt from the checked
                // rows; otherwise the existing SelectedIds is used unchanged.
                if (IsFromActions)
                {
                    SelectedIds.Clear();
                    foreach (var row in datas)
                    {
                        if (row.Chk)
                            SelectedIds.Add(new IdPlus(row.id, row.name));
                    }
                }

                act = 2;
                // An empty selection shows a warning and returns before any dialog opens.
                if (SelectedIds.Count() == 0)
                {
                    ShowWarningDialog("Warning", Current.Select + " " + Current.Contacts); return;
                }
                act = 3;
                // The dialog title uses the first contact's name, or "No Name". With three
                // contacts and "Ali" first, it becomes "Ali", the localized "and", "2", then the
                // localized "another contacts".
                string txtName = !string.IsNullOrEmpty(SelectedIds.FirstOrDefault().Name) ? SelectedIds.FirstOrDefault().Name : "No Name";

                if (SelectedIds.Count() > 1)
                {
                    txtName = string.Concat(new[]
                    {
                        txtName,
                        " ",
                        Current.And,
                        " ",
                        (SelectedIds.Count() - 1).ToString(),
                        " ",
                        Current.Another,
                        " ",
                        Current.Contacts
                    });
                }
                act = 4;
                var GetText = new List<string>();
                var GetFiles = new List<ObsalinFile>();
                var IdReplaced = false;
                var IsReplyMessage = false;

                // GetMessage fills the text list, the file list and both flags through ref. Its
                // DialogResult is checked only once some text or a file was entered.
                var rs = new FrmSendMsg().GetMessage(ref GetText, ref GetFiles, ref IdReplaced, ref IsReplyMessage, $"{Current.SendMsgTo}  {txtName}");
                if (GetText.Count > 0 || GetFiles.Count > 0)
                {

                    if (rs == DialogResult.OK)
                    {
                        foreach (IdPlus idRow in SelectedIds)
                        {
                            act = 7;
                            var arrGetText = new List<string>();

                            foreach (string getText in GetText)
                            {
                                // Every "@" in each text becomes this contact's name, so "Hi @"
                                // turns into "Hi Ali". Each contact gets its own message with a
                                // one-element id list, while GetFiles is shared by all of them.
                                arrGetText.Add(getText.Replace($"@", idRow.Name));
                            }
                            var Ids = new List<IdPlus>() {idRow};
                            FrmPlugin.Outbox.AddMessage(Ids, arrGetText, GetFiles, IdReplaced, IsReplyMessage, 0, 0, 0);

                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged with the step number rather than rethrown, so the form
                // stays open.
                FrmPlugin.AddLog($"Error in SendMessage(line:{act}): {e.Message}", $"نداشته چند سال پیش قسمت", true);
            }
        }

        private void CloseForm(bool IsSetIds = true)
        {
            // Passing false publishes the current SelectedIds as it is, without reading the grid's
            // checkboxes.
            if (IsSetIds)
            {
                SelectedIds.Clear();
                foreach (var row in datas)
                {
                    if (row.Chk)
                        SelectedIds.Add(new IdPlus(row.id, row.name));
                }
            }

            FrmPlugin.SelectedIds = SelectedIds;
            Close();
        }

        public void TranslateForm()
        {
            // Captions are read from Current only when this runs, so a later language switch
            // appears only after it is called again.
            var ts = Current;
            Text = ts.Contacts;
            cAct.HeaderText = ts.Act;
            cId.HeaderText = ts.Id;
            cName.HeaderText = ts.Name;
            cUsername.HeaderText = ts.Username;
            cPhone.HeaderText = ts.Phone;

            CmdAction.Text = ts.Actions;
            CmdActSelectAll.Text = ts.SelectAll;
            CmdActDeselectAll.Text = ts.DeselectAll;
            CmdActSendMessage.Text = ts.SendMessage;
            CmdActReload.Text = ts.Reload;
            CmdAddToList.Text = ts.AddToMyObsaLin;
            CmdActExport.Text = ts.ExportToExcel;

            CmdContactSendMsg.Text = ts.SendMessage;
            CmdContactDetail.Text = ts.OpenChatWindow;
        }


        private DataGridViewCellStyle CellStyleHyperLink()
        {
            var font = new Font(new FontFamily(""), 12, FontStyle.Regular);
            return new DataGridViewCellStyle()
            {
                Font = font,
                ForeColor = Color.Blue
            };
        }

        private DataGridViewCellStyle CellStyleCheckbox()
        {
            // The theme is stored as an ARGB integer. Fore, back and selection colours are all set
            // to it, so selecting a row leaves the checkbox cell's colour unchanged.
            Color color = Color.FromArgb(App.Cfg.Theme);
            var style = new DataGridViewCellStyle()
            {
                ForeColor = color, // Use theme color for Fore
                BackColor = color, // Use theme color
                SelectionBackColor = color // Use theme color
            };
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            return style;
        }

        /// کلیه منابع در حال استفاده را پاک کنید.
        /// <summary>
        /// clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
