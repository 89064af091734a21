/// <summary>The bits the battle camera throws up: a splash where a unit lands, muzzle sparks, a wreck's shards.</summary>
internal enum DebrisKind
{
    Splash,
    Spark,
    Wreck
}
