// Base of the objects the content registries hold (units, missions, challenges, config items):
// each keeps the id ChallengeRegistry registered it under.
internal abstract class ComponentBase
{
}
