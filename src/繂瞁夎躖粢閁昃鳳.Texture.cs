using UnityEngine;

// The UI manager's texture draw, which its text-layout draw 誫塡栃狌繬荛椐寸 calls for a layout without a font quad,
// written from that call.
public partial class 繂瞁夎躖粢閁昃鳳
{
	/// <summary>Draws the texture over rect, tinted, as the UI camera draws a textured quad.</summary>
	public void DrawTexture(Rect rect, Texture texture, Color color, ulong flags)
	{
		皤衹禁嘙蛌埔逭栽.鵔耦荇嚬礧螦鐋銅(rect, null, texture, color);
	}
}
