partial class Packet
{
    partial class TimedMessage
    {
        /// <summary>The mode a targeting message asks for.</summary>
        public SpawnMode Value => Mode;
    }
}
