/// <summary>
/// The catalog a BindingInfo's descriptor comes from; a descriptor stands for one bindable target.
/// </summary>
public static class BindingCatalog {
    public sealed class Descriptor {
    }
}
