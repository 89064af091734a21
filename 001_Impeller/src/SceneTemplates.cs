/*
 * Holds a fixed catalogue of particle emitter templates as static readonly EmitterSettings. Each
 * template is an object initializer that sets sprites, angles, speeds, scale, alpha, lifetime and
 * fade values. Variant templates clone a base template and change one property, either through the
 * private Create methods or through a TemplateFactory lambda that is invoked immediately. Static
 * field initializers run in declaration order, so every variant must be declared after the
 * template it clones. SelectTemplate maps a team, a projectile side and a weapon to one of the
 * eight dust or spark templates.
 */
using Impeller;

/// <summary>
/// All fields are shared and built once, when the class is first initialized. Callers receive the
/// same instances, so changing a template returned by SelectTemplate changes it for every later
/// caller.
/// </summary>
internal static class SceneTemplates {
    /// <summary>
    /// The fields form one comma-separated declaration, so they initialize strictly from top to
    /// bottom. DustPuffAlt, DustPuffTinted, the SparkBurst variants, BigBlastFlipped, SplashRingAlt
    /// and ScoreFlash read earlier fields, and each would see null if moved above its base. Any
    /// property left out of an initializer keeps the default that EmitterSettings gives it.
    /// </summary>
    public static readonly EmitterSettings GlowBurst = new EmitterSettings {
        Sprites = GameSprites.Effects.Glow.Frames,
        MaxAlpha = 0.5f,
        MinAlpha = 1f,
        Acceleration = Vector2.Zero,
        MinSwirl = new Angle(360f),
        MaxLifetime = 4f,
        MinLifetime = 0f,
        FadeOutWindow = 1f,
        UseBurst = true,
        SpreadHorizontal = true
    }, SmokeTrail = new EmitterSettings {
        Sprites = GameSprites.Effects.Smoke.Frames,
        MinAngle = new Angle(90f),
        MaxAngle = (Angle)270f,
        MaxSpeed = 250f,
        MinSpeed = 200f,
        ScaleBase = new Vector2(0.75f),
        ScaleVariance = 0.75f,
        Acceleration = Vector2.Zero,
        MaxSpin = (Angle)90f,
        MaxSwirl = (Angle)0f,
        MinSwirl = (Angle)180f,
        MaxAlpha = 0.2f,
        MinAlpha = 0.2f,
        MaxLifetime = 0.5f,
        MinLifetime = 0.5f,
        Age = 0.1f,
        FadeOutWindow = 1f,
        EndScale = new Vector2(0.3f, 0.3f),
        Damping = 5f,
    }, DustPuff = new EmitterSettings {
        Sprites = GameSprites.Effects.Smoke.Frames,
        MinAngle = new Angle(-115f),
        MaxAngle = (Angle)40f,
        MaxSpeed = 25f,
        MinSpeed = 10f,
        ScaleBase = new Vector2(0.2f, 0.2f),
        ScaleVariance = 0.2f,
        Acceleration = Vector2.Zero,
        MaxSpin = (Angle)90f,
        MaxSwirl = (Angle)0f,
        MinSwirl = (Angle)180f,
        MaxAlpha = 0.1f,
        MinAlpha = 0f,
        MaxLifetime = 1.9f,
        MinLifetime = 0.4f,
        Age = 0.1f,
        FadeOutWindow = 1f,
        EndScale = new Vector2(0.15f, 0.15f),
    }, DustPuffAlt = CreateDustPuffAlt(), DustPuffTinted = new TemplateFactory(() => {
        // The lambda runs once, right here, because Invoke is called at once on the delegate. It
        // works like the Create methods below: it clones DustPuff and recolors the clone black.
        var ret = DustPuff.Clone();
        ret.Tint = Color4.Black();
        return ret;
    }).Invoke(), DustPuffAltTinted = CreateDustPuffAltTinted(), SparkBurst = new EmitterSettings {
        Sprites = GameSprites.Effects.Smoke.Frames,
        MinAngle = new Angle(-115f),
        MaxAngle = (Angle)40f,
        MaxSpeed = 35f,
        MinSpeed = 10f,
        ScaleBase = new Vector2(0.2f, 0.2f),
        ScaleVariance = 0.2f,
        Acceleration = Vector2.Zero,
        MaxSpin = (Angle)90f,
        MaxSwirl = (Angle)0f,
        MinSwirl = (Angle)180f,
        MaxAlpha = 0.1f,
        MinAlpha = 0f,
        MaxLifetime = 1.9f,
        MinLifetime = 0.4f,
        Age = 0.2f,
        FadeOutWindow = 1f,
        EndScale = new Vector2(0.15f, 0.15f),
    }, SparkBurstAlt = CreateSparkBurstAlt(), SparkBurstTinted = CreateSparkBurstTinted(), SparkBurstAltTinted = CreateSparkBurstAltTinted(), FlashPulse = new EmitterSettings {
        Sprites = GameSprites.Effects.Flash.Frames,
        MaxAlpha = 0.9f,

        EmitArea = FloatRect.Empty,

        MinAngle = new Angle(0f),
        MaxAngle = new Angle(0f),

        MaxSpeed = 0f,
        MinSpeed = 0f,
        Bounce = 0f,
        ScaleBase = Vector2.One,
        ScaleVariance = 0f,
        Acceleration = Vector2.Zero,
        MinSwirl = new Angle(0f),
        MaxLifetime = 15f,
        MinLifetime = 4f,
        Age = 0.2f,
        FadeOutWindow = 1f
    }, ImpactRing = new EmitterSettings {
        Sprites = GameSprites.Effects.Ring.Frames,
        Tint = Color4.Transparent(),
        MaxAlpha = 1f,
        EmitArea = FloatRect.Empty,

        MinAngle = new Angle(-90f),
        MaxAngle = new Angle(60f),

        MaxSpeed = 5000f,
        MinSpeed = 0f,
        Bounce = 0f,
        Damping = 20f,
        ScaleBase = Vector2.One,
        ScaleVariance = 0f,
        Acceleration = GameConfig.GravityOffset,
        MinSwirl = new Angle(90f),
        MaxLifetime = 3f,
        MinLifetime = 1f,
        Age = 0.2f,
        FadeOutWindow = 2f
    }, SpinningCoin = new EmitterSettings {
        Sprites = new Sprite[] { GameSprites.Coin.Face },
        MinAngle = (Angle)0f,
        MaxAngle = (Angle)360f,
        MaxRadius = 0f,

        MaxSpeed = 100f,
        MinSpeed = 100f,
        ScaleBase = new Vector2(2.5f, 2.5f),
        ScaleVariance = 0.6f,
        Acceleration = Vector2.Zero,
        MaxSwirl = new Angle(-180f),
        MinSwirl = new Angle(180f),
        MaxLifetime = 0.4f,
        MinLifetime = 0.4f,
        EndScale = new Vector2(-10f, -10f),
        FadeOutWindow = 0.4f,
    }, ShieldArc = new EmitterSettings {
        Sprites = GameSprites.Effects.Ring.Frames,

        EmitArea = new FloatRect(-30f, 4f, 60f, 8f),
        MinAngle = (Angle)0f,
        MaxAngle = (Angle)0f,

        MaxRadius = 0f,

        MaxSpeed = 0f,
        MinSpeed = 0f,
        ScaleBase = Vector2.One,
        ScaleVariance = 0f,
        EndScale = new Vector2(0f, 0f),
        Acceleration = Vector2.Zero,
        MaxSwirl = (Angle)0f,
        MinSwirl = (Angle)0f,
        MaxLifetime = 10f,
        MinLifetime = 10f,
        FadeOutWindow = 1f,
    }, ShieldArcWide = new EmitterSettings {
        Sprites = GameSprites.Effects.Ring.Frames,

        EmitArea = new FloatRect(-80f, 4f, 160f, 12f),
        MinAngle = (Angle)0f,
        MaxAngle = (Angle)0f,

        MaxRadius = 0f,

        MaxSpeed = 0f,
        MinSpeed = 0f,
        ScaleBase = Vector2.One,
        ScaleVariance = 0f,
        EndScale = new Vector2(0f, 0f),
        Acceleration = Vector2.Zero,
        MaxSwirl = (Angle)0f,
        MinSwirl = (Angle)0f,
        MaxLifetime = 10f,
        MinLifetime = 10f,
        FadeOutWindow = 1f,
    }, BigBlast = new EmitterSettings {
        Sprites = GameSprites.Effects.Blast.Frames,
        MaxAlpha = 0.75f,
        MinAlpha = 0.5f,
        EmitArea = new FloatRect(-25f, 0f, 25f, 25f),
        GroundY = (ItemQueue<float>)50f,
        GroundYJitter = 48f,
        MinAngle = (Angle)155f,
        MaxAngle = (Angle)40f,
        MaxRadius = 0f,
        MaxSpeed = 200f,
        MinSpeed = 400f,
        Bounce = 800f,
        ScaleBase = new Vector2(1f, 1f),
        ScaleVariance = 0f,
        EndScale = new Vector2(0f, 0f),
        Acceleration = GameConfig.GravityOffset,
        MinSpin = (Angle)0f,
        MaxSpin = (Angle)360f,
        MaxSwirl = (Angle)0f,
        MinSwirl = (Angle)0f,
        MaxLifetime = 5f,
        MinLifetime = 5f,
        FadeOutWindow = 1f
    }, BigBlastFlipped = new TemplateFactory(() => {
        // This uses the same clone-and-edit pattern. BigBlastFlipped keeps every BigBlast value
        // except MinAngle, which goes from 155 to 25 degrees while MaxAngle stays at 40.
        var ret = BigBlast.Clone();
        ret.MinAngle = (Angle)25f;
        return ret;
    }).Invoke(), ShardSpray = new EmitterSettings {
        Sprites = new Sprite[] { GameSprites.Effects.Shard },
        ScaleBase = new Vector2(0.5f, 0.5f),
        ScaleVariance = 0.5f,
        MaxAlpha = 0.5f,
        MinAlpha = 0.5f,
        MinAngle = new Angle(100f),
        MaxAngle = new Angle(2f),
        MaxSpeed = 3000f,
        Acceleration = Vector2.Zero,
        MinSpin = new Angle(-10f),
        MaxLifetime = 0.5f,
        MinLifetime = 0f,
        FadeOutWindow = 0f,
        UseBurst = true
    }, ShardSprayNarrow = new EmitterSettings {
        Sprites = new Sprite[] { GameSprites.Effects.Shard },
        ScaleBase = new Vector2(0.4f, 0.4f),
        ScaleVariance = 0.2f,
        MaxAlpha = 0.5f,
        MinAlpha = 0.5f,
        MinAngle = new Angle(92f),
        MaxAngle = new Angle(2f),
        MaxSpeed = 3000f,
        Acceleration = Vector2.Zero,
        MinSpin = new Angle(-2f),
        MaxLifetime = 0.5f,
        MinLifetime = 0f,
        FadeOutWindow = 0f,
        UseBurst = true
    }, BannerSprite = new EmitterSettings {
        Sprites = new Sprite[] { GameSprites.Effects.Banner },
        EmitArea = new FloatRect(0f, 0f, 1132f, 453f),
        MaxAlpha = 0.75f,
        MinAlpha = 0f,
        MaxSpeed = 0f,
        MinSpeed = 0f,
        Acceleration = Vector2.Zero,

        ScaleBase = new Vector2(0.5f, 0.5f),
        EndScale = new Vector2(2f, 2f),
        MaxLifetime = 0.3f,
        MinLifetime = 0f,
        FadeOutWindow = 0.3f,
    }, SplashRing = new EmitterSettings
    {
        Sprites = GameSprites.Effects.Splash.Frames,
        Tint = Color4.FromRgb(14199953),
        MaxAlpha = 0.3f,
        MinAlpha = 0f,
        MinAngle = (Angle)5f,
        MaxAngle = (Angle)80f,
        MaxSpeed = 2000f,
        MinSpeed = 2000f,
        Damping = 10f,
        ScaleBase = new Vector2(0.25f, 0.25f),
        Rotation = 0.4f,
        Acceleration = new Vector2(0f, -50f),
        MaxSpin = (Angle)360f,
        MaxSwirl = (Angle)10f,
        MinSwirl = (Angle)30f,
        MaxLifetime = 1.25f,
        FadeOutWindow = 1f,
    }, SplashRingAlt = CreateSplashRingAlt(), TrailSpark = new EmitterSettings {
       Sprites = GameSprites.Effects.Smoke.Frames,
       EmitArea = new FloatRect(-8f, -3f, 16f, 6f),
       MinAngle = new Angle(-90f),
       MaxAngle = (Angle)0f,
       MaxSpeed = 12f,
       MinSpeed = 0.5f,
       ScaleBase = new Vector2(0.15f, 0.15f),
       ScaleVariance = 0.1f,
       Rotation = 0.005f,
       Acceleration = new Vector2(-0.1f, 0f),
       MaxSpin = (Angle)360f,
       MaxSwirl = (Angle)15f,
       MinSwirl = (Angle)30f,
       MaxAlpha = 0.1f,
       MinAlpha = 0f,
       MaxLifetime = 15f,
       MinLifetime = 4f,
       Age = 1f,
       FadeOutWindow = 6f,
   }, HealPickup = new EmitterSettings {
       Sprites = new Sprite[] { GameSprites.Effects.Streak },
       EmitArea = new FloatRect(147f, 15f, 983f, 50f),
       MinAngle = new Angle(0f),
       MaxAngle = (Angle)30f,
       MaxSpeed = 0f,
       MinSpeed = 120f,
       ScaleBase = new Vector2(0.4f, 0.4f),
       ScaleVariance = 0.2f,
       Rotation = 0f,
       Acceleration = new Vector2(0f, -8f),
       MaxSpin = (Angle)360f,
       MaxSwirl = (Angle)0f,
       MinSwirl = (Angle)0f,
       MaxAlpha = 1f,
       MinAlpha = 0f,
       MaxLifetime = 2f,
       MinLifetime = 1f,
       Age = 0.5f,
       FadeOutWindow = 0.5f,
   }, TitleBanner = new EmitterSettings {
       Sprites = GameSprites.Effects.Title.Frames,
       Tint = Color4.MintGreen(),
       EmitArea = new FloatRect(0f, 0f, 250f, 50f),

       MaxAlpha = 1f,
       MinAlpha = 0f,
       MinAngle = (Angle)90f,
       MaxAngle = (Angle)10f,

       MaxSpeed = 80f,
       MinSpeed = 20f,

       Damping = 0f,
       ScaleBase = new Vector2(0.4f, 0.4f),
       Rotation = 0.2f,
       Acceleration = Vector2.Zero,


       MaxSpin = (Angle)360f,
       MaxSwirl = (Angle)360f,
       MinSwirl = (Angle)180f,
       MaxLifetime = 0.7f,
       MinLifetime = 0.2f,
       Age = 0.1f,

       FadeOutWindow = 0.2f,
   }, ScoreFlash = CreateScoreFlash();

