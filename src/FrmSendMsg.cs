/*
 * The send-message dialog: the text, the files (a path or an http URL each, typed or picked) and
 * the two flags. GetMessage shows it and, on OK, fills the lists and flags it is handed.
 */
using Sunny.UI;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public class FrmSendMsg : UIEditForm
    {
        internal UITextBox TxtMessage;
        internal ListBox LstFiles;
        internal UITextBox TxtFile;
        internal UISymbolButton CmdAddFile;
        internal UICheckBox ChkIdReplaced;
        internal UICheckBox ChkIsReplyMessage;

        public FrmSendMsg()
        {
            var text = BaseConfig<CT>.Current;
            ClientSize = new Size(520, 430);
            TxtMessage = new UITextBox { Multiline = true, Location = new Point(12, 12), Size = new Size(496, 150), ScrollBars = ScrollBars.Vertical };
            var lblFiles = new UILabel { Text = text.Files, Location = new Point(12, 170), Size = new Size(496, 20) };
            LstFiles = new ListBox { Location = new Point(12, 192), Size = new Size(496, 90) };
            TxtFile = new UITextBox { Location = new Point(12, 290), Size = new Size(376, 25) };
            CmdAddFile = new UISymbolButton { Text = text.AddFile, Location = new Point(396, 288), Size = new Size(112, 29) };
            ChkIdReplaced = new UICheckBox { Text = text.IdReplaced, Location = new Point(12, 325), Size = new Size(300, 24) };
            ChkIsReplyMessage = new UICheckBox { Text = text.IsReplyMessage, Location = new Point(12, 350), Size = new Size(300, 24) };
            CmdAddFile.Click += CmdAddFile_Click;
            Controls.AddRange(new Control[] { TxtMessage, lblFiles, LstFiles, TxtFile, CmdAddFile, ChkIdReplaced, ChkIsReplyMessage });
        }

        /// <summary>
        /// Adds the typed path or URL, or else the files picked in a file picker.
        /// </summary>
        private void CmdAddFile_Click(object sender, System.EventArgs e)
        {
            if (TxtFile.Text.Trim() != "")
            {
                LstFiles.Items.Add(TxtFile.Text.Trim());
                TxtFile.Text = "";
                return;
            }
            using (var dialog = new OpenFileDialog { Multiselect = true })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    LstFiles.Items.AddRange(dialog.FileNames);
            }
        }

        public DialogResult GetMessage(ref List<string> Texts, ref List<ObsalinFile> Files, ref bool IdReplaced, ref bool IsReplyMessage, string Title)
        {
            Text = Title;
            ChkIdReplaced.Checked = IdReplaced;
            ChkIsReplyMessage.Checked = IsReplyMessage;
            var rs = ShowDialog();
            if (rs == DialogResult.OK)
            {
                if (TxtMessage.Text != "")
                    Texts.Add(TxtMessage.Text);
                Files.AddRange(LstFiles.Items.Cast<string>().Select(f => new ObsalinFile(f)));
                IdReplaced = ChkIdReplaced.Checked;
                IsReplyMessage = ChkIsReplyMessage.Checked;
            }
            return rs;
        }
    }
}
