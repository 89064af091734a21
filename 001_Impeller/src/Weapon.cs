// SpriteActor passes an aura tier where SceneTemplates.SelectTemplate takes a Weapon: a strong aura
// (level above 1) picks the tinted Secondary preset.
global using AuraTier = Weapon;

public enum Weapon
{
    Primary,
    Secondary,
    Weak = Primary,
    Strong = Secondary,
}
