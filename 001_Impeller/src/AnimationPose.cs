/// <summary>
/// Immutable three-state value built only through the static factories. Empty and Pending carry a
/// null Payload. Of and WithValue mark it Loaded with an ISceneFactory, and only WithValue stores a
/// gip in Value, wrapped by Maybe.Some.
/// </summary>
public sealed class AnimationPose
{
    public enum PoseKind
    {
        Empty,
        Loaded,
        Pending
    }

    public readonly PoseKind Kind;
    public readonly ISceneFactory Payload;
    public readonly ItemQueue<gip> Value;
    /// <summary>
    /// Private, so Kind, Payload and Value are set only in the combinations the factories choose.
    /// </summary>
    private AnimationPose(PoseKind kind, ISceneFactory payload, ItemQueue<gip> value)
    {
        this.Kind = kind;
        this.Payload = payload;
        this.Value = value;
    }
    public static AnimationPose Empty() { return new AnimationPose(PoseKind.Empty, null, (ItemQueue<gip>)Maybe.Empty); }
    public static AnimationPose Of(ISceneFactory payload) { return new AnimationPose(PoseKind.Loaded, payload, (ItemQueue<gip>)Maybe.Empty); }
    public static AnimationPose WithValue(ISceneFactory payload, gip value) { return new AnimationPose(PoseKind.Loaded, payload, Maybe.Some<gip>(value)); }
    public static AnimationPose Pending() { return new AnimationPose(PoseKind.Pending, null, (ItemQueue<gip>)Maybe.Empty); }
}
