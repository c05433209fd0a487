/// <summary>
/// Declares no members, so instances carry no state or behavior of their own.
/// </summary>
public class ReservedType
{
}
