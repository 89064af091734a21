using System;
using System.Linq;
using Impeller;

// A Scene that flips between multiple Scene instances at a fixed interval.
internal sealed class FrameAnimation2 : ScreenBase
{
	readonly Scene[] frames;
	readonly float duration;
	readonly float frameDuration;

	float elapsed;
	int frameIndex;
	bool stopAtEnd;

	Scene current;
	public Scene Current ()
	{
		return current;
	}
	Scene ScreenBase.GetScene () => Current ();
	void SetCurrent (Scene scene)
	{
		current = scene;
	}

	public bool IsPlaying = true;

	// The duration is the total time to cause all items to be displayed for a single frame.
	public FrameAnimation2 (
		Sprite[] sprites,
		float duration
	) : this (
		sprites.Select (sprite => sprite.Scene).ToArray (),
		duration
	)
	{
	}

	public FrameAnimation2 (
		Scene[] frames,
		float duration
	)
	{
		// frames must be non-empty because frameDuration divides by its length. With 4 frames over
		// 1 second, each shows 0.25.
		Assert.IsTrue (
			frames.Length > 0,
			"FrameAnimation2.Scenes must not be empty."
		);

		this.frames = frames;
		this.duration = duration;
		frameDuration = duration / (float)frames.Length;
		elapsed = 0f;
		frameIndex = 0;
		// Dynamic, so Current always shows whichever frame frameIndex selects at draw time.
		SetCurrent (
			Scene.Dynamic (GetFrame)
		);
	}

	public void Advance (float delta)
	{
		if (!IsPlaying)
		{
			return;
		}

		elapsed += delta;
		// Wraps into range: with duration 1, 0.9 + 0.3 becomes 0.2, which is frame 0 of 4.
		if (elapsed >= duration)
		{
			elapsed %= duration;
			// stopAtEnd is set only by Restart. New animations loop; restarted ones run one cycle
			// and stop on the wrapped frame.
			if (stopAtEnd)
			{
				IsPlaying = false;
			}
		}

		frameIndex = (int)Math.Floor ((double)(elapsed / frameDuration));
	}

	/// <summary>
	/// frameIndex is recomputed only on the next Advance.
	/// </summary>
	public void Restart ()
	{
		IsPlaying = true;
		stopAtEnd = true;
		elapsed = 0f;
	}

	Scene GetFrame ()
	{
		var frame = frames [frameIndex];
		return frame;
	}
}
