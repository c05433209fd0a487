/// <summary>
/// An empty class with no members, so its instances carry only their type.
/// </summary>
public class MessageBase
{
}
