using System;
using System.Collections.Generic;

namespace Impeller
{
    /// <summary>
    /// An immutable node of the scene tree. Builders return new scenes that wrap this one.
    /// Coordinates grow right and down; matrices act on row vectors (translation in M41/M42).
    /// </summary>
    public abstract partial class Scene
    {
        public static readonly Scene Empty = new CompositeScene(new Scene[0]);

        public static Scene Group(params Scene[] scenes) { return new CompositeScene(scenes); }
        public static Scene Group(IEnumerable<Scene> scenes) { return new CompositeScene(new List<Scene>(scenes).ToArray()); }

        /// <summary>Reserves the area for layout; draws nothing and is never hit.</summary>
        public static Scene Space(FloatRect area) { return new SpaceScene(area); }
        public static Scene Space(Vector2 size) { return Space(new FloatRect(Vector2.Zero, size)); }
        public static Scene Space(float width, float height) { return Space(new Vector2(width, height)); }

        public static Scene FromTexture(Texture texture) { return new TextureSprite(new FloatRect(Vector2.Zero, texture.Size), texture); }

        /// <summary>Draws the texel region texels of texture stretched over area.</summary>
        public static Scene Quad(FloatRect area, FloatRect texels, Texture texture) { return new TextureSprite(texels, area, texture); }

        public static Scene RectangleFilled(FloatRect area, Color4 color) { return new RectangleScene(area).WithColor(color); }
        public static Scene RectangleFilled(Vector2 size, Color4 color) { return RectangleFilled(new FloatRect(Vector2.Zero, size), color); }
        public static Scene RectangleFilled(float width, float height, Color4 color) { return RectangleFilled(new Vector2(width, height), color); }

        /// <summary>text in font, wrapped to maxWidth and aligned within its widest line.</summary>
        public static Scene Text(string text, Brush font, TextAlign align, int maxWidth) { return TextScene.Create(text, font, align, maxWidth); }

        /// <summary>Rebuilt by factory on every frame.</summary>
        public static Scene Dynamic(Func<Scene> factory) { return new LazyScene(factory); }

        /// <summary>Runs handler for each T (such as a mouse event) that reaches it, in local coordinates.</summary>
        public static Scene EventHandler<T>(Action<T> handler) where T : CullContext { return new ActionScene2<T>(handler); }

        /// <summary>
        /// Stacks the scenes top to bottom, spacing apart (negative overlaps), each placed across
        /// the column's width by alignment.
        /// </summary>
        public static Scene Column(Alignment alignment, float spacing, params Scene[] scenes)
        {
            float width = 0f;
            foreach (var scene in scenes)
                width = Math.Max(width, scene.Bounds.Width());
            var placed = new Scene[scenes.Length];
            float y = 0f;
            for (int i = 0; i < scenes.Length; i++)
            {
                FloatRect b = scenes[i].Bounds;
                float x = alignment == Alignment.Left ? 0f : alignment == Alignment.Right ? width - b.Width() : (width - b.Width()) / 2f;
                placed[i] = scenes[i].MoveTopLeftTo(x, y);
                y += b.Height() + spacing;
            }
            return Group(placed);
        }

        /// <summary>Lines the scenes up left to right, spacing apart, each placed across the row's height by alignment.</summary>
        public static Scene Row(RowAlignment alignment, float spacing, params Scene[] scenes)
        {
            float height = 0f;
            foreach (var scene in scenes)
                height = Math.Max(height, scene.Bounds.Height());
            var placed = new Scene[scenes.Length];
            float x = 0f;
            for (int i = 0; i < scenes.Length; i++)
            {
                FloatRect b = scenes[i].Bounds;
                float y = alignment == RowAlignment.Top ? 0f : alignment == RowAlignment.Bottom ? height - b.Height() : (height - b.Height()) / 2f;
                placed[i] = scenes[i].MoveTopLeftTo(x, y);
                x += b.Width() + spacing;
            }
            return Group(placed);
        }
        public static Scene Row(RowAlignment alignment, float spacing, IEnumerable<Scene> scenes) { return Row(alignment, spacing, new List<Scene>(scenes).ToArray()); }
        public static Scene Column(Alignment alignment, float spacing, IEnumerable<Scene> scenes) { return Column(alignment, spacing, new List<Scene>(scenes).ToArray()); }

