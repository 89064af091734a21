internal partial class BattleContext
{
    // A wave posted now, as a command is.
    public void Post(WaveConfig wave) => PostAfter(0f, wave);
}
