using UnityEngine;

public class 柴奐腘闊呲鷗息渚
{
	public Mesh 瘼徳钌挚櫌栕漆欏;

	public Material 謘嬅鸂萲蜦磦燌竂;

	public int 餝箏苝慀幮懕獫猲;

	private Color meshColor = Color.white;

	private Texture meshTexture;

	public void 隉籒講猐惹榠躽膆()
	{
		if (瘼徳钌挚櫌栕漆欏 != null)
		{
			瘼徳钌挚櫌栕漆欏.Clear();
		}
		餝箏苝慀幮懕獫猲 = 0;
	}

	/// <summary>Releases the engine mesh; the next build makes a new one.</summary>
	public void 媛甖觊环圡従嚰蚞()
	{
		if (瘼徳钌挚櫌栕漆欏 != null)
		{
			Object.Destroy(瘼徳钌挚櫌栕漆欏);
			瘼徳钌挚櫌栕漆欏 = null;
		}
		餝箏苝慀幮懕獫猲 = 0;
	}

	public void 涸批謿隱讈愡鎏齾(Color color)
	{
		meshColor = color;
	}

	public void 牜执鋍穕悌码騁鷮(Texture texture)
	{
		meshTexture = texture;
	}

	public void 照吜珢涥錉陖砄墄(Matrix4x4 matrix, Color color)
	{
		if (謘嬅鸂萲蜦磦燌竂 == null || 瘼徳钌挚櫌栕漆欏 == null)
		{
			return;
		}
		if (meshTexture != null)
		{
			謘嬅鸂萲蜦磦燌竂.mainTexture = meshTexture;
		}
		謘嬅鸂萲蜦磦燌竂.color = color * meshColor;
		謘嬅鸂萲蜦磦燌竂.SetPass(0);
		Graphics.DrawMeshNow(瘼徳钌挚櫌栕漆欏, matrix);
	}

	public static string 湩禭謖妳薆飐韈滨()
	{
		return "";
	}

	public static string 罂蚗騼制宪鳤鼷檿()
	{
		return "";
	}
}
