// A layout's spawners go to a battlefield layer.
global using SpawnerHost = ParticleLayer;