        /// <summary>Lays the scenes out in rows of perRow (Row), the rows stacked by Column, spacing apart both ways.</summary>
        public static Scene WrappedRow(Alignment alignment, RowAlignment rowAlignment, float spacing, int perRow, IEnumerable<Scene> scenes)
        {
            var all = new List<Scene>(scenes);
            var rows = new List<Scene>();
            for (int i = 0; i < all.Count; i += perRow)
                rows.Add(Row(rowAlignment, spacing, all.GetRange(i, Math.Min(perRow, all.Count - i)).ToArray()));
            return Column(alignment, spacing, rows.ToArray());
        }

        /// <summary>Lines of width along the inside of area's edges.</summary>
        public static Scene RectangleOutline(FloatRect area, Color4 color, float width)
        {
            return Group(
                RectangleFilled(new FloatRect(area.Left(), area.Top(), area.Width(), width), color),
                RectangleFilled(new FloatRect(area.Left(), area.Bottom() - width, area.Width(), width), color),
                RectangleFilled(new FloatRect(area.Left(), area.Top() + width, width, area.Height() - 2f * width), color),
                RectangleFilled(new FloatRect(area.Right() - width, area.Top() + width, width, area.Height() - 2f * width), color));
        }

        public static Scene RectangleWithBorder(FloatRect area, Color4 fill, Color4 border, float width)
        {
            return Group(RectangleFilled(area, fill), RectangleOutline(area, border, width));
        }

        /// <summary>Copies of texture laid end to end from from to to, the last one cut at to.</summary>
        public static Scene RepeatedBetween(Vector2 from, Vector2 to, Texture texture)
        {
            Vector2 line = to - from;
            float length = line.Length;
            var tiles = new List<Scene>();
            for (float x = 0f; x < length; x += texture.Size.X)
            {
                float w = Math.Min(texture.Size.X, length - x);
                tiles.Add(Quad(new FloatRect(x, 0f, w, texture.Size.Y), new FloatRect(0f, 0f, w, texture.Size.Y), texture));
            }
            if (length == 0f)
                return Group(tiles);
            // Turns x toward the line's direction and moves the start to from.
            return Group(tiles).Rotate(line.X / length, line.Y / length).Translate(from);
        }

        /// <summary>m must map this scene's space to its parent's and inverse back.</summary>
        public Scene Transform(ref Matrix4 m, ref Matrix4 inverse) { return new TransformedScene(ref m, ref inverse, this); }

        public Scene Translate(Vector2 offset)
        {
            Matrix4 m = Matrix4.Identity, i = Matrix4.Identity;
            m.M41 = offset.X; m.M42 = offset.Y;
            i.M41 = -offset.X; i.M42 = -offset.Y;
            return Transform(ref m, ref i);
        }

        public Scene Translate(float x, float y, float z) { return Translate(new Vector2(x, y)); }
        public Scene MoveOrigin(Vector2 offset) { return Translate(offset); }
        public Scene MoveOrigin(float x, float y) { return Translate(new Vector2(x, y)); }

        public Scene Scale(float factor) { return Scale(factor, factor, false); }

        /// <summary>Scales about the origin, or about the bounds' center when aroundCenter.</summary>
        public Scene Scale(float x, float y, bool aroundCenter)
        {
            Vector2 pivot = aroundCenter ? Bounds.Center() : Vector2.Zero;
            Matrix4 m = Matrix4.Identity, i = Matrix4.Identity;
            m.M11 = x; m.M22 = y; m.M41 = pivot.X * (1f - x); m.M42 = pivot.Y * (1f - y);
            i.M11 = 1f / x; i.M22 = 1f / y; i.M41 = pivot.X * (1f - 1f / x); i.M42 = pivot.Y * (1f - 1f / y);
            return Transform(ref m, ref i);
        }

        public Scene Scale(Vector2 factors) { return Scale(factors.X, factors.Y, false); }

