/// <summary>
/// A static counter that the single method raises by one on each call.
/// </summary>
public static class 硞拸鸶搾贁躤畟唄
{
    public static int frames;

    public static void 晎礱槆媁玭槸纉螧()
    {
        frames++;
    }
}
