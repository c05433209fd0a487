/// <summary>
/// A static poll counter, raised by one on each call of its method.
/// </summary>
public static class 酟檎甹賻毗笽透抦
{
    public static int polls;

    public static void 午暣皝邑饆谖鱽疫()
    {
        polls++;
    }
}
