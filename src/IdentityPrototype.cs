/// <summary>
/// One row of the Identity table (player identities, keyed like the PkMode rows); only the shared
/// columns so far.
/// </summary>
public class IdentityPrototype : BasePrototype
{
}
