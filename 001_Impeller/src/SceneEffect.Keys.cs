/*
 * Key and Name both expose tag; Transform exposes the transform field.
 */
using Impeller;

public partial struct SceneEffect
{
    public string Key => tag;
    public string Name => tag;
    public Matrix4 Transform => transform;
}
