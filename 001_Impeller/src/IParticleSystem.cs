using System.Collections.Generic;
using Impeller;

/// <summary>
/// Particles a widget spawns and draws itself: spawners are added, each step moves them, and
/// their scenes come back by draw layer.
/// </summary>
public interface IParticleSystem
{
    void AddBody(ParticleSpawner spawner);
    void Step(float elapsed);
    List<KeyValuePair<int, Scene>> BuildLayerScenes();

    IEnumerable<KeyValuePair<int, Scene>> GetScenes() => BuildLayerScenes();
}
