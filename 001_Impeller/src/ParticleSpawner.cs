/*
 * Releases particles from a settings preset at a fixed rate. Update adds frame time to elapsed.
 * TakeDueCount turns that time into a count of due particles and counts down the optional
 * remaining budget as it goes. Each particle built by Settings.Emit is handed to the target
 * together with Layer. A pause timer, set through AddPause or SetPaused, uses up frame time before
 * any of it reaches the spawn clock.
 */
using Impeller;

public sealed class ParticleSpawner
{
	public EmitterSettings Settings;

	public float SpawnRate;

	public Vector2 Position;

	public int Layer;

	/// <summary>The preset it releases, as SpriteActor swaps it when a unit's level changes.</summary>
	public EmitterSettings Template { get => Settings; set => Settings = value; }

	/// <summary>The draw depth (layer) its particles go to.</summary>
	public int Depth { get => Layer; set => Layer = value; }

	private float pauseTime;

	private ItemQueue<int> remaining;

	private float elapsed;

	public static readonly ParticleSpawner Empty = new ParticleSpawner(new EmitterSettings(), 0f, Vector2.Zero, 0, (ItemQueue<int>)0);

	public ParticleSpawner(EmitterSettings settings, float spawnRate, Vector2 position, int layer, ItemQueue<int> remaining)
	{
		this.Settings = settings;
		this.Position = position;
		this.Layer = layer;
		this.SpawnRate = spawnRate;
		this.remaining = remaining;
	}

	public void Update(ke target, RandomSource random, float deltaTime)
	{
		// Paused time is never added to elapsed. If deltaTime is larger than the pause left,
		// pauseTime goes negative, and a later small AddPause is absorbed by that deficit.
		if (this.pauseTime > 0f)
		{
			this.pauseTime -= deltaTime;
			return;
		}
		this.elapsed += deltaTime;
		for (int count = this.TakeDueCount(), i = 0; i < count; i++)
		{
			target.__n0f19bd0ae871ba6240bcfa70(this.Layer, this.Spawn(random));
		}
	}

	public bool IsExhausted()
	{
		return this.remaining.iyg() && this.remaining.iyi() <= 0;
	}

	public void SetRemaining(int count)
	{
		this.remaining = Maybe.Some<int>(count);
	}

	public void ClearRemaining()
	{
		this.remaining = Maybe.Some<int>(0);
	}

	public void AddPause(float seconds)
	{
		this.pauseTime += seconds;
	}

	public void SetPaused(bool paused)
	{
		// 1E+06 seconds works as an open-ended pause. Passing false also cancels any time added by
		// AddPause.
		this.pauseTime = (paused ? 1E+06f : 0f);
	}

	private int TakeDueCount()
	{
		if (this.SpawnRate <= 0f)
		{
			return 0;
		}
		// Example: SpawnRate 10 gives an interval of 0.1, so elapsed 0.25 yields two particles and
		// leaves 0.05. The test is strict, so an elapsed of exactly 0.1 yields none yet.
		float num = 1f / this.SpawnRate;
		int num2 = 0;
		while (this.elapsed > num && !this.IsExhausted())
		{
			this.remaining = this.remaining.iyp<int>(ParticleSpawner.Decrement);
			this.elapsed -= num;
			num2++;
		}
		return num2;
	}

	private LayoutState Spawn(RandomSource random)
	{
		return this.Settings.Emit(random, this.Position);
	}

	private static int Decrement(int value)
	{
		return value - 1;
	}
}
