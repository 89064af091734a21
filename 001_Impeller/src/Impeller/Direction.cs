// Numbered clockwise from 0, so adding 2 modulo 4 gives the opposite side.
public enum Direction
{
    Left,
    Up,
    Right,
    Down,
}
