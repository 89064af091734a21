using System.Collections.Generic;
using System.Linq;
using Impeller;

/// <summary>
/// The board as a unit's rules (Token) see it during a match: the board cells plus the mission
/// script, its battle state, the turn, the hands and the match's random source. The obfuscated
/// spellings forward to the named members.
/// </summary>
internal partial class Grid : Camera
{
    private readonly Combatant script;
    private readonly Combatant.BattleState rules;
    private readonly HandSet hands;
    private readonly RandomSource random;
    protected int turn;

    public Grid(Combatant script, Combatant.BattleState rules, HandSet hands, RandomSource random, int width, int height) : base(width, height)
    {
        this.script = script;
        this.rules = rules;
        this.hands = hands;
        this.random = random;
    }

    public Combatant GetScript() { return script; }

    public Combatant.BattleState GetBattleState() { return rules; }

    public int GetTurn() { return turn; }

    public RandomSource GetRandom() { return random; }

    public IEnumerable<PlayerHand> GetHands() { return hands; }

    /// <summary>The hands by seat slot, which is also the level of the units they play.</summary>
    public HandSet Hands() { return hands; }

    public Grid GetPlayers() { return this; }

    public ItemQueue<ResourceHolder> GetCell(GridPoint point) { return TileAt(point); }

    public ItemQueue<ResourceHolder> __n8afa8c4d54200c3cd8992f55(GridPoint point) => GetCell(point);
    public ItemQueue<GridPoint> __nf9bf7ae5abed136032c4ff0c(UnitView unit) => FindPosition(unit);
    public IEnumerable<ItemBinding> __n34bc872101196d53c6441861() => GetBindings();
    public IEnumerable<BoardUnit> __nb595bda083e660a07f07f2bf() => GetBoardUnits();
    public Combatant __n44fa5838ede35a34aace8bf6() => GetScript();
    public RandomSource __ne8d7dd5c6a5f7ab2aeb47205() => GetRandom();
    public bool __nfed12790531de0651f8f3681(GridPoint point) => IsCellFree(point);
}
