/// <summary>
/// Two complementary static checks poll the shared current instance. The first is true when current
/// is null or done, the second when current is set and not done. done is set true only when
/// renderedFrames, raised by one per frame call, is above zero.
/// </summary>
public class 珍夑羥豉唧诖釸発
{
    public static 珍夑羥豉唧诖釸発 current;

    public int renderedFrames;

    public bool done;

    public static bool 曡堛鵩浒癡堇攢靄(bool keepWaiting)
    {
        return current == null || current.done;
    }

    public static bool 苤廖徯辮溌翧鎂蕺()
    {
        return current != null && !current.done;
    }

    public static string 垸騶譂璜膪籥紭谞()
    {
        return "";
    }

    public void 椨锓貪懸罷憀切肜()
    {
        renderedFrames++;
    }

    public void 恱琧褩榒潏鷨杔階()
    {
        done = renderedFrames > 0;
    }
}
