using System.Collections.Generic;

// What an attack plays: its sounds, when it lands and on which cells, and what it fires.
partial class WeaponInfo
{
    public ItemQueue<ProjectileProperties> Projectile = (ItemQueue<ProjectileProperties>)Maybe.Empty;
    /// <summary>Seconds from the attack's start to its sound.</summary>
    public float Delay;
    /// <summary>Seconds from the attack's start until it reaches its target cells.</summary>
    public float ImpactDelay;
    public Notification[] Sounds = new Notification[] { SoundCues.Silence };
    public Notification[] ReloadSounds = new Notification[] { SoundCues.Silence };
    public AttackPattern Pattern = new AttackPattern();

    public float GetDelay() => Delay;
}
