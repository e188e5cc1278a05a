// Stand-in for the Android host: the one UI thread with its message loop. Activity code, posted
// callbacks, WCF completion events and FromCurrentSynchronizationContext continuations run here.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.Host
{
    public sealed class Looper : SynchronizationContext, IDisposable
    {
        readonly BlockingCollection<(SendOrPostCallback, object)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
        readonly Thread thread;
        int pending;      // posted, not yet finished
        int operations;   // async operations started (WCF calls) and not completed
        public Exception LastError;

        public Looper()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "UI" };
            thread.Start();
        }

        public bool IsUiThread => Thread.CurrentThread == thread;

        void Loop()
        {
            SetSynchronizationContext(this);
            foreach (var (callback, state) in queue.GetConsumingEnumerable())
            {
                try { callback(state); }
                catch (Exception e) { LastError = e; Console.Error.WriteLine("UI thread: " + e); }
                finally { Interlocked.Decrement(ref pending); }
            }
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            Interlocked.Increment(ref pending);
            try { queue.Add((d, state)); }
            catch (InvalidOperationException) { Interlocked.Decrement(ref pending); } // the device is off

        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsUiThread) { d(state); return; }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(_ => { try { d(state); } catch (Exception e) { error = e; } finally { done.Set(); } }, null);
                done.Wait();
            }
            if (error != null) throw new InvalidOperationException("UI thread: " + error.Message, error);
        }

        /// <summary>Ends the loop once the queued work is done.</summary>
        public void Dispose() => queue.CompleteAdding();

        public override void OperationStarted() => Interlocked.Increment(ref operations);
        public override void OperationCompleted() => Interlocked.Decrement(ref operations);

        public bool Busy => Volatile.Read(ref pending) > 0 || Volatile.Read(ref operations) > 0;

        /// <summary>Waits until nothing is queued or in flight for a short quiet spell.</summary>
        public void Settle(int quietMs = 150, int timeoutMs = 15000)
        {
            var start = Environment.TickCount64;
            long quietSince = -1;
            while (Environment.TickCount64 - start < timeoutMs)
            {
                if (Busy) quietSince = -1;
                else if (quietSince < 0) quietSince = Environment.TickCount64;
                else if (Environment.TickCount64 - quietSince >= quietMs) return;
                Thread.Sleep(10);
            }
        }
    }
}
