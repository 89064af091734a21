/*
 * Holds a scene with a tag, alpha and transform, and resolves them into a wrapped scene, applying
 * alpha before the transform.
 */
using Impeller;

public partial struct SceneEffect
{
	public string tag;
	public Matrix4 transform;
	public float alpha;
	public Scene scene;

	public SceneEffect (bool initialize)
	{
		tag = string.Empty;
		transform = Matrix4.Identity;
		alpha = 1f;
		scene = null;
	}

	public Scene Resolve ()
	{
		var result = scene;
		if (alpha != 1f)
		{
			result = result.WithAlpha (alpha);
		}

		if (transform != Matrix4.Identity)
		{
			result = result.Transform (ref transform, ref Matrix4.Identity);
		}

		return result;
	}

	public Scene ResolveInverted ()
	{
		var result = scene;
		if (alpha != 1f)
		{
			result = result.WithAlpha (alpha);
		}

		if (transform != Matrix4.Identity)
		{
			// Copying first means Invert leaves the field unchanged; the inverse goes in the
			// second slot, where Resolve passes identity.
			var inverse = transform;
			inverse.Invert ();
			result = result.Transform (ref transform, ref inverse);
		}

		return result;
	}
}
