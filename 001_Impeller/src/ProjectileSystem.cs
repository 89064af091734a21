/*
 * Runs a layered particle simulation. Step drops exhausted spawners and lets each remaining
 * spawner update with this system and the shared RandomSource. It then integrates every particle
 * and removes those whose minWidth has reached 1. Particles enter a layer through the long-named
 * method. BuildLayerScenes turns each non-empty layer, in ascending key order, into one grouped
 * Scene.
 */
using System.Collections.Generic;
using Impeller;

public sealed class ProjectileSystem : ke, IParticleSystem {
	public ProjectileSystem() {
	}

	public void Step(float elapsed) {
		spawners.RemoveWhere(spawner => spawner.IsExhausted());
		foreach (var spawner in spawners) {
			spawner.Update(this, random, elapsed);
		}

		foreach (var layer in particlesByLayer.Values) {
			foreach (var particle in layer) {
				particle.size += elapsed * particle.offset;
				// Drag: size, which moves position below, loses a share of itself in proportion to
				// rotation and elapsed.
				particle.size -= particle.size * elapsed * particle.rotation;
				particle.position += elapsed * particle.size;
				particle.leftAnchor += elapsed * particle.rightAnchor;
				particle.origin += elapsed * particle.pivot;
				particle.minWidth += elapsed * particle.minHeight;
				var area = particle.origin.X * particle.origin.Y;
				area += elapsed * particle.opacity;
				// origin becomes a uniform scale whose area grows by opacity per unit time. For
				// example, origin (2,2) with opacity 5 and elapsed 0.1 gives area 4.5, so both
				// axes become about 2.121.
				particle.origin = new Vector2(System.Convert.ToSingle(System.Math.Sqrt(System.Convert.ToDouble(area))));
				if (particle.isVisible) {
					// Once isVisible is set, the velocity loses elapsed*scale of its length, and
					// rightAnchor, the rate added to leftAnchor, drops to a hundredth on each
					// step.
					particle.size = particle.size.WithLengthReducedBy(elapsed * particle.scale);
					particle.rightAnchor /= 100;
				}

				if (particle.alpha.iyg()) {
					var ground = particle.alpha.iyi();
					// The radius is a quarter of the two summed bound extents, so (8,12) gives 5.
					// A particle that reaches below ground is clamped to rest on it and marked
					// isVisible.
					var radius = (particle.scene.Bounds.adll.X + particle.scene.Bounds.adll.Y) / 4;
					if ((particle.position.Y + radius) > ground) {
						particle.isVisible = true;
						particle.position.Y = ground - radius;
					}
				}
			}

			// minWidth acts as an age that advances by minHeight, and the particle is removed once
			// it reaches 1.
			layer.RemoveAll(particle => particle.minWidth >= 1);
		}
	}

	public void AddBody(ParticleSpawner spawner) {
		spawners.Add(spawner);
	}

	public void __n0f19bd0ae871ba6240bcfa70(int layer, LayoutState particle) {
		if (!particlesByLayer.ContainsKey(layer)) {
			particlesByLayer.Add(layer, new List<LayoutState>());
		}

		particlesByLayer[layer].Add(particle);
	}

	public List<KeyValuePair<int, Scene>> BuildLayerScenes() {
		var result = new List<KeyValuePair<int, Scene>>();
		foreach (var layer in particlesByLayer) {
			if (layer.Value.Count == 0) {
				continue;
			}

			var scenes = new Scene[layer.Value.Count];
			var index = 0;
			foreach (var particle in layer.Value) {
				var fadeIn = MathUtil.adeq(0, 1, System.Convert.ToSingle(MathUtil.adfj(0, particle.maxWidth, particle.minWidth)));
				var fadeOut = MathUtil.adeq(0, 1, System.Convert.ToSingle(MathUtil.adfj(1, particle.maxHeight, particle.minWidth)));
				// The tint fades by the product of both factors. The scene is then rotated by
				// leftAnchor, scaled by origin and moved to position, in that order.
				var scene = particle.scene.WithColor(particle.tint.bbcg(fadeIn * fadeOut)).Rotate(particle.leftAnchor).Scale(particle.origin).Translate(particle.position);
				scenes[index++] = scene;
			}

			var group = Scene.Group(scenes).WithFlooredVertexPositions(false);
			result.Add(new KeyValuePair<int, Scene>(layer.Key, group));
		}

		return result;
	}

	public void Clear() {
		spawners.Clear();
		particlesByLayer.Clear();
	}

	private RandomSource random = new RandomSource();
	private readonly HashSet<ParticleSpawner> spawners = new HashSet<ParticleSpawner>();
	private readonly SortedDictionary<int, List<LayoutState>> particlesByLayer = new SortedDictionary<int, List<LayoutState>>();
}
