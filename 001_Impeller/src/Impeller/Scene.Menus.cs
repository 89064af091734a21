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
            FloatRect b = Bounds;
            float dx = Math.Max(area.Left() - b.Left(), Math.Min(0f, area.Right() - b.Right()));
            float dy = Math.Max(area.Top() - b.Top(), Math.Min(0f, area.Bottom() - b.Bottom()));
            return dx == 0f && dy == 0f ? this : Translate(new Vector2(dx, dy));
        }
    }
}