    /// <summary>
    /// Three nested checks pick a template. The team chooses the base set (LeftTeam) or the Alt set
    /// (RightTeam), whose MinAngle is -65 instead of -115. The projectile side chooses the DustPuff
    /// family (Left) or the SparkBurst family (Right); these differ only in MaxSpeed, 25 against
    /// 35, and Age, 0.1 against 0.2. The weapon chooses the plain template (Primary) or its
    /// black-tinted clone (Secondary). For example, RightTeam with Right and Secondary yields
    /// SparkBurstAltTinted.
    /// </summary>
    public static EmitterSettings SelectTemplate(Team ownerProperties, ProjectileProperties projectileProperties, Weapon weapon) {
        // This stays null for any combination the branches below don't handle, such as another
        // team value or a weapon other than Primary or Secondary.
        EmitterSettings ret = null;

        if (ownerProperties == Team.LeftTeam) {
            if (projectileProperties == ProjectileProperties.Left) {
                if (weapon == Weapon.Primary)
                    ret = DustPuff;
                else if (weapon == Weapon.Secondary)
                    ret = DustPuffTinted;
            }
            else if (projectileProperties == ProjectileProperties.Right) {
                if (weapon == Weapon.Primary)
                    ret = SparkBurst;
                else if (weapon == Weapon.Secondary)
                    ret = SparkBurstTinted;
            }
        }
        else if (ownerProperties == Team.RightTeam) {
            if (projectileProperties == ProjectileProperties.Left) {
                if (weapon == Weapon.Primary)
                    ret = DustPuffAlt;
                else if (weapon == Weapon.Secondary)
                    ret = DustPuffAltTinted;
            }
            else if (projectileProperties == ProjectileProperties.Right) {
                if (weapon == Weapon.Primary)
                    ret = SparkBurstAlt;
                else if (weapon == Weapon.Secondary)
                    ret = SparkBurstAltTinted;
            }
        }

        // Null at this point means the inputs matched no branch, and the assertion reports that.
        // After the check, ret is returned as it is.
        Assert.IsTrue(ret != null, "There are too many unknowns for {0}, {1}, and {2}");

        return ret;
    }

