using Newtonsoft.Json.Linq;
using Obsalin;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    /// <summary>
    /// Each test runs against a fresh copy of the sample account, with the main window open.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected readonly string AccountFile = Path.GetTempFileName();
        protected readonly FrmTelegram Main;
        protected TelegramOutbox Outbox => Main.Outbox;

        protected UiTest()
        {
            File.Copy(Path.Combine(App.Folder, "telegram-account.json"), AccountFile, true);
            Environment.SetEnvironmentVariable("TELEGRAM_ACCOUNT", AccountFile);
            File.Delete(FrmPlugin.MyObsaLinFile);
            File.Delete(App.CfgFile);
            App.Cfg = new AppSettings();
            Main = new FrmTelegram();
            Main.Show();
        }

        public void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                form.Close();
            File.Delete(AccountFile);
        }

        protected JObject Account => JObject.Parse(File.ReadAllText(AccountFile));

        protected static void Until(Func<bool> done, int seconds = 15)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Runs act, answering each modal dialog that it opens with answer; returns those dialogs.
        /// </summary>
        protected static List<Form> Answering(Action act, Action<Form> answer)
        {
            var seen = new List<Form>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !seen.Contains(f));
                    if (dialog == null) return;
                    seen.Add(dialog);
                    answer(dialog);
                };
                timer.Start();
                act();
            }
            return seen;
        }

        protected static void PressOK(Form dialog)
        {
            dialog.DialogResult = DialogResult.OK;
        }
    }

    public static class Reach
    {
        public static T Get<T>(this object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static IEnumerable<Control> All(this Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.All()));
        }

        public static object Call(this object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }
    }
}
