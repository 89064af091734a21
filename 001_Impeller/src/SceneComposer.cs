/// <summary>
/// Tracks one objective set against incoming navigation events and draws its progress. The
/// constructor copies the descriptor's items into a remaining list. When a message check is
/// present, it settles that check at once: success announces completion, and failure marks the
/// whole set failed. Dispatch checks fail conditions first, then removes the first remaining item
/// that matches, announcing completion when none are left. BuildScene uses the same failed flag and
/// remaining count to lay out slot, cross and done icons.
/// </summary>
internal sealed class SceneComposer
{
    public readonly SessionState Descriptor;

    private readonly System.Collections.Generic.List<Asset> remaining;

    private readonly System.Action<string> notify;

    private readonly bool announce;

    private readonly bool usePrimaryLabel;

    private bool failed;

    public SceneComposer(SessionState descriptor, System.Collections.Generic.IEnumerable<Unit> units, System.Action<string> notify, bool announce, bool usePrimaryLabel)
    {
        Descriptor = descriptor;
        // A separate list, so removing matched items leaves Descriptor.Items unchanged.
        remaining = new System.Collections.Generic.List<Asset>(Descriptor.Items);
        this.notify = notify;
        this.announce = announce;
        this.usePrimaryLabel = usePrimaryLabel;
        if (Descriptor.Messages.HasValue())
        {
            // Runs only here, against the units given to the constructor; a false result fails the
            // set before any Dispatch.
            if (Descriptor.Messages.GetValue().Invoke(units))
            {
                AnnounceCompletion();
                return;
            }
            failed = true;
        }
    }

    public void Dispatch(NavigationRequest request, Tile tile)
    {
        // Once failed, every later event is ignored, because nothing resets the flag.
        if (failed)
        {
            return;
        }
        foreach (Asset condition in Descriptor.FailConditions)
        {
            if (condition.Invoke(request, tile))
            {
                failed = true;
                return;
            }
        }
        // At most one item is removed per event, and the return after RemoveAt means the shifted
        // indices are never visited.
        for (int i = 0; i < remaining.Count; i++)
        {
            if (remaining[i].Invoke(request, tile))
            {
                remaining.RemoveAt(i);
                if (IsComplete())
                {
                    AnnounceCompletion();
                }
                return;
            }
        }
    }

    private void AnnounceCompletion()
    {
        // Stays silent unless announce is set; usePrimaryLabel picks which translated message and
        // label are used.
        if (announce)
        {
            if (usePrimaryLabel)
            {
                notify.Invoke(string.Format(LocalizedStrings.Translate(StringTable.Lookup(-160701010), null), 
                    Descriptor.PrimaryLabel));
                return;
            }
            notify.Invoke(string.Format(LocalizedStrings.Translate(StringTable.Lookup(-160701088), null), 
                Descriptor.SecondaryLabel));
        }
    }

    public bool IsComplete()
    {
        return remaining.Count == 0 && !failed;
    }

    public Impeller.Scene BuildScene()
    {
        Impeller.Scene scene = Impeller.Scene.Empty;
        // Adds one icon per fail condition, drawn crossed if the set has failed.
        for (int i = 0; i < System.Linq.Enumerable.Count<Asset>(Descriptor.FailConditions); i++)
        {
            if (failed)
            {
                scene = scene.AddAt(Anchor.Right, 0, GameSprites.Scenes.Interface.Objectives.Slot.Scene.AddAtCenter(
                        GameSprites.Scenes.Interface.Objectives.Cross.Scene));
            }
            else
            {
                scene = scene.AddAt(Anchor.Right, 0, GameSprites.Scenes.Interface.Objectives.Slot.Scene);
            }
        }
        if (Descriptor.Messages.HasValue())
        {
            if (failed)
            {
                scene = scene.AddAt(Anchor.Right, 0, GameSprites.Scenes.Interface.Objectives.Slot.Scene.AddAtCenter(
                        GameSprites.Scenes.Interface.Objectives.Cross.Scene));
            }
            else
            {
                scene = scene.AddAt(Anchor.Right, 0, GameSprites.Scenes.Interface.Objectives.Done.Scene);
            }
        }
        // Draws icons from the last item down. With 3 items and 1 remaining, i = 2 and i = 1 show
        // done and i = 0 shows an empty slot.
        for (int i = System.Linq.Enumerable.Count<Asset>(Descriptor.Items) - 1; i >= 0; i--)
        {
            if (i >= remaining.Count)
            {
                scene = scene.AddAt(Anchor.Right, 0, GameSprites.Scenes.Interface.Objectives.Done.Scene);
            }
            else
            {
                scene = scene.AddAt(Anchor.Right, 0, GameSprites.Scenes.Interface.Objectives.Slot.Scene);
            }
        }
        // Scenes wider than 250 are scaled to 85%.
        if (scene.Bounds.GetWidth() > 250f)
        {
            scene = scene.Scale(0.85f);
        }
        return scene;
    }
}
