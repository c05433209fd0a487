/// <summary>Settings of the product summary: the bonus shown and whether the custom screen is used.</summary>
public static class 宾靿瘨醹挪辭鄒瞌
{
    public class 嶃鄼歍瞺桮勬鱉殁
    {
        public bool 茝瀌蓼蹶葙痷鎼猲;

        public bool 殯帥貿殶鶯蓴鱋牬()
        {
            return 茝瀌蓼蹶葙痷鎼猲;
        }
    }

    public static ObscuredInt 膖隞村紭鴙婳捴贌 = new ObscuredInt(0);

    public static 嶃鄼歍瞺桮勬鱉殁 雮槶濈綀您抐姈朳 = new 嶃鄼歍瞺桮勬鱉殁();
}
