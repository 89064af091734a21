/*
 * A command that pairs a sheet index with a texture. Apply passes the index, the caller's key and
 * a value taken from the texture's sheet on to target.jar.
 */
using System;

public sealed class TextureHandle : IEquatable<ICommand>, ICommand
{
    public readonly int SheetIndex;
    public readonly Impeller.Texture Texture;
    
    public TextureHandle (int sheetIndex, Impeller.Texture texture)
    {
        this.SheetIndex = sheetIndex;
        this.Texture = texture;
    }
    
    public void Apply (ClickEvent target, string key)
    {
        target.jar(this.SheetIndex, key, this.Texture.Sheet.__naadd9c8feb22d34436a5ca33());
    }
    
    public bool Equals (ICommand other)
    {
        TextureHandle handle = other as TextureHandle;
        if (handle == null) {
            return false;
        }
        // The object casts force a reference comparison of Texture, so two distinct texture
        // instances never match. Only IEquatable<ICommand>.Equals is defined; object.Equals is
        // left as inherited.
        return this.SheetIndex == handle.SheetIndex && ((object)this.Texture) == ((object)handle.Texture);
    }
}
