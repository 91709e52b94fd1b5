// Stand-in for System.Management's device events (WMI), which Mono does not implement: a watcher
// that sees cameras come and go in the camera list file (see Camera.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using AForge.Video.DirectShow;

namespace System.Management
{
    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    public class EventArrivedEventArgs : EventArgs
    {
    }

    public class WqlEventQuery
    {
        public WqlEventQuery(string queryOrClassName)
        {
            QueryString = queryOrClassName;
        }

        public string QueryString { get; private set; }
    }

    public class ManagementEventWatcher
    {
        public WqlEventQuery Query { get; set; }

        public event EventArrivedEventHandler EventArrived;

        private volatile bool stopped;

        /// <summary>
        /// Polls the camera file about once a second on a background thread. A new moniker raises
        /// EventArrived when the query asks for EventType = 2, a vanished one when it asks for 3.
        /// </summary>
        public void Start()
        {
            Match m = Regex.Match(Query.QueryString, @"EventType\s*=\s*(\d+)");
            int eventType = m.Success ? int.Parse(m.Groups[1].Value) : 0;
            string path = Camera.listPath();
            HashSet<string> known = monikers(path);
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(1000);
                    if (stopped)
                        return;
                    HashSet<string> now = monikers(path);
                    bool arrived = now.Except(known).Any(), removed = known.Except(now).Any();
                    known = now;
                    if ((eventType == 2 && arrived) || (eventType == 3 && removed))
                        EventArrived?.Invoke(this, new EventArrivedEventArgs());
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// No event is raised after this; the polling thread ends within a second.
        /// </summary>
        public void Stop()
        {
            stopped = true;
        }

        private static HashSet<string> monikers(string path)
        {
            return new HashSet<string>(Camera.readAll(path).Select(c => c.moniker));
        }
    }
}
