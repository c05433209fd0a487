/// <summary>
/// Request kind with one member, Text, whose value is 0.
/// </summary>
public enum RequestKind
{
    Text
}
