/*
 * Starts the program: reads the settings file from the folder the program starts in, then runs the
 * main window. Debug adds a line to the program's log file in that folder.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string CfgFile = Path.Combine(Folder, "settings.json");
        public static readonly string LogFile = Path.Combine(Folder, "obsalin.log");

        public static AppSettings Cfg = LoadCfg();

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmTelegram());
        }

        public static AppSettings LoadCfg()
        {
            return File.Exists(CfgFile) ? JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(CfgFile)) : new AppSettings();
        }

        public static void SaveCfg()
        {
            File.WriteAllText(CfgFile, JsonConvert.SerializeObject(Cfg, Formatting.Indented));
        }

        public static void Debug(string message, string tag)
        {
            File.AppendAllText(LogFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{tag}] {message}{Environment.NewLine}");
        }
    }
}
