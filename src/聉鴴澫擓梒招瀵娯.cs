using UnityEngine;

public static class 聉鴴澫擓梒招瀵娯
{
	public static bool 堍贼囵宐腕苢簝訝(KeyCode key)
	{
		return Input.GetKey(key);
	}

	public static bool 鶋熔芲笼对时翠壏(KeyCode key)
	{
		return Input.GetKeyDown(key);
	}

	public static bool 沧藥龊灨湉臎聠黒(int button)
	{
		return Input.GetMouseButtonDown(button);
	}

	public static bool 赪涫囑冥愋敷豗詵(int button)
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
