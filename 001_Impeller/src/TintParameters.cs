// The colour shader parameter (ColorState) under the names Extensions and BattleScene give it.
global using TintParameters = ColorState;
global using ColorTint = ColorState;
