using System;

namespace Impeller
{
    public abstract partial class Scene
    {
        /// <summary>Marks position for FindPushpin(query); takes no room and draws nothing.</summary>
        public static Scene Pushpin(PickQuery query, Vector2 position) { return new PushpinScene(query, position); }

        /// <summary>Scaled evenly so its bounds are width wide, its top-left staying in place.</summary>
        public Scene WithWidth(float width)
        {
            FloatRect b = Bounds;
            return Scale(width / b.Width()).MoveTopLeftTo(b.TopLeft());
        }

        /// <summary>Moved the least distance that puts its bounds inside area (top-left first when too big).</summary>
        public Scene MovedWithin(FloatRect area)
        {
            Vector2 offset = Bounds.OffsetToFit(area, 0f);
            return offset == Vector2.Zero ? this : Translate(offset);
        }
    }
}
