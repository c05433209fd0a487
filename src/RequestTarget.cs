/// <summary>
/// A class with no members; one instance differs from another only by reference.
/// </summary>
public class RequestTarget
{
}
