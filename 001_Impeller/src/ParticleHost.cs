// Effects hand their particle spawners to a battlefield layer.
global using ParticleHost = ParticleLayer;
