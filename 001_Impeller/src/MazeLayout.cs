/*
 * Builds a placement shape from text rows: '#' cells become tile offsets relative to the single
 * origin cell 'X', and '=' cells are drawn but not used as tiles. The constructor parses the rows
 * into a grid, collects wall offsets column by column, moving outward from the origin row, builds
 * a Maze from those offsets plus the origin, and looks up art by the exact joined text. If that
 * text matches a known layout, its four state scenes are re-anchored on the origin cell's center.
 * A small preview scene is drawn from the same grid, and it is left empty when there are no wall
 * tiles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

internal sealed partial class MazeLayout
{
    /// <summary>
    /// Art for known layouts, keyed by the full row text joined with the separator used in the
    /// constructor; each entry gives idle, moving, attacking and finished scenes.
    /// </summary>
    private static readonly Dictionary<string, TileSet> TileSets = new Dictionary<string, TileSet>
    {
        { StringTable.Get(-160765007), new TileSet((Scene)GameSprites.Mazes.Art05, (Scene)GameSprites.Mazes.Art05, (Scene)GameSprites.Mazes.Art07, (Scene)GameSprites.Mazes.Art05) },
        { StringTable.Get(-160765050), new TileSet((Scene)GameSprites.Mazes.Art08, (Scene)GameSprites.Mazes.Art08, (Scene)GameSprites.Mazes.Art08, (Scene)GameSprites.Mazes.Art08) },
        { StringTable.Get(-160765028), new TileSet((Scene)GameSprites.Mazes.Art12, (Scene)GameSprites.Mazes.Art12, (Scene)GameSprites.Mazes.Art12, (Scene)GameSprites.Mazes.Art12) },
        { StringTable.Get(-160765037), new TileSet((Scene)GameSprites.Mazes.Art16, (Scene)GameSprites.Mazes.Art16, (Scene)GameSprites.Mazes.Art16, (Scene)GameSprites.Mazes.Art17) },
        { StringTable.Get(-160765081), new TileSet((Scene)GameSprites.Mazes.Art21, (Scene)GameSprites.Mazes.Art21, (Scene)GameSprites.Mazes.Art21, (Scene)GameSprites.Mazes.Art22) },
        { StringTable.Get(-160765061), new TileSet((Scene)GameSprites.Mazes.Art18, (Scene)GameSprites.Mazes.Art18, (Scene)GameSprites.Mazes.Art18, (Scene)GameSprites.Mazes.Art19) },
        { StringTable.Get(-160765108), new TileSet((Scene)GameSprites.Mazes.Art23, (Scene)GameSprites.Mazes.Art23, (Scene)GameSprites.Mazes.Art23, (Scene)GameSprites.Mazes.Art24) },
        { StringTable.Get(-160765119), new TileSet((Scene)GameSprites.Mazes.Art20, (Scene)GameSprites.Mazes.Art20, (Scene)GameSprites.Mazes.Art20, (Scene)GameSprites.Mazes.Art20) },
        { StringTable.Get(-160765101), new TileSet((Scene)GameSprites.Mazes.Art25, (Scene)GameSprites.Mazes.Art25, (Scene)GameSprites.Mazes.Art25, (Scene)GameSprites.Mazes.Art25) },
        { StringTable.Get(-160765147), new TileSet((Scene)GameSprites.Mazes.Art06, (Scene)GameSprites.Mazes.Art06, (Scene)GameSprites.Mazes.Art06, (Scene)GameSprites.Mazes.Art06) },
        { StringTable.Get(-160765132), new TileSet((Scene)GameSprites.Mazes.Art09, (Scene)GameSprites.Mazes.Art09, (Scene)GameSprites.Mazes.Art10, (Scene)GameSprites.Mazes.Art11) },
        { StringTable.Get(-160765182), new TileSet((Scene)GameSprites.Mazes.Art26, (Scene)GameSprites.Mazes.Art26, (Scene)GameSprites.Mazes.Art26, (Scene)GameSprites.Mazes.Art27) },
        { StringTable.Get(-160765201), new TileSet((Scene)GameSprites.Mazes.Art13, (Scene)GameSprites.Mazes.Art13, (Scene)GameSprites.Mazes.Art13, (Scene)GameSprites.Mazes.Art13) },
        { StringTable.Get(-160765192), new TileSet((Scene)GameSprites.Mazes.Art28, (Scene)GameSprites.Mazes.Art28, (Scene)GameSprites.Mazes.Art28, (Scene)GameSprites.Mazes.Art31) },
        { StringTable.Get(-160765238), new TileSet((Scene)GameSprites.Mazes.Art29, (Scene)GameSprites.Mazes.Art29, (Scene)GameSprites.Mazes.Art29, (Scene)GameSprites.Mazes.Art30) },
        { StringTable.Get(-160765231), new TileSet((Scene)GameSprites.Mazes.Art01, (Scene)GameSprites.Mazes.Art01, (Scene)GameSprites.Mazes.Art01, (Scene)GameSprites.Mazes.Art01) },
        { StringTable.Get(-160765275), new TileSet((Scene)GameSprites.Mazes.Art02, (Scene)GameSprites.Mazes.Art02, (Scene)GameSprites.Mazes.Art04, (Scene)GameSprites.Mazes.Art02) },
        { StringTable.Get(-160765260), new TileSet((Scene)GameSprites.Mazes.Art03, (Scene)GameSprites.Mazes.Art03, (Scene)GameSprites.Mazes.Art03, (Scene)GameSprites.Mazes.Art03) },
        { StringTable.Get(-160765310), new TileSet((Scene)GameSprites.Mazes.Art14, (Scene)GameSprites.Mazes.Art14, (Scene)GameSprites.Mazes.Art14, (Scene)GameSprites.Mazes.Art15) }
    };

    /// <summary>
    /// Each text cell is drawn as a 10-by-10 block in the preview scene.
    /// </summary>
    private static readonly GridPoint TileSize = new GridPoint(10, 10);

    /// <summary>
    /// Shape built from all wall offsets plus (0,0) for the origin.
    /// </summary>
    public readonly Maze layout;
    private IEnumerable<GridPoint> _tiles;
    private TileSet _tileSet;
    private Scene _scene;

    public MazeLayout(string[] rows)
    {
        // Width is the shortest row's length, so extra characters on longer rows are ignored.
        int width = rows.Select(line => line.Length).Min();
        int height = rows.Length;
        char[,] cells = new char[width, height];
        ItemQueue<GridPoint> origin = (ItemQueue<GridPoint>)Maybe.Empty;
        for (int x = 0; x < width; x++)
        {
            for (int y = 0; y < height; y++)
            {
                cells[x, y] = rows[y][x];
                // The scan goes x outer and y inner, so if several 'X' appear, the last one found
                // (largest x, then largest y) becomes the origin.
                if (cells[x, y] == 'X')
                {
                    origin = (ItemQueue<GridPoint>)new GridPoint(x, y);
                }
            }
        }
        Assert.IsTrue(origin.HasValue(), StringTable.Get(-160765013));
        var tiles = new List<GridPoint>();
        for (int column = 0; column < width; column++)
        {
            for (int distance = 0; distance < height; distance++)
            {
                // For each distance the row below the origin (+1) is checked before the row above
                // (-1); at distance 0 only +1 runs, so the origin row is checked once. Example:
                // with the origin at row 3, the order in a column is rows 3, 4, 2, 5, 1.
                for (int direction = 1; direction >= -1; direction -= 2)
                {
                    if (distance != 0 || direction != -1)
                    {
                        int targetRow = origin.Value().Y + direction * distance;
                        if (targetRow >= 0 && targetRow < height && cells[column, targetRow] == '#')
                        {
                            // Offsets are relative to the origin: a '#' at (0,4) with the origin
                            // at (2,3) gives (-2,1).
                            tiles.Add(new GridPoint(column - origin.Value().X, targetRow - origin.Value().Y));
                        }
                    }
                }
            }
        }
        SetTiles(tiles);
        List<GridPoint> points = GetTiles().ToList();
        points.Add(GridPoint.Zero);
        layout = Maze.FromPoints(points);
        string key = string.Join(StringTable.Get(-160770712), rows);
        if (TileSets.ContainsKey(key))
        {
            var cellSize = new GridPoint((int)GameConfig.CellSize.X, (int)GameConfig.CellSize.Y);
            // Center of the origin cell in pixels, with integer halving: a 20-by-20 cell and
            // origin (2,3) give (50,70).
            var center = new Vector2((float)(origin.Value().X * cellSize.X + cellSize.X / 2), (float)(origin.Value().Y * cellSize.Y + cellSize.Y / 2));
            SetTileSet(new TileSet(TileSets[key].Idle.MoveOrigin(center), TileSets[key].Moving.MoveOrigin(center), TileSets[key].Attacking.MoveOrigin(center), TileSets[key].Finished.MoveOrigin(center)));
        }
        else
        {
            // Unknown layouts get empty scenes for every state instead of an error.
            SetTileSet(new TileSet(Scene.Empty, Scene.Empty, Scene.Empty, Scene.Empty));
        }
        var scenes = new List<Scene>();
        for (int x = 0; x < width; x++)
        {
            for (int y = 0; y < height; y++)
            {
                if (cells[x, y] == 'X')
                {
                    scenes.Add(GameSprites.Mazes.Tiles.Origin.Scene.Translate((float)(TileSize.X * x), (float)(TileSize.Y * y), 0f));
                }
                else if (cells[x, y] == '#')
                {
                    scenes.Add(GameSprites.Mazes.Tiles.Wall.Scene.Translate((float)(TileSize.X * x), (float)(TileSize.Y * y), 0f));
                }
                else if (cells[x, y] == '=')
                {
                    scenes.Add(GameSprites.Mazes.Tiles.Ledge.Scene.Translate((float)(TileSize.X * x), (float)(TileSize.Y * y), 0f));
                }
            }
        }
        SetScene(Scene.Group(scenes));
        // A layout with no '#' tiles shows nothing, even if it has origin or ledge cells.
        if (GetTiles().Count() == 0)
        {
            SetScene(Scene.Empty);
        }
    }

    public IEnumerable<GridPoint> GetTiles()
    {
        return _tiles;
    }

    private void SetTiles(IEnumerable<GridPoint> value)
    {
        _tiles = value;
    }

    public TileSet GetTileSet()
    {
        return _tileSet;
    }

    private void SetTileSet(TileSet value)
    {
        _tileSet = value;
    }

    public Scene GetScene()
    {
        return _scene;
    }

    private void SetScene(Scene value)
    {
        _scene = value;
    }

    /// <summary>
    /// Shuffles first, then sorts by |Y| and then by X. Because LINQ's OrderBy is stable, the final
    /// order is by X, then |Y|, then the shuffled order, so ties come out in random order. Example:
    /// (1,-2), (0,3), (1,1) become (0,3), (1,1), (1,-2).
    /// </summary>
    public static IEnumerable<GridPoint> SortTiles(IEnumerable<GridPoint> tiles, RandomSource random)
    {
        var shuffled = new List<GridPoint>(tiles);
        random.Shuffle<GridPoint>(shuffled);
        return shuffled.OrderBy(tile => Math.Abs(tile.Y)).OrderBy(tile => tile.X);
    }

    internal sealed partial class TileSet
    {
        public Scene Idle;
        public Scene Moving;
        public Scene Attacking;
        public Scene Finished;

        public TileSet(Scene idle, Scene moving, Scene attacking, Scene finished)
        {
            Idle = idle;
            Moving = moving;
            Attacking = attacking;
            Finished = finished;
        }
    }
}
