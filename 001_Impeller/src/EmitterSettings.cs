/*
 * Holds the tunable ranges for a particle emitter and rolls one particle from them. Emit picks a
 * random sprite and hands it to CreateParticle, which draws each value from a RandomSource and
 * writes it into a new LayoutState. The LayoutState field names differ from what they receive: for
 * example, size gets the velocity and origin the scale. With UseBurst, ApplyBurst then overwrites
 * the scale and position, and with SpreadHorizontal the velocity as well.
 */
using System;
using Impeller;

public sealed class EmitterSettings {
    public Sprite[] Sprites;
    public Color4 Tint = Color4.bbhs();
    public float MaxAlpha = 1f;
    public float MinAlpha;
    public FloatRect EmitArea = FloatRect.adli;
    public ItemQueue<float> GroundY = (ItemQueue<float>)Maybe.Empty;
    public float GroundYJitter;
    public Angle MinAngle = (Angle)((float)((int)90));
    public Angle MaxAngle = (Angle)360f;
    public float MaxRadius;
    public float MinRadius;
    public float MaxSpeed = 100f;
    public float MinSpeed = 2f;
    public Vector2 Acceleration = new Vector2(0f, 0f);
    public float Damping;
    public float Bounce;
    public Vector2 ScaleBase = Vector2.One;
    public float ScaleJitter;
    /// <summary>
    /// Alias of ScaleJitter.
    /// </summary>
    public float ScaleVariance { get => ScaleJitter; set => ScaleJitter = value; }
    public Vector2 EndScale = Vector2.Zero;
    public float Rotation;
    public Angle MinSpin = (Angle)0f;
    public Angle MaxSpin = (Angle)0f;
    public Angle MaxSwirl = (Angle)0f;
    public Angle MinSwirl = (Angle)0f;
    public Angle TrailAngle = (Angle)0f;
    public float MaxLifetime = 1f;
    public float MinLifetime = 0.1f;
    public float Age;
    public float FadeOutWindow = 0.2f;
    public bool UseBurst;
    public bool SpreadHorizontal;
    /// <summary>
    /// MemberwiseClone copies fields shallowly, so the clone shares the Sprites array.
    /// </summary>
    public EmitterSettings Clone() {
        EmitterSettings copy = (EmitterSettings)MemberwiseClone();
        return copy;
    }

    public LayoutState Emit(RandomSource random, Vector2 origin) {
        return CreateParticle(random, origin, random.bava<Sprite>(Sprites));
    }

    public LayoutState CreateParticle(RandomSource random, Vector2 origin, Sprite sprite) {
        LayoutState particle = new LayoutState();
        HotspotSet hotspots = sprite.Hotspots;
        // The pivot is the sprite's Default2 hotspot, or the bounds' adlr() when there is none.
        // The scene is shifted so this point sits at the particle's position.
        ItemQueue<Vector2> anchor = hotspots.Get(HotspotKind.Default2);
        Vector2 pivotOffset = anchor.iym(sprite.Scene.Bounds.adlr());
        particle.scene = sprite.Scene.Translate(-pivotOffset);
        particle.tint = Tint.bbch(random.bauy(MinAlpha, MaxAlpha));
        Vector2 spawnOffset = new Vector2(random.baux(EmitArea.adlw(), EmitArea.adly()), random.baux(EmitArea.adlx(), EmitArea.adlz()));
        // The angle is drawn between MaxAngle and MinAngle (defaults 360 and 90), and Math.Cos and
        // Math.Sin take the converted value in radians.
        float angle = (float)((jl)(Angle)(float)random.bauy((float)MaxAngle, (float)MinAngle));
        Vector2 direction = new Vector2((float)Math.Cos((double)angle), (float)Math.Sin((double)angle));
        float speed = random.bauy(MinSpeed, MaxSpeed);
        // The start point is origin plus a random offset in EmitArea plus a random radius along
        // the direction; a radius of 5 at angle 0 adds (5, 0).
        particle.position = origin + spawnOffset + random.bauy(MinRadius, MaxRadius) * direction;
        particle.size = speed * direction;
        particle.offset = Acceleration;
        particle.rotation = Damping;
        particle.scale = Bounce;
        // When GroundY is set, the particle gets a ground height relative to origin.Y, drawn
        // between GroundYJitter and GroundY and stored in alpha. Otherwise it gets none.
        if (GroundY.iyg()) {
            float groundY = GroundY.iyi();
            particle.alpha = Maybe.Some<float>(origin.Y + random.bauy(GroundYJitter, groundY));
        } else {
            particle.alpha = (ItemQueue<float>)Maybe.Empty;
        } particle.origin = ScaleBase + new Vector2(random.bauy(ScaleJitter, 0f));
        particle.pivot = EndScale;
        particle.opacity = Rotation;
        particle.leftAnchor = (Angle)(float)random.bauy((float)MaxSpin, (float)MinSpin);
        particle.rightAnchor = (Angle)(float)random.bauy((float)MinSwirl, (float)MaxSwirl);
        float lifetime = random.bauy(MinLifetime, MaxLifetime);
        particle.minWidth = 0f;
        // minHeight is 1/lifetime, so a 0.5 s lifetime gives 2 per second. maxWidth is Age as a
        // fraction of lifetime. maxHeight marks where the last FadeOutWindow starts, e.g. 0.8 for
        // a 1 s lifetime and a 0.2 s window. Keep MinLifetime above zero or these divide by zero.
        particle.minHeight = 1f / lifetime;
        particle.maxWidth = MathUtil.adeq(0f, 1f, Age / lifetime);
        particle.maxHeight = MathUtil.adeq(0f, 1f, (lifetime - FadeOutWindow) / lifetime);
        particle.isVisible = false;
        if (UseBurst) {
            ApplyBurst(random, particle, SpreadHorizontal);
        }
        return particle;
    }

    private static void ApplyBurst(RandomSource random, LayoutState particle, bool spread) {
        // The factor is 1 minus half a random draw, then squared: a draw of 0.5 gives 0.75, then
        // 0.5625.
        float factor = 1f - 0.5f * random.bauv();
        factor *= factor;
        float size = (factor + 0.5f) * random.bauy(3.5f, 0.4f);
        particle.origin = new Vector2(size, size);
        float horizontal = random.bauy(1.2f, 0.5f);
        // The position is replaced outright: x is a random fraction times 1280 and y is -10,
        // ignoring origin and EmitArea.
        particle.position = new Vector2(horizontal * 1280f, -10f);
        if (spread) {
            // The (horizontal - 0.5) term pushes x right when horizontal is above 0.5 and left
            // when it is below. Both components scale with factor.
            particle.size.X = factor + (horizontal - 0.5f) * 100f * factor + random.bauy(300f, 0f) * factor;
            particle.size.Y = factor * (random.bauy(260f, 0f) + 260f);
        }
    }
}
