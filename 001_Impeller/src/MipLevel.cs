using Impeller;

/// <summary>
/// One level of a texture's mip chain: its size in pixels and its bytes, row by row.
/// </summary>
public struct MipLevel
{
    public readonly GridPoint Dim;
    public readonly byte[] Data;

    public MipLevel(GridPoint dim, byte[] data)
    {
        Dim = dim;
        Data = data;
    }
}
