public partial class 畛鷚彪踭禚襛覺馠
{
    public static string 狢蜓鷇撻啌澷它搕()
    {
        return "";
    }
}

public partial class 邍賱硥鉪肊铌砥穨
{
    public static string 臅夲腿苇撰硲绬闁()
    {
        return "";
    }

    public static string 荒靟嫅皳鏊鏲觷胈()
    {
        return "";
    }

    public static string 邒橺跁衪泒偬抧篭()
    {
        return "";
    }
}
