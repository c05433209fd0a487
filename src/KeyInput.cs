/*
 * Static wrappers over Unity's legacy Input class: a key held or pressed this frame, a mouse
 * button pressed, released or held, and the vertical scroll wheel delta.
 */
using UnityEngine;

public static class KeyInput
{
	public static bool IsKeyHeld(KeyCode key)
	{
		return Input.GetKey(key);
	}

	public static bool WasKeyPressed(KeyCode key)
	{
		return Input.GetKeyDown(key);
	}

	public static bool 沧藥龊灨湉臎聠黒(int button)
	{
		return Input.GetMouseButtonDown(button);
	}

	public static bool IsMouseButtonUp(int button)
	{
		return Input.GetMouseButtonUp(button);
	}

	public static bool 誳敏儡榎麴阑拊冣(int button)
	{
		return Input.GetMouseButton(button);
	}

	public static float 羬讷貂苉荋绥欝懳()
	{
		return Input.mouseScrollDelta.y;
	}
}
