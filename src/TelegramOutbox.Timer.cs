using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class TelegramOutbox : UserControl
    {
        public void SetTimerNextProcess()
        {
            int step = 0;
            try
            {
                step = 1;
                var topq = LstOutbox.Count;
                if (topq == 0)
                {
                    NextPriority = 0;
                    var rnd = new RandomGenerator();
                    var cfgMin = Cfg.OutboxProcDelayMin;
                    var cfgMax = Cfg.OutboxProcDelayMax;
                    CounterNextProcess = rnd.AbsoluteRand(cfgMin, cfgMax);
                    return;
                }

                step = 2;
                int delay;
                {
                    var rnd = new RandomGenerator();
                    var cfgMin = Cfg.OutboxProcDelayMin;
                    var cfgMax = Cfg.OutboxProcDelayMax;
                    delay = rnd.AbsoluteRand(cfgMin, cfgMax);
                }

                step = 3;
                var nextAction = LstOutbox.Peek;
                if (nextAction != null)
                {
                    step = 5;
                    App.Debug(
                        $"queue #{nextAction.ToId} {nextAction.ToName} '{nextAction.FirstMessage}", "timr");
                    step = 6;
                    if (nextAction.Priority < 1000000)
                    {
                        var rnd = new RandomGenerator();
                        var cfgMin = Cfg.OutboxProcDelayMin;
                        var cfgMax = Cfg.OutboxProcDelayMax;
                        delay = rnd.AbsoluteRand(cfgMin, cfgMax);
                    } else if ((nextAction.Priority > 1000000 &&
                                nextAction.Priority < 10000000))
                    {
                        var rnd = new RandomGenerator();
                        var cfgMin = Cfg.OutboxProcDelayMin;
                        var cfgMax = Cfg.OutboxProcDelayMax;
                        delay = rnd.AbsoluteRand(cfgMin, cfgMax);
                    }
                }

                step = 7;
                topq = LstOutbox.Count;
                if (topq == 1)
                {
                    var rnd = new RandomGenerator();
                    var cfgMin = Cfg.OutboxProcDelayMin;
                    var cfgMax = Cfg.OutboxProcDelayMax;
                    CounterNextProcess = rnd.AbsoluteRand(cfgMin, cfgMax);
                    return;
                }


                step = 8;
                if (CounterNextProcess > delay)
                    CounterNextProcess = delay;
            }
            catch (Exception e)
            {
                App.Debug($"Timr err ({step}). {e.Message}", "blz");
            }
        }
    }
}
