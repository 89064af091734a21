/*
 * Draws a team's slot panel as a dynamic scene that reads the rule set's slot count and the
 * current filled count each time it is drawn. It places a slot sprite at each position from the
 * layout for that slot count, and a filled marker on the first filled-count positions. The float
 * receiver callback ignores its value.
 */
using System;
using Impeller;

internal sealed class TeamSlotsScreen : ScreenBase, IFloatReceiver
{
    private readonly GameContext _context;
    private readonly Team _team;
    private readonly Func<int> _getPointCount;
    private Scene _scene;

    public TeamSlotsScreen(GameContext context, Team team, Func<int> getPointCount)
    {
        _context = context;
        _team = team;
        _getPointCount = getPointCount;
        SetScene(Scene.Dynamic(() =>
        {
            int slotCount = _context.Rules().SlotCount;
            int filledCount = _getPointCount();
            Scene scene = (Scene)GameSprites.Scenes.TeamSlots.Panel;
            // The badge is only drawn for four slots or fewer.
            if (slotCount <= 4)
            {
                scene = scene.Add(GameSprites.Scenes.TeamSlots.Badge.Scene.Translate(14f, 12f, 0f));
            }
            int index = 0;
            ItemQueue<Vector2[]> positions = MathUtil.TryGet<int, Vector2[]>(GameConfig.SlotLayouts, slotCount);
            // A slot count with no configured layout draws no slots, only the panel. Example: 6
            // slots with 2 filled give six slot sprites with markers on the first two.
            foreach (Vector2 position in positions.ValueOr(new Vector2[0]))
            {
                scene = scene.Add(GameSprites.Scenes.TeamSlots.Slot.Scene.Center().Translate(position));
                if (filledCount > index)
                {
                    scene = scene.Add(GameSprites.Scenes.Markers.Filled.Scene.Center().Translate(position));
                }
                index++;
            }
            return scene;
        }));
    }

    void IFloatReceiver.SetValue(float delta)
    {
    }

    public Scene GetScene()
    {
        return _scene;
    }

    private void SetScene(Scene value)
    {
        _scene = value;
    }
}
