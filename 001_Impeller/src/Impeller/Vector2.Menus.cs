namespace Impeller
{
    public partial struct Vector2
    {
        /// <summary>Turned a quarter to the left as seen on screen (y grows downward): (1, 0) gives (0, -1).</summary>
        public Vector2 PerpendicularLeft => new Vector2(Y, -X);
    }
}
