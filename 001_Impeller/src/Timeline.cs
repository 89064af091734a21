/*
 * Keeps items and actions on one clock, where each new entry is timed relative to the latest of
 * the last item and the last action.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary> Items and actions placed at increasing points in time </summary>
public sealed partial class Timeline<T> : IEnumerable
{
	internal List<KeyframeNode<T>> items = new List<KeyframeNode<T>>();
	
	internal List<KeyframeNode<Action>> actions = new List<KeyframeNode<Action>>();
	
	public Timeline()
	{
	}
	
	public Timeline( float interval, IEnumerable<T> values )
	{
		AddItems( interval, values );
	}
	
	public Timeline( T value )
	{
		AddItem( 0, value );
	}
	
	float AfterLast( float delay )
	{
		// With the last item at 2, the last action at 3 and a delay of 0.5, the result is 3.5.
		return delay + Math.Max( items.LastOrDefault().Time, actions.LastOrDefault().Time );
	}
	
	public void AddItem( float delay, T value )
	{
		items.Add( KeyframeFactory.Create<T>( AfterLast( delay ), value ) );
	}
	
	public void AddAction( float delay, Action action )
	{
		actions.Add( KeyframeFactory.Create<Action>( AfterLast( delay ), action ) );
	}
	
	public void AddItems( float interval, IEnumerable<T> values )
	{
		// The first value lands one interval after the latest entry, and each further value one
		// interval later: from a latest time of 2 with interval 1, the times are 3, 4, 5.
		float time = AfterLast( interval );
		foreach (T value in values)
		{
			items.Add( KeyframeFactory.Create<T>( time, value ) );
			time += interval;
		}
	}
	
	public IEnumerator GetEnumerator()
	{
		// Any foreach over a Timeline fails at runtime.
		throw new NotSupportedException();
	}
}
