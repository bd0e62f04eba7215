/*
 * Relabels the outbox grid columns, labels and buttons from the current CT text set, halts both
 * refresh timers on Stop, and shows the stopped worker state on the UI thread. It never supplies a
 * context menu.
 */
using Sunny.UI;
using System;
using System.Windows.Forms;
using WTelegram;
using Timer = System.Timers.Timer;

namespace Obsalin
{
    public partial class TelegramOutbox : UserControl
    {
        public UIContextMenuStrip GetContextMenuStrip()
        {
            return null;
        }

        public void Translate()
        {
            // The current text set is read once, so every header and label comes from the same
            // language.
            var text = BaseConfig<CT>.Current;
            cId.HeaderText = text.Id;
            cToId.HeaderText = text.To;
            cToName.HeaderText = text.Name;
            cIsUrgent.HeaderText = text.Urgent;
            cPriority.HeaderText = text.Priority;
            cMessageCount.HeaderText = text.MessageCount;
            cFirstMessage.HeaderText = text.FirstMessage;
            LblActions.Text = text.Actions;
            LblSearch.Text = text.Search;
            LblWorker.Text = text.Worker;
            LblOutbox.Text = text.Outbox;
            LblNextProcess.Text = text.NextProcess;
            LblPaging.Text = text.Paging;
            // The button reuses the Actions text shown on LblActions.
            CmdAction.Text = text.Actions;
            CmdDeleteAllMsg.Text = text.DeleteAllMsg;
        }

        public void Stop()
        {
            IsStopped = true;
            TimerShowData.Stop();
            TimerNextProcess.Stop();
        }

        public void StopWorker()
        {
            // Invoke runs ShowWorkerStopped on the control's UI thread and blocks until it
            // finishes, so a background worker can call this method.
            Invoke(new Action(ShowWorkerStopped));
        }

        protected override void Dispose(bool disposing)
        {
            // The components container exists only if designer components were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
