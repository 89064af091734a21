using System.Collections.Generic;
using System.Linq;
using Impeller;

/// <summary>
/// A unit's body animation with animations attached at its hotspots (weapon, overlay, emitter...):
/// each is drawn with its own origin on the body's hotspot, behind the body or in front of it. The
/// variant chosen plays on the body and on every attached animation.
/// </summary>
internal sealed class IAnimationController : IAnimatable<Sprite>
{
    private sealed class Slot
    {
        public IAnimatable<Sprite> Animation;
        public bool InFront;
    }

    private readonly IAnimatable<Sprite> body;
    private readonly Dictionary<HotspotKind, Slot> slots = new Dictionary<HotspotKind, Slot>();

    public IAnimationController(IAnimatable<Sprite> body)
    {
        this.body = body;
    }

    public bool HasHotspot(HotspotKind kind) => body.GetAt(0f).Hotspots.Get(kind).HasValue();

    public bool HasSlot(HotspotKind kind) => HasHotspot(kind);

    public void SetSlot(HotspotKind kind, IAnimatable<Sprite> animation, bool inFront)
    {
        animation.Variant = body.Variant;
        slots[kind] = new Slot { Animation = animation, InFront = inFront };
    }

    public void Attach(HotspotKind kind, IAnimatable<Sprite> animation, bool inFront) => SetSlot(kind, animation, inFront);

    public ItemQueue<IAnimatable<Sprite>> GetSlot(HotspotKind kind) => slots.TryGetValue(kind, out Slot slot) ? Maybe.Some<IAnimatable<Sprite>>(slot.Animation) : Maybe.Empty;

    public void ClearSlot(HotspotKind kind) => slots.Remove(kind);

    public Vector2 GetSlotOffset(HotspotKind kind) => body.GetAt(0f).Hotspots.Get(kind).ValueOr(Vector2.Zero);

    public Sprite GetAt(float time)
    {
        Sprite frame = body.GetAt(time);
        IEnumerable<Scene> Attached(bool inFront) => slots.Where(entry => entry.Value.InFront == inFront)
            .Select(entry => entry.Value.Animation.GetAt(time).WithOrigin(HotspotKind.Default2).Translate(frame.Hotspots.Get(entry.Key).ValueOr(Vector2.Zero)));
        return Sprite.FromScene(Scene.Group(Attached(false).Concat(new[] { frame.Scene }).Concat(Attached(true))));
    }

    public AnimationStatus GetStatus(float time) => body.GetStatus(time);

    public AnimationVariant Variant {
        get => body.Variant;
        set {
            body.Variant = value;
            foreach (Slot slot in slots.Values)
                slot.Animation.Variant = value;
        }
    }

    public IEnumerable<AnimationVariant> AllVariants => body.AllVariants;
}
