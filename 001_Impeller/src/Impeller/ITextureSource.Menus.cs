namespace Impeller
{
    public partial interface ITextureSource
    {
        /// <summary>The page's renderer handle, bound when a sprite draws from it.</summary>
        int __naadd9c8feb22d34436a5ca33();
    }
}
