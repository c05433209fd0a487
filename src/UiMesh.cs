/*
 * Keeps one engine mesh with a material and draws it at once under a matrix; a tint and texture
 * set beforehand apply at each draw. Clearing empties the mesh but keeps it, while releasing
 * destroys it.
 */
using UnityEngine;

public class BatchMesh
{
	public Mesh engineMesh;

	public Material renderMaterial;

	public int meshTriangleCount;

	private Color meshColor = Color.white;

	private Texture meshTexture;

	public void 隉籒講猐惹榠躽膆()
	{
		if (engineMesh != null)
		{
			engineMesh.Clear();
		}
		meshTriangleCount = 0;
	}

	/// <summary>Releases the engine mesh; the next build makes a new one.</summary>
	public void 媛甖觊环圡従嚰蚞()
	{
		if (engineMesh != null)
		{
			Object.Destroy(engineMesh);
			engineMesh = null;
		}
		meshTriangleCount = 0;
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
		if (renderMaterial == null || engineMesh == null)
		{
			return;
		}
		if (meshTexture != null)
		{
			renderMaterial.mainTexture = meshTexture;
		}
		// Multiplied channel by channel: with the default white tint, the caller's colour passes
		// through unchanged.
		renderMaterial.color = color * meshColor;
		renderMaterial.SetPass(0);
		Graphics.DrawMeshNow(engineMesh, matrix);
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
