using UnityEngine;

/// <summary>
/// Mouse look of the player (x) and of its camera (y); the weapons set the sensitivities while
/// zooming and the invert flag from LevelManager.
/// </summary>
public class Mlook : MonoBehaviour
{
	public float sensitivityX;
	public float sensitivityY;
	public bool invertFlag;
}
