// Directions as bits: a diagonal is the sum of its two sides, so Level5 is Up|Left and Level10
// Down|Right. TeamExtensions.ToSide feeds LeftSide/RightSide to ToOffset, so they are Left/Right.
// Slot tiers name the corner their speech bubble sits at (SceneBuilder2.TailedBubble).
public enum Priority
{
    None = 0,
    Up = 1,
    Down = 2,
    Left = 4,
    Right = 8,
    UpLeft = Up | Left,
    DownLeft = Down | Left,
    UpRight = Up | Right,
    DownRight = Down | Right,
    Primary = 16,
    Secondary = 32,
    Featured = 64,
    LeftSide = Left,
    RightSide = Right,
    TopLeft = UpLeft,
    BottomLeft = DownLeft,
    TopRight = UpRight,
    BottomRight = DownRight,
    Level5 = UpLeft,
    Level6 = DownLeft,
    Level9 = UpRight,
    Level10 = DownRight,
}
