/// <summary>
/// A static slot for one shared ItemActionBase, null until code assigns it.
/// </summary>
public static class 鑓癫耥泹璛墮滐穴
{
    public static ItemActionBase 馔洬餶徑鞧鬍渟諌;
}
