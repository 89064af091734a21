/*
 * Carries the render target size, 1280 by 720 unless given, and exposes it as a rectangle anchored
 * at the origin.
 */
using Impeller;

public sealed class RenderOptions
{
	public static readonly RenderOptions Default = new RenderOptions ();

	public GridPoint Size = new GridPoint (1280, 720);

	public RenderOptions ()
	{
	}

	public RenderOptions (int width, int height)
	{
		Size = new GridPoint (width, height);
	}

	public FloatRect GetBounds ()
	{
		return new FloatRect (
			0f,
			0f,
			(float)Size.X,
			(float)Size.Y
		);
	}

	public override string ToString ()
	{
		return string.Format (
			"RenderOptions {{ W={0}, H={1} }}",
			Size.X,
			Size.Y
		);
	}
}
