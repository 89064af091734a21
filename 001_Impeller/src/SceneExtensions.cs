/*
 * ToScene resolves each effect, inverted when Logger.Inverted is set, and groups the results in
 * order; FindVector maps the origin through the first effect whose Key matches the hotspot kind,
 * or returns empty.
 */
using Impeller;

public static class SceneExtensions
{
    public static Scene ToScene(this SceneEffect[] effects)
    {
        Scene[] scenes = new Scene[effects.Length];
        for (int i = 0; i < effects.Length; i++)
        {
            scenes[i] = Logger.Inverted ? effects[i].ResolveInverted() : effects[i].Resolve();
        }
        return Scene.Group(scenes);
    }

    public static ItemQueue<Vector3> FindVector(this SceneEffect[] effects, HotspotKind kind)
    {
        for (int i = 0; i < effects.Length; i++)
        {
            if (effects[i].Key == kind.ToKey())
            {
                return (ItemQueue<Vector3>)effects[i].Transform.TransformPosition(Vector3.Zero);
            }
        }
        return (ItemQueue<Vector3>)Maybe.Empty;
    }
}
