/// <summary>
/// An empty class: no fields, methods or constructor beyond the default.
/// </summary>
public class HateBase
{
}
