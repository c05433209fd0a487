using UnityEngine;

/// <summary>
/// The moving highlight a button carries while it asks for attention: a gradient over the button that fades in
/// and out once a second.
/// </summary>
public partial class 邭鶴東鋚榫繄弞鏮
{
	public Rect Area;

	public float Phase;

	public 邭鶴東鋚榫繄弞鏮(Rect area)
	{
		Area = area;
	}

	public void 潭糉疱孑敆蟼獈湰(float deltaTime)
	{
		Phase = (Phase + deltaTime) % 1f;
	}

	public void 见神鼍欱繝鄱槈报(Theme background)
	{
		background.DrawGradient(Area, new Color(1f, 1f, 1f, Mathf.PingPong(Phase * 2f, 1f)));
	}

	public static string 泭鏴阯歷硚縯讀棖()
	{
		return "";
	}
}
