using Sunny.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class OutboxTests : UiTest
    {
        private UISwitch Worker => Outbox.Get<UISwitch>("CmdOnOff");

        private void Queue(long id, string text, params string[] files)
        {
            var ids = new List<IdPlus> { new IdPlus(id, "to " + id) };
            Outbox.AddMessage(ids, new List<string> { text }, files.Select(f => new ObsalinFile(f)).ToList(), false, false, 0, 0, 0);
        }

        [Fact]
        public void WorkerSendsEachQueuedRecipientInTurnAndDeleteAllEmptiesTheQueue()
        {
            App.Cfg.OutboxProcDelayMin = App.Cfg.OutboxProcDelayMax = 0;
            var file = Path.Combine(Path.GetTempPath(), "note.txt");
            File.WriteAllText(file, "hello");
            var ids = new List<IdPlus> { new IdPlus(1001, "Alice"), new IdPlus(-2001, "Group 01") };
            Outbox.AddMessage(ids, new List<string> { "Hi" }, new List<ObsalinFile> { new ObsalinFile(file) }, false, false, 0, 0, 0);
            var led = Outbox.Get<UILedDisplay>("JmlOutbox");
            var grid = Outbox.Get<UIDataGridView>("Grid1");
            Until(() => led.Text == "2" && grid.Rows.Count == 2);
            Assert.Equal("-2001", grid[1, 1].Value);

            Worker.Active = true;
            Until(() => led.Text == "0");
            var sent = Account["sent"];
            Assert.Equal(new[] { "1001", "1001", "-2001", "-2001" }, sent.Select(s => (string)s["to"]));
            Assert.Equal("Hi", (string)sent[2]["text"]);
            Assert.Equal("note.txt", (string)sent[3]["file"]);
            Assert.Equal("text/plain", (string)sent[3]["mime_type"]);
            Assert.Equal(5, (int)sent[3]["size"]);
            Assert.False((bool)sent[3]["options"]["sendMediaAsDocument"]);

            Queue(1002, "later");
            Worker.Active = false;
            Outbox.Get<ToolStripMenuItem>("CmdDeleteAllMsg").PerformClick();
            Assert.Empty(Outbox.LstOutbox);
        }

        [Fact]
        public void SetTimerNextProcessDrawsAfreshForAnEmptyOrSingleQueueAndCapsALongerOne()
        {
            App.Cfg.OutboxProcDelayMin = App.Cfg.OutboxProcDelayMax = 3;
            Outbox.CounterNextProcess = 100;
            Outbox.SetTimerNextProcess();
            Assert.Equal(3, Outbox.CounterNextProcess);

            Queue(1001, "a");
            Outbox.CounterNextProcess = 1;
            Outbox.SetTimerNextProcess();
            Assert.Equal(3, Outbox.CounterNextProcess);

            Queue(1002, "b");
            Outbox.CounterNextProcess = 100;
            Outbox.SetTimerNextProcess();
            Assert.Equal(3, Outbox.CounterNextProcess);
            Outbox.CounterNextProcess = 1;
            Outbox.SetTimerNextProcess();
            Assert.Equal(1, Outbox.CounterNextProcess);
        }

        [Fact]
        public void WorkerWaitsThePauseBeforeEveryItem()
        {
            App.Cfg.OutboxProcDelayMin = App.Cfg.OutboxProcDelayMax = 3;
            Outbox.AddMessage(new List<IdPlus> { new IdPlus(1001, "Alice"), new IdPlus(1002, "Bob"), new IdPlus(1003, "Carol") },
                new List<string> { "Hi" }, new List<ObsalinFile>(), false, false, 0, 0, 0);
            Worker.Active = true;
            Until(() => Outbox.LstOutbox.Count == 2);
            Assert.Equal(3, Outbox.CounterNextProcess);
            Assert.Single(Account["sent"]);
        }

        [Fact]
        public void FailingSendLogsAndStopsTheWorker()
        {
            App.Cfg.OutboxProcDelayMin = App.Cfg.OutboxProcDelayMax = 0;
            Queue(999, "nobody");
            Worker.Active = true;
            Until(() => !Worker.Active);
            Assert.Single(Outbox.LstOutbox);
            Assert.Contains("PEER_ID_INVALID: 999", File.ReadAllLines(App.LogFile).Last());
            Assert.Empty(Account["sent"]);
        }

        [Fact]
        public void FromUrlFetchesTheFileOverHttp()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            var url = $"http://127.0.0.1:{port}/pic.png";
            var bytes = new byte[] { 137, 80, 78, 71, 1, 2, 3 };
            using (var http = new HttpListener())
            {
                http.Prefixes.Add($"http://127.0.0.1:{port}/");
                http.Start();
                http.GetContextAsync().ContinueWith(t => { t.Result.Response.OutputStream.Write(bytes, 0, bytes.Length); t.Result.Response.Close(); });
                var fetch = new MessageMedia().fromUrl(url);
                Until(() => fetch.IsCompleted);
                var media = fetch.Result;
                Assert.Equal("pic.png", media.filename);
                Assert.Equal("image/png", media.mimetype);
                Assert.Equal(Convert.ToBase64String(bytes), media.data);
            }
        }
    }
}
