// How a unit stands on the board.
internal enum Posture
{
    Upright,
}
