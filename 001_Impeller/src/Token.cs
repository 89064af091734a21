/// <summary>
/// A rule step, given the grid, the acting actor and the rule's arguments, that returns its result.
/// </summary>
internal delegate RuleResult Token(Grid grid, IActor actor, RuleArgs args);
