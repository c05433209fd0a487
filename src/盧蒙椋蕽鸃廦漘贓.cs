using System.Collections.Generic;

public partial class 盧蒙椋蕽鸃廦漘贓 : IComparer<咇蝛蕛椤欍簀蒂鯕>
{
    private readonly 糛粸苬攏殶蠘霪猅 filter;

    public static string 拀匵昛顰菠豢赫諺()
    {
        return "";
    }

    public static string 泯襳晿糱葚瀦黓庸()
    {
        return "";
    }

    public static string 碚铬欇黣鱮问瓀礵()
    {
        return "";
    }

    public 盧蒙椋蕽鸃廦漘贓(糛粸苬攏殶蠘霪猅 filter)
    {
        this.filter = filter;
    }

    public int Compare(咇蝛蕛椤欍簀蒂鯕 left, 咇蝛蕛椤欍簀蒂鯕 right)
    {
        return filter.蓳滱踔姻贀勳潎缬(left, right);
    }
}
