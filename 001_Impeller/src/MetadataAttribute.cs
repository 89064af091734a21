/*
 * Attribute carrying a title, an author and a description as public fields.
 */
using System;

public sealed class MetadataAttribute : Attribute
{
    public string title;
    public string author;
    public string description;
}
