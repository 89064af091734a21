/// <summary>The hero a hand can have (given by a mission deck); the hand asks only whether it has one.</summary>
internal class Hero
{
}
