/*
 * Draws a texel region of a texture stretched over an axis-aligned rectangle, and hit-tests
 * against the texture's sheet. The texel region becomes texture coordinates once, in the
 * constructor, and the two-argument constructor covers the whole texture. Render binds the
 * texture, pairs each corner with its texture coordinate, then restores the earlier binding.
 */
using System;
using System.Collections.Generic;
using Impeller;

internal sealed class TextureSprite : Scene
{
	readonly FloatRect texCoords;
	readonly FloatRect drawRect;
	readonly Texture texture;

	internal TextureSprite (
		FloatRect tRect,
		FloatRect drawRect,
		Texture tex
	)
	{
		var coords = tex.TexCoordsFromTexelRegion (tRect);
		var rect = drawRect;
		var sourceTexture = tex;
		texCoords = coords;
		this.drawRect = rect;
		texture = sourceTexture;
	}

	internal TextureSprite (
		FloatRect drawRect,
		Texture tex
	)
		: this (
			new FloatRect (Vector2.Zero, tex.Size),
			drawRect,
			tex
		)
	{
	}

	public override BoundingBox Bounds3
	{
		get
		{
			var box = drawRect.ToBoundingBox ();
			return box;
		}
	}

	internal override void Render (RenderPass pass)
	{
		var state = pass.BindTexture (texture);
		pass.DrawQuad (
			new Rect (drawRect.TopLeft (), texCoords.TopLeft ()),
			new Rect (drawRect.TopRight (), texCoords.TopRight ()),
			new Rect (drawRect.BottomRight (), texCoords.BottomRight ()),
			new Rect (drawRect.BottomLeft (), texCoords.BottomLeft ())
		);
		pass.RestoreTexture (state);
	}

	internal override void CollectEntries (List<IUpdatable> sheets)
	{
		sheets.Add (texture.Sheet);
	}

	public override bool TestHitmask (Vector2 point)
	{
		// Maps the point into 0..1 across the bounds. With bounds (0,0)-(100,50), point (25,10)
		// becomes (0.25,0.2); anything outside that unit square misses.
		var local = Vector2.Divide (point - Bounds.TopLeft (), Bounds.BottomRight () - Bounds.TopLeft ());
		if (!FloatRect.Unit.Contains (local))
		{
			return false;
		}

		var texPoint = new Quad (texCoords).Interpolate (local);
		return texture.Sheet.HitTest (texPoint);
	}
}
