using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Sunny.UI;
using UserControl = System.Windows.Forms.UserControl;
using Timer = System.Timers.Timer;

namespace Obsalin
{
    /// <summary>
    /// One queued recipient with the texts and files to send it, and what the outbox grid shows.
    /// </summary>
    public class OutboxItem
    {
        public int Id;
        public string ToId;
        public string ToName;
        public bool IsUrgent;
        public int Priority;
        public int MessageCount;
        public bool IsSendPerMessage;
        public string FirstMessage;
        public List<string> Texts;
        public List<ObsalinFile> Files;
        public bool IdReplaced;
        public bool IsReplyMessage;
    }

    /// <summary>
    /// The outbox queue: the first item is the next to go.
    /// </summary>
    public class OutboxQueue : List<OutboxItem>
    {
        public OutboxItem Peek => Count > 0 ? this[0] : null;
    }

    public partial class TelegramOutbox : UserControl
    {
        private IContainer components = null;
        private UIDataGridView Grid1;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cToId;
        private DataGridViewTextBoxColumn cToName;
        private DataGridViewCheckBoxColumn cIsUrgent;
        private DataGridViewTextBoxColumn cPriority;
        private DataGridViewTextBoxColumn cMessageCount;
        private DataGridViewCheckBoxColumn cIsSendPerMessage;
        private DataGridViewTextBoxColumn cFirstMessage;
        private UIPanel uiPanel1;
        private UILabel LblPaging;
        private UILabel LblSearch;
        private UISymbolButton CmdCari;
        private UITextBox TxtCari;
        private UIPagination Paging1;
        private UISymbolButton CmdAction;
        private UILabel LblActions;
        private UILabel LblNextProcess;
        private UILabel LblOutbox;
        private UILabel LblWorker;
        private UILedDisplay LedNextProcess;
        private UILedDisplay JmlOutbox;
        private UISwitch CmdOnOff;
        private UIContextMenuStrip MnActions;
        private ToolStripMenuItem CmdDeleteAllMsg;

        public AppSettings Cfg => App.Cfg;
        public readonly OutboxQueue LstOutbox = new OutboxQueue();
        public int CounterNextProcess;
        public int NextPriority;
        public bool IsStopped;
        private int LastId;
        private readonly Timer TimerShowData = new Timer(1000);
        private readonly Timer TimerNextProcess = new Timer(1000);

        public TelegramOutbox()
        {
            InitializeComponent();
            Translate();
            TimerShowData.SynchronizingObject = this;
            TimerNextProcess.SynchronizingObject = this;
            TimerShowData.Elapsed += (s, e) => ShowData();
            TimerNextProcess.Elapsed += TimerNextProcess_Elapsed;
            TimerShowData.Start();
        }

        /// <summary>
        /// Queues one item for each recipient.
        /// </summary>
        public void AddMessage(List<IdPlus> Ids, List<string> Texts, List<ObsalinFile> Files, bool IdReplaced, bool IsReplyMessage, int Priority, int IsUrgent, int IsSendPerMessage)
        {
            foreach (var id in Ids)
            {
                LstOutbox.Add(new OutboxItem
                {
                    Id = ++LastId,
                    ToId = id.Id.ToString(),
                    ToName = id.Name,
                    IsUrgent = IsUrgent != 0,
                    Priority = Priority,
                    MessageCount = Texts.Count + Files.Count,
                    IsSendPerMessage = IsSendPerMessage != 0,
                    FirstMessage = Texts.FirstOrDefault() ?? Files.FirstOrDefault()?.FilePath,
                    Texts = Texts,
                    Files = Files,
                    IdReplaced = IdReplaced,
                    IsReplyMessage = IsReplyMessage
                });
            }
            SetTimerNextProcess();
        }

        /// <summary>
        /// Shows the queue, filtered by TxtCari, a page at a time.
        /// </summary>
        private void ShowData()
        {
            if (IsStopped) return;
            JmlOutbox.Text = LstOutbox.Count.ToString();
            var search = TxtCari.Text.ToUpper();
            var rows = LstOutbox.Where(o => search == "" || $"{o.ToId} {o.ToName} {o.FirstMessage}".ToUpper().Contains(search)).ToList();
            var page = Paging1.ActivePage;
            Paging1.DataSource = rows;
            Paging1.ActivePage = page;
        }

        private void Paging1_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            Grid1.Rows.Clear();
            foreach (OutboxItem o in (List<OutboxItem>)pagingSource)
                Grid1.Rows.Add(o.Id, o.ToId, o.ToName, o.IsUrgent, o.Priority, o.MessageCount, o.IsSendPerMessage, o.FirstMessage);
        }

        private void CmdCari_Click(object sender, EventArgs e)
        {
            ShowData();
        }

        private void TxtCari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                ShowData();
        }

        private void CmdAction_Click(object sender, EventArgs e)
        {
            MnActions.Show(CmdAction, 0, CmdAction.Height);
        }

        private void CmdDeleteAllMsg_Click(object sender, EventArgs e)
        {
            LstOutbox.Clear();
            ShowData();
        }

        private void CmdOnOff_ValueChanged(object sender, bool value)
        {
            if (value)
            {
                SetTimerNextProcess();
                TimerNextProcess.Start();
            }
            else
            {
                TimerNextProcess.Stop();
            }
        }

        /// <summary>
        /// Counts down to the next send; at zero sends the next item, then draws the next pause.
        /// </summary>
        private async void TimerNextProcess_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (IsStopped) return;
            if (CounterNextProcess > 0)
                CounterNextProcess--;
            LedNextProcess.Text = CounterNextProcess.ToString();
            if (CounterNextProcess > 0 || LstOutbox.Count == 0)
                return;
            TimerNextProcess.Stop();
            if (!await SendNext())
            {
                StopWorker();
                return;
            }
            CounterNextProcess = new RandomGenerator().AbsoluteRand(Cfg.OutboxProcDelayMin, Cfg.OutboxProcDelayMax);
            SetTimerNextProcess();
            if (CmdOnOff.Active && !IsStopped)
                TimerNextProcess.Start();
        }

        /// <summary>
        /// Sends the next item through Telegram, each text and then each file, and takes it off the
        /// queue; false when a send fails.
        /// </summary>
        private async Task<bool> SendNext()
        {
            var item = LstOutbox.Peek;
            try
            {
                var telegram = FrmPlugin.Telegram;
                foreach (var text in item.Texts)
                {
                    var msg = new TelegramSendMessage(item.ToId, text, new MessageSendOptions(Cfg));
                    telegram.SendMessage(long.Parse(msg.ToId), msg.Message, msg.Options);
                }
                foreach (var file in item.Files)
                {
                    var media = file.FilePath.StartsWith("http", StringComparison.OrdinalIgnoreCase)
                        ? await new MessageMedia().fromUrl(file.FilePath)
                        : await new MessageMedia().fromFilePath(file.FilePath);
                    var msg = new TelegramSendMedia(item.ToId, media.filename, "", new MessageSendOptions(Cfg) { media = media });
                    telegram.SendMedia(long.Parse(msg.ToId), msg.Filename, media.mimetype, media.data, msg.Caption, msg.Options);
                }
                LstOutbox.Remove(item);
                ShowData();
                return true;
            }
            catch (Exception e)
            {
                FrmPlugin.AddLog($"Error sending #{item.Id} to {item.ToId}: {e.Message}", "outbox", true);
                return false;
            }
        }

        private void ShowWorkerStopped()
        {
            CmdOnOff.Active = false;
        }
    }
}