    /// <summary>
    /// This is a method, but a field initializer calls it, so it runs during static initialization
    /// after DustPuff is set. Only MinAngle changes, which narrows the -115 to 40 degree range to
    /// -65 to 40.
    /// </summary>
    private static EmitterSettings CreateDustPuffAlt() {
        var ret = DustPuff.Clone();
        ret.MinAngle = new Angle(-65f);
        return ret;
    }

    /// <summary>
    /// This clones DustPuffAlt, not DustPuff, so the result carries both the -65 degree MinAngle
    /// and the black tint. DustPuffAltTinted must therefore stay declared after DustPuffAlt.
    /// </summary>
    private static EmitterSettings CreateDustPuffAltTinted() {
        var ret = DustPuffAlt.Clone();
        ret.Tint = Color4.Black();
        return ret;
    }

    /// <summary>
    /// This mirrors CreateDustPuffAlt for the spark family: MinAngle becomes -65 instead of -115,
    /// and every other SparkBurst value is kept.
    /// </summary>
    private static EmitterSettings CreateSparkBurstAlt() {
        var ret = SparkBurst.Clone();
        ret.MinAngle = new Angle(-65f);
        return ret;
    }

    /// <summary>
    /// This puts a black tint on the unchanged SparkBurst angles.
    /// </summary>
    private static EmitterSettings CreateSparkBurstTinted() {
        var ret = SparkBurst.Clone();
        ret.Tint = Color4.Black();
        return ret;
    }

