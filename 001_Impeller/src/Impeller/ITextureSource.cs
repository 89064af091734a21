namespace Impeller
{
    /// <summary>
    /// A texture page that sprites cut regions from.
    /// </summary>
    public partial interface ITextureSource : IUpdatable
    {
        GridPoint Size { get; }
        /// <summary>Takes a normalized coordinate on the page.</summary>
        bool HitTest(Vector2 texCoord);
    }
}
