using System.Collections.Generic;
using System.Linq;
using Impeller;

/// <summary>
/// The card row cards are dragged from. Clicking a card picks it up and hands it to the owner
/// (CollectBuilders), which places it; clicking it again, or Collapse, puts it back. Played cards
/// stay greyed until the next hand is dealt.
/// </summary>
internal sealed class TeamPanel
{
    private const float SlotWidth = 112f;
    private const float DealTime = 0.4f;
    private readonly IBatchProcessor owner;
    private readonly Team team;
    private readonly HashSet<int> used = new HashSet<int>();
    private ItemQueue<ISceneBuilder>[] cards = new ItemQueue<ISceneBuilder>[0];
    // One button a slot for the whole hand, so a press held across frames still ends in a click.
    private ActionScene[] buttons = new ActionScene[0];
    private int held = -1;
    private float dealt = DealTime;
    private float dropped = DealTime;
    private float charged;
    private float remaining;

    public TeamPanel(IBatchProcessor owner, Team team)
    {
        this.owner = owner;
        this.team = team;
        Content = Scene.Dynamic(BuildScene);
    }

    public Scene Content { get; private set; }

    /// <summary>Cards played this match.</summary>
    public int ActionCount { get; private set; }

    public Scene GetCurrentScene() => Content;

    public void SetCards(ItemQueue<ISceneBuilder>[] cards, bool animate)
    {
        this.cards = cards;
        buttons = cards.Select((card, index) => new ActionScene(Scene.Empty, Scene.Empty, Scene.Empty, () => Pick(index), MathUtil.Noop, MathUtil.Noop)).ToArray();
        used.Clear();
        held = -1;
        dealt = animate ? 0f : DealTime;
    }

    /// <summary>The hand by slot; dropped tells that a drawn card fell off the end of it.</summary>
    public void SetSelection(ItemQueue<ISceneBuilder>[] cards, bool dropped)
    {
        SetCards(cards, true);
        this.dropped = dropped ? 0f : DealTime;
    }

    public void SetTurnOrder(float charged, float remaining)
    {
        this.charged = charged;
        this.remaining = remaining;
    }

    public void MarkUsed(int id, bool value)
    {
        if (value)
        {
            used.Add(id);
        }
        else
        {
            used.Remove(id);
        }
    }

    /// <summary>The record was deployed: its card counts as played.</summary>
    public void Show(SpawnRecord record)
    {
        MarkUsed(record.Id, true);
        ActionCount++;
    }

    /// <summary>A hand hotkey: picks up the card in that slot as a click on it does.</summary>
    public void Highlight(int index)
    {
        if (index < cards.Length && cards[index].HasValue() && !used.Contains(cards[index].Value().GetPriority()))
        {
            Pick(index);
        }
    }

    /// <summary>Drops the held card without handing anything to the owner.</summary>
    public void Clear()
    {
        held = -1;
    }

    public bool IsExpanded() => held >= 0;

    public void Collapse()
    {
        held = -1;
        owner.CollectBuilders(ItemQueue<ISceneBuilder>.None());
    }

    public void Update(float elapsed)
    {
        dealt += elapsed;
        dropped += elapsed;
    }

    private void Pick(int slot)
    {
        if (held == slot || !owner.IsReady())
        {
            Collapse();
            return;
        }

        held = slot;
        owner.CollectBuilders(cards[slot]);
    }

    private Scene BuildScene()
    {
        var items = new List<Scene>();
        // Cards rise into place during the deal, from 60 px below.
        float rise = 60f * (1f - MathUtil.Clamp(0f, 1f, dealt / DealTime));
        for (int i = 0; i < cards.Length; i++)
        {
            Vector2 slot = new Vector2(i * SlotWidth, rise);
            if (!cards[i].HasValue())
            {
                items.Add(GameSprites.Hud.CardRow.LeftSlot.Scene.Translate(slot));
                continue;
            }

            ISceneBuilder card = cards[i].Value();
            Scene face = card.BuildScene(team);
            if (used.Contains(card.GetPriority()))
            {
                items.Add(face.WithAlpha(0.4f).Translate(slot));
                continue;
            }

            Scene lifted = face.Translate(0f, -12f, 0f);
            buttons[i].SetScenes(i == held ? lifted : face, lifted);
            items.Add(buttons[i].Content().Translate(slot));
        }

        // A card that fell off the end of the hand fades out past the last slot.
        if (dropped < DealTime)
        {
            items.Add(GameSprites.Hud.CardRow.RightSlot.Scene.WithAlpha(1f - dropped / DealTime).Translate(cards.Length * SlotWidth, 0f, 0f));
        }

        // The turn bar under the row: the charged share, then the share still to run.
        float width = System.Math.Max(1, cards.Length) * SlotWidth;
        items.Add(Scene.RectangleFilled(width * MathUtil.Clamp(0f, 1f, charged), 4f, Color4.OpaqueWhite()).Translate(0f, -8f, 0f));
        items.Add(Scene.RectangleFilled(width * MathUtil.Clamp(0f, 1f, remaining), 4f, Color4.OpaqueWhite().WithAlpha(0.4f)).Translate(width * MathUtil.Clamp(0f, 1f, charged), -8f, 0f));
        return Scene.Group(items.ToArray());
    }
}
