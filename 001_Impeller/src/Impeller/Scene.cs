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
        public abstract BoundingBox Bounds3 { get; }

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


        /// <summary>Adds the textures and other updatables this subtree needs.</summary>
        internal virtual void CollectEntries(List<IUpdatable> output) { }

        /// <summary>True when the subtree changes from frame to frame.</summary>
        internal virtual bool ContainsHitmask() { return false; }

        public virtual ItemQueue<Vector2> FindPushpin(PickQuery query) { return Maybe.Empty; }

        /// <summary>By default a point hits wherever it falls inside the bounds.</summary>
        public virtual bool TestHitmask(Vector2 point) { return Bounds.Contains(point); }
    }
}
