/// <summary>
/// One row of the PkMode table (attack modes and identities); only the shared columns so far.
/// </summary>
public class PkModePrototype : BasePrototype
{
}
