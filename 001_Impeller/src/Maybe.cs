/*
 * Helpers for ItemQueue as an optional value: Some wraps a value, Empty means none, and Match and
 * MapOr branch on presence.
 */
using System;

public struct Maybe
{
	public static readonly Maybe Empty = default(Maybe);

	public static ItemQueue<T> Some<T>(T value)
	{
		return ItemQueue<T>.iyl(value);
	}

	public static void Match<T>(ItemQueue<T> queue, Action<T> action1, Action action0)
	{
		if (queue.iyg())
		{
			action1(queue.iyi());
		}
		else
		{
			action0();
		}
	}

	public static TResult MapOr<T, TResult>(ItemQueue<T> queue, Func<T, TResult> func1, Func<TResult> func0)
	{
		if (queue.iyg())
		{
			return func1(queue.iyi());
		}
		// Reached only when iyg reports the queue empty.
		return func0();
	}
}
