/// <summary>Ids of the UI manager's windows the app opens.</summary>
public static class 囄鉜嫎綊龖蟍阩
{
    public const uint 腋殝濃叏浕蟠飼斛愵 = 1u;

    public const uint 擧掶樄裧脡瑬鐽鴣儎 = 2u;
}
