/// <summary>An action queued for the app: its kind and the id of what it acts on.</summary>
public class QueuedAction
{
    public enum 鰻绩敭锾攮鑆駿易
    {
        恼匈橤煐秬陑媛部,
        釧宺僖楮壅鸛蝙謿,
        脥鯚葦巭珝猎昿咰
    }

    public 鰻绩敭锾攮鑆駿易 苸帹跕椝蓫怜廤尭;

    public string 羦潀燹剁誎甼鞨蝎 = "";

    public QueuedAction(鰻绩敭锾攮鑆駿易 kind, string id)
    {
        苸帹跕椝蓫怜廤尭 = kind;
        羦潀燹剁誎甼鞨蝎 = id;
    }

    public static string 吝凙銕噛縛蹲叶籺()
    {
        return "";
    }

    public static string 耹罄刾鴘抛鍷榼鎰()
    {
        return "";
    }

    public static string 衸馫黗瞛灬呁蓚疤()
    {
        return "";
    }

    public static string 软粼詡鏩嶢妊渇嫃()
    {
        return "";
    }
}
