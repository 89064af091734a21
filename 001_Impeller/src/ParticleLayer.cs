using System.Collections.Generic;
using System.Linq;
using Impeller;

/// <summary>
/// One layer of the battlefield: sprite animations started after a delay at a cell and layer, and
/// particle spawners whose particles it moves, bounces off their ground, spins, scales and fades.
/// </summary>
internal sealed class ParticleLayer : ke
{
    private sealed class Placed
    {
        public float Start;
        public EffectTarget Target;
        public IAnimatable<Sprite> Animation;
    }

    private sealed class Particle
    {
        public int Layer;
        public LayoutState State;
    }

    private readonly RandomSource random;
    private readonly List<Placed> placed = new List<Placed>();
    private readonly List<ParticleSpawner> spawners = new List<ParticleSpawner>();
    private readonly List<Particle> particles = new List<Particle>();
    private float time;

    public ParticleLayer(RandomSource random)
    {
        this.random = random;
    }

    public void Add(ParticleSpawner spawner) => spawners.Add(spawner);

    public void Spawn(float delay, EffectTarget target, IAnimatable<Sprite> animation)
    {
        placed.Add(new Placed { Start = time + delay, Target = target, Animation = animation });
    }

    public void Schedule(float delay, EffectTarget target, IAnimatable<Sprite> animation) => Spawn(delay, target, animation);

    void ke.__n0f19bd0ae871ba6240bcfa70(int layer, LayoutState particle)
    {
        particles.Add(new Particle { Layer = layer, State = particle });
    }

    public void Update(float elapsed)
    {
        time += elapsed;
        foreach (ParticleSpawner spawner in spawners.ToList())
            spawner.Update(this, random, elapsed);
        spawners.RemoveAll(spawner => spawner.IsExhausted());
        foreach (Particle particle in particles)
            Step(particle.State, elapsed);
        particles.RemoveAll(particle => particle.State.maxWidth >= 1f);
        placed.RemoveAll(item => time >= item.Start && item.Animation.GetStatus(time - item.Start) == AnimationStatus.Finished);
    }

    // size is the velocity, offset the acceleration, rotation the damping, scale the bounce, alpha
    // the ground line, origin/pivot the start and end scale, opacity the turn, the anchors spin and
    // swirl; minHeight is the age rate, maxWidth the age (0 to 1), maxHeight where fading starts.
    private static void Step(LayoutState p, float elapsed)
    {
        p.maxWidth += elapsed * p.minHeight;
        p.size += p.offset * elapsed;
        p.size *= System.Math.Max(0f, 1f - p.rotation * elapsed);
        p.position += p.size * elapsed;
        if (p.alpha.HasValue() && p.position.Y > p.alpha.Value()) {
            p.position.Y = p.alpha.Value();
            p.size.Y = -p.size.Y * p.scale;
        }
        p.leftAnchor = p.leftAnchor + p.rightAnchor * elapsed;
        p.opacity += (float)p.leftAnchor * elapsed;
    }

    private static Scene Draw(LayoutState p)
    {
        float age = MathUtil.Clamp(0f, 1f, p.maxWidth);
        Vector2 scale = p.origin + (p.pivot - p.origin) * age;
        float fade = age <= p.maxHeight ? 1f : 1f - (age - p.maxHeight) / System.Math.Max(0.0001f, 1f - p.maxHeight);
        return p.scene.Scale(scale).Rotate((Angle)p.opacity).Translate(p.position).WithColor(p.tint).WithAlpha(fade);
    }

    public IEnumerable<LayerSprite> GetSprites()
    {
        foreach (Placed item in placed.Where(item => time >= item.Start))
            yield return new LayerSprite(item.Target, item.Animation.GetAt(time - item.Start).Scene);
        foreach (Particle particle in particles)
            yield return new LayerSprite(EffectTarget.FromLayerId(particle.Layer), Draw(particle.State));
    }
}
