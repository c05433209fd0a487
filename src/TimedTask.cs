/// <summary>
/// Abstract base class: its three static methods return empty strings, and its virtual check
/// returns true unless a subclass overrides it.
/// </summary>
public abstract class TimedTask
{
    public string 膏恳審寺釥爖麓町 = "";

    public static string 民懎嗗琨卉鱇堀搎()
    {
        return "";
    }

    public static string 渶缧鶡皂铧藰办紅()
    {
        return "";
    }

    public static string 笂倗呡掗烥馾癮埴()
    {
        return "";
    }

    public virtual bool 蓬蛗瀅辒秀垔縿璙()
    {
        return true;
    }
}
