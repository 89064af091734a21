using System.Collections.Generic;
using System.Linq;
using Impeller;

/// <summary>
/// One layer of the battlefield: sprite animations started after a delay at a cell and layer, and
/// particle spawners, whose particles the game's particle system (ProjectileSystem) moves and draws.
/// </summary>
internal sealed class ParticleLayer
{
    private sealed class Placed
    {
        public float Start;
        public EffectTarget Target;
        public IAnimatable<Sprite> Animation;
    }

    private readonly List<Placed> placed = new List<Placed>();
    private readonly ProjectileSystem particles = new ProjectileSystem();
    private float time;

    public void Add(ParticleSpawner spawner) => particles.AddBody(spawner);

    public void Spawn(float delay, EffectTarget target, IAnimatable<Sprite> animation)
    {
        placed.Add(new Placed { Start = time + delay, Target = target, Animation = animation });
    }

    public void Schedule(float delay, EffectTarget target, IAnimatable<Sprite> animation) => Spawn(delay, target, animation);

    public void Update(float elapsed)
    {
        time += elapsed;
        particles.Step(elapsed);
        placed.RemoveAll(item => time >= item.Start && item.Animation.GetStatus(time - item.Start) == AnimationStatus.Finished);
    }

    public IEnumerable<LayerSprite> GetSprites()
    {
        foreach (Placed item in placed.Where(item => time >= item.Start))
            yield return new LayerSprite(item.Target, item.Animation.GetAt(time - item.Start).Scene);
        foreach (KeyValuePair<int, Scene> layer in particles.BuildLayerScenes())
            yield return new LayerSprite(EffectTarget.FromLayerId(layer.Key), layer.Value);
    }
}
