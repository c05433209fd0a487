/// <summary>
/// Base of a screen the UI camera switches to: the camera calls the switch hook on the screen it leaves for
/// the next one, then the hook that hands over.
/// </summary>
public partial class ScreenBase
{
    public virtual void 凾糂顋駶递盌倦捨()
    {
    }

    public virtual void 毨蓲磒醵哤滘嬿瀪()
    {
    }
}
