/*
 * Holds the named animation variants as shared static values. Each numbered variant wraps a string
 * looked up once from StringTable by a fixed integer key when the class is first initialized, and
 * the same instance is handed to every reader afterwards. Default is the only entry not built from
 * a lookup.
 */
using Impeller;

public static partial class AnimationVariants
{
    /// <summary>
    /// Holds the type's default value rather than a looked-up string, so it can be used where no
    /// specific variant is chosen.
    /// </summary>
    public static readonly Impeller.AnimationVariant Default = default(Impeller.AnimationVariant);

    /// <summary>
    /// The key is passed to StringTable.Get as it stands, and the returned string becomes the
    /// variant's identity; changing the key changes which variant this field means for every
    /// reader.
    /// </summary>
    public static readonly Impeller.AnimationVariant Variant01 = new Impeller.AnimationVariant(StringTable.Get(-160764049));

    public static readonly Impeller.AnimationVariant Variant02 = new Impeller.AnimationVariant(StringTable.Get(-160764062));

    public static readonly Impeller.AnimationVariant Variant03 = new Impeller.AnimationVariant(StringTable.Get(-160764046));

    public static readonly Impeller.AnimationVariant Variant04 = new Impeller.AnimationVariant(StringTable.Get(-160764090));

    public static readonly Impeller.AnimationVariant Variant05 = new Impeller.AnimationVariant(StringTable.Get(-160764073));

    public static readonly Impeller.AnimationVariant Variant06 = new Impeller.AnimationVariant(StringTable.Get(-160764120));

    /// <summary>
    /// Keys are not in the same order as the field numbers, so a variant's number says nothing
    /// about its key; edit each field's key on its own.
    /// </summary>
    public static readonly Impeller.AnimationVariant Variant07 = new Impeller.AnimationVariant(StringTable.Get(-160764106));

    public static readonly Impeller.AnimationVariant Variant08 = new Impeller.AnimationVariant(StringTable.Get(-160764152));

    public static readonly Impeller.AnimationVariant Variant09 = new Impeller.AnimationVariant(StringTable.Get(-160764135));

    public static readonly Impeller.AnimationVariant Variant10 = new Impeller.AnimationVariant(StringTable.Get(-160764188));

    /// <summary>
    /// This key sits apart from its neighbours' run of keys, so check it directly rather than
    /// inferring it from the fields around it.
    /// </summary>
    public static readonly Impeller.AnimationVariant Variant11 = new Impeller.AnimationVariant(StringTable.Get(-160767990));

    public static readonly Impeller.AnimationVariant Variant12 = new Impeller.AnimationVariant(StringTable.Get(-160764167));

    public static readonly Impeller.AnimationVariant Variant13 = new Impeller.AnimationVariant(StringTable.Get(-160767970));

    public static readonly Impeller.AnimationVariant Variant14 = new Impeller.AnimationVariant(StringTable.Get(-160764213));

    public static readonly Impeller.AnimationVariant Variant15 = new Impeller.AnimationVariant(StringTable.Get(-160764199));

    public static readonly Impeller.AnimationVariant Variant16 = new Impeller.AnimationVariant(StringTable.Get(-160764246));

    public static readonly Impeller.AnimationVariant Variant17 = new Impeller.AnimationVariant(StringTable.Get(-160764225));

    public static readonly Impeller.AnimationVariant Variant18 = new Impeller.AnimationVariant(StringTable.Get(-160764275));

    public static readonly Impeller.AnimationVariant Variant19 = new Impeller.AnimationVariant(StringTable.Get(-160764288));

    /// <summary>
    /// Initializers in this file run top to bottom at type initialization, so a lookup that throws
    /// here makes every field in the class unreachable.
    /// </summary>
    public static readonly Impeller.AnimationVariant Variant20 = new Impeller.AnimationVariant(StringTable.Get(-160764308));

    public static readonly Impeller.AnimationVariant Variant21 = new Impeller.AnimationVariant(StringTable.Get(-160767981));

    public static readonly Impeller.AnimationVariant Variant22 = new Impeller.AnimationVariant(StringTable.Get(-160764318));

    public static readonly Impeller.AnimationVariant Variant23 = new Impeller.AnimationVariant(StringTable.Get(-160764300));

    public static readonly Impeller.AnimationVariant Variant24 = new Impeller.AnimationVariant(StringTable.Get(-160764349));

    public static readonly Impeller.AnimationVariant Variant25 = new Impeller.AnimationVariant(StringTable.Get(-160764333));

    public static readonly Impeller.AnimationVariant Variant26 = new Impeller.AnimationVariant(StringTable.Get(-160764383));

    public static readonly Impeller.AnimationVariant Variant27 = new Impeller.AnimationVariant(StringTable.Get(-160764402));

    public static readonly Impeller.AnimationVariant Variant28 = new Impeller.AnimationVariant(StringTable.Get(-160764413));

    public static readonly Impeller.AnimationVariant Variant29 = new Impeller.AnimationVariant(StringTable.Get(-160764399));

    public static readonly Impeller.AnimationVariant Variant30 = new Impeller.AnimationVariant(StringTable.Get(-160764445));

    public static readonly Impeller.AnimationVariant Variant31 = new Impeller.AnimationVariant(StringTable.Get(-160764466));

    /// <summary>
    /// Last of the numbered variants; a new one needs its own field and key, since nothing
    /// enumerates these fields.
    /// </summary>
    public static readonly Impeller.AnimationVariant Variant32 = new Impeller.AnimationVariant(StringTable.Get(-160764450));
}
