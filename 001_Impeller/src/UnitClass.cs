// Action is the default: the army editor sorts Infantry, Ironclad, Part, then default(UnitClass),
// the same four classes its class panel offers.
public enum UnitClass
{
    Action,
    Infantry,
    Ironclad,
    Part,
    Worker,
    None,
}
