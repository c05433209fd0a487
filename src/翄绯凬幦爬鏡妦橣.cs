using UnityEngine;

/// <summary>
/// Picture content of a dialog: a sprite of an atlas at an index, with a time or size, a colour and a material.
/// The index of the last one made is kept for the callers that check whether a sprite was found.
/// </summary>
public partial class 翄绯凬幦爬鏡妦橣 : ItemHandlerBase
{
    static int 橣嗕嘴皒夋湢鄰鈐 = -1;

    public UiAtlas atlas;

    public int spriteIndex;

    public float duration;

    public Color color;

    public Material material;

    public 翄绯凬幦爬鏡妦橣(UiAtlas expectedPosition, int showPositionInt, float duration, Color color, Material material)
    {
        this.atlas = expectedPosition;
        this.spriteIndex = showPositionInt;
        this.duration = duration;
        this.color = color;
        this.material = material;
        橣嗕嘴皒夋湢鄰鈐 = showPositionInt;
    }

    public static int 棧羋鵍奚徠秌墌覴()
    {
        return 橣嗕嘴皒夋湢鄰鈐;
    }


}
