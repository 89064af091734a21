using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

/// <summary>
/// The presentation world of a battle: its clock, the layers it draws (Stage, Effects, Actors,
/// Sprites) and its particles, sounds and actions due later, and the unit views by id.
/// </summary>
internal sealed partial class Battlefield
{
    private readonly DueActions due = new DueActions();
    private readonly Dictionary<long, UnitView> units = new Dictionary<long, UnitView>();

    public readonly string Name;
    public readonly WorldOptions Options;
    public readonly RandomSource Random = new RandomSource();
    public readonly ParticleLayer Stage;
    public readonly ParticleLayer Effects;
    public readonly ParticleLayer Actors;
    public readonly ParticleLayer Sprites;
    public readonly ParticleLayer Particles;

    public Battlefield(string name, WorldOptions options)
    {
        Name = name;
        Options = options;
        Stage = new ParticleLayer();
        Effects = new ParticleLayer();
        Actors = new ParticleLayer();
        Sprites = new ParticleLayer();
        Particles = new ParticleLayer();
    }

    /// <summary>Seconds since the battlefield started.</summary>
    public float bate() => (float)due.Now;

    public void __nf3117c5453138e857acd7915(UnitView view) => units[view.GetId()] = view;

    public ItemQueue<UnitView> FindUnit(long id) => units.TryGetValue(id, out UnitView view) ? (ItemQueue<UnitView>)view : Maybe.Empty;

    public void Schedule(float delay, Action action) => due.Schedule(delay, action);

    public void ScheduleAction(float delay, Action action) => Schedule(delay, action);

    public void PlaySound(float delay, Notification sound) => Schedule(delay, () => Audio.Play(sound));

    public void PlaySoundAt(float delay, Notification sound) => PlaySound(delay, sound);

    public void PlayImpact(float delay, Notification sound) => PlaySound(delay, sound);

    public void bati(float delay, Notification sound) => PlaySound(delay, sound);

    public void FadeToAmbience(float seconds, Notification loop) => Audio.FadeToAmbience(seconds, loop);

    /// <summary>Advances the clock, runs the actions now due in time order, then steps the layers.</summary>
    public void Update(float elapsed)
    {
        due.Advance(elapsed);
        foreach (ParticleLayer layer in new[] { Stage, Effects, Actors, Sprites, Particles })
            layer.Update(elapsed);
    }
}
