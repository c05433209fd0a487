/*
 * Small UI helpers: a getter for a stored float, a filled and labelled rectangle, and a key-press
 * check that is gated by console visibility and input enabling.
 */
using UnityEngine;

public partial class UiManager : MonoBehaviour
{
	public float 鲗箦雤武紂勴劊秇()
	{
		return this.癡纹軫燗蚠訮玼鍬;
	}

	public Rect 檯嵇邀匛砀跠赸鏹(float x, float y, float width, float height, string text, Color textColor, Color backgroundColor, ulong flags = 0UL)
	{
		Rect rect = new Rect(x, y, width, height);
		this.FillRect(rect, backgroundColor);
		// Caller flags are kept, and bits 4 and 2 are always added.
		this.DrawText(rect, text, textColor, flags | 4UL | 2UL);
		return rect;
	}

	public static bool 於浭基績稶如邡鉄(KeyCode key)
	{
		// The key is polled only when the developer console is hidden and input is enabled.
		return !DeveloperConsole.IsConsoleVisible() && UiManager.Instance.inputEnabled && KeyInput.WasKeyPressed(key);
	}
}