    /// <summary>
    /// This builds from SparkBurstAlt so that both changes apply, which needs SparkBurstAlt to be
    /// initialized first. In the field chain, SparkBurstAlt sits just before SparkBurstTinted and
    /// this template.
    /// </summary>
    private static EmitterSettings CreateSparkBurstAltTinted() {
        var ret = SparkBurstAlt.Clone();
        ret.Tint = Color4.Black();
        return ret;
    }

    /// <summary>
    /// MinAngle rises from 5 to 175 degrees while MaxAngle stays at 80. Every other SplashRing
    /// value, including its tint, carries over.
    /// </summary>
    private static EmitterSettings CreateSplashRingAlt() {
        var ret = SplashRing.Clone();
        ret.MinAngle = (Angle)175f;
        return ret;
    }

    /// <summary>
    /// ScoreFlash reuses the TitleBanner look and only narrows the emit area.
    /// </summary>
    private static EmitterSettings CreateScoreFlash() {
        var ret = TitleBanner.Clone();
        // The width of the emit rectangle drops from 250 to 170, while its position and its height
        // of 50 stay as in TitleBanner.
        ret.EmitArea.Size.X = 170f;
        return ret;
    }
    /// <summary>
    /// This lets a field initializer wrap a lambda in a delegate and call it at once, as
    /// DustPuffTinted and BigBlastFlipped do. The delegate takes no input and returns the template
    /// it builds.
    /// </summary>
    private delegate EmitterSettings TemplateFactory();
}
