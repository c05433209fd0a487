/*
 * Unity components with no behaviour of their own; LightC holds references to two lights.
 */
using UnityEngine;

public class CameraRig : MonoBehaviour
{
}

public class WepC : MonoBehaviour
{
}

public class EnemySpawner : MonoBehaviour
{
}

public class PlayerMovement : MonoBehaviour
{
}

public class LightC : MonoBehaviour
{
	public Light primaryLight;

	public Light secondaryLight;
}