        /// <summary>Turns about the origin; positive angles turn x toward y.</summary>
        public Scene Rotate(Angle angle)
        {
            double radians = angle.Degrees * Math.PI / 180.0;
            return Rotate((float)Math.Cos(radians), (float)Math.Sin(radians));
        }

        Scene Rotate(float cos, float sin)
        {
            Matrix4 m = Matrix4.Identity, i = Matrix4.Identity;
            m.M11 = cos; m.M12 = sin; m.M21 = -sin; m.M22 = cos;
            i.M11 = cos; i.M12 = -sin; i.M21 = sin; i.M22 = cos;
            return Transform(ref m, ref i);
        }

        public Scene MoveTopLeftTo(Vector2 position) { return Translate(position - Bounds.TopLeft()); }
        public Scene MoveTopLeftTo(float x, float y) { return MoveTopLeftTo(new Vector2(x, y)); }

        /// <summary>Moves the scene so the anchored point of its bounds is at the origin.</summary>
        public Scene SetOrigin(Anchor anchor, float margin) { return Translate(-Bounds.PointAt(anchor, margin)); }
        public Scene Center() { return SetOrigin(Anchor.Center, 0f); }

        /// <summary>Places the scene in region so their anchored points meet.</summary>
        public Scene MoveToRegion(Anchor anchor, FloatRect region, float margin)
        {
            return Translate(region.PointAt(anchor, margin) - Bounds.PointAt(anchor, 0f));
        }

        /// <summary>Moves the scene so the anchored point of its bounds (margin inward) is at point.</summary>
        public Scene MoveBoundRegionTo(Anchor anchor, Vector2 point, float margin) { return Translate(point - Bounds.PointAt(anchor, margin)); }
        public Scene MoveTopRightTo(Vector2 point) { return MoveBoundRegionTo(Anchor.TopRight, point, 0f); }
        public Scene MoveTopRightTo(float x, float y) { return MoveTopRightTo(new Vector2(x, y)); }
        public Scene MoveBottomLeftTo(Vector2 point) { return MoveBoundRegionTo(Anchor.BottomLeft, point, 0f); }
        public Scene MoveBottomRightTo(Vector2 point) { return MoveBoundRegionTo(Anchor.BottomRight, point, 0f); }
        public Scene MoveCenterTo(Vector2 point) { return MoveBoundRegionTo(Anchor.Center, point, 0f); }
        public Scene MoveCenterTo(float x, float y) { return MoveCenterTo(new Vector2(x, y)); }

        /// <summary>Stretches the scene to width by height, its top-left staying in place.</summary>
        public Scene ScaleTo(float width, float height)
        {
            FloatRect b = Bounds;
            return Scale(width / b.Width(), height / b.Height(), false).MoveTopLeftTo(b.TopLeft());
        }

        /// <summary>Stretches the scene over region.</summary>
        public Scene ScaleTo(FloatRect region) { return ScaleTo(region.Width(), region.Height()).MoveTopLeftTo(region.TopLeft()); }

        /// <summary>Empty space around the bounds, for layout.</summary>
        public Scene WithPadding(float left, float top, float right, float bottom)
        {
            FloatRect b = Bounds;
            return Group(Space(new FloatRect(b.Left() - left, b.Top() - top, b.Width() + left + right, b.Height() + top + bottom)), this);
        }

        public Scene WithPadding(float horizontal, float vertical) { return WithPadding(horizontal, vertical, horizontal, vertical); }

        /// <summary>
        /// Bounds at least size from the current top-left; a smaller scene is placed in them by anchor.
        /// </summary>
        public Scene WithMinimumSize(Vector2 size, Anchor anchor)
        {
            FloatRect b = Bounds;
            if (b.Width() >= size.X && b.Height() >= size.Y)
                return this;
            var region = new FloatRect(b.TopLeft(), new Vector2(Math.Max(b.Width(), size.X), Math.Max(b.Height(), size.Y)));
            return Group(Space(region), MoveToRegion(anchor, region, 0f));
        }

        public Scene WithMinimumSize(float width, float height, Anchor anchor) { return WithMinimumSize(new Vector2(width, height), anchor); }

        /// <summary>Keeps the bounds for layout but draws nothing and takes no events.</summary>
        public Scene Hidden() { return Space(Bounds); }

