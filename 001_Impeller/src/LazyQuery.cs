using System.Collections.Generic;

/// <summary>One step of a card's targeting: the targets it offers on the board, given those chosen before.</summary>
internal delegate IEnumerable<IEntryKey> LazyQuery(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior);
