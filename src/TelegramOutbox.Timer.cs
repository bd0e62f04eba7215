/*
 * Schedules the next outbox processing by setting CounterNextProcess to a delay drawn from the
 * configured OutboxProcDelayMin to OutboxProcDelayMax range. An empty or single-item queue gets a
 * fresh random countdown, while a longer queue can only shorten the current one. Any exception is
 * caught and logged with the last step reached.
 */
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class TelegramOutbox : UserControl
    {
        public void SetTimerNextProcess()
        {
            // step records the last stage reached, so the catch block's log shows where an
            // exception happened.
            int step = 0;
            try
            {
                step = 1;
                var queued = LstOutbox.Count;
                if (queued == 0)
                {
                    // On an empty queue the priority tracking resets and a new countdown starts.
                    NextPriority = 0;
                    CounterNextProcess = new RandomGenerator().AbsoluteRand(Cfg.OutboxProcDelayMin, Cfg.OutboxProcDelayMax);
                    return;
                }

                step = 2;
                int delay = new RandomGenerator().AbsoluteRand(Cfg.OutboxProcDelayMin, Cfg.OutboxProcDelayMax);

                step = 3;
                var nextAction = LstOutbox.Peek;
                if (nextAction != null)
                {
                    step = 5;
                    App.Debug(
                        $"queue #{nextAction.ToId} {nextAction.ToName} '{nextAction.FirstMessage}", "timr");
                    step = 6;
                    // A priority of exactly 1000000, or of 10000000 and above, matches neither
                    // branch and keeps the delay from step 2.
                    if (nextAction.Priority < 1000000)
                    {
                        delay = new RandomGenerator().AbsoluteRand(Cfg.OutboxProcDelayMin, Cfg.OutboxProcDelayMax);
                    } else if (nextAction.Priority > 1000000 && nextAction.Priority < 10000000)
                    {
                        delay = new RandomGenerator().AbsoluteRand(Cfg.OutboxProcDelayMin, Cfg.OutboxProcDelayMax);
                    }
                }

                step = 7;
                queued = LstOutbox.Count;
                if (queued == 1)
                {
                    CounterNextProcess = new RandomGenerator().AbsoluteRand(Cfg.OutboxProcDelayMin, Cfg.OutboxProcDelayMax);
                    return;
                }


                step = 8;
                // This only shortens the countdown: a counter of 30 with a delay of 12 becomes 12,
                // while a counter of 5 stays 5.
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
