/*
 * Declares the HUD's sprite layouts as static SceneLayout fields, each assembled once from
 * GameSprites.Hud pieces when the class is initialized. Every field passes six arguments in the
 * same order. The first is a base scene. The second is usually a GameConfig.ClipBounds space with
 * edge or corner pieces anchored into it. The third holds sparkle or glint animations in the frame
 * and ribbon layouts, and the fourth holds full-screen scrolling cloud or fog layers. The last two
 * are the sheet's first texture and either null or an array of ParticleSpawner factories; the
 * scrolling layers are Scene.Dynamic lambdas whose offsets are derived from GameState.Elapsed
 * rather than stored.
 */
using System;
using Impeller;
using Hud = GameSprites.Hud;
using AnimationSets = GameSprites.AnimationSets;

internal static partial class HudLayout
{
    /// <summary>
    /// Left and right end pieces are anchored to the two bottom corners of the clip-bounds space
    /// with offset 0. The spawner array holds a factory rather than a spawner, so each invocation
    /// builds a new ParticleSpawner and no layout shares one instance; the numeric fourth argument
    /// is passed through as is.
    /// </summary>
    public static readonly SceneLayout BannerTop = new SceneLayout(
        (Scene)Hud.BannerTop.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Left | Anchor.Bottom, 0, (Scene)Hud.BannerTop.Left)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Right | Anchor.Bottom, 0, (Scene)Hud.BannerTop.Right),
        Scene.Empty,
        Scene.Empty,
        Hud.BannerTop.Sheet.Textures[0],
        new Func<ParticleSpawner>[]
        {
            () => new ParticleSpawner(SceneTemplates.GlowBurst, 60f, Vector2.Zero, 100665600, (ItemQueue<int>)Maybe.Empty)
        });

    /// <summary>
    /// Edge uses only Vertical | Right while Corner combines the full bottom-left flag set, so the
    /// two pieces are placed with different anchor rules; null takes the place of a factory array.
    /// </summary>
    public static readonly SceneLayout HeaderStrip = new SceneLayout(
        (Scene)Hud.HeaderStrip.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Right, 0, (Scene)Hud.HeaderStrip.Edge)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Left | Anchor.Bottom, 0, (Scene)Hud.HeaderStrip.Corner),
        Scene.Empty,
        Scene.Empty,
        Hud.HeaderStrip.Sheet.Textures[0],
        null);

    /// <summary>
    /// Base uses the .Scene property instead of the (Scene) cast because more pieces are chained
    /// onto it: two flame animations cycled at 0.8f with third argument 0, translated to x 159 and
    /// x 476 on the same y of 14, so they sit 317 units apart.
    /// </summary>
    public static readonly SceneLayout ScoreBoard = new SceneLayout(
        Hud.ScoreBoard.Base.Scene
            .Add(AnimatedScenes.CycleSprites(Hud.ScoreBoard.LeftFlame.Frames, 0.8f, 0).Translate(159f, 14f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.ScoreBoard.RightFlame.Frames, 0.8f, 0).Translate(476f, 14f, 0f)),
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Right, 0, (Scene)Hud.ScoreBoard.Edge),
        Scene.Empty,
        Scene.Empty,
        Hud.ScoreBoard.Sheet.Textures[0],
        null);

    /// <summary>
    /// Only a right piece, pinned to the bottom-right of the clip bounds, with no extra scenes and
    /// no spawners.
    /// </summary>
    public static readonly SceneLayout TimerBadge = new SceneLayout(
        (Scene)Hud.TimerBadge.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Right | Anchor.Bottom, 0, (Scene)Hud.TimerBadge.Right),
        Scene.Empty,
        Scene.Empty,
        Hud.TimerBadge.Sheet.Textures[0],
        null);

    /// <summary>
    /// All three extra scenes are Scene.Empty, so only the base is supplied; FooterStrip, CoinSlot
    /// and KeyHint instead pass an empty ClipBounds space as the second argument.
    /// </summary>
    public static readonly SceneLayout IconBlank = new SceneLayout(
        (Scene)Hud.IconBlank.Base,
        Scene.Empty,
        Scene.Empty,
        Scene.Empty,
        Hud.IconBlank.Sheet.Textures[0],
        null);

    /// <summary>
    /// Left piece anchored bottom-left; ComboPanel reuses both this Base and this Left piece with
    /// the same anchor flags and the same sheet.
    /// </summary>
    public static readonly SceneLayout ProgressBar = new SceneLayout(
        (Scene)Hud.ProgressBar.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Left | Anchor.Bottom, 0, (Scene)Hud.ProgressBar.Left),
        Scene.Empty,
        Scene.Empty,
        Hud.ProgressBar.Sheet.Textures[0],
        null);

    /// <summary>
    /// Builds on ProgressBar's base: Track and Frame are both shifted right by 272, with Track
    /// added before the sparkles and Frame after them. The sparkles borrow LevelFrame frames, are
    /// centred with MoveCenterTo rather than translated, sit at x 363 and 801 on y 102, and use
    /// third arguments 0 and 10.
    /// </summary>
    public static readonly SceneLayout ComboPanel = new SceneLayout(
        Hud.ProgressBar.Base.Scene
            .Add(Hud.ProgressBar.Track.Scene.Translate(272f, 0f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.LevelFrame.Sparkle.Frames, 0.8f, 0).MoveCenterTo(363f, 102f))
            .Add(AnimatedScenes.CycleSprites(Hud.LevelFrame.Sparkle.Frames, 0.8f, 10).MoveCenterTo(801f, 102f))
            .Add(Hud.ProgressBar.Frame.Scene.Translate(272f, 0f, 0f)),
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Left | Anchor.Bottom, 0, (Scene)Hud.ProgressBar.Left),
        Scene.Empty,
        Scene.Empty,
        Hud.ProgressBar.Sheet.Textures[0],
        null);

    /// <summary>
    /// Overlay is anchored Horizontal | Bottom, without Vertical. The fourth argument is a
    /// full-screen space holding one Scene.Dynamic whose lambda builds three drifting cloud copies
    /// from the elapsed time each time it is called.
    /// </summary>
    public static readonly SceneLayout MenuButton = new SceneLayout(
        (Scene)Hud.MenuButton.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Horizontal | Anchor.Bottom, 0, (Scene)Hud.MenuButton.Overlay),
        Scene.Empty,
        Scene.Space(GameConfig.FullScreenBounds)
            .Add(Scene.Dynamic(() =>
            {
                // TotalSeconds is converted to float to feed the float offsets. Example at 10 s:
                // first x = 200 % 3360 - 1680 = -1480, second x = (200 + 1680) % 3360 - 1680 =
                // 200, so the copies stay 1680 apart and each wraps from just under 1680 back to
                // -1680 every 168 s.
                float seconds = (float)GameState.Elapsed.TotalSeconds;
                // The 0.8-alpha cloud is made once per call and placed three times; the third copy
                // is flipped on both axes by Scale(-1, -1) and moves the other way at 10 per
                // second.
                Scene cloud = Hud.MenuButton.Cloud.Scene.WithAlpha(0.8f);
                // Third offset is (600 - 10s) % 3360 + 1680. C# float % keeps the dividend's sign,
                // so it gives 2280 at 0 s, and after 60 s the dividend turns negative, e.g. at 100
                // s -400 % 3360 = -400, giving 1280; the result stays within (-1680, 2280].
                return Scene.Group(new Scene[]
                {
                    cloud.MoveTopLeftTo(seconds * 20f % 3360f - 1680f, 0f),
                    cloud.MoveTopLeftTo((seconds * 20f + 1680f) % 3360f - 1680f, 0f),
                    cloud.Scale(-1f, -1f, false).MoveTopLeftTo((seconds * -10f + 600f) % 3360f + 1680f, 0f)
                });
            })),
        Hud.MenuButton.Sheet.Textures[0],
        null);

    /// <summary>
    /// Same shape as MenuButton, including the Horizontal | Bottom overlay anchor, but the fourth
    /// argument is Scene.Empty, so there is no cloud layer.
    /// </summary>
    public static readonly SceneLayout MenuButtonSelected = new SceneLayout(
        (Scene)Hud.MenuButtonSelected.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Horizontal | Anchor.Bottom, 0, (Scene)Hud.MenuButtonSelected.Overlay),
        Scene.Empty,
        Scene.Empty,
        Hud.MenuButtonSelected.Sheet.Textures[0],
        null);

    /// <summary>
    /// Brazier and lantern animations run at 1.5f with third arguments 0 and 12, centred at (23,
    /// 284) and (904, 392). The two TrailSpark spawners sit at (10, 278) and (898, 383), each a few
    /// units from one of those centres, with a fourth argument packed from additive blending and
    /// grid cells (0, 2) and (6, 3).
    /// </summary>
    public static readonly SceneLayout PauseOverlay = new SceneLayout(
        Hud.PauseOverlay.Base.Scene
            .Add(AnimatedScenes.CycleSprites(AnimationSets.Brazier.Frames, 1.5f, 0).MoveCenterTo(23f, 284f))
            .Add(AnimatedScenes.CycleSprites(AnimationSets.Lantern.Frames, 1.5f, 12).MoveCenterTo(904f, 392f)),
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Left | Anchor.Bottom, 0, (Scene)Hud.PauseOverlay.Left),
        Scene.Empty,
        Scene.Empty,
        Hud.PauseOverlay.Sheet.Textures[0],
        new Func<ParticleSpawner>[]
        {
            () => new ParticleSpawner(SceneTemplates.HealPickup, 1f, new Vector2(0f, 0f), 33554848, (ItemQueue<int>)Maybe.Empty),
            () => new ParticleSpawner(SceneTemplates.TrailSpark, 2f, new Vector2(10f, 278f), new EffectTarget(BlendMode.Additive, new GridPoint(0, 2)).Pack(), (ItemQueue<int>)Maybe.Empty),
            () => new ParticleSpawner(SceneTemplates.TrailSpark, 2f, new Vector2(898f, 383f), new EffectTarget(BlendMode.Additive, new GridPoint(6, 3)).Pack(), (ItemQueue<int>)Maybe.Empty)
        });

    /// <summary>
    /// Passes an empty ClipBounds space rather than Scene.Empty as the second argument; CoinSlot
    /// and KeyHint follow the same pattern.
    /// </summary>
    public static readonly SceneLayout FooterStrip = new SceneLayout(
        (Scene)Hud.FooterStrip.Base,
        Scene.Space(GameConfig.ClipBounds),
        Scene.Empty,
        Scene.Empty,
        Hud.FooterStrip.Sheet.Textures[0],
        null);

    /// <summary>
    /// Three Dynamic fog copies at alpha 0.35, each with its origin set to the top-left before
    /// Translate. The first two scroll at 40 per second, 1680 apart, so each wraps every 84 s. The
    /// third is flipped on both axes and moves at -20 per second from 600, following the same %
    /// sign rule as MenuButton's third cloud.
    /// </summary>
    public static readonly SceneLayout LifeGauge = new SceneLayout(
        (Scene)Hud.LifeGauge.Base,
        Scene.Empty,
        Scene.Empty,
        Scene.Space(GameConfig.FullScreenBounds)
            .Add(Scene.Dynamic(() => Hud.LifeGauge.Fog.Scene.WithAlpha(0.35f).Scale(1f, 1f, false).SetOrigin(Anchor.Left | Anchor.Top, 0f).Translate((float)GameState.Elapsed.TotalSeconds * 40f % 3360f - 1680f, 0f, 0f)))
            .Add(Scene.Dynamic(() => Hud.LifeGauge.Fog.Scene.WithAlpha(0.35f).Scale(1f, 1f, false).SetOrigin(Anchor.Left | Anchor.Top, 0f).Translate(((float)GameState.Elapsed.TotalSeconds * 40f + 1680f) % 3360f - 1680f, 0f, 0f)))
            .Add(Scene.Dynamic(() => Hud.LifeGauge.Fog.Scene.WithAlpha(0.35f).Scale(-1f, -1f, false).SetOrigin(Anchor.Left | Anchor.Top, 0f).Translate(((float)GameState.Elapsed.TotalSeconds * -20f + 600f) % 3360f + 1680f, 0f, 0f))),
        Hud.LifeGauge.Sheet.Textures[0],
        null);

    /// <summary>
    /// Edge anchored with Vertical | Right only, the same flags used by HeaderStrip, ScoreBoard,
    /// LevelFrame and ArrowLeft.
    /// </summary>
    public static readonly SceneLayout ShieldGauge = new SceneLayout(
        (Scene)Hud.ShieldGauge.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Right, 0, (Scene)Hud.ShieldGauge.Edge),
        Scene.Empty,
        Scene.Empty,
        Hud.ShieldGauge.Sheet.Textures[0],
        null);

    /// <summary>
    /// Overlay is anchored to the top with Horizontal | Top. The two fog copies at alpha 0.43
    /// scroll leftward using -(40s % 3360) + 1680: at 10 s that is 1280 and -400, still 1680 apart.
    /// Unlike LifeGauge, no origin is set before Translate.
    /// </summary>
    public static readonly SceneLayout CloudBanner = new SceneLayout(
        (Scene)Hud.CloudBanner.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Horizontal | Anchor.Top, 0, (Scene)Hud.CloudBanner.Overlay),
        Scene.Empty,
        Scene.Space(GameConfig.FullScreenBounds)
            .Add(Scene.Dynamic(() => Hud.LifeGauge.Fog.Scene.WithAlpha(0.43f).Translate((float)GameState.Elapsed.TotalSeconds * 40f % 3360f * -1f + 1680f, 0f, 0f)))
            .Add(Scene.Dynamic(() => Hud.LifeGauge.Fog.Scene.WithAlpha(0.43f).Translate(((float)GameState.Elapsed.TotalSeconds * 40f + 1680f) % 3360f * -1f + 1680f, 0f, 0f))),
        Hud.CloudBanner.Sheet.Textures[0],
        null);

    /// <summary>
    /// Base plus an empty ClipBounds space, with no anchored pieces, extra scenes or spawners.
    /// </summary>
    public static readonly SceneLayout CoinSlot = new SceneLayout(
        (Scene)Hud.CoinSlot.Base,
        Scene.Space(GameConfig.ClipBounds),
        Scene.Empty,
        Scene.Empty,
        Hud.CoinSlot.Sheet.Textures[0],
        null);

    /// <summary>
    /// Same shape as CoinSlot, differing only in the Hud entry and sheet.
    /// </summary>
    public static readonly SceneLayout KeyHint = new SceneLayout(
        (Scene)Hud.KeyHint.Base,
        Scene.Space(GameConfig.ClipBounds),
        Scene.Empty,
        Scene.Empty,
        Hud.KeyHint.Sheet.Textures[0],
        null);

    /// <summary>
    /// The third argument holds five sparkle copies in a ClipBounds space at x 77, 112, 480, 501
    /// and 996, with third arguments 0, 10, 10, 0 and 16. LevelFrameMirrored reflects exactly these
    /// positions, so editing one set without the other makes the two frames disagree.
    /// </summary>
    public static readonly SceneLayout LevelFrame = new SceneLayout(
        Hud.LevelFrame.Base.Scene,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Right, 0, (Scene)Hud.LevelFrame.Edge),
        Scene.Space(GameConfig.ClipBounds)
            .Add(AnimatedScenes.CycleSprites(Hud.LevelFrame.Sparkle.Frames, 0.8f, 0).Translate(77f, 46f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.LevelFrame.Sparkle.Frames, 0.8f, 10).Translate(112f, 77f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.LevelFrame.Sparkle.Frames, 0.8f, 10).Translate(480f, 60f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.LevelFrame.Sparkle.Frames, 0.8f, 0).Translate(501f, 43f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.LevelFrame.Sparkle.Frames, 0.8f, 16).Translate(996f, 2f, 0f)),
        Scene.Empty,
        Hud.LevelFrame.Sheet.Textures[0],
        null);

    /// <summary>
    /// The base gets the Pulse animation through CreateTimed rather than CycleSprites, and left and
    /// right pieces are pinned to the two bottom corners.
    /// </summary>
    public static readonly SceneLayout GoalMarker = new SceneLayout(
        Hud.GoalMarker.Base.Scene.Add(AnimatedScenes.CreateTimed(Hud.GoalMarker.Pulse)),
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Left | Anchor.Bottom, 0, (Scene)Hud.GoalMarker.Left)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Right | Anchor.Bottom, 0, (Scene)Hud.GoalMarker.Right),
        Scene.Empty,
        Scene.Empty,
        Hud.GoalMarker.Sheet.Textures[0],
        null);

    /// <summary>
    /// Repeats GoalMarker's base, anchors and sheet exactly and adds a fourth-argument fog layer
    /// whose first two copies match CloudBanner's. The last two, at full alpha, cycle over 8000 at
    /// 100 per second (80 s), running from 1680 down toward -6320. The last uses -0.9 from 1720: at
    /// 10 s it is at 820 against 680, and the gap grows from 40 to 840 before the wrap.
    /// </summary>
    public static readonly SceneLayout SpeedMeter = new SceneLayout(
        Hud.GoalMarker.Base.Scene.Add(AnimatedScenes.CreateTimed(Hud.GoalMarker.Pulse)),
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Left | Anchor.Bottom, 0, (Scene)Hud.GoalMarker.Left)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Right | Anchor.Bottom, 0, (Scene)Hud.GoalMarker.Right),
        Scene.Empty,
        Scene.Space(GameConfig.FullScreenBounds)
            .Add(Scene.Dynamic(() => Hud.LifeGauge.Fog.Scene.WithAlpha(0.43f).Translate((float)GameState.Elapsed.TotalSeconds * 40f % 3360f * -1f + 1680f, 0f, 0f)))
            .Add(Scene.Dynamic(() => Hud.LifeGauge.Fog.Scene.WithAlpha(0.43f).Translate(((float)GameState.Elapsed.TotalSeconds * 40f + 1680f) % 3360f * -1f + 1680f, 0f, 0f)))
            .Add(Scene.Dynamic(() => Hud.LifeGauge.Fog.Scene.Translate((float)GameState.Elapsed.TotalSeconds * 100f % 8000f * -1f + 1680f, 0f, 0f)))
            .Add(Scene.Dynamic(() => Hud.LifeGauge.Fog.Scene.Translate((float)GameState.Elapsed.TotalSeconds * 100f % 8000f * -0.9f + 1720f, 0f, 0f))),
        Hud.GoalMarker.Sheet.Textures[0],
        null);

    /// <summary>
    /// Clouds are written as three separate Dynamic scenes with MenuButton's speeds (20, 20 offset
    /// by 1680, and a flipped copy at -10 from 600). Here they are at full alpha, with the origin
    /// set to the top-left before Translate instead of MoveTopLeftTo.
    /// </summary>
    public static readonly SceneLayout TitleLogo = new SceneLayout(
        (Scene)Hud.TitleLogo.Base,
        Scene.Empty,
        Scene.Empty,
        Scene.Space(GameConfig.FullScreenBounds)
            .Add(Scene.Dynamic(() => Hud.MenuButton.Cloud.Scene.WithAlpha(1f).Scale(1f, 1f, false).SetOrigin(Anchor.Left | Anchor.Top, 0f).Translate((float)GameState.Elapsed.TotalSeconds * 20f % 3360f - 1680f, 0f, 0f)))
            .Add(Scene.Dynamic(() => Hud.MenuButton.Cloud.Scene.WithAlpha(1f).Scale(1f, 1f, false).SetOrigin(Anchor.Left | Anchor.Top, 0f).Translate(((float)GameState.Elapsed.TotalSeconds * 20f + 1680f) % 3360f - 1680f, 0f, 0f)))
            .Add(Scene.Dynamic(() => Hud.MenuButton.Cloud.Scene.WithAlpha(1f).Scale(-1f, -1f, false).SetOrigin(Anchor.Left | Anchor.Top, 0f).Translate(((float)GameState.Elapsed.TotalSeconds * -10f + 600f) % 3360f + 1680f, 0f, 0f))),
        Hud.TitleLogo.Sheet.Textures[0],
        null);

    /// <summary>
    /// Shares TitleLogo's base, sheet and cloud layer but tints the base with Color4.Dark(). It
    /// adds two spawners: ShardSpray at the origin with 70f, and BannerSprite at (0, 57) with 40f
    /// and 384.
    /// </summary>
    public static readonly SceneLayout SubtitleBar = new SceneLayout(
        Hud.TitleLogo.Base.Scene.WithColor(Color4.Dark()),
        Scene.Empty,
        Scene.Empty,
        Scene.Space(GameConfig.FullScreenBounds)
            .Add(Scene.Dynamic(() => Hud.MenuButton.Cloud.Scene.WithAlpha(1f).Scale(1f, 1f, false).SetOrigin(Anchor.Left | Anchor.Top, 0f).Translate((float)GameState.Elapsed.TotalSeconds * 20f % 3360f - 1680f, 0f, 0f)))
            .Add(Scene.Dynamic(() => Hud.MenuButton.Cloud.Scene.WithAlpha(1f).Scale(1f, 1f, false).SetOrigin(Anchor.Left | Anchor.Top, 0f).Translate(((float)GameState.Elapsed.TotalSeconds * 20f + 1680f) % 3360f - 1680f, 0f, 0f)))
            .Add(Scene.Dynamic(() => Hud.MenuButton.Cloud.Scene.WithAlpha(1f).Scale(-1f, -1f, false).SetOrigin(Anchor.Left | Anchor.Top, 0f).Translate(((float)GameState.Elapsed.TotalSeconds * -10f + 600f) % 3360f + 1680f, 0f, 0f))),
        Hud.TitleLogo.Sheet.Textures[0],
        new Func<ParticleSpawner>[]
        {
            () => new ParticleSpawner(SceneTemplates.ShardSpray, 70f, Vector2.Zero, 100665600, (ItemQueue<int>)Maybe.Empty),
            () => new ParticleSpawner(SceneTemplates.BannerSprite, 40f, new Vector2(0f, 57f), 384, (ItemQueue<int>)Maybe.Empty)
        });

    /// <summary>
    /// Right piece is anchored bottom-right, with ShardSprayNarrow and BannerSprite spawners at 30f
    /// and 20f. Here BannerSprite gets the same fourth argument as the shard spawner rather than
    /// the 384 used in SubtitleBar, MedalTile and SwitchOff.
    /// </summary>
    public static readonly SceneLayout TrophyTile = new SceneLayout(
        (Scene)Hud.TrophyTile.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Right | Anchor.Bottom, 0, (Scene)Hud.TrophyTile.Right),
        Scene.Empty,
        Scene.Empty,
        Hud.TrophyTile.Sheet.Textures[0],
        new Func<ParticleSpawner>[]
        {
            () => new ParticleSpawner(SceneTemplates.ShardSprayNarrow, 30f, Vector2.Zero, 100665600, (ItemQueue<int>)Maybe.Empty),
            () => new ParticleSpawner(SceneTemplates.BannerSprite, 20f, new Vector2(0f, 57f), 100665600, (ItemQueue<int>)Maybe.Empty)
        });

    /// <summary>
    /// Uses the same spawner pair as SubtitleBar with larger second arguments, 200f and 120f, and
    /// pins left and right pieces to both bottom corners.
    /// </summary>
    public static readonly SceneLayout MedalTile = new SceneLayout(
        (Scene)Hud.MedalTile.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Left | Anchor.Bottom, 0, (Scene)Hud.MedalTile.Left)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Right | Anchor.Bottom, 0, (Scene)Hud.MedalTile.Right),
        Scene.Empty,
        Scene.Empty,
        Hud.MedalTile.Sheet.Textures[0],
        new Func<ParticleSpawner>[]
        {
            () => new ParticleSpawner(SceneTemplates.ShardSpray, 200f, Vector2.Zero, 100665600, (ItemQueue<int>)Maybe.Empty),
            () => new ParticleSpawner(SceneTemplates.BannerSprite, 120f, new Vector2(0f, 57f), 384, (ItemQueue<int>)Maybe.Empty)
        });

    /// <summary>
    /// Edge anchored with Vertical | Right only; ArrowRight pins a Right piece to the bottom-right
    /// corner instead.
    /// </summary>
    public static readonly SceneLayout ArrowLeft = new SceneLayout(
        (Scene)Hud.ArrowLeft.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Right, 0, (Scene)Hud.ArrowLeft.Edge),
        Scene.Empty,
        Scene.Empty,
        Hud.ArrowLeft.Sheet.Textures[0],
        null);

    /// <summary>
    /// Right piece pinned bottom-right with the full flag set; no extra scenes or spawners.
    /// </summary>
    public static readonly SceneLayout ArrowRight = new SceneLayout(
        (Scene)Hud.ArrowRight.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Right | Anchor.Bottom, 0, (Scene)Hud.ArrowRight.Right),
        Scene.Empty,
        Scene.Empty,
        Hud.ArrowRight.Sheet.Textures[0],
        null);

    /// <summary>
    /// No anchored pieces or extra scenes; one TrailSpark spawner at (921, 82) with an additive
    /// EffectTarget at grid cell (6, 0).
    /// </summary>
    public static readonly SceneLayout MapPin = new SceneLayout(
        (Scene)Hud.MapPin.Base,
        Scene.Empty,
        Scene.Empty,
        Scene.Empty,
        Hud.MapPin.Sheet.Textures[0],
        new Func<ParticleSpawner>[]
        {
            () => new ParticleSpawner(SceneTemplates.TrailSpark, 2f, new Vector2(921f, 82f), new EffectTarget(BlendMode.Additive, new GridPoint(6, 0)).Pack(), (ItemQueue<int>)Maybe.Empty)
        });

    /// <summary>
    /// Same as MapPin except that the spawner sits at (880, 58); both use grid cell (6, 0).
    /// </summary>
    public static readonly SceneLayout AlertBox = new SceneLayout(
        (Scene)Hud.AlertBox.Base,
        Scene.Empty,
        Scene.Empty,
        Scene.Empty,
        Hud.AlertBox.Sheet.Textures[0],
        new Func<ParticleSpawner>[]
        {
            () => new ParticleSpawner(SceneTemplates.TrailSpark, 2f, new Vector2(880f, 58f), new EffectTarget(BlendMode.Additive, new GridPoint(6, 0)).Pack(), (ItemQueue<int>)Maybe.Empty)
        });

    /// <summary>
    /// Overlay is added with Anchor.None, the only layout here that does so, so its placement
    /// depends on how AddAt treats an empty flag set.
    /// </summary>
    public static readonly SceneLayout NoticeBoard = new SceneLayout(
        (Scene)Hud.NoticeBoard.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.None, 0, (Scene)Hud.NoticeBoard.Overlay),
        Scene.Empty,
        Scene.Empty,
        Hud.NoticeBoard.Sheet.Textures[0],
        null);

    /// <summary>
    /// Scale(-1, 1) flips the base horizontally, and MoveTopLeftTo(0, 0) then places the flipped
    /// result with its top-left at the origin. The edge is flipped the same way and anchored Left
    /// instead of Right. Each sparkle x is 1280 minus LevelFrame's (77→1203, 112→1168, 480→800,
    /// 501→779, 996→284), with y and third arguments unchanged.
    /// </summary>
    public static readonly SceneLayout LevelFrameMirrored = new SceneLayout(
        Hud.LevelFrame.Base.Scene.Scale(-1f, 1f, false).MoveTopLeftTo(0f, 0f),
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Left, 0, Hud.LevelFrame.Edge.Scene.Scale(-1f, 1f, false)),
        Scene.Space(GameConfig.ClipBounds)
            .Add(AnimatedScenes.CycleSprites(Hud.LevelFrame.Sparkle.Frames, 0.8f, 0).Translate(1203f, 46f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.LevelFrame.Sparkle.Frames, 0.8f, 10).Translate(1168f, 77f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.LevelFrame.Sparkle.Frames, 0.8f, 10).Translate(800f, 60f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.LevelFrame.Sparkle.Frames, 0.8f, 0).Translate(779f, 43f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.LevelFrame.Sparkle.Frames, 0.8f, 16).Translate(284f, 2f, 0f)),
        Scene.Empty,
        Hud.LevelFrame.Sheet.Textures[0],
        null);

    /// <summary>
    /// Mid with MidEdge anchored bottom-left and SheetMid as its texture. Glints cycle at 1.0416f
    /// at x 1190 and 810, with third arguments 0 and 16.
    /// </summary>
    public static readonly SceneLayout RibbonMid = new SceneLayout(
        (Scene)Hud.Ribbon.Mid,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Left | Anchor.Bottom, 0, (Scene)Hud.Ribbon.MidEdge),
        Scene.Space(GameConfig.ClipBounds)
            .Add(AnimatedScenes.CycleSprites(Hud.Ribbon.Glint.Frames, 1.0416f, 0).Translate(1190f, 16f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.Ribbon.Glint.Frames, 1.0416f, 16).Translate(810f, 16f, 0f)),
        Scene.Empty,
        Hud.Ribbon.SheetMid.Textures[0],
        null);

    /// <summary>
    /// Caps are anchored onto the Body scene itself instead of a ClipBounds space, so the second
    /// argument stays Scene.Empty. LeftCap uses Vertical | Left and RightCap the top-right flags;
    /// glints sit at x 203 and 872.
    /// </summary>
    public static readonly SceneLayout RibbonRightA = new SceneLayout(
        Hud.Ribbon.Body.Scene
            .AddAt(Anchor.Vertical | Anchor.Left, 0, (Scene)Hud.Ribbon.LeftCap)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Right | Anchor.Top, 0, (Scene)Hud.Ribbon.RightCap),
        Scene.Empty,
        Scene.Space(GameConfig.ClipBounds)
            .Add(AnimatedScenes.CycleSprites(Hud.Ribbon.Glint.Frames, 1.0416f, 0).Translate(203f, 16f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.Ribbon.Glint.Frames, 1.0416f, 16).Translate(872f, 16f, 0f)),
        Scene.Empty,
        Hud.Ribbon.SheetA.Textures[0],
        null);

    /// <summary>
    /// Body with BadgeB anchored via Horizontal | Top; glints at x 204 and 872 with third arguments
    /// 0 and 8, on SheetB.
    /// </summary>
    public static readonly SceneLayout RibbonRightB = new SceneLayout(
        Hud.Ribbon.Body.Scene
            .AddAt(Anchor.Horizontal | Anchor.Top, 0, (Scene)Hud.Ribbon.BadgeB),
        Scene.Empty,
        Scene.Space(GameConfig.ClipBounds)
            .Add(AnimatedScenes.CycleSprites(Hud.Ribbon.Glint.Frames, 1.0416f, 0).Translate(204f, 16f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.Ribbon.Glint.Frames, 1.0416f, 8).Translate(872f, 16f, 0f)),
        Scene.Empty,
        Hud.Ribbon.SheetB.Textures[0],
        null);

    /// <summary>
    /// Like RibbonRightB with BadgeC, plus a third glint between the others: x 204, 488 and 872
    /// with third arguments 0, 16 and 8.
    /// </summary>
    public static readonly SceneLayout RibbonRightC = new SceneLayout(
        Hud.Ribbon.Body.Scene
            .AddAt(Anchor.Horizontal | Anchor.Top, 0, (Scene)Hud.Ribbon.BadgeC),
        Scene.Empty,
        Scene.Space(GameConfig.ClipBounds)
            .Add(AnimatedScenes.CycleSprites(Hud.Ribbon.Glint.Frames, 1.0416f, 0).Translate(204f, 16f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.Ribbon.Glint.Frames, 1.0416f, 16).Translate(488f, 16f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.Ribbon.Glint.Frames, 1.0416f, 8).Translate(872f, 16f, 0f)),
        Scene.Empty,
        Hud.Ribbon.SheetC.Textures[0],
        null);

    /// <summary>
    /// Body alone, cast directly since nothing is chained onto it; the glint set matches
    /// RibbonRightB's.
    /// </summary>
    public static readonly SceneLayout RibbonPlain = new SceneLayout(
        (Scene)Hud.Ribbon.Body,
        Scene.Empty,
        Scene.Space(GameConfig.ClipBounds)
            .Add(AnimatedScenes.CycleSprites(Hud.Ribbon.Glint.Frames, 1.0416f, 0).Translate(204f, 16f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.Ribbon.Glint.Frames, 1.0416f, 8).Translate(872f, 16f, 0f)),
        Scene.Empty,
        Hud.Ribbon.SheetPlain.Textures[0],
        null);

    /// <summary>
    /// Same texture and glints as RibbonPlain, plus BadgePlain anchored with Horizontal | Top onto
    /// the body.
    /// </summary>
    public static readonly SceneLayout RibbonPlainB = new SceneLayout(
        Hud.Ribbon.Body.Scene
            .AddAt(Anchor.Horizontal | Anchor.Top, 0, (Scene)Hud.Ribbon.BadgePlain),
        Scene.Empty,
        Scene.Space(GameConfig.ClipBounds)
            .Add(AnimatedScenes.CycleSprites(Hud.Ribbon.Glint.Frames, 1.0416f, 0).Translate(204f, 16f, 0f))
            .Add(AnimatedScenes.CycleSprites(Hud.Ribbon.Glint.Frames, 1.0416f, 8).Translate(872f, 16f, 0f)),
        Scene.Empty,
        Hud.Ribbon.SheetPlain.Textures[0],
        null);

    /// <summary>
    /// Right piece pinned bottom-right; no extra scenes or spawners.
    /// </summary>
    public static readonly SceneLayout DialogFrame = new SceneLayout(
        (Scene)Hud.DialogFrame.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Right | Anchor.Bottom, 0, (Scene)Hud.DialogFrame.Right),
        Scene.Empty,
        Scene.Empty,
        Hud.DialogFrame.Sheet.Textures[0],
        null);

    /// <summary>
    /// Left and right pieces pinned to both bottom corners, the same pairing as TooltipBox and
    /// MedalTile.
    /// </summary>
    public static readonly SceneLayout ShopTile = new SceneLayout(
        (Scene)Hud.ShopTile.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Left | Anchor.Bottom, 0, (Scene)Hud.ShopTile.Left)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Right | Anchor.Bottom, 0, (Scene)Hud.ShopTile.Right),
        Scene.Empty,
        Scene.Empty,
        Hud.ShopTile.Sheet.Textures[0],
        null);

    /// <summary>
    /// Overlay anchored Horizontal | Bottom, the same flags as MenuButton's overlay.
    /// </summary>
    public static readonly SceneLayout CrateIcon = new SceneLayout(
        (Scene)Hud.CrateIcon.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Horizontal | Anchor.Bottom, 0, (Scene)Hud.CrateIcon.Overlay),
        Scene.Empty,
        Scene.Empty,
        Hud.CrateIcon.Sheet.Textures[0],
        null);

    /// <summary>
    /// Mirrors Panel.Base with Scale(-1, 1) and reseats its top-left at (0, 0), then pairs it with
    /// the unmirrored Panel.Left piece at the bottom-left. PanelRight uses the base unflipped with
    /// Panel.Right, and both read Panel.Sheet.
    /// </summary>
    public static readonly SceneLayout PanelLeft = new SceneLayout(
        Hud.Panel.Base.Scene.Scale(-1f, 1f, false).MoveTopLeftTo(0f, 0f),
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Left | Anchor.Bottom, 0, (Scene)Hud.Panel.Left),
        Scene.Empty,
        Scene.Empty,
        Hud.Panel.Sheet.Textures[0],
        null);

    /// <summary>
    /// Unflipped counterpart of PanelLeft, with Panel.Right pinned bottom-right.
    /// </summary>
    public static readonly SceneLayout PanelRight = new SceneLayout(
        (Scene)Hud.Panel.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Right | Anchor.Bottom, 0, (Scene)Hud.Panel.Right),
        Scene.Empty,
        Scene.Empty,
        Hud.Panel.Sheet.Textures[0],
        null);

    /// <summary>
    /// Left and right pieces pinned to both bottom corners; no extra scenes or spawners.
    /// </summary>
    public static readonly SceneLayout TooltipBox = new SceneLayout(
        (Scene)Hud.TooltipBox.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Left | Anchor.Bottom, 0, (Scene)Hud.TooltipBox.Left)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Right | Anchor.Bottom, 0, (Scene)Hud.TooltipBox.Right),
        Scene.Empty,
        Scene.Empty,
        Hud.TooltipBox.Sheet.Textures[0],
        null);

    /// <summary>
    /// The two slots are placed by hand rather than anchored: SetOrigin(Left | Bottom) makes the
    /// bottom-left their reference point, then each is translated to y 515 at x 285 and 810, a 525
    /// gap. The right piece is still anchored bottom-right.
    /// </summary>
    public static readonly SceneLayout CardRow = new SceneLayout(
        (Scene)Hud.CardRow.Base,
        Scene.Space(GameConfig.ClipBounds)
            .Add(Hud.CardRow.LeftSlot.Scene.SetOrigin(Anchor.Left | Anchor.Bottom, 0f).Translate(285f, 515f, 0f))
            .Add(Hud.CardRow.RightSlot.Scene.SetOrigin(Anchor.Left | Anchor.Bottom, 0f).Translate(810f, 515f, 0f))
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Right | Anchor.Bottom, 0, (Scene)Hud.CardRow.Right),
        Scene.Empty,
        Scene.Empty,
        Hud.CardRow.Sheet.Textures[0],
        null);

    /// <summary>
    /// Same spawner values as SubtitleBar (70f, 40f, BannerSprite at (0, 57) with 384) but with the
    /// narrow shard template.
    /// </summary>
    public static readonly SceneLayout SwitchOff = new SceneLayout(
        (Scene)Hud.SwitchOff.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Right | Anchor.Bottom, 0, (Scene)Hud.SwitchOff.Right),
        Scene.Empty,
        Scene.Empty,
        Hud.SwitchOff.Sheet.Textures[0],
        new Func<ParticleSpawner>[]
        {
            () => new ParticleSpawner(SceneTemplates.ShardSprayNarrow, 70f, Vector2.Zero, 100665600, (ItemQueue<int>)Maybe.Empty),
            () => new ParticleSpawner(SceneTemplates.BannerSprite, 40f, new Vector2(0f, 57f), 384, (ItemQueue<int>)Maybe.Empty)
        });

    /// <summary>
    /// Left piece pinned bottom-left on the unmirrored checkmark sheet; CheckmarkB is its mirror.
    /// </summary>
    public static readonly SceneLayout CheckmarkA = new SceneLayout(
        (Scene)Hud.Checkmark.Base,
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Left | Anchor.Bottom, 0, (Scene)Hud.Checkmark.Left),
        Scene.Empty,
        Scene.Empty,
        Hud.Checkmark.Sheet.Textures[0],
        null);

    /// <summary>
    /// Both the base and the Left piece are flipped with Scale(-1, 1), the base reseated at (0, 0),
    /// and the texture comes from SheetMirrored instead of Sheet. The Left piece keeps the Left
    /// anchor flags even though it is flipped.
    /// </summary>
    public static readonly SceneLayout CheckmarkB = new SceneLayout(
        Hud.Checkmark.Base.Scene.Scale(-1f, 1f, false).MoveTopLeftTo(0f, 0f),
        Scene.Space(GameConfig.ClipBounds)
            .AddAt(Anchor.Vertical | Anchor.Horizontal | Anchor.Left | Anchor.Bottom, 0, Hud.Checkmark.Left.Scene.Scale(-1f, 1f, false)),
        Scene.Empty,
        Scene.Empty,
        Hud.Checkmark.SheetMirrored.Textures[0],
        null);
}
