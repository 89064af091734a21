using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Actions due after a delay on their owner's clock. Advance moves the clock on and runs every action
/// now due, earliest first, including those the run schedules that fall due by then.
/// </summary>
internal sealed class DueActions
{
    private readonly List<Tuple<double, Action>> due = new List<Tuple<double, Action>>();

    public double Now { get; private set; }

    public int Count => due.Count;

    public void Schedule(double delay, Action action) => due.Add(Tuple.Create(Now + delay, action));

    public void Advance(double elapsed)
    {
        Now += elapsed;
        while (true)
        {
            Tuple<double, Action> next = due.Where(item => item.Item1 <= Now).OrderBy(item => item.Item1).FirstOrDefault();
            if (next == null)
                return;
            due.Remove(next);
            next.Item2();
        }
    }
}
