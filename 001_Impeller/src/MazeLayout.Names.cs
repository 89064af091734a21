using System.Collections.Generic;
using Impeller;

// The spellings of the rules code: aged the tiles; the tile set's agen/agep/ageq its idle,
// attacking and finished scenes.
partial class MazeLayout
{
    public IEnumerable<GridPoint> aged() => GetTiles();

    partial class TileSet
    {
        public Scene agen => Idle;
        public Scene agep => Attacking;
        public Scene ageq => Finished;
    }
}
