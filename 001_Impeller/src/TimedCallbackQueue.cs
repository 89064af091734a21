/*
 * Runs queued items and actions once their delay has passed, on a clock that only Drain advances.
 * Drain dispatches each due entry: actions run and are dropped, while items go to the handler with
 * how late they are and are dropped only if the handler returns true. It then returns the items
 * still pending and due, each paired with its lateness.
 */
using System.Linq;

public sealed class TimedCallbackQueue<T0> : System.Collections.IEnumerable
{
    readonly System.Func<T0, float, bool> handler;
    readonly PendingSet<KeyframeFactory> pending = new PendingSet<KeyframeFactory>();
    public TimedCallbackQueue(System.Func<T0, float, bool> handler) { this.handler = handler; }
    float currentTime = 0;
    /// <summary>
    /// Delays count from the time of the last Drain. Example: after Drain(10), Enqueue(0.5, x)
    /// becomes due at 10.5.
    /// </summary>
    public void Enqueue(float delay, T0 item) { pending.QueueAdd(new KeyframeFactory(currentTime + delay, item)); }
    public void EnqueueAction(float delay, System.Action action) { pending.QueueAdd(new KeyframeFactory(currentTime + delay, action)); }
    public void Clear()
    {
        pending.CancelAdds();
    }
    bool TryDispatch(float time, KeyframeFactory entry)
    {
        if (time < entry.Time) { return false; }
        var action = entry.Payload as System.Action;
        if (action != null) { action.Invoke(); return true; }
        return handler.Invoke((T0)entry.Payload, time - entry.Time);
    }
    public System.Collections.Generic.IEnumerable<KeyframeNode<T0>> Drain(float time)
    {
        pending.QueueRemoveWhere(entry => TryDispatch(time, entry));
        pending.ApplyChanges();
        currentTime = time;
        return pending.Where(entry => (time >= entry.Time && entry.Payload is T0)).Select(entry => { return KeyframeFactory.Create(time - entry.Time, (T0)entry.Payload); });
    }
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return ((System.Collections.IEnumerable)pending).GetEnumerator(); }
}
