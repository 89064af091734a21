// Where a ParticleSpawner releases its particles: each one goes to the given draw layer.
public interface ke
{
    void __n0f19bd0ae871ba6240bcfa70(int layer, LayoutState particle);
}
