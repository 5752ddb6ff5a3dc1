/*
 * Broadcast receiver that logs each received intent's action through an optional logger, then runs
 * an optional callback. The parameterless constructor leaves both unset, so OnReceive then does
 * nothing.
 */
using System;
using Android.Content;

namespace Alnotor.Warehouse.Compact.BrivaLix
{
    public class KeyBroadcastReceiver : BroadcastReceiver
    {
        public Action<string> log;

        Action keyAction;
        public KeyBroadcastReceiver(Action action, Action<string> logger)
        {
            keyAction = action;
            log = logger;
        }

        public KeyBroadcastReceiver()
        {
        }

        public override void OnReceive(Context context, Intent intent)
        {
            Log(intent.Action);
            if (keyAction != null) keyAction();
        }

        public void Log(string txt)
        {
            if (log != null) log(txt);
        }
    }


}
