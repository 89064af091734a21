/*
 * Hosts the army editor as a scene factory and event handler: the navigator wraps the editor's
 * scene, and each GetPose call processes the event bus, advances the editor and returns the scene
 * that should replace this one, if any. The field next holds that replacement. It is set by a
 * dirty history (a match began), by Reset (menu), by Update (popup) or by the editor's back
 * callback (deck list panel). Until one of these sets it, GetPose returns an empty pose and this
 * screen stays.
 */
using System;
using Impeller;

/// <summary>
/// The army editor as a screen of its own. Back returns to the deck list; the session's events
/// are handled as on the deck list.
/// </summary>
internal sealed class FormationEditor : ISceneFactory, IEventHandler
{
    private readonly IEventBus eventBus;
    private readonly HistoryLog history;
    private readonly ItemQueue<ItemKind2[]> itemKinds;
    private readonly bool limited;
    private readonly Navigator navigator;
    private readonly ArmyEditor editor;
    private ItemQueue<ISceneFactory> next = (ItemQueue<ISceneFactory>)Maybe.Empty;

    public FormationEditor(IEventBus eventBus, HistoryLog history, Formation formation, Action<Formation> onSaved, ItemQueue<ItemKind2[]> itemKinds, bool limited)
    {
        this.eventBus = eventBus;
        this.history = history;
        this.itemKinds = itemKinds;
        this.limited = limited;
        // The key handler gets a check that is false while a text field has an active editor.
        navigator = new Navigator((ItemQueue<KeyHandler>)new KeyHandler(history, () => !TextInputField.HasActiveEditor()));
        editor = new ArmyEditor(navigator, formation, onSaved, ReturnToList, itemKinds);
    }

    Scene ISceneFactory.LoadScene(SceneDescriptor descriptor, RenderOptions options)
    {
        navigator.Load(options, editor.GetScene());
        return navigator.GetScene();
    }

    AnimationPose ISceneFactory.GetPose(double seconds)
    {
        eventBus.Process(seconds, this, history);
        editor.SetProgress(seconds);
        // A match that started meanwhile takes over, as on the deck list.
        if (history.isDirty)
        {
            next = (ItemQueue<ISceneFactory>)new CampaignFlow(eventBus, history, false, (ItemQueue<PendingState>)Maybe.Empty, navigator.GetScene(), false);
        }
        // Nothing here clears next, so once set it is returned on every later call.
        return next.HasValue() ? AnimationPose.Of(next.GetValue()) : AnimationPose.Empty();
    }

    void IEventHandler.Reset()
    {
        next = (ItemQueue<ISceneFactory>)new MenuScreen((ItemQueue<string>)NoneMarker.Value);
    }

    void IEventHandler.Update(UpdateArgs args)
    {
        eventBus.Flush();
        next = (ItemQueue<ISceneFactory>)new PopupScreen(args, navigator.GetScene());
    }

    private void ReturnToList()
    {
        next = (ItemQueue<ISceneFactory>)new PanelController(eventBus, history, itemKinds, limited);
    }
}
