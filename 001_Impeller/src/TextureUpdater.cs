using Impeller;
using System.Collections.Generic;

/// <summary>
/// Textures register when made and are uploaded later, once a GL device can take them:
/// UpdatePending updates each registered item once.
/// </summary>
public sealed class TextureUpdater
{
    private readonly List<IUpdatable> pending = new List<IUpdatable>();

    public void Register(IUpdatable item)
    {
        lock (pending) {
            pending.Add(item);
        }
    }

    public void UpdatePending()
    {
        IUpdatable[] items;
        lock (pending) {
            items = pending.ToArray();
            pending.Clear();
        }
        foreach (IUpdatable item in items) {
            item.Update();
        }
    }
}
