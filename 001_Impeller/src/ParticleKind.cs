// SpriteActor picks its emitters' presets by particle kind where SceneTemplates.SelectTemplate takes
// a projectile side: the trail left while moving is the dust puff (Left), the aura around a charged
// unit the spark burst (Right).
global using ParticleKind = ProjectileProperties;