        /// <summary>An animation that shows this scene throughout.</summary>
        public SingleFrameAnimation<Scene> AsAnimatable() { return new SingleFrameAnimation<Scene>(this); }

        /// <summary>Sets the shader parameter key to value while the subtree draws.</summary>
        public Scene WithSliceEffect(baa key, ICommand value) { return new MappedScene(this, key, previous => value); }

        /// <summary>The other scene drawn over this one.</summary>
        public Scene Add(Scene other) { return Group(this, other); }

        /// <summary>Adds other inside this scene's bounds at the anchored point.</summary>
        public Scene AddAt(Anchor anchor, float margin, Scene other) { return Add(other.MoveToRegion(anchor, Bounds, margin)); }
        public Scene AddAtCenter(Scene other) { return AddAt(Anchor.Center, 0f, other); }

        public Sprite AsSprite() { return Sprite.FromScene(this); }

        /// <summary>Multiplies the colour (alpha included) of everything drawn below.</summary>
        public Scene WithColor(Color4 color)
        {
            return new StateScene(this, state => state.Color = new Color4(state.Color.R * color.R, state.Color.G * color.G, state.Color.B * color.B, state.Color.A * color.A));
        }
        public Scene WithAlpha(float alpha) { return WithColor(Color4.White().WithAlpha(alpha)); }

        public Scene WithBlending(BlendMode mode) { return new StateScene(this, state => state.Blend = mode); }

        /// <summary>false draws the subtree opaque, replacing what is below.</summary>
        public Scene WithBlending(bool enabled) { return WithBlending(enabled ? BlendMode.Alpha : BlendMode.Opaque); }

        /// <summary>Whether the subtree's vertices snap to whole pixels (the default) or keep fractions.</summary>
        public Scene WithFlooredVertexPositions(bool floored) { return new StateScene(this, state => state.FloorVertices = floored); }

        /// <summary>Only events the filter accepts reach the subtree.</summary>
        public Scene WithEventFilter(Func<CullContext, bool> filter) { return new FilteredSceneNode(this, filter); }
        public Scene WithAllEventsBlocked() { return WithEventFilter(context => false); }


        public abstract BoundingBox Bounds3 { get; }

        /// <summary>
        /// Draws this scene into target, cleared to clear first, through program.
        /// </summary>
        public void DrawTo(IndexedEntry target, Color4 clear, ClickEvent program)
        {
            Logger.Graphics.BeginDraw(target.Index, clear, program);
            RenderTo(target);
        }

        /// <summary>Draws this scene with target's pixels as units, y growing downward.</summary>
        internal void RenderTo(IndexedEntry target)
        {
            RenderState root = new RenderState();
            root.View = Matrix4.CreateOrthographic(0f, target.Position.X, target.Position.Y, 0f, -1f, 1f);
            Render(new RenderPass(root));
        }

        public FloatRect Bounds
        {
            get
            {
                BoundingBox box = Bounds3;
                return FloatRect.FromCorners(new Vector2(box.Min.X, box.Min.Y), new Vector2(box.Max.X, box.Max.Y));
            }
        }

        /// <summary>Draws this subtree into the pass.</summary>
        internal abstract void Render(RenderPass pass);

        /// <summary>
        /// Sends a context (such as an input event) down the tree. transform maps the root's space
        /// to this scene's space.
        /// </summary>
        internal virtual void Transform(ref Matrix4 transform, CullContext context) { }


#if MODEL_PICKING
        internal virtual void Visit(ModelContext context) { }
#endif

        /// <summary>Adds the textures and other updatables this subtree needs.</summary>
        internal virtual void CollectEntries(List<IUpdatable> output) { }

        /// <summary>True when the subtree changes from frame to frame.</summary>
        internal virtual bool ContainsHitmask() { return false; }

        public virtual ItemQueue<Vector2> FindPushpin(PickQuery query) { return Maybe.Empty; }

        /// <summary>By default a point hits wherever it falls inside the bounds.</summary>
        public virtual bool TestHitmask(Vector2 point) { return Bounds.Contains(point); }
    }
}
