/*
 * Drives the start-up fade into the menu. On its first pose request it runs all one-time start-up
 * work: registries, analytics and loading the saved level. The next request is skipped without
 * counting its delta. After that, frame deltas accumulate in elapsed, and FadeAlpha fades the
 * title scene out over a white rectangle. Once fade plus hold time has passed, control moves to a
 * new MenuScreen.
 */
using System;
using Impeller;

internal sealed class FadeOutScreen : ISceneFactory
{
    private static readonly float FadeSeconds = 0.7f;

    private static readonly float HoldSeconds = 0.4f;

    private readonly System.Action<string, string> callback;

    private float elapsed = 0f;

    private bool skipNextFrame = false;

    private bool needsLoading = true;

    /// <summary>
    /// The callback is stored but this class never invokes it itself.
    /// </summary>
    public FadeOutScreen(System.Action<string, string> callback)
    {
        this.callback = callback;
    }

    Impeller.Scene ISceneFactory.LoadScene(SceneDescriptor descriptor, RenderOptions options)
    {
        Logger.LogElapsed(StringTable.Get(-160822255));
        // The title scene is built once here, and the dynamic scene below re-reads FadeAlpha
        // through the lambda, so only its alpha changes over time.
        var main = AppLauncher.BuildTitleScene();
        return Impeller.Scene.Dynamic(
            () => Impeller.Scene.Group(
                Impeller.Scene.RectangleFilled(1280.0f, 768.0f, Impeller.Color4.White()),
                main.WithAlpha(this.FadeAlpha())));
    }

    /// <summary>
    /// Falls linearly from 1 to 0 over FadeSeconds. For example, elapsed 0.35 gives 1 - 0.35/0.7 =
    /// 0.5, and from 0.7 onwards it stays 0.
    /// </summary>
    private float FadeAlpha()
    {
        if (this.elapsed < FadeSeconds)
        {
            return 1.0f - (this.elapsed / FadeSeconds);
        }
        else
        {
            return 0.0f;
        }
    }

    AnimationPose ISceneFactory.GetPose(double delta)
    {
        // Start-up work runs exactly once, because needsLoading is cleared before returning.
        if (this.needsLoading)
        {
            InitializeRegistries();
            Logger.LogElapsed(StringTable.Get(-160822309));
            Analytics.Initialize();
            GameState.Level = SaveProfile.Load();
            this.needsLoading = false;
            Logger.LogElapsed(StringTable.Get(-160822348));
            // Makes the following call drop its delta instead of adding it to elapsed, so the fade
            // starts counting only from the call after that.
            this.skipNextFrame = true;
            return AnimationPose.Empty();
        }
        else if (this.skipNextFrame)
        {
            this.skipNextFrame = false;
            return AnimationPose.Empty();
        }
        else if (this.elapsed < (FadeSeconds + HoldSeconds))
        {
            this.elapsed += (float)delta;
            return AnimationPose.Empty();
        }
        else
        {
            return AnimationPose.Of(new MenuScreen((ItemQueue<string>)Maybe.Empty));
        }
    }

    /// <summary>
    /// Game data registries come first, then serializer codecs and types, then the message store,
    /// with an elapsed-time log after each group. It is internal static so it can run without a
    /// FadeOutScreen instance.
    /// </summary>
    internal static void InitializeRegistries()
    {
        FieldRegistry.RegisterFields();
        EncounterScripts.BuildMissions();
        StoryRegistry.RegisterStoryItems();
        CampaignSetup.RegisterStages();
        AuraCatalog.RegisterAuras();
        TrapRules.RegisterTraps();
        Networking.Initialize();
        ChallengeRules.RegisterChallenges();
        Logger.LogElapsed(StringTable.Get(-160822376));
        Serializers.RegisterCodec<Unit, Codec<Unit>>();
        Serializers.RegisterCodec<IDeployRule, Codec<IDeployRule>>();
        Serializers.RegisterCodec<MapData, Codec<MapData>>();
        Serializers.RegisterCodec<Combatant, Codec<Combatant>>();
        Serializers.RegisterCodec<TextPanel, Codec<TextPanel>>();
        Serializers.RegisterCodec<ConfigItem, Codec<ConfigItem>>();
        Serializers.RegisterCodec<SessionState, Codec<SessionState>>();
        Serializers.RegisterCodec<Player, Codec<Player>>();
        // Flags gets a BinaryCodec instead of the generic Codec used for the other codec
        // registrations above.
        Serializers.RegisterCodec<Flags, BinaryCodec>();
        Serializers.RegisterType<string>();
        Serializers.RegisterType<int>();
        Serializers.RegisterType<long>();
        Serializers.RegisterType<GridPoint>();
        Serializers.RegisterType<Impeller.Vector2>();
        Serializers.RegisterType<SpawnRecord>();
        Serializers.RegisterType<Combatant>();
        Serializers.RegisterType<Player>();
        Serializers.RegisterType<Team>();
        Serializers.RegisterType<PlacementOptions>();
        Serializers.RegisterType<Unit>();
        Serializers.RegisterType<Formation>();
        Serializers.RegisterType<ConfigData>();
        Serializers.RegisterType<SaveProfile.SaveSlot>();
        Serializers.RegisterType<Flags>();
        // Registers the long-to-GridPoint map type after both of its element types are registered.
        Serializers.RegisterMap<long, GridPoint>();
        Logger.LogElapsed(StringTable.Get(-160822432));
        GameState.Messages.Initialize();
        Logger.LogElapsed(StringTable.Get(-160822438));
    }
}
