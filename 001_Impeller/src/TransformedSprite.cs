/*
 * Stretches a texture region into any quad by pairing each quad corner with the matching texture
 * coordinate corner, so a non-rectangular quad skews the image. Bounds use the quad's enclosing
 * rectangle, and TestHitmask always returns false, so hit tests never land on it.
 */
using System.Collections.Generic;
using Impeller;

// Draws a texture region into an arbitrary quad shape.
internal sealed class TransformedSprite : Scene
{
	readonly FloatRect texCoords;
	readonly Quad drawQuad;
	readonly Texture texture;

	/// <summary>
	/// The texel region becomes texture coordinates once here, and the shorter constructor covers
	/// the whole texture.
	/// </summary>
	internal TransformedSprite (
		FloatRect tRect,
		Quad drawQuad,
		Texture tex
	)
	{
		var coords = tex.TexCoordsFromTexelRegion (tRect);
		var quad = drawQuad;
		var sourceTexture = tex;
		texCoords = coords;
		this.drawQuad = quad;
		texture = sourceTexture;
	}

	internal TransformedSprite (
		Quad drawQuad,
		Texture tex
	)
		: this (
			new FloatRect (Vector2.Zero, tex.Size),
			drawQuad,
			tex
		)
	{
	}

	public override BoundingBox Bounds3
	{
		get
		{
			var box = drawQuad.GetBounds ().ToBoundingBox ();
			return box;
		}
	}

	internal override void Render (RenderPass pass)
	{
		var state = pass.BindTexture (texture);
		pass.DrawQuad (
			new Rect (drawQuad.TopLeft, texCoords.TopLeft ()),
			new Rect (drawQuad.TopRight, texCoords.TopRight ()),
			new Rect (drawQuad.BottomRight, texCoords.BottomRight ()),
			new Rect (drawQuad.BottomLeft, texCoords.BottomLeft ())
		);
		pass.RestoreTexture (state);
	}

	internal override void CollectEntries (List<IUpdatable> sheets)
	{
		sheets.Add (texture.Sheet);
	}

	public override bool TestHitmask (Vector2 point)
	{
		return false;
	}
}
