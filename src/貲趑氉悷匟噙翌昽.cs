/// <summary>
/// The player's stored state the app reads and writes: counters, the default names, the entry id the player is
/// at, and whether the worker text applies.
/// </summary>
public class 貲趑氉悷匟噙翌昽
{
    public int 恝爹蝹裄赍泶寻鐽;

    public int 僓灃滮瞟榝贇憟惕;

    public int 嶷椼觲棍斒攉枟韲;

    public string 慖埿頡哛剂瘀轘戧 = "";

    public string 势寜焨翍榼泂畾秇 = "";

    public bool 蟓鏞瀽勯鹍缺鏊蠷;

    public bool 瑵鲃婱筒辝矷禞劸()
    {
        return 蟓鏞瀽勯鹍缺鏊蠷;
    }
}
