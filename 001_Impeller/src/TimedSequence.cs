/*
 * Plays a queue of sprite groups one at a time, showing only the head group. Each sprite is
 * stamped with the sequence time when enqueued and sampled at the time elapsed since then.
 * SetCurrentState notifies the anchor of a new state, or, when the state is cleared, notifies the
 * old anchor and queues a null end marker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

internal sealed partial class TimedSequence
{
	readonly Queue<AnimatedSprite[]> queue = new Queue<AnimatedSprite[]> ();
	public readonly GridPoint bounds;

	float time;
	ItemQueue<PlacementOptions> current;

	public TimedSequence (GridPoint bounds)
	{
		this.bounds = bounds;
	}

	public ItemQueue<PlacementOptions> GetCurrentState ()
	{
		return current;
	}

	public void SetCurrentState (ItemQueue<PlacementOptions> state)
	{
		Assert.That (
			!current.HasValue () || !state.HasValue () ||
				current.GetValue () .Anchor == state.GetValue () .Anchor,
			"The types of foreground scene managers cannot be changed mid-transition."
		);
		if (state.HasValue ())
		{
			state.GetValue ().Anchor.OnTransition (
				this,
				state
			);
		}

		else
		{
			if (current.HasValue ())
			{
				current.GetValue ().Anchor.OnTransition (
					this,
					state
				);
			}

			EnqueueEnd ();
		}

		current = state;
	}

	public void Enqueue (AnimatedSprite[] sprites)
	{
		Assert.IsTrue (
			sprites != null && sprites.Count () > 0,
			"A composite graph must include at least one scene."
		);
		// WithOpacity records the current time, which IsFinished and ToDrawable subtract to get
		// the sprite's local time.
		queue.Enqueue (
			sprites.Select (sprite => sprite.WithOpacity (time)) .ToArray ()
		);
	}

	public void EnqueueEnd ()
	{
		queue.Enqueue (null);
	}

	public void Advance (float delta)
	{
		time += delta;
		// A finished head group leaves only when something is queued behind it, so the last group
		// stays on screen until EnqueueEnd adds a marker. At most one group leaves per call, then
		// any null markers now at the head are dropped.
		if (queue.Count > 1 && queue.Peek () != null && queue.Peek ().All (IsFinished))
		{
			queue.Dequeue ();
		}

		while (queue.Count > 0 && queue.Peek () == null)
		{
			queue.Dequeue ();
		}
	}

	// Returns the set of scenes which should be drawn.
	public IEnumerable<Tuple<BlendMode, Scene>> GetVisible ()
	{
		if (queue.Count == 0 || queue.Peek () == null)
		{
			return Enumerable.Empty<Tuple<BlendMode, Scene>> ();
		}

		return queue.Peek ().Select (ToDrawable);
	}

	bool IsFinished (AnimatedSprite sprite)
	{
		return sprite.animatable.GetStatus (time - sprite.opacity) != AnimationStatus.Active;
	}

	Tuple<BlendMode, Scene> ToDrawable (AnimatedSprite sprite)
	{
		return Tuple.Create (
			sprite.placement,
			sprite.animatable.GetAt (time - sprite.opacity) .WithOrigin (
				HotspotKind.Default2
			)
		);
	}
}
