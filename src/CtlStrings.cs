public partial class 畛鷚彪踭禚襛覺馠
{
    public static string 狢蜓鷇撻啌澷它搕()
    {
        return "";
    }
}
