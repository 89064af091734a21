/*
 * Tests that aura registration puts each aura in the challenge registry once, and checks the
 * timing of ParticleSpawner and ProjectileSystem. The aura tests read the shared static registry
 * after calling RegisterAuras themselves. The spawner tests pass a sink that keeps only the layer
 * of each emitted particle, so emission rate, carried-over time and exhaustion show up as list
 * lengths.
 */
using System.Collections.Generic;
using System.Linq;
using Impeller;
using Xunit;

namespace Tests;

using Assert = Xunit.Assert;

public class RulesTests {
    [Fact]
    public void AurasRegisterOnceEachAndKeepTheirPlaceWhenRegisteredAgain() {
        // The second call is the point of the test: if re-registering appended entries, the count
        // check below would fail, and the Same checks on the first and last entries show that the
        // original positions are kept.
        AuraCatalog.RegisterAuras();
        AuraCatalog.RegisterAuras();
        var auras = ChallengeRegistry.All<MapData>().ToList();
        // One entry per mu marking, in the order RegisterAuras hands them over.
        Assert.Equal(System.Enum.GetValues(typeof(mu)).Length, auras.Count);
        Assert.Same(AuraCatalog.AuraOne, auras[0]);
        Assert.Same(AuraCatalog.AuraTwenty, auras[auras.Count - 1]);
        Assert.Equal(nq.AllyDiscs, AuraCatalog.AuraOne.adkn);
        Assert.Equal(-1, AuraCatalog.AuraTwo.adko);
    }

    [Fact]
    public void OnlyTheVinVitaeAuraGrantsABuff() {
        AuraCatalog.RegisterAuras();
        // HasValue keeps only the auras whose adkq holds a value, and Single then requires exactly
        // one of them.
        var granting = ChallengeRegistry.All<MapData>().Where(aura => aura.adkq.HasValue()).ToList();
        Assert.Single(granting);
        Assert.Same(AuraCatalog.AuraTwelve, granting[0]);
        Assert.Equal(BuffKind.UnitAffectedByVinVitae, granting[0].adkq.GetValue());
        Assert.Equal(nq.NonVinVitaeOutline, granting[0].adkn);
    }

    /// <summary>
    /// Keeps the layer argument of every call and drops the particle state, so tests can compare
    /// layer lists and counts.
    /// </summary>
    sealed class Sink : ke {
        public readonly List<int> Layers = new List<int>();
        public void __n0f19bd0ae871ba6240bcfa70(int layer, LayoutState particle) => Layers.Add(layer);
    }

    static EmitterSettings Settings(float lifetime) =>
        new EmitterSettings { Sprites = new[] { Sprite.Empty }, MinLifetime = lifetime, MaxLifetime = lifetime };

    [Fact]
    public void SpawnerReleasesParticlesAtItsRateUntilItsCountRunsOut() {
        int layer = new EffectTarget(BlendMode.Effects, new GridPoint(2, 1)).ToLayerId();
        var spawner = new ParticleSpawner(Settings(1f), 4f, Vector2.Zero, layer, 3);
        var sink = new Sink();
        // Rate 4 is one every 0.25 s: 0.6 s gives two, and the 0.1 s left carries over.
        spawner.Update(sink, new RandomSource(), 0.6f);
        Assert.Equal(new[] { layer, layer }, sink.Layers);
        // This 0.2 s plus the 0.1 s carried over makes 0.3 s, enough for one more particle at 0.25
        // s each, which reaches the count of 3; the 5 s update afterwards would be worth 20
        // particles at this rate but must add none.
        spawner.Update(sink, new RandomSource(), 0.2f);
        Assert.Equal(3, sink.Layers.Count);
        Assert.True(spawner.IsExhausted());
        spawner.Update(sink, new RandomSource(), 5f);
        Assert.Equal(3, sink.Layers.Count);
    }

    [Fact]
    public void PausedSpawnerDoesNotBurstWhenResumed() {
        var spawner = new ParticleSpawner(Settings(1f), 10f, Vector2.Zero, 0, Maybe.Empty);
        var sink = new Sink();
        spawner.SetPaused(true);
        spawner.Update(sink, new RandomSource(), 3f);
        spawner.SetPaused(false);
        // At rate 10, 0.25 s gives two particles with 0.05 s left over; the 3 s spent paused would
        // have added 30 more, so a count of 2 shows paused time is not accumulated.
        spawner.Update(sink, new RandomSource(), 0.25f);
        Assert.Equal(2, sink.Layers.Count);
    }

    [Fact]
    public void ParticlesDrawBackRowsFirstAndExpireAfterTheirLifetime() {
        var system = new ProjectileSystem();
        int front = new EffectTarget(BlendMode.Effect, new GridPoint(0, 3)).Pack();
        int back = new EffectTarget(BlendMode.Effect, new GridPoint(5, 0)).Pack();
        // The front target (row 3) is added before the back one (row 0), so the order asserted
        // after the step cannot come from insertion order.
        system.AddBody(new ParticleSpawner(Settings(0.5f), 100f, Vector2.Zero, front, 1));
        system.AddBody(new ParticleSpawner(Settings(0.5f), 100f, Vector2.Zero, back, 1));
        // At 100 per second, 0.02 s would release two particles, but each spawner's count of 1
        // allows only one, and each particle lives 0.5 s.
        system.Step(0.02f);
        Assert.Equal(new[] { back, front }, system.BuildLayerScenes().Select(pair => pair.Key));
        // At 0.32 s both particles are still alive; the next step takes them to 0.62 s.
        system.Step(0.3f);
        Assert.Equal(2, system.BuildLayerScenes().Count);
        // Half a second of life at 2 per second: gone after the next step, and the spent
        // spawners are dropped.
        system.Step(0.3f);
        Assert.Empty(system.BuildLayerScenes());
    }
}
