public partial class 嵟汈顠傘鱲藿荗嘥
{
    /// <summary>
    /// Like the three fields below, this starts at zero until a caller sets it.
    /// </summary>
    public uint 森娅擼嵫皆棙較蒸;

    public uint 暌賲激饑谽閿犥礑;

    public int 瀏肯盛壈鵖蛚馪耝;

    public int 眊賾咢塗宧捽银矌;
}
